/*
 * A 500 ms timer copies the clipboard text into clipboardText, and typing in the first key box
 * tries that text as a whole key. Activation runs the key check on keyCheckWorker while the click
 * handler pumps messages, and the completion handler runs on the UI thread. On success it saves
 * the registration and shows AboutForm2, which closeAboutTimer closes. It then notifies result
 * handlers and updates the main form. SetMainForm must be called before Buy or a completed check.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;
using Timer = System.Windows.Forms.Timer;

/// <summary>
/// Borderless dialog that collects a four-part key, checks it on a worker thread, saves the
/// registration and then updates the owning main window through the MainForm set with
/// SetMainForm.
/// </summary>
public sealed class ActivationForm : Form
{
	public delegate void RegistrationResultHandler(bool registered);

	/// <summary>
	/// Combined delegate that the completion handler invokes with the save result, and only on the
	/// successful path.
	/// </summary>
	private ActivationForm.RegistrationResultHandler resultHandler;

	private KryptonWrapLabel leftInfoLabel;

	private KryptonLabel pasteHintLabel;

	private KryptonWrapLabel spareLabel;

	/// <summary>
	/// Its argument is the string from BuildKeyQuery, and its result is a bool.
	/// </summary>
	private BackgroundWorker keyCheckWorker;

	private KryptonWrapLabel titleLabel;

	private KryptonWrapLabel rightInfoLabel;

	private ButtonPanel activateButton;

	private KryptonButtonPanel buyButton;

	private KryptonWrapLabel rightHeaderLabel;

	private KryptonWrapLabel leftHeaderLabel;

	/// <summary>
	/// Created with a 5000 ms interval and started only after a successful save.
	/// </summary>
	private Timer closeAboutTimer;
	private KryptonTextBox keyPart4Box;

	private KryptonTextBox keyPart3Box;

	private KryptonTextBox keyPart2Box;

	private KryptonTextBox keyPart1Box;

	/// <summary>
	/// Enabled in InitializeComponent and started again in the constructor, ticking every 500 ms.
	/// </summary>
	private Timer clipboardTimer;

	private bool registrationPending = false;

	private MainForm mainForm = null;

	/// <summary>
	/// Written by ClipboardTimer_Tick and trimmed in place by TryPasteKeyFromClipboard.
	/// </summary>
	private string clipboardText = null;

	/// <summary>
	/// Stays null until a successful activation, so CloseAboutTimer_Tick does nothing before then.
	/// </summary>
	private AboutForm2 aboutForm = null;

	private IContainer components = null;

	/// <summary>
	/// isRegistered only chooses the buy button text. A matching culture switches the activate
	/// button to a 9-point font.
	/// </summary>
	public ActivationForm(bool isRegistered)
	{
		this.InitializeComponent();
		base.Icon = ImageResources.GetIcon();
		this.activateButton.Text = ResourceStrings.LocalizedString310();
		if (isRegistered)
		{
			this.buyButton.Text = ResourceStrings.LocalizedString315();
		}
		else
		{
			this.buyButton.Text = ResourceStrings.LocalizedString312();
		}
		this.titleLabel.Text = string.Format(ResourceStrings.LocalizedString311(), LabelSetup.LabelName);
		this.leftHeaderLabel.Text = ResourceStrings.LocalizedString307();
		this.leftInfoLabel.Text = ResourceStrings.LocalizedString306();
		this.pasteHintLabel.Text = ResourceStrings.LocalizedString308();
		this.rightHeaderLabel.Text = ResourceStrings.LocalizedString309();
		this.rightInfoLabel.Text = string.Format(ResourceStrings.LocalizedString313(), LabelSetup.LabelName);
		string culture = Mutual.MyCultureInfo();
		if (culture != null && culture == StringResolver.ResolveString(-1703049059))
		{
			this.activateButton.Font = new Font(StringResolver.ResolveString(-1703049215), 9f);
		}
		this.clipboardTimer.Start();
	}

	/// <summary>
	/// This is a lock-free add. If another thread replaces resultHandler between the read and
	/// CompareExchange, the returned value differs from previous and the loop recombines onto the
	/// newer value, so no handler is lost.
	/// </summary>
	public void AddResultHandler(ActivationForm.RegistrationResultHandler handler)
	{
		ActivationForm.RegistrationResultHandler current = this.resultHandler;
		ActivationForm.RegistrationResultHandler previous;
		do
		{
			previous = current;
			ActivationForm.RegistrationResultHandler combined = (ActivationForm.RegistrationResultHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange<ActivationForm.RegistrationResultHandler>(ref this.resultHandler, combined, previous);
		}
		while (current != previous);
	}

	/// <summary>
	/// Uses the same retry loop as AddResultHandler. Removing a handler that isn't present leaves
	/// the delegate unchanged, and removing the last one leaves null.
	/// </summary>
	public void RemoveResultHandler(ActivationForm.RegistrationResultHandler handler)
	{
		ActivationForm.RegistrationResultHandler current = this.resultHandler;
		ActivationForm.RegistrationResultHandler previous;
		do
		{
			previous = current;
			ActivationForm.RegistrationResultHandler remaining = (ActivationForm.RegistrationResultHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange<ActivationForm.RegistrationResultHandler>(ref this.resultHandler, remaining, previous);
		}
		while (current != previous);
	}

	/// <summary>
	/// Parts 0 to 3 are indexed only after Mutual.CheckKey accepts the key. For example,
	/// "AAAAA-BBBBB-CCCCC-DDDDD" fills the boxes in order.
	/// </summary>
	private bool FillKeyBoxes(string key, bool showError)
	{
		bool result;
		if (Mutual.CheckKey(key))
		{
			string[] parts = key.Split(new char[]
			{
				'-'
			});
			((Control)this.keyPart1Box).Text = parts[0];
			((Control)this.keyPart2Box).Text = parts[1];
			((Control)this.keyPart3Box).Text = parts[2];
			((Control)this.keyPart4Box).Text = parts[3];
			result = true;
		}
		else
		{
			if (showError)
			{
				MessageBox.Show(ResourceStrings.LocalizedString314());
			}
			result = false;
		}
		return result;
	}

	public bool IsRegistrationPending()
	{
		return this.registrationPending;
	}

	private void SetRegistrationPending(bool pending)
	{
		this.registrationPending = pending;
	}

	public MainForm GetMainForm()
	{
		return this.mainForm;
	}

	public void SetMainForm(MainForm form)
	{
		this.mainForm = form;
	}

	/// <summary>
	/// Uses the same hit test as AboutForm2 against a 473x391 layout, with the box at 450 to 464
	/// across and 7 to 21 down.
	/// </summary>
	private void Form_MouseClick(object sender, MouseEventArgs e)
	{
		LabelSetup labelSetup = new LabelSetup(base.Size, new Size(473, 391));
		bool outside = e.Button != MouseButtons.Left || !(e.Y > labelSetup.RelativeY * 7f) || !(e.Y < labelSetup.RelativeY * 21f) || !(e.X > labelSetup.RelativeX * 450f) || !(e.X < labelSetup.RelativeX * 464f);
		if (!outside)
		{
			base.Close();
			this.SetRegistrationPending(false);
		}
	}

	private void BuyButton_Click(object sender, EventArgs e)
	{
		// Needs SetMainForm to have been called first; GetMainForm returns null until then.
		Mutual.GotoWebConditional(this.GetMainForm().License.BuyLink, false);
	}

	private void ClipboardTimer_Tick(object sender, EventArgs e)
	{
		this.clipboardText = Clipboard.GetText();
	}

	/// <summary>
	/// Clicks are ignored while a check is running. The loop calls DoEvents every 50 ms until the
	/// worker finishes, so RunWorkerCompleted runs before this handler returns. The finally block
	/// restores the cursor even if RunWorkerAsync throws.
	/// </summary>
	private void ActivateButton_Click(object sender, EventArgs e)
	{
		bool busy = this.keyCheckWorker.IsBusy;
		if (!busy)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.keyCheckWorker.RunWorkerAsync(this.BuildKeyQuery());
				busy = this.keyCheckWorker.IsBusy;
				while (busy)
				{
					Application.DoEvents();
					Thread.Sleep(50);
					busy = this.keyCheckWorker.IsBusy;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
	}

	/// <summary>
	/// Called both for the check and for saving, so the boxes must hold the same text at both
	/// points.
	/// </summary>
	private string BuildKeyQuery()
	{
		return string.Format(StringResolver.ResolveString(-1703029976), ((Control)this.keyPart1Box).Text, ((Control)this.keyPart2Box).Text, ((Control)this.keyPart3Box).Text, ((Control)this.keyPart4Box).Text);
	}

	/// <summary>
	/// Stops itself before closing, so it fires once per activation.
	/// </summary>
	private void CloseAboutTimer_Tick(object sender, EventArgs e)
	{
		if (this.aboutForm != null)
		{
			this.closeAboutTimer.Stop();
			this.aboutForm.Close();
		}
	}

	[STAThread]
	private void KeyPart1Box_TextChanged(object sender, EventArgs e)
	{
		// A valid key on the clipboard fills all four boxes. Otherwise, five characters (the
		// MaxLength) move focus on to box 2.
		bool pasted = this.TryPasteKeyFromClipboard();
		if (!pasted)
		{
			bool incomplete = !(((Control)this.keyPart1Box).Text.Length == 5);
			if (!incomplete)
			{
				this.keyPart2Box.Focus();
			}
		}
	}

	/// <summary>
	/// Passing false keeps a bad clipboard value from showing an error. Null or invalid text
	/// returns false.
	/// </summary>
	private bool TryPasteKeyFromClipboard()
	{
		if (this.clipboardText != null)
		{
			this.clipboardText = this.clipboardText.Trim();
			if (Mutual.CheckKey(this.clipboardText) && this.FillKeyBoxes(this.clipboardText, false))
			{
				return true;
			}
		}
		return false;
	}

	[DllImport("user32.dll", SetLastError = true, EntryPoint = "GetOpenClipboardWindow")]
	private static extern IntPtr GetOpenClipboardWindow();

	[DllImport("user32.dll", SetLastError = true, EntryPoint = "GetWindowThreadProcessId")]
	private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);

	/// <summary>
	/// Maps the window that has the clipboard open to its owning process id.
	/// </summary>
	private static Process GetClipboardOwnerProcess()
	{
		int processId;
		ActivationForm.GetWindowThreadProcessId(ActivationForm.GetOpenClipboardWindow(), out processId);
		return Process.GetProcessById(processId);
	}

	/// <summary>
	/// Box 2 moves to box 3 through an inline handler. Box 4 has no handler.
	/// </summary>
	private void KeyPart3Box_TextChanged(object sender, EventArgs e)
	{
		bool incomplete = !(((Control)this.keyPart3Box).Text.Length == 5);
		if (!incomplete)
		{
			this.keyPart4Box.Focus();
		}
	}

	private void FocusFirstKeyBox(object sender, EventArgs e)
	{
		this.keyPart1Box.Focus();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// DoWork treats a null or empty query as invalid without contacting BackOffice. On a failed
	/// check or save, the same message is shown and the method returns before any handler runs. On
	/// success, ShowDialog blocks until the timer or user closes AboutForm2. Launch at startup is
	/// then turned off, the startup checkbox is checked and enabled, the license reloads, this form
	/// closes, and the main window shows its default section.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.leftHeaderLabel = new KryptonWrapLabel();
		this.leftInfoLabel = new KryptonWrapLabel();
		this.pasteHintLabel = new KryptonLabel();
		this.rightHeaderLabel = new KryptonWrapLabel();
		this.keyCheckWorker = new BackgroundWorker();
		this.titleLabel = new KryptonWrapLabel();
		this.rightInfoLabel = new KryptonWrapLabel();
		this.closeAboutTimer = new Timer(this.components);
		this.keyPart4Box = new KryptonTextBox();
		this.keyPart3Box = new KryptonTextBox();
		this.keyPart2Box = new KryptonTextBox();
		this.keyPart1Box = new KryptonTextBox();
		this.clipboardTimer = new Timer(this.components);
		this.buyButton = new KryptonButtonPanel();
		this.activateButton = new ButtonPanel();
		base.SuspendLayout();
		this.leftHeaderLabel.AutoSize = false;
		this.leftHeaderLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold);
		this.leftHeaderLabel.ForeColor = Color.DodgerBlue;
		this.leftHeaderLabel.Location = new Point(0, 58);
		this.leftHeaderLabel.Name = StringResolver.ResolveString(-1703029930);
		this.leftHeaderLabel.Size = new Size(234, 39);
		this.leftHeaderLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold);
		this.leftHeaderLabel.StateCommon.TextColor = Color.DodgerBlue;
		this.leftHeaderLabel.Text = StringResolver.ResolveString(-1703029950);
		this.leftHeaderLabel.TextAlign = ContentAlignment.TopCenter;
		this.leftInfoLabel.AutoSize = false;
		this.leftInfoLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.leftInfoLabel.ForeColor = Color.Black;
		this.leftInfoLabel.Location = new Point(8, 100);
		this.leftInfoLabel.Name = StringResolver.ResolveString(-1703051199);
		this.leftInfoLabel.Size = new Size(220, 80);
		this.leftInfoLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.leftInfoLabel.StateCommon.TextColor = Color.Black;
		this.leftInfoLabel.Text = StringResolver.ResolveString(-1703030116);
		this.leftInfoLabel.TextAlign = ContentAlignment.TopCenter;
		this.pasteHintLabel.AutoSize = false;
		this.pasteHintLabel.Location = new Point(0, 185);
		this.pasteHintLabel.Name = StringResolver.ResolveString(-1703030017);
		this.pasteHintLabel.Size = new Size(235, 22);
		this.pasteHintLabel.StateCommon.ShortText.Color1 = Color.Black;
		this.pasteHintLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold);
		this.pasteHintLabel.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
		this.pasteHintLabel.TabIndex = 6;
		this.pasteHintLabel.Values.Text = ResourceStrings.LocalizedString308();
		this.rightHeaderLabel.AutoSize = false;
		this.rightHeaderLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold);
		this.rightHeaderLabel.ForeColor = Color.FromArgb(192, 0, 0);
		this.rightHeaderLabel.Location = new Point(238, 58);
		this.rightHeaderLabel.Name = StringResolver.ResolveString(-1703030038);
		this.rightHeaderLabel.Size = new Size(234, 39);
		this.rightHeaderLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold);
		this.rightHeaderLabel.StateCommon.TextColor = Color.FromArgb(192, 0, 0);
		this.rightHeaderLabel.Text = StringResolver.ResolveString(-1703030249);
		this.rightHeaderLabel.TextAlign = ContentAlignment.TopCenter;
		this.keyCheckWorker.DoWork += delegate(object sender, DoWorkEventArgs args)
		{
			bool valid = false;
			string query = args.Argument as string;
			if (!string.IsNullOrEmpty(query))
			{
				BackOffice backOffice = new BackOffice();
				valid = backOffice.CheckKey(query, true);
			}
			args.Result = valid;
		};
		this.keyCheckWorker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs args)
		{
			bool valid = (bool)args.Result;
			if (!valid)
			{
				MessageForm2 invalidForm = new MessageForm2(ResourceStrings.LocalizedString314(), this.GetMainForm(), true);
				invalidForm.ShowDialog();
			}
			else
			{
				bool saved = Mutual.SaveRegistrationLocalAndRemote(this.BuildKeyQuery());
				SettingsStore.SetRegged(saved);
				if (saved)
				{
					this.aboutForm = new AboutForm2();
					this.closeAboutTimer.Enabled = true;
					this.closeAboutTimer.Start();
					this.aboutForm.ShowDialog();
				}
				else
				{
					MessageForm2 failedForm = new MessageForm2(ResourceStrings.LocalizedString314(), this.GetMainForm(), true);
					failedForm.ShowDialog();
					return;
				}
				if (this.resultHandler != null)
				{
					this.resultHandler.Invoke(saved);
				}
				Mutual.EnableDisableOnStartup(false, Assembly.GetExecutingAssembly().Location);
				((Control)this.GetMainForm().OptionsPage.startupCheckBox).Enabled = (this.GetMainForm().OptionsPage.startupCheckBox.Checked = true);
				SettingsStore.SetLaunchAtStartup(false);
				this.GetMainForm().ReloadLicense();
				base.Close();
				this.closeAboutTimer.Stop();
				this.GetMainForm().ShowSection(default(EntryGroup), null, null);
			}
		};
		this.titleLabel.AutoSize = false;
		this.titleLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 12f, FontStyle.Bold);
		this.titleLabel.ForeColor = Color.Black;
		this.titleLabel.Location = new Point(16, 9);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = StringResolver.ResolveString(-1703044114);
		this.titleLabel.Size = new Size(433, 46);
		this.titleLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 12f, FontStyle.Bold);
		this.titleLabel.StateCommon.TextColor = Color.Black;
		this.titleLabel.Text = StringResolver.ResolveString(-1703030215);
		this.titleLabel.TextAlign = ContentAlignment.TopCenter;
		this.rightInfoLabel.AutoSize = false;
		this.rightInfoLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.rightInfoLabel.ForeColor = Color.Black;
		this.rightInfoLabel.Location = new Point(244, 100);
		this.rightInfoLabel.Name = StringResolver.ResolveString(-1703030184);
		this.rightInfoLabel.Size = new Size(220, 120);
		this.rightInfoLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.rightInfoLabel.StateCommon.TextColor = Color.Black;
		this.rightInfoLabel.Text = StringResolver.ResolveString(-1703030200);
		this.rightInfoLabel.TextAlign = ContentAlignment.TopCenter;
		this.closeAboutTimer.Interval = 5000;
		this.closeAboutTimer.Tick += new EventHandler(this.CloseAboutTimer_Tick);
		this.keyPart4Box.Location = new Point(174, 209);
		this.keyPart4Box.MaxLength = 5;
		this.keyPart4Box.Multiline = true;
		this.keyPart4Box.Name = StringResolver.ResolveString(-1703029473);
		this.keyPart4Box.Size = new Size(50, 22);
		this.keyPart4Box.StateCommon.Border.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart4Box.StateCommon.Border.Draw = InheritBool.True;
		this.keyPart4Box.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
		this.keyPart4Box.StateCommon.Content.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart4Box.StateCommon.Content.Font = new Font(StringResolver.ResolveString(-1703044336), 10f);
		this.keyPart4Box.TabIndex = 29;
		this.keyPart4Box.TextAlign = HorizontalAlignment.Center;
		this.keyPart4Box.WordWrap = false;
		this.keyPart3Box.Location = new Point(120, 209);
		this.keyPart3Box.MaxLength = 5;
		this.keyPart3Box.Multiline = true;
		this.keyPart3Box.Name = StringResolver.ResolveString(-1703029493);
		this.keyPart3Box.Size = new Size(50, 22);
		this.keyPart3Box.StateCommon.Border.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart3Box.StateCommon.Border.Draw = InheritBool.True;
		this.keyPart3Box.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
		this.keyPart3Box.StateCommon.Content.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart3Box.StateCommon.Content.Font = new Font(StringResolver.ResolveString(-1703044336), 10f);
		this.keyPart3Box.TabIndex = 28;
		this.keyPart3Box.TextAlign = HorizontalAlignment.Center;
		this.keyPart3Box.WordWrap = false;
		this.keyPart3Box.TextChanged += new EventHandler(this.KeyPart3Box_TextChanged);
		this.keyPart2Box.Location = new Point(66, 209);
		this.keyPart2Box.MaxLength = 5;
		this.keyPart2Box.Multiline = true;
		this.keyPart2Box.Name = StringResolver.ResolveString(-1703029449);
		this.keyPart2Box.Size = new Size(50, 22);
		this.keyPart2Box.StateCommon.Border.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart2Box.StateCommon.Border.Draw = InheritBool.True;
		this.keyPart2Box.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
		this.keyPart2Box.StateCommon.Content.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart2Box.StateCommon.Content.Font = new Font(StringResolver.ResolveString(-1703044336), 10f);
		this.keyPart2Box.TabIndex = 27;
		this.keyPart2Box.TextAlign = HorizontalAlignment.Center;
		this.keyPart2Box.WordWrap = false;
		this.keyPart2Box.TextChanged += delegate(object sender, EventArgs args)
		{
			bool complete = ((Control)((KryptonTextBox)sender)).Text.Length == 5;
			if (complete)
			{
				this.keyPart3Box.Focus();
			}
		};
		this.keyPart1Box.Location = new Point(12, 209);
		this.keyPart1Box.MaxLength = 5;
		this.keyPart1Box.Multiline = true;
		this.keyPart1Box.Name = StringResolver.ResolveString(-1703029469);
		this.keyPart1Box.Size = new Size(50, 22);
		this.keyPart1Box.StateCommon.Border.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart1Box.StateCommon.Border.Draw = InheritBool.True;
		this.keyPart1Box.StateCommon.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
		this.keyPart1Box.StateCommon.Content.Color1 = Color.FromArgb(64, 64, 64);
		this.keyPart1Box.StateCommon.Content.Font = new Font(StringResolver.ResolveString(-1703044336), 10f);
		this.keyPart1Box.TabIndex = 26;
		this.keyPart1Box.TextAlign = HorizontalAlignment.Center;
		this.keyPart1Box.WordWrap = false;
		this.keyPart1Box.TextChanged += new EventHandler(this.KeyPart1Box_TextChanged);
		this.clipboardTimer.Enabled = true;
		this.clipboardTimer.Interval = 500;
		this.clipboardTimer.Tick += new EventHandler(this.ClipboardTimer_Tick);
		this.buyButton.BackColor = Color.Transparent;
		this.buyButton.Font = new Font(StringResolver.ResolveString(-1703049215), 13f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.buyButton.SetFirstFlag(false);
		this.buyButton.Location = new Point(258, 249);
		this.buyButton.Name = StringResolver.ResolveString(-1703029426);
		this.buyButton.SetSecondFlag(false);
		this.buyButton.Size = new Size(191, 40);
		this.buyButton.TabIndex = 16;
		this.buyButton.SetTextColor(Color.White);
		this.buyButton.AddClickHandler(new EventHandler(this.BuyButton_Click));
		this.activateButton.BackColor = Color.Transparent;
		this.activateButton.Font = new Font(StringResolver.ResolveString(-1703049215), 13f, FontStyle.Bold, GraphicsUnit.Point, 204);
		this.activateButton.Location = new Point(21, 249);
		this.activateButton.Name = StringResolver.ResolveString(-1703029378);
		this.activateButton.Size = new Size(191, 40);
		this.activateButton.TabIndex = 15;
		this.activateButton.SetButtonTextColor(Color.White);
		this.activateButton.AddClickHandler(new EventHandler(this.ActivateButton_Click));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackgroundImage = ImageResources.GetImage74();
		this.BackgroundImageLayout = ImageLayout.Stretch;
		base.ClientSize = new Size(473, 391);
		base.Controls.Add(this.keyPart4Box);
		base.Controls.Add(this.keyPart3Box);
		base.Controls.Add(this.keyPart2Box);
		base.Controls.Add(this.keyPart1Box);
		base.Controls.Add(this.buyButton);
		base.Controls.Add(this.activateButton);
		base.Controls.Add(this.rightInfoLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.rightHeaderLabel);
		base.Controls.Add(this.pasteHintLabel);
		base.Controls.Add(this.leftInfoLabel);
		base.Controls.Add(this.leftHeaderLabel);
		this.DoubleBuffered = true;
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = StringResolver.ResolveString(-1703029393);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.ResolveString(-1703029605);
		base.MouseClick += new MouseEventHandler(this.Form_MouseClick);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
