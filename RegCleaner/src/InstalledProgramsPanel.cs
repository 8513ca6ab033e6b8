using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;

/// <summary>
/// The installed-programs page, the middle tab of the startup manager's tab row (beside the
/// startup entries and System Restore). It lists the uninstall records of the machine and of the
/// user, sorted by name, and runs the uninstaller of the selected one or removes its record.
/// </summary>
public sealed class InstalledProgramsPanel : UserControl
{
	public KryptonLabel VersionLabel;
	private PictureBox menuPictureBox;
	private KryptonLinkLabel menuLink;
	private KryptonLabel headingLabel;
	private ButtonPanel startupTabButton;
	private ButtonPanel programsTabButton;
	private ButtonPanel restoreTabButton;
	private ObjectListView programList;
	private OLVColumn nameColumn;
	private OLVColumn publisherColumn;
	private OLVColumn versionColumn;
	private KryptonButtonPanel uninstallButton;
	private KryptonButtonPanel removeEntryButton;
	private MainForm mainForm;
	private System.ComponentModel.IContainer components = null;

	public InstalledProgramsPanel()
	{
		InitializeComponent();
		// These run after InitializeComponent, so the resource strings replace whatever text the
		// designer code set.
		headingLabel.Text = ResourceStrings.LocalizedString424();
		startupTabButton.Text = ResourceStrings.LocalizedString410();
		programsTabButton.Text = ResourceStrings.LocalizedString067();
		restoreTabButton.Text = ResourceStrings.LocalizedString068();
		VersionLabel.Text = ResourceStrings.LocalizedString291();
		menuLink.Text = ResourceStrings.LocalizedString023();
	}

	private MainForm GetMainForm()
	{
		return mainForm;
	}

	public void SetMainForm(MainForm form)
	{
		mainForm = form;
	}

	/// <summary>
	/// Lists the programs of the uninstall keys of HKLM and HKCU. Records without a name and those
	/// marked as system components are left out, as Windows' own list leaves them out.
	/// </summary>
	public void ReloadPrograms()
	{
		List<InstalledProgram> programs = new List<InstalledProgram>();
		ReadPrograms(Registry.LocalMachine, programs);
		ReadPrograms(Registry.CurrentUser, programs);
		// Records from both hives are merged before sorting and never deduplicated, so a program
		// recorded under both HKLM and HKCU is listed twice.
		programs.Sort();
		programList.SetObjects(programs);
	}

	private static void ReadPrograms(RegistryKey hive, List<InstalledProgram> programs)
	{
		// The same relative path is opened read-only in each hive. OpenSubKey returns null where
		// that key does not exist.
		using (RegistryKey uninstall = hive.OpenSubKey(StringResolver.ResolveString(-1703050141)))
		{
			if (uninstall == null)
			{
				// A hive without the key adds nothing, and the other hive is still read.
				return;
			}
			foreach (string name in uninstall.GetSubKeyNames())
			{
				using (RegistryKey key = uninstall.OpenSubKey(name))
				{
					// A subkey deleted between GetSubKeyNames and OpenSubKey opens as null and is
					// skipped.
					if (key == null)
					{
						continue;
					}
					InstalledProgram program = new InstalledProgram(key);
					if (!string.IsNullOrEmpty(program.DisplayName) && !program.IsSystemComponent)
					{
						programs.Add(program);
					}
				}
			}
		}
	}

	private void uninstallButton_Click(object sender, EventArgs e)
	{
		ActOnSelected(program => program.Uninstall());
	}

	private void removeEntryButton_Click(object sender, EventArgs e)
	{
		ActOnSelected(program => program.RemoveRegistryEntry());
	}

	/// <summary>
	/// Runs the action on the selected program, if one is selected, and lists the programs again.
	/// </summary>
	private void ActOnSelected(Func<InstalledProgram, bool> action)
	{
		// MultiSelect is false, so at most one program is selected. With none selected, nothing
		// runs and the list is not reloaded.
		InstalledProgram program = programList.SelectedObject as InstalledProgram;
		if (program == null)
		{
			return;
		}
		action(program);
		// The list is rebuilt from the registry after every action, whatever the action returned.
		ReloadPrograms();
	}

