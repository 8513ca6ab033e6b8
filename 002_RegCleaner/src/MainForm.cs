using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;

/// <summary>
/// The main window. It is borderless and shows one 900×567 page at a time; the pages hand their
/// mouse events, their help link and their navigation to it, and it owns what they share: the
/// options menu, the licence, the dimming behind dialogs and the reused yes/no dialog.
/// </summary>
public sealed class MainForm : Form
{
	private readonly bool scheduled;
	private Control currentPage;
	private InfoPanel homePage;
	private RegCleaner.Startup startupPage;
	private InstalledProgramsPanel programsPage;
	private ParentFormMirror mirror;
	private MessageDialog messageDialog;
	private Label statusLabel;
	private KryptonContextMenuItems menuItems;

	/// <summary>
	/// The menu that each page's help link opens.
	/// </summary>
	public KryptonContextMenu OptionsContextMenu;

	/// <param name="scheduled">True when the scheduled task started the program (/schedule):
	/// the window then opens on the registry cleaner and starts its scan.</param>
	public MainForm(bool scheduled)
	{
		this.scheduled = scheduled;
		InitializeComponent();
		License = new ProductLicense();
	}

	public ProductLicense License { get; private set; }

	/// <summary>
	/// The yes/no dialog that WindowUtilities.ShowOwnerDialog fills and shows; made on first use.
	/// </summary>
	public MessageDialog MessageDialog
	{
		get
		{
			if (messageDialog == null)
			{
				messageDialog = new MessageDialog(string.Empty, this, true, false);
			}
			return messageDialog;
		}
	}

	protected override void OnShown(EventArgs e)
	{
		base.OnShown(e);
		if (scheduled)
		{
			dcb(true);
		}
		else
		{
			ShowSection(EntryGroup.Home, null, null);
		}
	}

	private void ShowPage(Control page)
	{
		if (currentPage == page)
		{
			return;
		}
		if (currentPage != null)
		{
			Controls.Remove(currentPage);
		}
		currentPage = page;
		page.Location = Point.Empty;
		Controls.Add(page);
		page.BringToFront();
	}

	public void ShowSection(EntryGroup group, object sender, EventArgs e)
	{
		switch (group)
		{
			case EntryGroup.Home:
				if (homePage == null)
				{
					homePage = new InfoPanel();
					homePage.SetController(this);
				}
				ShowPage(homePage);
				break;
			case EntryGroup.StartupManager:
				if (startupPage == null)
				{
					startupPage = new RegCleaner.Startup();
					startupPage.SetMainView(this);
				}
				startupPage.ReloadEntries();
				ShowPage(startupPage);
				break;
			case EntryGroup.Programs:
				if (programsPage == null)
				{
					programsPage = new InstalledProgramsPanel();
					programsPage.SetMainForm(this);
				}
				programsPage.ReloadPrograms();
				ShowPage(programsPage);
				break;
		}
	}

	/// <summary>
	/// The registry cleaner. scheduled is true when the scheduled task started the scan.
	/// </summary>
	public void dcb(bool scheduled)
	{
		ShowSection(EntryGroup.Home, null, null);
	}

	/// <summary>
	/// The home page's banner: the purchase link.
	/// </summary>
	public void dct()
	{
		Mutual.GotoWebConditional(License.BuyLink, false);
	}

	/// <summary>
	/// After a registration: the licence is read again.
	/// </summary>
	public void dbr()
	{
		License = new ProductLicense();
	}

	/// <summary>
	/// A press on a page starts dragging the borderless window.
	/// </summary>
	public void OnChildMouseDown(MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			WindowUtilities.SimulateCaptionClick(Handle);
		}
	}

	/// <summary>
	/// The drag that OnChildMouseDown starts is Windows' own and ends with the release, so there
	/// is nothing left to do here.
	/// </summary>
	public void OnChildMouseUp(MouseEventArgs e)
	{
	}

	/// <summary>
	/// The pages draw the minimise and close buttons at the top right of their background; a
	/// click there minimises the window or, as the options say, closes it or minimises it.
	/// </summary>
	public void OnChildMouseClick(MouseEventArgs e)
	{
		LabelSetup scale = new LabelSetup(ClientSize, null);
		float x = e.X / scale.RelativeX;
		float y = e.Y / scale.RelativeY;
		if (y < 7f || y > 23f)
		{
			return;
		}
		if (x >= 872f && x <= 888f)
		{
			if (SettingsStore.GetCloseButtonExit())
			{
				Close();
			}
			else
			{
				WindowState = FormWindowState.Minimized;
			}
		}
		else if (x >= 850f && x <= 866f)
		{
			WindowState = FormWindowState.Minimized;
		}
	}

	/// <summary>
	/// Status text from the registry scanners, which run on a worker thread.
	/// </summary>
	public void SetStatus(string text)
	{
		if (InvokeRequired)
		{
			BeginInvoke(new Action<string>(SetStatus), text);
			return;
		}
		statusLabel.Text = text;
	}

	/// <summary>
	/// An error a registry scanner met and stepped over.
	/// </summary>
	public void dbs(string message)
	{
		Logger.WriteErrorLog(message);
	}

	/// <summary>
	/// Dims the window behind a dialog; RestoreAfterDialog takes the dimming away again.
	/// </summary>
	public void PrepareForDialog()
	{
		RestoreAfterDialog();
		mirror = new ParentFormMirror(this);
		mirror.Show(this);
	}

	public void RestoreAfterDialog()
	{
		if (mirror != null)
		{
			mirror.Close();
			mirror = null;
		}
	}

	private void AddMenuItem(string text, EventHandler click)
	{
		KryptonContextMenuItem item = new KryptonContextMenuItem();
		item.Text = text;
		item.Click += click;
		menuItems.Items.Add(item);
	}

	private void InitializeComponent()
	{
		statusLabel = new Label();
		OptionsContextMenu = new KryptonContextMenu();
		menuItems = new KryptonContextMenuItems();
		OptionsContextMenu.Items.Add(menuItems);
		AddMenuItem("Startup manager", (sender, e) => ShowSection(EntryGroup.StartupManager, null, null));
		SuspendLayout();
		statusLabel.AutoSize = false;
		statusLabel.Dock = DockStyle.Bottom;
		statusLabel.Height = 18;
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(900, 567);
		Controls.Add(statusLabel);
		FormBorderStyle = FormBorderStyle.None;
		StartPosition = FormStartPosition.CenterScreen;
		Text = LabelSetup.LabelName;
		ResumeLayout(false);
	}
}
