/*
 * Lists the machine's System Restore points in a Windows Forms panel and lets the user create or
 * delete points and turn system restore on or off. OnLoad fills the list from
 * SystemRestore.Enumerate, reads the on/off state from the registry, and sets the checkbox and
 * labels to match. Creating a point runs on a BackgroundWorker: the click handler stores the
 * description in strDescription and disables the controls, DoWork creates the point and polls
 * until it is listed, and RunWorkerCompleted re-enables the controls and shows the new list.
 * Deleting removes the checked points, or on XP turns restore off and back on through WMI.
 * SetMainForm must be called before any handler that reaches the main window.
 */
using BrightIdeasSoftware;
using DeepClean;
using Microsoft.Win32;
using Setup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Hosts the restore-point list and its controls, and forwards navigation, menu and mouse events to
/// the MainForm given by SetMainForm.
/// </summary>
public sealed class SystemRestorePanel : UserControl
{
	#region private fields
	/// <summary>
	/// Holds the most recent informational dialog; each message replaces it with a new instance.
	/// </summary>
	private MessageForm2 winForm;
	private MessageDialog simpleWarningForm;
	/// <summary>
	/// Written on the UI thread by the create click before RunWorkerAsync and read by DoWork on the
	/// worker thread, so it must be set before the worker starts.
	/// </summary>
	private string strDescription;
	#endregion