	private void InstalledProgramsPanel_MouseDown(object sender, MouseEventArgs e)
	{
		// GetMainForm returns null until SetMainForm is called, so mouse input that arrives before
		// then throws.
		GetMainForm().OnChildMouseDown(e);
	}

	private void InstalledProgramsPanel_MouseClick(object sender, MouseEventArgs e)
	{
		GetMainForm().OnChildMouseClick(e);
	}

	private void menuLink_LinkClicked(object sender, EventArgs e)
	{
		GetMainForm().OptionsContextMenu.Show(menuLink);
	}

	private void startupTabButton_Click(object sender, EventArgs e)
	{
		GetMainForm().ShowSection(EntryGroup.StartupManager, null, null);
	}

	private void restoreTabButton_Click(object sender, EventArgs e)
	{
		GetMainForm().ShowSection(EntryGroup.Extensions, null, null);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		VersionLabel = new KryptonLabel();
		menuPictureBox = new PictureBox();
		menuLink = new KryptonLinkLabel();
		headingLabel = new KryptonLabel();
		startupTabButton = new ButtonPanel();
		programsTabButton = new ButtonPanel();
		restoreTabButton = new ButtonPanel();
		programList = new ObjectListView();
		nameColumn = new OLVColumn();
		publisherColumn = new OLVColumn();
		versionColumn = new OLVColumn();
		uninstallButton = new KryptonButtonPanel();
		removeEntryButton = new KryptonButtonPanel();
		((System.ComponentModel.ISupportInitialize)menuPictureBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)programList).BeginInit();
		SuspendLayout();
		//
		// VersionLabel
		//
		VersionLabel.Location = new Point(323, 536);
		VersionLabel.Name = "VersionLabel";
		VersionLabel.Size = new Size(67, 21);
		VersionLabel.StateCommon.ShortText.Color1 = Color.Black;
		VersionLabel.StateCommon.ShortText.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		VersionLabel.TabIndex = 108;
		//
		// menuPictureBox
		//
		menuPictureBox.BackColor = Color.Transparent;
		menuPictureBox.Image = ImageResources.GetImage52();
		menuPictureBox.Location = new Point(813, 538);
		menuPictureBox.Margin = new Padding(0);
		menuPictureBox.Name = "menuPictureBox";
		menuPictureBox.Size = new Size(16, 16);
		menuPictureBox.TabIndex = 122;
		menuPictureBox.TabStop = false;
		//
		// menuLink
		//
		menuLink.Location = new Point(830, 536);
		menuLink.Name = "menuLink";
		menuLink.OverrideFocus.DrawFocus = InheritBool.False;
		menuLink.OverrideNotVisited.ShortText.Color1 = Color.Black;
		menuLink.OverridePressed.ShortText.Color1 = Color.Black;
		menuLink.OverrideVisited.ShortText.Color1 = Color.Black;
		menuLink.Size = new Size(36, 20);
		menuLink.StateCommon.DrawFocus = InheritBool.False;
		menuLink.StateCommon.ShortText.Color1 = Color.Black;
		menuLink.StateCommon.ShortText.Color2 = Color.Black;
		menuLink.TabIndex = 121;
		menuLink.LinkClicked += new EventHandler(menuLink_LinkClicked);
		//
		// headingLabel
		//
		headingLabel.Location = new Point(244, 87);
		headingLabel.Name = "headingLabel";
		headingLabel.Size = new Size(65, 32);
		headingLabel.StateCommon.ShortText.Color1 = Color.Black;
		headingLabel.StateCommon.ShortText.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
		headingLabel.TabIndex = 124;
		//
		// the tabs: startup entries, this page, System Restore
		//
		SetUpTab(startupTabButton, "startupTabButton", 423, 140);
		startupTabButton.AddClickHandler(new EventHandler(startupTabButton_Click));
		SetUpTab(programsTabButton, "programsTabButton", 579, 141);
		SetUpTab(restoreTabButton, "restoreTabButton", 735, 142);
		restoreTabButton.AddClickHandler(new EventHandler(restoreTabButton_Click));
		//
		// programList
		//
		programList.AllColumns.Add(nameColumn);
		programList.AllColumns.Add(publisherColumn);
		programList.AllColumns.Add(versionColumn);
		programList.BorderStyle = BorderStyle.FixedSingle;
		programList.Columns.AddRange(new ColumnHeader[] { nameColumn, publisherColumn, versionColumn });
		programList.Font = new Font("Tahoma", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		programList.ForeColor = Color.Black;
		programList.FullRowSelect = true;
		programList.HighlightBackgroundColor = Color.FromArgb(128, 255, 255);
		programList.Location = new Point(239, 132);
		programList.MultiSelect = false;
		programList.Name = "programList";
		programList.SelectAllOnControlA = false;
		programList.SelectColumnsOnRightClick = false;
		programList.SelectColumnsOnRightClickBehaviour = ObjectListView.ColumnSelectBehaviour.None;
		programList.ShowGroups = false;
		programList.Size = new Size(650, 320);
		programList.TabIndex = 311;
		programList.UseCompatibleStateImageBehavior = false;
		programList.View = View.Details;
		//
		// nameColumn
		//
		nameColumn.AspectName = "DisplayName";
		nameColumn.Text = "Name";
		nameColumn.Width = 320;
		//
		// publisherColumn
		//
		publisherColumn.AspectName = "Publisher";
		publisherColumn.Text = "Publisher";
		publisherColumn.Width = 200;
		//
		// versionColumn
		//
		versionColumn.AspectName = "Version";
		versionColumn.Text = "Version";
		versionColumn.Width = 110;
		//
		// uninstallButton, removeEntryButton
		//
		SetUpButton(uninstallButton, "uninstallButton", "Uninstall", 583, 137);
		uninstallButton.AddClickHandler(new EventHandler(uninstallButton_Click));
		SetUpButton(removeEntryButton, "removeEntryButton", "Remove entry", 725, 138);
		removeEntryButton.AddClickHandler(new EventHandler(removeEntryButton_Click));
		//
		// InstalledProgramsPanel
		//
		AutoScaleMode = AutoScaleMode.None;
		BackgroundImage = ImageResources.GetImage07();
		Controls.Add(programList);
		Controls.Add(restoreTabButton);
		Controls.Add(programsTabButton);
		Controls.Add(startupTabButton);
		Controls.Add(uninstallButton);
		Controls.Add(removeEntryButton);
		Controls.Add(headingLabel);
		Controls.Add(menuPictureBox);
		Controls.Add(menuLink);
		Controls.Add(VersionLabel);
		DoubleBuffered = true;
		Name = "InstalledProgramsPanel";
		Size = new Size(900, 567);
		MouseClick += new MouseEventHandler(InstalledProgramsPanel_MouseClick);
		MouseDown += new MouseEventHandler(InstalledProgramsPanel_MouseDown);
		((System.ComponentModel.ISupportInitialize)menuPictureBox).EndInit();
		((System.ComponentModel.ISupportInitialize)programList).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// A tab of the row at the top, as its two sibling pages have them.
	/// </summary>
	private static void SetUpTab(ButtonPanel tab, string name, int x, int tabIndex)
	{
		tab.BackColor = Color.Transparent;
		tab.BackgroundImageLayout = ImageLayout.Stretch;
		tab.SetButtonTextColor(Color.White);
		tab.Cursor = Cursors.Hand;
		// The three tabs share Y 87 and a width of 152, so X values of 423, 579 and 735 leave a
		// 4-pixel gap between them.
		tab.Location = new Point(x, 87);
		tab.Name = name;
		tab.Size = new Size(152, 27);
		tab.TabIndex = tabIndex;
	}

	/// <summary>
	/// A button below the list, as the startup page's Apply button.
	/// </summary>
	private static void SetUpButton(KryptonButtonPanel button, string name, string text, int x, int tabIndex)
	{
		button.BackColor = Color.Transparent;
		button.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		button.SetFirstFlag(false);
		// Both buttons share Y 470 and width 136. Uninstall spans 583 to 719, and Remove entry
		// starts at 725.
		button.Location = new Point(x, 470);
		button.Name = name;
		button.SetSecondFlag(false);
		button.Size = new Size(136, 31);
		button.TabIndex = tabIndex;
		button.Text = text;
		button.SetTextColor(Color.White);
	}
}
