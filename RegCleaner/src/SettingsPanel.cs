/*
 * Shows a page of ten option check boxes in four columns and stores their state in SettingsStore.
 * The host MainForm is set through SetController and then receives this panel's mouse events, tab
 * clicks, the options menu request and the cancel action. ApplyCheckStates loads the ticks from
 * the store, and the save action writes them back. Clicking the label beside a box toggles that
 * box. On Load, every control except eleven named ones is moved and resized in proportion to the
 * panel's size.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class SettingsPanel : UserControl
{
	private IContainer components = null;

	/// <summary>
	/// Each option check box has a wrap label with the same suffix; OptionLabel_MouseClick uses
	/// that pairing to toggle the box.
	/// </summary>
	private KryptonCheckBox checkBoxRecycle;

	private KryptonCheckBox checkBoxSystemHelp;

	private KryptonCheckBox checkBoxSharedLibraries;

	private KryptonCheckBox checkBoxSystemSoft;

	public KryptonLabel FooterLabel;

	/// <summary>
	/// Title labels form a strip across the top. Clicking Middle, Right or Far asks the host for
	/// the second, third or fourth tab. Left has no click handler.
	/// </summary>
	public KryptonWrapLabel TitleLabelLeft;

	public KryptonWrapLabel TitleLabelMiddle;

	public KryptonWrapLabel TitleLabelRight;

	public KryptonWrapLabel TitleLabelFar;

	private PictureBox helpIcon;

	private KryptonLinkLabel linkLabelMenu;

	private ActionPanel actionPanelSelectAll;

	private ActionPanel actionPanelSave;

	private KryptonButtonPanel buttonPanelCancel;

	private KryptonLabel labelHeader;

	private KryptonWrapLabel headerColumn4;

	private KryptonWrapLabel headerColumn3;

	private KryptonWrapLabel headerColumn2;

	private KryptonWrapLabel headerColumn1;

	private KryptonWrapLabel descriptionColumn4;

	private KryptonWrapLabel descriptionColumn3;

	private KryptonWrapLabel descriptionColumn2;

	private KryptonWrapLabel descriptionColumn1;

	public Label CaptionLabel;

	private KryptonCheckBox checkBoxTemporaryFiles;

	private KryptonCheckBox checkBoxTemporaryInternetFiles;

	private KryptonCheckBox checkBoxWindowsLogFiles;

	private KryptonCheckBox checkBoxMemoryDumps;

	private KryptonCheckBox checkBoxMSSearch;

	private KryptonCheckBox checkBoxThumbnailCaches;

	private KryptonWrapLabel labelSystemHelp;

	private KryptonWrapLabel labelSharedLibraries;

	private KryptonWrapLabel labelSystemSoft;

	private KryptonWrapLabel labelRecycle;

	private KryptonWrapLabel labelTemporaryFiles;

	private KryptonWrapLabel labelTemporaryInternetFiles;

	private KryptonWrapLabel labelWindowsLogFiles;

	private KryptonWrapLabel labelMemoryDumps;

	private KryptonWrapLabel labelMSSearch;

	private KryptonWrapLabel labelThumbnailCaches;

	/// <summary>
	/// Stays null until SetController runs. Every handler reads it through GetController without a
	/// null check, so an event that arrives earlier throws NullReferenceException.
	/// </summary>
	private MainForm mainForm;

	public SettingsPanel()
	{
		InitializeComponent();
		// This must run after InitializeComponent, because these localized texts replace the
		// placeholder texts the designer code assigns.
		labelHeader.Text = ResourceStrings.LocalizedString331();
		actionPanelSelectAll.Text = ResourceStrings.LocalizedString337();
		actionPanelSave.Text = ResourceStrings.LocalizedString390();
		buttonPanelCancel.Text = ResourceStrings.LocalizedString340();
		headerColumn1.Text = ResourceStrings.LocalizedString344();
		headerColumn2.Text = ResourceStrings.LocalizedString226();
		headerColumn3.Text = ResourceStrings.LocalizedString343();
		headerColumn4.Text = ResourceStrings.LocalizedString335();
		descriptionColumn1.Text = ResourceStrings.LocalizedString317();
		descriptionColumn2.Text = ResourceStrings.LocalizedString223();
		descriptionColumn3.Text = ResourceStrings.LocalizedString224();
		descriptionColumn4.Text = ResourceStrings.LocalizedString233();
		labelSystemHelp.Text = ResourceStrings.LocalizedString341();
		labelSharedLibraries.Text = ResourceStrings.LocalizedString332();
		labelSystemSoft.Text = ResourceStrings.LocalizedString342();
		labelRecycle.Text = ResourceStrings.LocalizedString336();
		labelTemporaryFiles.Text = ResourceStrings.LocalizedString226();
		labelTemporaryInternetFiles.Text = ResourceStrings.LocalizedString176();
		labelWindowsLogFiles.Text = ResourceStrings.LocalizedString186();
		labelMemoryDumps.Text = ResourceStrings.LocalizedString143();
		labelMSSearch.Text = ResourceStrings.LocalizedString148();
		labelThumbnailCaches.Text = ResourceStrings.LocalizedString177();
		FooterLabel.Text = ResourceStrings.LocalizedString291();
		linkLabelMenu.Text = ResourceStrings.LocalizedString023();
		labelHeader.Text = ResourceStrings.LocalizedString331();
		string culture = Setup.Mutual.MyCultureInfo();
		// For three culture names, the cancel button's 10-point bold font becomes an 8-point
		// regular font of the same family. A null culture skips the check.
		if (culture != null && (culture == StringResolver.ResolveString(-1703049059) || culture == StringResolver.ResolveString(-1703050909) || culture == StringResolver.ResolveString(-1703032070)))
		{
			buttonPanelCancel.Font = new Font(StringResolver.ResolveString(-1703049215), 8f);
		}
	}

	/// <summary>
	/// Fills the ticks from SettingsStore and also writes the linked settings back at once.
	/// SystemFonts and VirtualDevices follow SystemHelp, ControlScan follows SharedLibraries, and
	/// UserScan, InstallationStrings and HistoryStart follow SystemSoft, as save links them too.
	/// This happens before the user presses save.
	/// </summary>
	public void ApplyCheckStates()
	{
		// Each linked setter reads the box that was just assigned, so the getter must run first.
		// If GetSystemHelp returns false, SystemFonts and VirtualDevices are stored as false at
		// once.
		checkBoxSystemHelp.Checked = SettingsStore.GetSystemHelp();
		SettingsStore.SetSystemFonts(checkBoxSystemHelp.Checked);
		SettingsStore.SetVirtualDevices(checkBoxSystemHelp.Checked);
		checkBoxSharedLibraries.Checked = SettingsStore.GetSharedLibraries();
		SettingsStore.SetControlScan(checkBoxSharedLibraries.Checked);
		checkBoxSystemSoft.Checked = SettingsStore.GetSystemSoft();
		SettingsStore.SetUserScan(checkBoxSystemSoft.Checked);
		SettingsStore.SetInstallationStrings(checkBoxSystemSoft.Checked);
		SettingsStore.SetHistoryStart(checkBoxSystemSoft.Checked);
		checkBoxRecycle.Checked = SettingsStore.GetRecycle();
		checkBoxTemporaryFiles.Checked = SettingsStore.GetTemporaryFiles();
		checkBoxTemporaryInternetFiles.Checked = SettingsStore.GetTemporaryInternetFiles();
		checkBoxWindowsLogFiles.Checked = SettingsStore.GetWindowsLogFiles();
		checkBoxMemoryDumps.Checked = SettingsStore.GetMemoryDumps();
		checkBoxMSSearch.Checked = SettingsStore.GetMSSearch();
		checkBoxThumbnailCaches.Checked = SettingsStore.GetThumbnailCaches();
		// Overrides the black text colour set in InitializeComponent, and does so again on each
		// call.
		TitleLabelLeft.StateCommon.TextColor = Color.White;
		TitleLabelMiddle.StateCommon.TextColor = Color.White;
		TitleLabelRight.StateCommon.TextColor = Color.White;
		TitleLabelFar.StateCommon.TextColor = Color.White;
	}

	private MainForm GetController()
	{
		return mainForm;
	}

	/// <summary>
	/// Must be called before the panel can receive input; see the note on mainForm.
	/// </summary>
	public void SetController(MainForm controller)
	{
		mainForm = controller;
	}

	private void Panel_MouseDown(object sender, MouseEventArgs e)
	{
		GetController().OnChildMouseDown(e);
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		// Leaves the check boxes and the store as they are; it only calls StartRegistryScan(false)
		// on the host.
		GetController().StartRegistryScan(false);
	}

	private void SelectAllButton_Click(object sender, EventArgs e)
	{
		// Looks only at direct children. All ten boxes are added straight to Controls, so every
		// box gets ticked. Nothing is stored until save runs.
		foreach (Control control in Controls)
		{
			KryptonCheckBox checkBox = control as KryptonCheckBox;
			if (checkBox != null)
			{
				checkBox.Checked = true;
			}
		}
	}

	private void TitleLabelMiddle_MouseClick(object sender, MouseEventArgs e)
	{
		GetController().NavigateTo(ClickTarget.SecondTab);
	}

	private void LinkLabelMenu_LinkClicked(object sender, EventArgs e)
	{
		GetController().OptionsContextMenu.Show(linkLabelMenu);
	}

	private void OptionLabel_MouseClick(object sender, MouseEventArgs e)
	{
		// A sender that is not a KryptonWrapLabel becomes null and matches no branch. Each label
		// appears in one branch only, so at most one box flips per click.
		KryptonWrapLabel label = sender as KryptonWrapLabel;
		if (label == labelSystemHelp)
		{
			checkBoxSystemHelp.Checked = !checkBoxSystemHelp.Checked;
		}
		if (label == labelSharedLibraries)
		{
			checkBoxSharedLibraries.Checked = !checkBoxSharedLibraries.Checked;
		}
		if (label == labelSystemSoft)
		{
			checkBoxSystemSoft.Checked = !checkBoxSystemSoft.Checked;
		}
		if (label == labelTemporaryFiles)
		{
			checkBoxTemporaryFiles.Checked = !checkBoxTemporaryFiles.Checked;
		}
		if (label == labelTemporaryInternetFiles)
		{
			checkBoxTemporaryInternetFiles.Checked = !checkBoxTemporaryInternetFiles.Checked;
		}
		if (label == labelWindowsLogFiles)
		{
			checkBoxWindowsLogFiles.Checked = !checkBoxWindowsLogFiles.Checked;
		}
		if (label == labelMemoryDumps)
		{
			checkBoxMemoryDumps.Checked = !checkBoxMemoryDumps.Checked;
		}
		if (label == labelMSSearch)
		{
			checkBoxMSSearch.Checked = !checkBoxMSSearch.Checked;
		}
		if (label == labelThumbnailCaches)
		{
			checkBoxThumbnailCaches.Checked = !checkBoxThumbnailCaches.Checked;
		}
		if (label == labelRecycle)
		{
			checkBoxRecycle.Checked = !checkBoxRecycle.Checked;
		}
	}

	private void Panel_Load(object sender, EventArgs e)
	{
		// Runs once per Load. A second call would scale the controls again from their already
		// scaled values.
		this.ScaleControls();
	}

	private void ScaleControls()
	{
		// RelativeX and RelativeY come from the panel size. With RelativeX at 1.5, a box at X 252
		// and width 21 moves to X 378 with width 31, since the int cast truncates 31.5.
		Setup.LabelSetup labelSetup = new Setup.LabelSetup(base.Size, null);
		float relativeX = labelSetup.RelativeX;
		float relativeY = labelSetup.RelativeY;
		foreach (Control control in base.Controls)
		{
			// Controls with these eleven resolved names keep the position and size set in the
			// designer code.
			if (control.Name == StringResolver.ResolveString(-1703051116) || control.Name == StringResolver.ResolveString(-1703051123) || control.Name == StringResolver.ResolveString(-1703051130) || control.Name == StringResolver.ResolveString(-1703051073) || control.Name == StringResolver.ResolveString(-1703051088) || control.Name == StringResolver.ResolveString(-1703051095) || control.Name == StringResolver.ResolveString(-1703051045) || control.Name == StringResolver.ResolveString(-1703051066) || control.Name == StringResolver.ResolveString(-1703051023) || control.Name == StringResolver.ResolveString(-1703051039) || control.Name == StringResolver.ResolveString(-1703051250))
			{
				continue;
			}
			control.Location = new System.Drawing.Point((int)(control.Location.X * relativeX), (int)(control.Location.Y * relativeY));
			control.Size = new Size((int)(control.Size.Width * relativeX), (int)(control.Size.Height * relativeY));
		}
	}

	/// <summary>
	/// Child controls in Controls are disposed by base.Dispose; the components check only covers a
	/// container if one was assigned.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Every check box starts ticked here, so the boxes show all options until ApplyCheckStates
	/// runs. The save action writes each linked setting before its main one, matching the links in
	/// ApplyCheckStates. Layout stays suspended until all controls have been added.
	/// </summary>
	private void InitializeComponent()
	{
		this.checkBoxRecycle = new KryptonCheckBox();
		this.checkBoxSystemHelp = new KryptonCheckBox();
		this.checkBoxSharedLibraries = new KryptonCheckBox();
		this.checkBoxSystemSoft = new KryptonCheckBox();
		this.TitleLabelLeft = new KryptonWrapLabel();
		this.TitleLabelMiddle = new KryptonWrapLabel();
		this.TitleLabelRight = new KryptonWrapLabel();
		this.TitleLabelFar = new KryptonWrapLabel();
		this.FooterLabel = new KryptonLabel();
		this.helpIcon = new PictureBox();
		this.linkLabelMenu = new KryptonLinkLabel();
		this.labelHeader = new KryptonLabel();
		this.headerColumn4 = new KryptonWrapLabel();
		this.headerColumn3 = new KryptonWrapLabel();
		this.headerColumn2 = new KryptonWrapLabel();
		this.headerColumn1 = new KryptonWrapLabel();
		this.descriptionColumn4 = new KryptonWrapLabel();
		this.descriptionColumn3 = new KryptonWrapLabel();
		this.descriptionColumn2 = new KryptonWrapLabel();
		this.descriptionColumn1 = new KryptonWrapLabel();
		this.CaptionLabel = new Label();
		this.checkBoxTemporaryFiles = new KryptonCheckBox();
		this.checkBoxTemporaryInternetFiles = new KryptonCheckBox();
		this.checkBoxWindowsLogFiles = new KryptonCheckBox();
		this.checkBoxMemoryDumps = new KryptonCheckBox();
		this.checkBoxMSSearch = new KryptonCheckBox();
		this.checkBoxThumbnailCaches = new KryptonCheckBox();
		this.labelSystemHelp = new KryptonWrapLabel();
		this.labelSharedLibraries = new KryptonWrapLabel();
		this.labelSystemSoft = new KryptonWrapLabel();
		this.labelRecycle = new KryptonWrapLabel();
		this.labelTemporaryFiles = new KryptonWrapLabel();
		this.labelTemporaryInternetFiles = new KryptonWrapLabel();
		this.labelWindowsLogFiles = new KryptonWrapLabel();
		this.labelMemoryDumps = new KryptonWrapLabel();
		this.labelMSSearch = new KryptonWrapLabel();
		this.labelThumbnailCaches = new KryptonWrapLabel();
		this.buttonPanelCancel = new KryptonButtonPanel();
		this.actionPanelSave = new ActionPanel();
		this.actionPanelSelectAll = new ActionPanel();
		((ISupportInitialize)this.helpIcon).BeginInit();
		base.SuspendLayout();
		this.checkBoxRecycle.Checked = true;
		this.checkBoxRecycle.CheckState = CheckState.Checked;
		this.checkBoxRecycle.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxRecycle.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxRecycle.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxRecycle.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxRecycle.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxRecycle.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxRecycle.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxRecycle.Location = new System.Drawing.Point(716, 317);
		this.checkBoxRecycle.Name = StringResolver.ResolveString(-1703028937);
		this.checkBoxRecycle.Size = new Size(21, 15);
		this.checkBoxRecycle.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxRecycle.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxRecycle.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxRecycle.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxRecycle.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxRecycle.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxRecycle.TabIndex = 9;
		this.checkBoxRecycle.Values.Text = string.Empty;
		this.checkBoxSystemHelp.Checked = true;
		this.checkBoxSystemHelp.CheckState = CheckState.Checked;
		this.checkBoxSystemHelp.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxSystemHelp.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxSystemHelp.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxSystemHelp.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxSystemHelp.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxSystemHelp.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxSystemHelp.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxSystemHelp.Location = new System.Drawing.Point(252, 317);
		this.checkBoxSystemHelp.Name = StringResolver.ResolveString(-1703028954);
		this.checkBoxSystemHelp.Size = new Size(21, 15);
		this.checkBoxSystemHelp.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxSystemHelp.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxSystemHelp.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxSystemHelp.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxSystemHelp.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxSystemHelp.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxSystemHelp.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxSystemHelp.TabIndex = 54;
		this.checkBoxSystemHelp.Values.Text = string.Empty;
		this.checkBoxSharedLibraries.Checked = true;
		this.checkBoxSharedLibraries.CheckState = CheckState.Checked;
		this.checkBoxSharedLibraries.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxSharedLibraries.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxSharedLibraries.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxSharedLibraries.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxSharedLibraries.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxSharedLibraries.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxSharedLibraries.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxSharedLibraries.Location = new System.Drawing.Point(252, 357);
		this.checkBoxSharedLibraries.Name = StringResolver.ResolveString(-1703028908);
		this.checkBoxSharedLibraries.Size = new Size(21, 15);
		this.checkBoxSharedLibraries.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxSharedLibraries.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxSharedLibraries.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxSharedLibraries.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxSharedLibraries.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxSharedLibraries.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxSharedLibraries.TabIndex = 55;
		this.checkBoxSharedLibraries.Values.Text = string.Empty;
		this.checkBoxSystemSoft.Checked = true;
		this.checkBoxSystemSoft.CheckState = CheckState.Checked;
		this.checkBoxSystemSoft.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxSystemSoft.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxSystemSoft.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxSystemSoft.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxSystemSoft.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxSystemSoft.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxSystemSoft.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxSystemSoft.Location = new System.Drawing.Point(252, 397);
		this.checkBoxSystemSoft.Name = StringResolver.ResolveString(-1703028913);
		this.checkBoxSystemSoft.Size = new Size(21, 15);
		this.checkBoxSystemSoft.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxSystemSoft.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxSystemSoft.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxSystemSoft.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxSystemSoft.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxSystemSoft.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxSystemSoft.TabIndex = 56;
		this.checkBoxSystemSoft.Values.Text = string.Empty;
		this.TitleLabelLeft.AutoSize = false;
		this.TitleLabelLeft.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelLeft.ForeColor = Color.Black;
		this.TitleLabelLeft.Location = new System.Drawing.Point(249, 125);
		this.TitleLabelLeft.Name = StringResolver.ResolveString(-1703028925);
		this.TitleLabelLeft.Size = new Size(154, 25);
		this.TitleLabelLeft.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelLeft.StateCommon.TextColor = Color.Black;
		this.TitleLabelLeft.Text = StringResolver.ResolveString(-1703028880);
		this.TitleLabelLeft.TextAlign = ContentAlignment.MiddleCenter;
		this.TitleLabelMiddle.AutoSize = false;
		this.TitleLabelMiddle.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelMiddle.ForeColor = Color.Black;
		this.TitleLabelMiddle.Location = new System.Drawing.Point(403, 125);
		this.TitleLabelMiddle.Name = StringResolver.ResolveString(-1703028893);
		this.TitleLabelMiddle.Size = new Size(154, 25);
		this.TitleLabelMiddle.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelMiddle.StateCommon.TextColor = Color.Black;
		this.TitleLabelMiddle.Text = StringResolver.ResolveString(-1703029104);
		this.TitleLabelMiddle.TextAlign = ContentAlignment.MiddleCenter;
		this.TitleLabelMiddle.MouseClick += new MouseEventHandler(this.TitleLabelMiddle_MouseClick);
		this.TitleLabelRight.AutoSize = false;
		this.TitleLabelRight.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelRight.ForeColor = Color.Black;
		this.TitleLabelRight.Location = new System.Drawing.Point(557, 125);
		this.TitleLabelRight.Name = StringResolver.ResolveString(-1703029065);
		this.TitleLabelRight.Size = new Size(154, 25);
		this.TitleLabelRight.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelRight.StateCommon.TextColor = Color.Black;
		this.TitleLabelRight.Text = StringResolver.ResolveString(-1703029084);
		this.TitleLabelRight.TextAlign = ContentAlignment.MiddleCenter;
		this.TitleLabelRight.MouseClick += delegate(object sender, MouseEventArgs e)
		{
			this.GetController().NavigateTo(ClickTarget.ThirdTab);
		};
		this.TitleLabelFar.AutoSize = false;
		this.TitleLabelFar.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelFar.ForeColor = Color.Black;
		this.TitleLabelFar.Location = new System.Drawing.Point(711, 125);
		this.TitleLabelFar.Name = StringResolver.ResolveString(-1703029031);
		this.TitleLabelFar.Size = new Size(154, 25);
		this.TitleLabelFar.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.TitleLabelFar.StateCommon.TextColor = Color.Black;
		this.TitleLabelFar.Text = StringResolver.ResolveString(-1703029042);
		this.TitleLabelFar.TextAlign = ContentAlignment.MiddleCenter;
		this.TitleLabelFar.MouseClick += delegate(object sender, MouseEventArgs e)
		{
			this.GetController().NavigateTo(ClickTarget.FourthTab);
		};
		this.FooterLabel.Location = new System.Drawing.Point(278, 536);
		this.FooterLabel.Name = StringResolver.ResolveString(-1703050500);
		this.FooterLabel.Size = new Size(67, 21);
		this.FooterLabel.StateCommon.ShortText.Color1 = Color.Black;
		this.FooterLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.FooterLabel.TabIndex = 109;
		this.FooterLabel.Values.Text = ResourceStrings.LocalizedString291();
		this.helpIcon.BackColor = Color.Transparent;
		this.helpIcon.Image = ImageResources.GetImage52();
		this.helpIcon.Location = new System.Drawing.Point(813, 538);
		this.helpIcon.Margin = new Padding(0);
		this.helpIcon.Name = StringResolver.ResolveString(-1703050616);
		this.helpIcon.Size = new Size(15, 15);
		this.helpIcon.SizeMode = PictureBoxSizeMode.AutoSize;
		this.helpIcon.TabIndex = 122;
		this.helpIcon.TabStop = false;
		this.linkLabelMenu.Location = new System.Drawing.Point(830, 536);
		this.linkLabelMenu.Name = StringResolver.ResolveString(-1703050623);
		this.linkLabelMenu.OverrideFocus.DrawFocus = InheritBool.False;
		this.linkLabelMenu.OverrideNotVisited.ShortText.Color1 = Color.Black;
		this.linkLabelMenu.OverridePressed.ShortText.Color1 = Color.Black;
		this.linkLabelMenu.OverrideVisited.ShortText.Color1 = Color.Black;
		this.linkLabelMenu.Size = new Size(36, 20);
		this.linkLabelMenu.StateCommon.DrawFocus = InheritBool.False;
		this.linkLabelMenu.StateCommon.ShortText.Color1 = Color.Black;
		this.linkLabelMenu.StateCommon.ShortText.Color2 = Color.Black;
		this.linkLabelMenu.TabIndex = 121;
		this.linkLabelMenu.Values.Text = ResourceStrings.LocalizedString023();
		this.linkLabelMenu.LinkClicked += new EventHandler(this.LinkLabelMenu_LinkClicked);
		this.labelHeader.Location = new System.Drawing.Point(244, 87);
		this.labelHeader.Name = StringResolver.ResolveString(-1703044114);
		this.labelHeader.Size = new Size(92, 32);
		this.labelHeader.StateCommon.ShortText.Color1 = Color.Black;
		this.labelHeader.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.labelHeader.TabIndex = 134;
		this.labelHeader.Values.Text = StringResolver.ResolveString(-1703028995);
		this.headerColumn4.AutoSize = false;
		this.headerColumn4.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn4.ForeColor = Color.Black;
		this.headerColumn4.Location = new System.Drawing.Point(712, 209);
		this.headerColumn4.Name = StringResolver.ResolveString(-1703029012);
		this.headerColumn4.Size = new Size(154, 34);
		this.headerColumn4.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn4.StateCommon.TextColor = Color.Black;
		this.headerColumn4.Text = StringResolver.ResolveString(-1703029220);
		this.headerColumn4.TextAlign = ContentAlignment.MiddleCenter;
		this.headerColumn3.AutoSize = false;
		this.headerColumn3.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn3.ForeColor = Color.Black;
		this.headerColumn3.Location = new System.Drawing.Point(558, 209);
		this.headerColumn3.Name = StringResolver.ResolveString(-1703029235);
		this.headerColumn3.Size = new Size(154, 34);
		this.headerColumn3.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn3.StateCommon.TextColor = Color.Black;
		this.headerColumn3.Text = StringResolver.ResolveString(-1703036936);
		this.headerColumn3.TextAlign = ContentAlignment.MiddleCenter;
		this.headerColumn2.AutoSize = false;
		this.headerColumn2.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn2.ForeColor = Color.Black;
		this.headerColumn2.Location = new System.Drawing.Point(404, 209);
		this.headerColumn2.Name = StringResolver.ResolveString(-1703029187);
		this.headerColumn2.Size = new Size(154, 34);
		this.headerColumn2.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn2.StateCommon.TextColor = Color.Black;
		this.headerColumn2.Text = StringResolver.ResolveString(-1703039246);
		this.headerColumn2.TextAlign = ContentAlignment.MiddleCenter;
		this.headerColumn1.AutoSize = false;
		this.headerColumn1.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn1.ForeColor = Color.Black;
		this.headerColumn1.Location = new System.Drawing.Point(250, 209);
		this.headerColumn1.Name = StringResolver.ResolveString(-1703029204);
		this.headerColumn1.Size = new Size(154, 34);
		this.headerColumn1.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.headerColumn1.StateCommon.TextColor = Color.Black;
		this.headerColumn1.Text = StringResolver.ResolveString(-1703037004);
		this.headerColumn1.TextAlign = ContentAlignment.MiddleCenter;
		this.descriptionColumn4.AutoSize = false;
		this.descriptionColumn4.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn4.ForeColor = Color.Black;
		this.descriptionColumn4.ImageAlign = ContentAlignment.BottomRight;
		this.descriptionColumn4.Location = new System.Drawing.Point(713, 246);
		this.descriptionColumn4.Name = StringResolver.ResolveString(-1703029213);
		this.descriptionColumn4.Size = new Size(154, 65);
		this.descriptionColumn4.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn4.StateCommon.TextColor = Color.Black;
		this.descriptionColumn4.Text = StringResolver.ResolveString(-1703037733);
		this.descriptionColumn4.TextAlign = ContentAlignment.TopCenter;
		this.descriptionColumn3.AutoSize = false;
		this.descriptionColumn3.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn3.ForeColor = Color.Black;
		this.descriptionColumn3.ImageAlign = ContentAlignment.BottomRight;
		this.descriptionColumn3.Location = new System.Drawing.Point(559, 246);
		this.descriptionColumn3.Name = StringResolver.ResolveString(-1703029165);
		this.descriptionColumn3.Size = new Size(154, 65);
		this.descriptionColumn3.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn3.StateCommon.TextColor = Color.Black;
		this.descriptionColumn3.Text = StringResolver.ResolveString(-1703037733);
		this.descriptionColumn3.TextAlign = ContentAlignment.TopCenter;
		this.descriptionColumn2.AutoSize = false;
		this.descriptionColumn2.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn2.ForeColor = Color.Black;
		this.descriptionColumn2.ImageAlign = ContentAlignment.BottomRight;
		this.descriptionColumn2.Location = new System.Drawing.Point(404, 246);
		this.descriptionColumn2.Name = StringResolver.ResolveString(-1703029181);
		this.descriptionColumn2.Size = new Size(154, 65);
		this.descriptionColumn2.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn2.StateCommon.TextColor = Color.Black;
		this.descriptionColumn2.Text = StringResolver.ResolveString(-1703037733);
		this.descriptionColumn2.TextAlign = ContentAlignment.TopCenter;
		this.descriptionColumn1.AutoSize = false;
		this.descriptionColumn1.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn1.ForeColor = Color.Black;
		this.descriptionColumn1.Location = new System.Drawing.Point(250, 246);
		this.descriptionColumn1.Name = StringResolver.ResolveString(-1703029134);
		this.descriptionColumn1.Size = new Size(154, 65);
		this.descriptionColumn1.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.descriptionColumn1.StateCommon.TextColor = Color.Black;
		this.descriptionColumn1.Text = StringResolver.ResolveString(-1703038267);
		this.descriptionColumn1.TextAlign = ContentAlignment.TopCenter;
		this.CaptionLabel.BackColor = Color.Transparent;
		this.CaptionLabel.Font = new Font(StringResolver.ResolveString(-1703050521), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.CaptionLabel.ForeColor = Color.Black;
		this.CaptionLabel.Location = new System.Drawing.Point(645, 25);
		this.CaptionLabel.Name = StringResolver.ResolveString(-1703050742);
		this.CaptionLabel.Size = new Size(185, 32);
		this.CaptionLabel.TabIndex = 148;
		this.CaptionLabel.TabStop = true;
		this.CaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.checkBoxTemporaryFiles.Checked = true;
		this.checkBoxTemporaryFiles.CheckState = CheckState.Checked;
		this.checkBoxTemporaryFiles.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxTemporaryFiles.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxTemporaryFiles.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxTemporaryFiles.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxTemporaryFiles.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxTemporaryFiles.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxTemporaryFiles.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxTemporaryFiles.Location = new System.Drawing.Point(408, 317);
		this.checkBoxTemporaryFiles.Name = StringResolver.ResolveString(-1703040582);
		this.checkBoxTemporaryFiles.Size = new Size(21, 15);
		this.checkBoxTemporaryFiles.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxTemporaryFiles.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxTemporaryFiles.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxTemporaryFiles.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxTemporaryFiles.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxTemporaryFiles.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxTemporaryFiles.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxTemporaryFiles.TabIndex = 157;
		this.checkBoxTemporaryFiles.Values.Text = string.Empty;
		this.checkBoxTemporaryInternetFiles.Checked = true;
		this.checkBoxTemporaryInternetFiles.CheckState = CheckState.Checked;
		this.checkBoxTemporaryInternetFiles.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxTemporaryInternetFiles.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxTemporaryInternetFiles.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxTemporaryInternetFiles.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxTemporaryInternetFiles.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxTemporaryInternetFiles.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxTemporaryInternetFiles.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxTemporaryInternetFiles.Location = new System.Drawing.Point(408, 357);
		this.checkBoxTemporaryInternetFiles.Name = StringResolver.ResolveString(-1703045297);
		this.checkBoxTemporaryInternetFiles.Size = new Size(21, 15);
		this.checkBoxTemporaryInternetFiles.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxTemporaryInternetFiles.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxTemporaryInternetFiles.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxTemporaryInternetFiles.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxTemporaryInternetFiles.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxTemporaryInternetFiles.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxTemporaryInternetFiles.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxTemporaryInternetFiles.TabIndex = 158;
		this.checkBoxTemporaryInternetFiles.Values.Text = string.Empty;
		this.checkBoxWindowsLogFiles.Checked = true;
		this.checkBoxWindowsLogFiles.CheckState = CheckState.Checked;
		this.checkBoxWindowsLogFiles.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxWindowsLogFiles.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxWindowsLogFiles.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxWindowsLogFiles.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxWindowsLogFiles.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxWindowsLogFiles.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxWindowsLogFiles.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxWindowsLogFiles.Location = new System.Drawing.Point(562, 317);
		this.checkBoxWindowsLogFiles.Name = StringResolver.ResolveString(-1703040737);
		this.checkBoxWindowsLogFiles.Size = new Size(21, 15);
		this.checkBoxWindowsLogFiles.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxWindowsLogFiles.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxWindowsLogFiles.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxWindowsLogFiles.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxWindowsLogFiles.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxWindowsLogFiles.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxWindowsLogFiles.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxWindowsLogFiles.TabIndex = 159;
		this.checkBoxWindowsLogFiles.Values.Text = string.Empty;
		this.checkBoxMemoryDumps.Checked = true;
		this.checkBoxMemoryDumps.CheckState = CheckState.Checked;
		this.checkBoxMemoryDumps.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxMemoryDumps.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxMemoryDumps.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxMemoryDumps.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxMemoryDumps.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxMemoryDumps.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxMemoryDumps.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxMemoryDumps.Location = new System.Drawing.Point(562, 357);
		this.checkBoxMemoryDumps.Name = StringResolver.ResolveString(-1703040563);
		this.checkBoxMemoryDumps.Size = new Size(21, 15);
		this.checkBoxMemoryDumps.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxMemoryDumps.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxMemoryDumps.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxMemoryDumps.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxMemoryDumps.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxMemoryDumps.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxMemoryDumps.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxMemoryDumps.TabIndex = 160;
		this.checkBoxMemoryDumps.Values.Text = string.Empty;
		this.checkBoxMSSearch.Checked = true;
		this.checkBoxMSSearch.CheckState = CheckState.Checked;
		this.checkBoxMSSearch.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxMSSearch.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxMSSearch.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxMSSearch.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxMSSearch.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxMSSearch.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxMSSearch.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxMSSearch.Location = new System.Drawing.Point(562, 397);
		this.checkBoxMSSearch.Name = StringResolver.ResolveString(-1703029151);
		this.checkBoxMSSearch.Size = new Size(21, 15);
		this.checkBoxMSSearch.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxMSSearch.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxMSSearch.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxMSSearch.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxMSSearch.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxMSSearch.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxMSSearch.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxMSSearch.TabIndex = 161;
		this.checkBoxMSSearch.Values.Text = string.Empty;
		this.checkBoxThumbnailCaches.Checked = true;
		this.checkBoxThumbnailCaches.CheckState = CheckState.Checked;
		this.checkBoxThumbnailCaches.Images.CheckedNormal = ImageResources.GetImage80();
		this.checkBoxThumbnailCaches.Images.CheckedPressed = ImageResources.GetImage80();
		this.checkBoxThumbnailCaches.Images.CheckedTracking = ImageResources.GetImage80();
		this.checkBoxThumbnailCaches.Images.UncheckedNormal = ImageResources.GetImage82();
		this.checkBoxThumbnailCaches.Images.UncheckedPressed = ImageResources.GetImage82();
		this.checkBoxThumbnailCaches.Images.UncheckedTracking = ImageResources.GetImage82();
		this.checkBoxThumbnailCaches.LabelStyle = LabelStyle.NormalControl;
		this.checkBoxThumbnailCaches.Location = new System.Drawing.Point(562, 437);
		this.checkBoxThumbnailCaches.Name = StringResolver.ResolveString(-1703024237);
		this.checkBoxThumbnailCaches.Size = new Size(21, 15);
		this.checkBoxThumbnailCaches.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
		this.checkBoxThumbnailCaches.StateCommon.ShortText.Color1 = Color.Black;
		this.checkBoxThumbnailCaches.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.checkBoxThumbnailCaches.StateCommon.ShortText.MultiLine = InheritBool.True;
		this.checkBoxThumbnailCaches.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
		this.checkBoxThumbnailCaches.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.checkBoxThumbnailCaches.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
		this.checkBoxThumbnailCaches.TabIndex = 162;
		this.checkBoxThumbnailCaches.Values.Text = string.Empty;
		this.labelSystemHelp.AutoSize = false;
		this.labelSystemHelp.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelSystemHelp.ForeColor = Color.Black;
		this.labelSystemHelp.Location = new System.Drawing.Point(270, 316);
		this.labelSystemHelp.Name = StringResolver.ResolveString(-1703024204);
		this.labelSystemHelp.Size = new Size(130, 26);
		this.labelSystemHelp.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelSystemHelp.StateCommon.TextColor = Color.Black;
		this.labelSystemHelp.Text = StringResolver.ResolveString(-1703024217);
		this.labelSystemHelp.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelSharedLibraries.AutoSize = false;
		this.labelSharedLibraries.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelSharedLibraries.ForeColor = Color.Black;
		this.labelSharedLibraries.Location = new System.Drawing.Point(270, 356);
		this.labelSharedLibraries.Name = StringResolver.ResolveString(-1703024181);
		this.labelSharedLibraries.Size = new Size(130, 26);
		this.labelSharedLibraries.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelSharedLibraries.StateCommon.TextColor = Color.Black;
		this.labelSharedLibraries.Text = StringResolver.ResolveString(-1703024133);
		this.labelSharedLibraries.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelSystemSoft.AutoSize = false;
		this.labelSystemSoft.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelSystemSoft.ForeColor = Color.Black;
		this.labelSystemSoft.Location = new System.Drawing.Point(270, 396);
		this.labelSystemSoft.Name = StringResolver.ResolveString(-1703024360);
		this.labelSystemSoft.Size = new Size(130, 26);
		this.labelSystemSoft.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelSystemSoft.StateCommon.TextColor = Color.Black;
		this.labelSystemSoft.Text = StringResolver.ResolveString(-1703024375);
		this.labelSystemSoft.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelRecycle.AutoSize = false;
		this.labelRecycle.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelRecycle.ForeColor = Color.Black;
		this.labelRecycle.Location = new System.Drawing.Point(734, 316);
		this.labelRecycle.Name = StringResolver.ResolveString(-1703024333);
		this.labelRecycle.Size = new Size(130, 26);
		this.labelRecycle.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelRecycle.StateCommon.TextColor = Color.Black;
		this.labelRecycle.Text = StringResolver.ResolveString(-1703027165);
		this.labelRecycle.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelTemporaryFiles.AutoSize = false;
		this.labelTemporaryFiles.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelTemporaryFiles.ForeColor = Color.Black;
		this.labelTemporaryFiles.Location = new System.Drawing.Point(426, 316);
		this.labelTemporaryFiles.Name = StringResolver.ResolveString(-1703024289);
		this.labelTemporaryFiles.Size = new Size(130, 26);
		this.labelTemporaryFiles.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelTemporaryFiles.StateCommon.TextColor = Color.Black;
		this.labelTemporaryFiles.Text = StringResolver.ResolveString(-1703039246);
		this.labelTemporaryFiles.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelTemporaryInternetFiles.AutoSize = false;
		this.labelTemporaryInternetFiles.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelTemporaryInternetFiles.ForeColor = Color.Black;
		this.labelTemporaryInternetFiles.Location = new System.Drawing.Point(426, 356);
		this.labelTemporaryInternetFiles.Name = StringResolver.ResolveString(-1703024311);
		this.labelTemporaryInternetFiles.Size = new Size(130, 26);
		this.labelTemporaryInternetFiles.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelTemporaryInternetFiles.StateCommon.TextColor = Color.Black;
		this.labelTemporaryInternetFiles.Text = StringResolver.ResolveString(-1703042572);
		this.labelTemporaryInternetFiles.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelWindowsLogFiles.AutoSize = false;
		this.labelWindowsLogFiles.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelWindowsLogFiles.ForeColor = Color.Black;
		this.labelWindowsLogFiles.Location = new System.Drawing.Point(580, 316);
		this.labelWindowsLogFiles.Name = StringResolver.ResolveString(-1703024266);
		this.labelWindowsLogFiles.Size = new Size(130, 26);
		this.labelWindowsLogFiles.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelWindowsLogFiles.StateCommon.TextColor = Color.Black;
		this.labelWindowsLogFiles.Text = StringResolver.ResolveString(-1703039349);
		this.labelWindowsLogFiles.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelMemoryDumps.AutoSize = false;
		this.labelMemoryDumps.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelMemoryDumps.ForeColor = Color.Black;
		this.labelMemoryDumps.Location = new System.Drawing.Point(580, 356);
		this.labelMemoryDumps.Name = StringResolver.ResolveString(-1703024286);
		this.labelMemoryDumps.Size = new Size(130, 26);
		this.labelMemoryDumps.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelMemoryDumps.StateCommon.TextColor = Color.Black;
		this.labelMemoryDumps.Text = StringResolver.ResolveString(-1703039273);
		this.labelMemoryDumps.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelMSSearch.AutoSize = false;
		this.labelMSSearch.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelMSSearch.ForeColor = Color.Black;
		this.labelMSSearch.Location = new System.Drawing.Point(580, 396);
		this.labelMSSearch.Name = StringResolver.ResolveString(-1703024493);
		this.labelMSSearch.Size = new Size(130, 26);
		this.labelMSSearch.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelMSSearch.StateCommon.TextColor = Color.Black;
		this.labelMSSearch.Text = StringResolver.ResolveString(-1703024452);
		this.labelMSSearch.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.labelThumbnailCaches.AutoSize = false;
		this.labelThumbnailCaches.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelThumbnailCaches.ForeColor = Color.Black;
		this.labelThumbnailCaches.Location = new System.Drawing.Point(580, 436);
		this.labelThumbnailCaches.Name = StringResolver.ResolveString(-1703024468);
		this.labelThumbnailCaches.Size = new Size(130, 26);
		this.labelThumbnailCaches.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.labelThumbnailCaches.StateCommon.TextColor = Color.Black;
		this.labelThumbnailCaches.Text = StringResolver.ResolveString(-1703024424);
		this.labelThumbnailCaches.MouseClick += new MouseEventHandler(this.OptionLabel_MouseClick);
		this.buttonPanelCancel.BackColor = Color.Transparent;
		this.buttonPanelCancel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.buttonPanelCancel.SetFirstFlag(false);
		this.buttonPanelCancel.Location = new System.Drawing.Point(725, 470);
		this.buttonPanelCancel.Name = StringResolver.ResolveString(-1703024441);
		this.buttonPanelCancel.SetSecondFlag(false);
		this.buttonPanelCancel.Size = new Size(136, 31);
		this.buttonPanelCancel.TabIndex = 125;
		this.buttonPanelCancel.SetTextColor(Color.White);
		this.buttonPanelCancel.AddClickHandler(new EventHandler(this.CancelButton_Click));
		this.actionPanelSave.BackColor = Color.Transparent;
		this.actionPanelSave.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.actionPanelSave.SetActive(false);
		this.actionPanelSave.Location = new System.Drawing.Point(412, 470);
		this.actionPanelSave.Name = StringResolver.ResolveString(-1703024399);
		this.actionPanelSave.SetHighlighted(false);
		this.actionPanelSave.Size = new Size(136, 31);
		this.actionPanelSave.TabIndex = 124;
		this.actionPanelSave.SetTextColor(Color.White);
		this.actionPanelSave.AddAction(delegate(object sender, EventArgs e)
		{
			SettingsStore.SetVirtualDevices(this.checkBoxSystemHelp.Checked);
			SettingsStore.SetSystemFonts(this.checkBoxSystemHelp.Checked);
			SettingsStore.SetSystemHelp(this.checkBoxSystemHelp.Checked);
			SettingsStore.SetControlScan(this.checkBoxSharedLibraries.Checked);
			SettingsStore.SetSharedLibraries(this.checkBoxSharedLibraries.Checked);
			SettingsStore.SetHistoryStart(this.checkBoxSystemSoft.Checked);
			SettingsStore.SetInstallationStrings(this.checkBoxSystemSoft.Checked);
			SettingsStore.SetUserScan(this.checkBoxSystemSoft.Checked);
			SettingsStore.SetSystemSoft(this.checkBoxSystemSoft.Checked);
			SettingsStore.SetRecycle(this.checkBoxRecycle.Checked);
			SettingsStore.SetTemporaryFiles(this.checkBoxTemporaryFiles.Checked);
			SettingsStore.SetTemporaryInternetFiles(this.checkBoxTemporaryInternetFiles.Checked);
			SettingsStore.SetWindowsLogFiles(this.checkBoxWindowsLogFiles.Checked);
			SettingsStore.SetMemoryDumps(this.checkBoxMemoryDumps.Checked);
			SettingsStore.SetMSSearch(this.checkBoxMSSearch.Checked);
			SettingsStore.SetThumbnailCaches(this.checkBoxThumbnailCaches.Checked);
		});
		this.actionPanelSelectAll.BackColor = Color.Transparent;
		this.actionPanelSelectAll.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.actionPanelSelectAll.SetActive(false);
		this.actionPanelSelectAll.Location = new System.Drawing.Point(256, 470);
		this.actionPanelSelectAll.Name = StringResolver.ResolveString(-1703024409);
		this.actionPanelSelectAll.SetHighlighted(false);
		this.actionPanelSelectAll.Size = new Size(136, 31);
		this.actionPanelSelectAll.TabIndex = 123;
		this.actionPanelSelectAll.SetTextColor(Color.White);
		this.actionPanelSelectAll.AddAction(new EventHandler(this.SelectAllButton_Click));
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackgroundImage = ImageResources.GetImage09();
		base.Controls.Add(this.labelThumbnailCaches);
		base.Controls.Add(this.labelMSSearch);
		base.Controls.Add(this.labelMemoryDumps);
		base.Controls.Add(this.labelWindowsLogFiles);
		base.Controls.Add(this.labelTemporaryInternetFiles);
		base.Controls.Add(this.labelTemporaryFiles);
		base.Controls.Add(this.labelRecycle);
		base.Controls.Add(this.labelSystemSoft);
		base.Controls.Add(this.labelSharedLibraries);
		base.Controls.Add(this.labelSystemHelp);
		base.Controls.Add(this.checkBoxThumbnailCaches);
		base.Controls.Add(this.checkBoxMSSearch);
		base.Controls.Add(this.checkBoxMemoryDumps);
		base.Controls.Add(this.checkBoxWindowsLogFiles);
		base.Controls.Add(this.checkBoxTemporaryInternetFiles);
		base.Controls.Add(this.checkBoxTemporaryFiles);
		base.Controls.Add(this.CaptionLabel);
		base.Controls.Add(this.headerColumn4);
		base.Controls.Add(this.headerColumn3);
		base.Controls.Add(this.headerColumn2);
		base.Controls.Add(this.headerColumn1);
		base.Controls.Add(this.descriptionColumn4);
		base.Controls.Add(this.descriptionColumn3);
		base.Controls.Add(this.descriptionColumn2);
		base.Controls.Add(this.descriptionColumn1);
		base.Controls.Add(this.labelHeader);
		base.Controls.Add(this.buttonPanelCancel);
		base.Controls.Add(this.actionPanelSave);
		base.Controls.Add(this.actionPanelSelectAll);
		base.Controls.Add(this.helpIcon);
		base.Controls.Add(this.linkLabelMenu);
		base.Controls.Add(this.FooterLabel);
		base.Controls.Add(this.TitleLabelFar);
		base.Controls.Add(this.TitleLabelRight);
		base.Controls.Add(this.TitleLabelMiddle);
		base.Controls.Add(this.TitleLabelLeft);
		base.Controls.Add(this.checkBoxSystemSoft);
		base.Controls.Add(this.checkBoxSharedLibraries);
		base.Controls.Add(this.checkBoxSystemHelp);
		base.Controls.Add(this.checkBoxRecycle);
		this.DoubleBuffered = true;
		base.Name = StringResolver.ResolveString(-1703024626);
		base.Size = new Size(900, 567);
		base.Load += new EventHandler(this.Panel_Load);
		base.MouseClick += delegate(object sender, MouseEventArgs e)
		{
			this.GetController().OnChildMouseClick(e);
		};
		base.MouseDown += new MouseEventHandler(this.Panel_MouseDown);
		((ISupportInitialize)this.helpIcon).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