	public ComponentFactory.Krypton.Toolkit.KryptonLabel copyrightLabel;
	private System.Windows.Forms.PictureBox _helpIcon;
	private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel _menuLink;
	public System.Windows.Forms.Label titleLabel;
	private KryptonButtonPanel _deleteRestorePointBtn;
	private ButtonPanel restoreTabButton;
	private ButtonPanel programsTabButton;
	private ButtonPanel startupTabButton;
	private ComponentFactory.Krypton.Toolkit.KryptonLabel _headingLabel;
	public BrightIdeasSoftware.ObjectListView restoreList;
	private BrightIdeasSoftware.OLVColumn _olvColumnName;
	private BrightIdeasSoftware.OLVColumn _olvColumnCtime;
	private System.Windows.Forms.ImageList _imageList;
	private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel _lb_ListDesc;
	private KryptonButtonPanel _CreateRestorePointBtn;
	private ComponentFactory.Krypton.Toolkit.KryptonTextBox _tb_RestorePointName;
	private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel _lbl_DailyCheckDesc;
	private System.ComponentModel.BackgroundWorker _backgroundWorker;
	private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel _disabledLbl;
	private ComponentFactory.Krypton.Toolkit.KryptonCheckBox _dailyCheckUpCb;
	private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel _lb_DailyCheck;
	/// <summary>
	/// Stays null until SetMainForm is called; GetMainWindow returns it unchecked, so any handler
	/// that goes through it throws NullReferenceException before then.
	/// </summary>
	private MainForm mainForm;
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Constructor
	/// </summary>
	public SystemRestorePanel()
	{
		// InitializeComponent must run first, because every following line sets properties on
		// controls it creates; the localized texts set here replace the designer's texts.
		this.InitializeComponent();
		// restoreList uses _imageList as its StateImageList, so these two keyed images are the row
		// state images.
		_imageList.Images.Add(StringResolver.ResolveString(-1703044821), ImageResources.GetImage82());
		_imageList.Images.Add(StringResolver.ResolveString(-1703044829), ImageResources.GetImage80());
		_headingLabel.ForeColor = Color.FromArgb(130, 160, 186);
		_lb_ListDesc.Text = ResourceStrings.LocalizedString041();
		startupTabButton.Text = ResourceStrings.LocalizedString410();
		programsTabButton.Text = ResourceStrings.LocalizedString067();
		restoreTabButton.Text = ResourceStrings.LocalizedString068();
		_CreateRestorePointBtn.Text = ResourceStrings.LocalizedString037();
		_disabledLbl.Text = ResourceStrings.LocalizedString038();
		_lb_DailyCheck.Text = ResourceStrings.LocalizedString042();
		_lbl_DailyCheckDesc.Text = ResourceStrings.LocalizedString043();
		_tb_RestorePointName.Text = string.Empty;
		_deleteRestorePointBtn.Text = ResourceStrings.LocalizedString205();
		_headingLabel.Text = ResourceStrings.LocalizedString424();
		_olvColumnName.Text = ResourceStrings.LocalizedString039();
		_olvColumnCtime.Text = ResourceStrings.LocalizedString040();
		copyrightLabel.Text = ResourceStrings.LocalizedString291();
		_menuLink.Text = ResourceStrings.LocalizedString023();

		// Only the listed cultures change a font, to 8-point bold Tahoma with charset 204; all
		// other cultures keep the designer fonts.
		switch (Mutual.MyCultureInfo())
		{
			case "ja-JP":
			case "de":
			case "pt-BR":
			case "es":
				this.programsTabButton.Font = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point, 204);
				break;
			case "fr":
			case "it":
				this.restoreTabButton.Font = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point, 204);
				break;
		}
		// XP lists points without checkboxes and gives the delete button a different caption,
		// matching the XP reset path in _deleteRestorePointBtn_Click.
		if (Mutual.IsXp == true)
		{
			this.restoreList.CheckBoxes = false;
			_deleteRestorePointBtn.Text = ResourceStrings.LocalizedString351();
		}

	}

	/// <summary>
	/// Reached from the delete click when SettingsStore.GetRegged is false. With nothing checked it
	/// shows a message; otherwise it opens ActionChoiceDialog with the checked count and follows
	/// Activate, BuyNow or Skip, and any other result throws ArgumentOutOfRangeException.
	/// </summary>
	private void _btn_Help_Click()
	{
		int a = 0;
		ActivationForm activationForm;
		if(this.restoreList == null)
		{
			return;
		}
		if(this.restoreList != null && this.restoreList.CheckedItems.Count == 0)
		{
			var tip = ResourceStrings.LocalizedString057();

			winForm = new MessageForm2(tip, GetMainWindow(), false);
			winForm.ShowDialog();
		}
		else
		{
			a = this.restoreList.CheckedItems.Count;
			var windowForm = new ActionChoiceDialog(a, string.Empty, GetMainWindow().License.NeedsRenewal, false, false, true, null);
			GetMainWindow().PrepareForDialog();
			windowForm.ShowDialog(GetMainWindow());
			switch (windowForm.GetResult())
			{
				case ActionChoiceDialog.ChoiceKind.Activate:
					activationForm = new ActivationForm(GetMainWindow().License.NeedsRenewal);
					activationForm.SetMainForm(GetMainWindow());
					activationForm.ShowDialog(GetMainWindow());
					GetMainWindow().RestoreAfterDialog();
					break;
				case ActionChoiceDialog.ChoiceKind.BuyNow:
					Mutual.GotoWebConditional(GetMainWindow().License.BuyLink, false);
					activationForm = new ActivationForm(GetMainWindow().License.NeedsRenewal);
					activationForm.SetMainForm(GetMainWindow());
					activationForm.ShowDialog(GetMainWindow());
					GetMainWindow().RestoreAfterDialog();
					break;
				case ActionChoiceDialog.ChoiceKind.Skip:
					GetMainWindow().RestoreAfterDialog();
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
			GetMainWindow().RestoreAfterDialog();
		}
	}

	/// <summary>
	/// Public entry point that only reloads the list, without touching the checkbox or labels.
	/// </summary>
	public void ReloadOnly()
	{
		ReloadRestorePoints();
	}

	private MainForm GetMainWindow()
	{
		return mainForm;
	}

	public void SetMainForm(MainForm form)
	{
		mainForm = form;
	}

	/// <summary>
	/// Mouse events on the panel background are passed to the main form.
	/// </summary>
	private void _SystemRestoreControl_MouseDown(object sender, MouseEventArgs e)
	{
		GetMainWindow().OnChildMouseDown(e);
	}

	private void _SystemRestoreControl_MouseClick(object sender, MouseEventArgs e)
	{
		GetMainWindow().OnChildMouseClick(e);
	}

	private void startupTabButton_Click(object sender, EventArgs e)
	{
		GetMainWindow().ShowSection(EntryGroup.StartupManager, null, null);
	}

	private void programsTabButton_Click(object sender, EventArgs e)
	{
		GetMainWindow().ShowSection(EntryGroup.Programs, null, null);
	}

	private void _menuLink_LinkClicked(object sender, EventArgs e)
	{
		GetMainWindow().OptionsContextMenu.Show(this._menuLink);
	}

	/// <summary>
	/// Rebuilds the list on the calling thread from a fresh enumeration. It is used by load, delete
	/// and the daily-check toggle; the worker's completion fills the list from its own result
	/// instead.
	/// </summary>
	public void ReloadRestorePoints()
	{
		restoreList.ClearObjects();
		SystemRestore.RestorePoint[] restorePoints = SystemRestore.Enumerate();
		restoreList.AddObjects(restorePoints);
	}
	private void OnLoad(object sender, EventArgs e)
	{
		ReloadRestorePoints();
		this._disabledLbl.Visible = true;
		var enabled = this.IsSystemRestoreEnabled();
		// The handler is detached while Checked is set, so loading the current state does not show
		// the confirmation or call WMI.
		this._dailyCheckUpCb.CheckedChanged -= this._dailyCheckUpCb_CheckedChanged;
		_dailyCheckUpCb.Checked = enabled;
		this._dailyCheckUpCb.CheckedChanged += this._dailyCheckUpCb_CheckedChanged;
		SetScanState(enabled);
		_tb_RestorePointName.Text = string.Empty;
		FixControlLayout();
	}

	/// <summary>
	/// Multiplies each control's location and size by LabelSetup's RelativeX and RelativeY, which
	/// are computed from the panel size. Casting truncates: with xscale 1.25, X 240 becomes 300 and
	/// width 650 (812.5) becomes 812. Eleven controls, matched by Name, keep their designer
	/// geometry.
	/// </summary>
	private void FixControlLayout()
	{
		var setup = new LabelSetup(this.Size);
		var xscale = setup.RelativeX;
		var yScale = setup.RelativeY;
		foreach (Control control in this.Controls)
		{
			if (control.Name != StringResolver.ResolveString(-1703051116) &&
				control.Name != StringResolver.ResolveString(-1703051123) &&
				control.Name != StringResolver.ResolveString(-1703051130) &&
				control.Name != StringResolver.ResolveString(-1703051073) &&
				control.Name != StringResolver.ResolveString(-1703051088) &&
				control.Name != StringResolver.ResolveString(-1703051095) &&
				control.Name != StringResolver.ResolveString(-1703051045) &&
				control.Name != StringResolver.ResolveString(-1703051066) &&
				control.Name != StringResolver.ResolveString(-1703051023) &&
				control.Name != StringResolver.ResolveString(-1703051039) &&
				control.Name != StringResolver.ResolveString(-1703051250)
				)
			{
				// Location and size are scaled from their current values, so each call compounds
				// on the previous one.
				control.Location = new Point((int)(xscale*control.Location.X), (int)(yScale*control.Location.Y));
				control.Size = new System.Drawing.Size((int)(xscale*control.Size.Width), (int)(yScale*control.Size.Height));
			}
		}
	}

	/// <summary>
	/// Picks the on or off texts for the two labels, and enables the create button only when
	/// restore is on.
	/// </summary>
	public void SetScanState(bool enabled)
	{
		if (enabled == false)
		{
			_disabledLbl.Text = ResourceStrings.LocalizedString053();
			_lb_DailyCheck.Text = ResourceStrings.LocalizedString051();
		}
		else
		{
			_disabledLbl.Text = ResourceStrings.LocalizedString054();
			_lb_DailyCheck.Text = ResourceStrings.LocalizedString052();
		}
		_CreateRestorePointBtn.Enabled = enabled;
	}

	/// <summary>
	/// Has four branches, XP or not and 64-bit or not. On XP it reads the sr service's "Start"
	/// value and treats 0 as on; elsewhere it reads a value named by a resolved string and treats 1
	/// as on. A missing key throws InvalidOperationException, and a missing or non-int value fails
	/// the cast. Every such failure is caught and logged, and the method returns false.
	/// </summary>
	public bool IsSystemRestoreEnabled()
	{
		int regvalue = default;
		try
		{
			if (Mutual.IsXp)
			{
				if (Mutual.Is64BitOS)
				{
					using (RegKey64 regOpenKey = Registry64.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\sr", false))
					{
						if (regOpenKey == null)
						{
							throw new InvalidOperationException(string.Format(StringResolver.ResolveString(-1703044913), @"SYSTEM\CurrentControlSet\Services\sr"));
						}
						regvalue = (int) regOpenKey.GetValue(@"Start", null);
						return regvalue == 0;
					}
				}
				using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\sr"))
				{
					if (regKey == null)
					{
						throw new InvalidOperationException(string.Format(StringResolver.ResolveString(-1703044913), @"SYSTEM\CurrentControlSet\Services\sr"));
					}
					regvalue = (int) regKey.GetValue(@"Start");
					return regvalue == 0;
				}
			}
			if (Mutual.Is64BitOS)
			{
				using (RegKey64 regOpenKey = Registry64.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\sr", false))
				{
					if (regOpenKey == null)
					{
						throw new InvalidOperationException(string.Format(StringResolver.ResolveString(-1703044913), @"SYSTEM\CurrentControlSet\Services\sr"));
					}
					regvalue = (int) regOpenKey.GetValue(StringResolver.ResolveString(-1703045113), null);
					return regvalue == 1;
				}
			}
			using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\sr"))
			{
				if (regKey == null)
				{
					throw new InvalidOperationException(string.Format(StringResolver.ResolveString(-1703044913), @"SYSTEM\CurrentControlSet\Services\sr"));
				}
				regvalue = (int) regKey.GetValue(StringResolver.ResolveString(-1703045113));
				return regvalue == 1;
			}
		}
		catch (Exception ex)
		{
			Mlogger.Write(ex.Message, ex.StackTrace);
		}
		return false;
	}

	private void _CreateRestorePointBtn_Click(object sender, EventArgs e)
	{
		// While the worker runs, a click acts as cancel. It requests cancellation, waits, and
		// returns without creating a point.
		if (_backgroundWorker.IsBusy)
		{
			if (!_backgroundWorker.CancellationPending)
			{
				_backgroundWorker.CancelAsync();
				while (_backgroundWorker.IsBusy)
				{
					try
					{
						// DoEvents lets the worker's completion, posted back to this UI thread,
						// run while the loop waits in 50 ms steps.
						Application.DoEvents();
						Thread.Sleep(50);
					}
					catch (Exception exception)
					{
						Mlogger.Write(exception.Message, exception.StackTrace);
					}
				}
			}
			return;
		}
		// A point less than 24 hours old blocks a new one here. For example, a last point made 11
		// hours ago shows the message and returns, while one made 25 hours ago lets the code go
		// on.
		if (Mutual.IsWin8 && SystemRestore.Last != null)
		{
			var creationTime = SystemRestore.Last.CreationTime;
			var isOneDay = (DateTime.Now - creationTime).TotalDays < 1;
			var isLessOneDays = (DateTime.Now - creationTime).TotalHours < 24;
			if (isOneDay && isLessOneDays)
			{
				var message = ResourceStrings.LocalizedString046();
				winForm = new MessageForm2(message, GetMainWindow(), false);
				winForm.ShowDialog();
				return;
			}
		}
		// When restore is off, the click does nothing more; SetScanState normally keeps the button
		// disabled in that state.
		if (IsSystemRestoreEnabled())
		{
			strDescription = _tb_RestorePointName.Text;
			// An empty name falls back to a localized default description.
			if (_tb_RestorePointName.Text == string.Empty)
			{
				strDescription = ResourceStrings.LocalizedString045();
			}

			// These controls stay disabled until _bw_RunWorkerCompleted turns them back on.
			_tb_RestorePointName.Enabled = false;
			_disabledLbl.Visible = true;
			_disabledLbl.Text = ResourceStrings.LocalizedString038();
			_dailyCheckUpCb.Enabled = false;
			_lb_DailyCheck.Enabled = false;
			Cursor = Cursors.WaitCursor;

			_deleteRestorePointBtn.Enabled = false;
			_CreateRestorePointBtn.Enabled = false;

			this._backgroundWorker.RunWorkerAsync();
		}
	}

	/// <summary>
	/// Runs on the UI thread. The controls are restored whether the work succeeded, failed or was
	/// cancelled.
	/// </summary>
	private void _bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		// A failed creation shows its error where success is told, and leaves the list as it was.
		_disabledLbl.Text = e.Error == null ? ResourceStrings.LocalizedString044() : e.Error.Message;
		Cursor = Cursors.Default;
		_deleteRestorePointBtn.Enabled = true;
		_CreateRestorePointBtn.Enabled = true;
		_dailyCheckUpCb.Enabled = true;
		_lb_DailyCheck.Enabled = true;
		_CreateRestorePointBtn.Text = ResourceStrings.LocalizedString037();
		_tb_RestorePointName.Enabled = true;
		_tb_RestorePointName.Text = string.Empty;
		if (e.Error != null)
		{
			return;
		}
		restoreList.BeginUpdate();
		restoreList.ClearObjects();
		// e.Result is the array that DoWork built from the last enumeration.
		restoreList.AddObjects((SystemRestore.RestorePoint[]) e.Result);
		restoreList.EndUpdate();
		restoreList.Refresh();
	}

	/// <summary>
	/// Runs on the worker thread. It creates the point, then builds the list that
	/// RunWorkerCompleted displays.
	/// </summary>
	private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		try
		{
			// The points are listed once before CreateRestorePoint, so a System Restore that can't
			// be listed stops here, before a point is made.
			SystemRestore.Enumerate();
			_CreateRestorePointBtn.SetFirstFlag(true);
			long sequenceNumber;
			// The stored description gets " - " and LabelSetup.LabelName appended, so "My point"
			// is sent as "My point - " followed by that name.
			SpaceReporter.CreateRestorePoint(strDescription + " - " + LabelSetup.LabelName, out sequenceNumber);
			// The sequence number returned here is what the polling loop below looks for.
			SpaceReporter.WaitForRestorePoint(sequenceNumber);
			var initialResPoint = new List<SystemRestore.RestorePoint>(SystemRestore.Enumerate());

			// This waits until the new point, known by its sequence number, is listed; the count
			// alone may stay the same when System Restore purges the oldest point. It polls every
			// 200 ms.
			while (!initialResPoint.Exists(point => point.SequenceNumber == sequenceNumber) && !_backgroundWorker.CancellationPending)
			{
				Thread.Sleep(200);
				initialResPoint.Clear();
				initialResPoint.AddRange(SystemRestore.Enumerate());
			}
			// If cancellation ended the loop, the result is the last enumeration, which may not
			// contain the new point.
			e.Result = initialResPoint.ToArray();
		}
		catch (Exception exception)
		{
			Mlogger.Write(exception.Message, exception.StackTrace);
			// Handed on to RunWorkerCompleted as its error, so the user is told.
			throw;
		}
	}

	/// <summary>
	/// Shows the registration flow when unregistered. Otherwise it confirms, then either resets
	/// restore on XP or removes each checked point, and finally reloads the list.
	/// </summary>
	private void _deleteRestorePointBtn_Click(object sender, EventArgs e)
	{
		string message;
		if (!SettingsStore.GetRegged())
		{
			_btn_Help_Click();
			return;
		}
		// On XP the list has no checkboxes, so an empty selection is allowed there.
		if (restoreList.CheckedItems.Count == 0 && !Mutual.IsXp)
		{
			message = ResourceStrings.LocalizedString057();
			winForm = new MessageForm2(message, GetMainWindow(), false);
			winForm.ShowDialog();
			return;
		}
		if (Mutual.IsXp)
		{
			message = ResourceStrings.LocalizedString047() + Environment.NewLine +
						ResourceStrings.LocalizedString048();
		}
		else
		{
			message = ResourceStrings.LocalizedString049() + Environment.NewLine +
						ResourceStrings.LocalizedString048();
		}
		simpleWarningForm = new MessageDialog(message, GetMainWindow(), true, false);
		// Only DialogResult.No cancels; any other result goes on to the deletion.
		if (simpleWarningForm.ShowDialog() == DialogResult.No)
		{
			return;
		}
		if (Mutual.IsXp)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				ControlsEnabled(false);
				// If restore is on, it is turned off, then after a fixed 5-second pause turned on
				// again; if it was already off, it is only turned on.
				if (IsSystemRestoreEnabled())
				{
					OpenCloseSrDaily(false);
					Thread.Sleep(5000);
				}
				OpenCloseSrDaily(true);
			}
			finally
			{
				ControlsEnabled(true);
				Cursor = Cursors.Default;
			}
		}
		else
		{
			Cursor = Cursors.WaitCursor;
			// The checked points are removed one by one in list order, and the list is reloaded
			// only after the loop ends.
			for (int i = 0; i < restoreList.CheckedItems.Count; i++)
			{
				var restorePoint = ((OLVListItem) restoreList.CheckedItems[i]).RowObject as SystemRestore.RestorePoint;
				if (restorePoint == null)
				{
					return;
				}
				try
				{
					restorePoint.Remove();
				}
				catch (Exception exception)
				{
					Mlogger.Write(exception.Message, exception.StackTrace);
					message = ResourceStrings.LocalizedString050();
					winForm = new MessageForm2(message, GetMainWindow(), false);
					winForm.ShowDialog();
					// The points removed before this one leave the list.
					ReloadRestorePoints();
					Cursor = Cursors.Default;
					return;
				}
			}
		}
		ReloadRestorePoints();
		Cursor = Cursors.Default;
	}

	/// <summary>
	/// Turns restore on or off as the box changes, then updates the labels from the box's new
	/// state.
	/// </summary>
	private void _dailyCheckUpCb_CheckedChanged(object sender, EventArgs e)
	{
		string message;
		// True only on XP when the box was just cleared, so only turning restore off on XP asks
		// for confirmation.
		if (!(_dailyCheckUpCb.Checked || !Mutual.IsXp))
		{
			message = ResourceStrings.LocalizedString055() + Environment.NewLine +
						ResourceStrings.LocalizedString056();
			simpleWarningForm = new MessageDialog(message, GetMainWindow(), true, false);
			bool isOk = simpleWarningForm.ShowDialog() == DialogResult.Yes;
			if (!isOk)
			{
				// Answering anything but Yes puts the check back with the handler detached, so the
				// revert does not call WMI again.
				_dailyCheckUpCb.CheckedChanged -= _dailyCheckUpCb_CheckedChanged;
				_dailyCheckUpCb.Checked = true;
				_dailyCheckUpCb.CheckedChanged += _dailyCheckUpCb_CheckedChanged;
				return;
			}
		}
		try
		{
			Cursor = Cursors.WaitCursor;
			ControlsEnabled(false);
			// Checked goes straight to OpenCloseSrDaily, where true takes the EnableSr branch and
			// false takes the DisableSr branch.
			OpenCloseSrDaily(_dailyCheckUpCb.Checked);
			ReloadRestorePoints();
		}
		finally
		{
			ControlsEnabled(true);
			Cursor = Cursors.Default;
		}
		// The labels follow the checkbox value rather than a fresh registry read.
		SetScanState(_dailyCheckUpCb.Checked);

	}

	/// <summary>
	/// Enables or disables the daily-check box, its label and both action buttons together; the
	/// name text box is left alone.
	/// </summary>
	private void ControlsEnabled(bool enable)
	{
		this._dailyCheckUpCb.Enabled = enable;
		_lb_DailyCheck.Enabled = enable;

		_CreateRestorePointBtn.Enabled = enable;
		_deleteRestorePointBtn.Enabled = enable;
	}

	/// <summary>
	/// Invokes DisableSr or EnableSr on the StdRegProv class in root\default through WMI, passing
	/// the system drive root. Only ManagementException is caught and shown in a message box; other
	/// exceptions reach the caller.
	/// </summary>
	private void OpenCloseSrDaily(bool isToOpen)
	{
		// The calls target the root of the drive that holds the system directory, for example
		// "C:\". True turns system restore on, as the daily-check box and the XP reset mean it.
		var strDrivePath = Path.GetPathRoot(Environment.SystemDirectory);
		if (!isToOpen)
		{
			try
			{
				var oMachine = new ManagementScope("\\\\localhost\\root\\default");
				var oPath = new ManagementPath("StdRegProv");
				var oOptions = new ObjectGetOptions();
				var oStdRegProv = new ManagementClass(oMachine, oPath, oOptions);
				var oWriteParams = oStdRegProv.GetMethodParameters("DisableSr");
				// Only the disable call sets this extra parameter, a resolved name given the value
				// true.
				oWriteParams[StringResolver.ResolveString(-1703044195)] = true;
				oWriteParams["Drive"] = strDrivePath;
				var oWriteRet = oStdRegProv.InvokeMethod("DisableSr", oWriteParams, null);
			}
			catch (ManagementException err)
			{
				MessageBox.Show(StringResolver.ResolveString(-1703044161) + err.Message);
			}
		}
		else
		{
			try
			{
				var oMachine = new ManagementScope("\\\\localhost\\root\\default");
				var oPath = new ManagementPath("StdRegProv");
				var oOptions = new ObjectGetOptions();
				var oStdRegProv = new ManagementClass(oMachine, oPath, oOptions);
				var oWriteParams = oStdRegProv.GetMethodParameters("EnableSr");

				oWriteParams["Drive"] = strDrivePath;
				var oWriteRet = oStdRegProv.InvokeMethod("EnableSr", oWriteParams, null);
			}
			catch (ManagementException err)
			{
				MessageBox.Show(StringResolver.ResolveString(-1703044161) + err.Message);
			}
		}
	}

	/// <summary>
	/// Checking or clearing any row gives every other row the same state, so all rows are checked
	/// or cleared together.
	/// </summary>
	private void restoreList_ItemChecked(object sender, ItemCheckedEventArgs e)
	{
		// Detached during the loop so the changes made to other rows do not re-enter this handler.
		restoreList.ItemChecked -= this.restoreList_ItemChecked;

		foreach (ListViewItem item in restoreList.Items)
		{
			if (object.ReferenceEquals(e.Item, item))
			{
				continue;
			}
			else
			{
				item.Checked = e.Item.Checked;
			}
		}

		restoreList.ItemChecked += this.restoreList_ItemChecked;
	}
	/// <summary>
	/// Disposes the designer container, which owns _imageList, before the base control is disposed.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out the controls in the base 900 by 567 coordinates that FixControlLayout later scales.
	/// The Name strings set here differ from the field names, and they are what FixControlLayout
	/// compares to decide which controls keep their geometry.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.copyrightLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
		this._helpIcon = new System.Windows.Forms.PictureBox();
		this._menuLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
		this.titleLabel = new System.Windows.Forms.Label();
		this._headingLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
		this.restoreList = new BrightIdeasSoftware.ObjectListView();
		this._olvColumnName = new BrightIdeasSoftware.OLVColumn();
		this._olvColumnCtime = new BrightIdeasSoftware.OLVColumn();
		this._imageList = new System.Windows.Forms.ImageList(this.components);
		this._lb_ListDesc = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
		this._tb_RestorePointName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
		this._lbl_DailyCheckDesc = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
		this._backgroundWorker = new System.ComponentModel.BackgroundWorker();
		this._disabledLbl = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
		this._dailyCheckUpCb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
		this._CreateRestorePointBtn = new KryptonButtonPanel();
		this.restoreTabButton = new ButtonPanel();
		this.programsTabButton = new ButtonPanel();
		this.startupTabButton = new ButtonPanel();
		this._deleteRestorePointBtn = new KryptonButtonPanel();
		this._lb_DailyCheck = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
		((System.ComponentModel.ISupportInitialize)(this._helpIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.restoreList)).BeginInit();
		this.SuspendLayout();
		// 
		// copyrightLabel
		// 
		this.copyrightLabel.Location = new System.Drawing.Point(278, 536);
		this.copyrightLabel.Name = "_ntLabel";
		this.copyrightLabel.Size = new System.Drawing.Size(67, 21);
		this.copyrightLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
		this.copyrightLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.copyrightLabel.TabIndex = 108;
		this.copyrightLabel.Values.Text = ResourceStrings.LocalizedString291();
		// 
		// _helpIcon
		// 
		this._helpIcon.BackColor = System.Drawing.Color.Transparent;
		this._helpIcon.Image = ImageResources.GetImage52();
		this._helpIcon.Location = new System.Drawing.Point(813, 538);
		this._helpIcon.Margin = new System.Windows.Forms.Padding(0);
		this._helpIcon.Name = "_ntPbox";
		this._helpIcon.Size = new System.Drawing.Size(15, 15);
		this._helpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this._helpIcon.TabIndex = 122;
		this._helpIcon.TabStop = false;
		// 
		// _menuLink
		// 
		this._menuLink.Location = new System.Drawing.Point(830, 536);
		this._menuLink.Name = "_goLink";
		this._menuLink.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this._menuLink.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
		this._menuLink.OverridePressed.ShortText.Color1 = System.Drawing.Color.Black;
		this._menuLink.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
		this._menuLink.Size = new System.Drawing.Size(36, 20);
		this._menuLink.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this._menuLink.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
		this._menuLink.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
		this._menuLink.TabIndex = 121;
		this._menuLink.Values.Text = ResourceStrings.LocalizedString023();
		this._menuLink.LinkClicked += new System.EventHandler(this._menuLink_LinkClicked);
		// 
		// titleLabel
		// 
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.titleLabel.ForeColor = System.Drawing.Color.Black;
		this.titleLabel.Location = new System.Drawing.Point(645, 25);
		this.titleLabel.Name = "_gotoResolve";
		this.titleLabel.Size = new System.Drawing.Size(185, 32);
		this.titleLabel.TabIndex = 151;
		this.titleLabel.TabStop = true;
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// _headingLabel
		// 
		this._headingLabel.Location = new System.Drawing.Point(244, 87);
		this._headingLabel.Name = "_sys_Lb";
		this._headingLabel.Size = new System.Drawing.Size(65, 32);
		this._headingLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
		this._headingLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this._headingLabel.TabIndex = 307;
		this._headingLabel.Values.Text = StringResolver.ResolveString(-1703044324);
		// 
		// restoreList
		// 
		this.restoreList.AllColumns.Add(this._olvColumnName);
		this.restoreList.AllColumns.Add(this._olvColumnCtime);
		this.restoreList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.restoreList.CheckBoxes = true;
		this.restoreList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this._olvColumnName,
		this._olvColumnCtime});
		this.restoreList.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.restoreList.ForeColor = System.Drawing.Color.Black;
		this.restoreList.FullRowSelect = true;
		this.restoreList.HighlightForegroundColor = System.Drawing.Color.White;
		this.restoreList.Location = new System.Drawing.Point(239, 142);
		this.restoreList.MultiSelect = false;
		this.restoreList.Name = "_sysRestoreRecordIv";
		this.restoreList.SelectAllOnControlA = false;
		this.restoreList.SelectColumnsOnRightClick = false;
		this.restoreList.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
		this.restoreList.ShowGroups = false;
		this.restoreList.Size = new System.Drawing.Size(650, 299);
		this.restoreList.StateImageList = this._imageList;
		this.restoreList.TabIndex = 311;
		this.restoreList.UseCompatibleStateImageBehavior = false;
		this.restoreList.View = System.Windows.Forms.View.Details;
		// 
		// _olvColumnName
		// 
		this._olvColumnName.AspectName = "Description";
		this._olvColumnName.CellPadding = null;
		this._olvColumnName.Text = "Name";
		this._olvColumnName.Width = 320;
		// 
		// _olvColumnCtime
		// 
		this._olvColumnCtime.AspectName = "CreationTime";
		this._olvColumnCtime.CellPadding = null;
		this._olvColumnCtime.Text = "CreationTime";
		this._olvColumnCtime.Width = 330;
		// 
		// _imageList
		// 
		this._imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
		this._imageList.ImageSize = new System.Drawing.Size(15, 15);
		this._imageList.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// _lb_ListDesc
		// 
		this._lb_ListDesc.AutoSize = false;
		this._lb_ListDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._lb_ListDesc.ForeColor = System.Drawing.Color.Black;
		this._lb_ListDesc.Location = new System.Drawing.Point(238, 122);
		this._lb_ListDesc.Name = "_lb_ListDesc";
		this._lb_ListDesc.Size = new System.Drawing.Size(650, 17);
		this._lb_ListDesc.StateCommon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._lb_ListDesc.StateCommon.TextColor = System.Drawing.Color.Black;
		this._lb_ListDesc.Text = StringResolver.ResolveString(-1703044452);
		this._lb_ListDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _tb_RestorePointName
		// 
		this._tb_RestorePointName.Location = new System.Drawing.Point(443, 480);
		this._tb_RestorePointName.Name = "_tb_RestorePointName";
		this._tb_RestorePointName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
		this._tb_RestorePointName.Size = new System.Drawing.Size(239, 20);
		this._tb_RestorePointName.TabIndex = 315;
		// 
		// _lbl_DailyCheckDesc
		// 
		this._lbl_DailyCheckDesc.AutoSize = false;
		this._lbl_DailyCheckDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._lbl_DailyCheckDesc.ForeColor = System.Drawing.Color.Black;
		this._lbl_DailyCheckDesc.Location = new System.Drawing.Point(444, 442);
		this._lbl_DailyCheckDesc.Name = "_lbl_DailyCheckDesc";
		this._lbl_DailyCheckDesc.Size = new System.Drawing.Size(303, 33);
		this._lbl_DailyCheckDesc.StateCommon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._lbl_DailyCheckDesc.StateCommon.TextColor = System.Drawing.Color.Black;
		this._lbl_DailyCheckDesc.Text = StringResolver.ResolveString(-1703044376);
		this._lbl_DailyCheckDesc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		// 
		// _backgroundWorker
		// 
		this._backgroundWorker.WorkerSupportsCancellation = true;
		this._backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._backgroundWorker_DoWork);
		this._backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bw_RunWorkerCompleted);
		// 
		// _disabledLbl
		// 
		this._disabledLbl.AutoSize = false;
		this._disabledLbl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._disabledLbl.ForeColor = System.Drawing.Color.Black;
		this._disabledLbl.Location = new System.Drawing.Point(379, 503);
		this._disabledLbl.Name = "_disabledLbl";
		this._disabledLbl.Size = new System.Drawing.Size(370, 17);
		this._disabledLbl.StateCommon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._disabledLbl.StateCommon.TextColor = System.Drawing.Color.Black;
		this._disabledLbl.Text = StringResolver.ResolveString(-1703044576);
		this._disabledLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this._disabledLbl.Visible = false;
		// 
		// _dailyCheckUpCb
		// 
		this._dailyCheckUpCb.Images.CheckedDisabled = ImageResources.GetImage68();
		this._dailyCheckUpCb.Images.CheckedNormal = ImageResources.GetImage67();
		this._dailyCheckUpCb.Images.CheckedPressed = ImageResources.GetImage67();
		this._dailyCheckUpCb.Images.CheckedTracking = ImageResources.GetImage67();
		this._dailyCheckUpCb.Images.UncheckedDisabled = ImageResources.GetImage70();
		this._dailyCheckUpCb.Images.UncheckedNormal = ImageResources.GetImage69();
		this._dailyCheckUpCb.Images.UncheckedPressed = ImageResources.GetImage69();
		this._dailyCheckUpCb.Images.UncheckedTracking = ImageResources.GetImage69();
		this._dailyCheckUpCb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
		this._dailyCheckUpCb.Location = new System.Drawing.Point(240, 451);
		this._dailyCheckUpCb.Name = "_dailyCheckUpCb";
		this._dailyCheckUpCb.Size = new System.Drawing.Size(22, 16);
		this._dailyCheckUpCb.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
		this._dailyCheckUpCb.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._dailyCheckUpCb.StateDisabled.ShortText.Color1 = System.Drawing.Color.Gray;
		this._dailyCheckUpCb.TabIndex = 351;
		this._dailyCheckUpCb.Values.Text = string.Empty;
		this._dailyCheckUpCb.CheckedChanged += new System.EventHandler(this._dailyCheckUpCb_CheckedChanged);
		// 
		// _CreateRestorePointBtn
		// 
		this._CreateRestorePointBtn.BackColor = System.Drawing.Color.Transparent;
		this._CreateRestorePointBtn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._CreateRestorePointBtn.SetFirstFlag(false);
		this._CreateRestorePointBtn.Location = new System.Drawing.Point(252, 480);
		this._CreateRestorePointBtn.Name = "_CreateRestorePointBtn";
		this._CreateRestorePointBtn.SetSecondFlag(false);
		this._CreateRestorePointBtn.Size = new System.Drawing.Size(124, 30);
		this._CreateRestorePointBtn.TabIndex = 312;
		this._CreateRestorePointBtn.SetTextColor(System.Drawing.Color.White);
		this._CreateRestorePointBtn.AddClickHandler(new System.EventHandler(this._CreateRestorePointBtn_Click));
		// 
		// restoreTabButton
		// 
		this.restoreTabButton.BackColor = System.Drawing.Color.Transparent;
		this.restoreTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.restoreTabButton.SetButtonTextColor(System.Drawing.Color.White);
		this.restoreTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.restoreTabButton.Location = new System.Drawing.Point(735, 87);
		this.restoreTabButton.Name = "_deleteSetIco";
		this.restoreTabButton.Size = new System.Drawing.Size(152, 27);
		this.restoreTabButton.TabIndex = 159;
		// 
		// programsTabButton
		// 
		this.programsTabButton.BackColor = System.Drawing.Color.Transparent;
		this.programsTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.programsTabButton.SetButtonTextColor(System.Drawing.Color.White);
		this.programsTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.programsTabButton.Location = new System.Drawing.Point(579, 87);
		this.programsTabButton.Name = "_deleteSetResLb";
		this.programsTabButton.Size = new System.Drawing.Size(152, 27);
		this.programsTabButton.TabIndex = 158;
		this.programsTabButton.AddClickHandler(new System.EventHandler(this.programsTabButton_Click));
		// 
		// startupTabButton
		// 
		this.startupTabButton.BackColor = System.Drawing.Color.Transparent;
		this.startupTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.startupTabButton.SetButtonTextColor(System.Drawing.Color.White);
		this.startupTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.startupTabButton.Location = new System.Drawing.Point(423, 87);
		this.startupTabButton.Name = "_deleteSetLb";
		this.startupTabButton.Size = new System.Drawing.Size(152, 27);
		this.startupTabButton.TabIndex = 157;
		this.startupTabButton.AddClickHandler(new System.EventHandler(this.startupTabButton_Click));
		// 
		// _deleteRestorePointBtn
		// 
		this._deleteRestorePointBtn.BackColor = System.Drawing.Color.Transparent;
		this._deleteRestorePointBtn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._deleteRestorePointBtn.SetFirstFlag(false);
		this._deleteRestorePointBtn.Location = new System.Drawing.Point(751, 480);
		this._deleteRestorePointBtn.Name = "_createIcoPic";
		this._deleteRestorePointBtn.SetSecondFlag(false);
		this._deleteRestorePointBtn.Size = new System.Drawing.Size(124, 30);
		this._deleteRestorePointBtn.TabIndex = 129;
		this._deleteRestorePointBtn.SetTextColor(System.Drawing.Color.White);
		this._deleteRestorePointBtn.AddClickHandler(new System.EventHandler(this._deleteRestorePointBtn_Click));
		// 
		// _lb_DailyCheck
		// 
		this._lb_DailyCheck.AutoSize = false;
		this._lb_DailyCheck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._lb_DailyCheck.ForeColor = System.Drawing.Color.Black;
		this._lb_DailyCheck.Location = new System.Drawing.Point(262, 444);
		this._lb_DailyCheck.Name = "_lb_DailyCheck";
		this._lb_DailyCheck.Size = new System.Drawing.Size(150, 30);
		this._lb_DailyCheck.StateCommon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this._lb_DailyCheck.StateCommon.TextColor = System.Drawing.Color.Black;
		this._lb_DailyCheck.StateDisabled.TextColor = System.Drawing.Color.Gray;
		this._lb_DailyCheck.Text = "Daily check";
		this._lb_DailyCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// SystemRestorePanel
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackgroundImage = ImageResources.GetImage08();
		this.Controls.Add(this._lb_DailyCheck);
		this.Controls.Add(this._dailyCheckUpCb);
		this.Controls.Add(this._disabledLbl);
		this.Controls.Add(this._lbl_DailyCheckDesc);
		this.Controls.Add(this._tb_RestorePointName);
		this.Controls.Add(this._CreateRestorePointBtn);
		this.Controls.Add(this._lb_ListDesc);
		this.Controls.Add(this.restoreList);
		this.Controls.Add(this._headingLabel);
		this.Controls.Add(this.restoreTabButton);
		this.Controls.Add(this.programsTabButton);
		this.Controls.Add(this.startupTabButton);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this._deleteRestorePointBtn);
		this.Controls.Add(this._helpIcon);
		this.Controls.Add(this._menuLink);
		this.Controls.Add(this.copyrightLabel);
		this.DoubleBuffered = true;
		this.Name = "SystemRestoreControl";
		this.Size = new System.Drawing.Size(900, 567);
		this.Load += new System.EventHandler(this.OnLoad);
		this.MouseClick += new System.Windows.Forms.MouseEventHandler(this._SystemRestoreControl_MouseClick);
		this.MouseDown += new System.Windows.Forms.MouseEventHandler(this._SystemRestoreControl_MouseDown);
		((System.ComponentModel.ISupportInitialize)(this._helpIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.restoreList)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
