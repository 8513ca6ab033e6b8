using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DeepClean;
using Setup;
using SystemCarePro;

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
	private ScanResultsPanel resultsPage;
	private Scanner[] fileScanners = new Scanner[0];
	private Duplicates duplicatesPage;
	private SettingsPanel settingsPage;
	private ItemListPanel exclusionsPage;
	private ScheduleControl schedulePage;
	private OptionsPanel optionsPage;
	private RegCleaner.Startup startupPage;
	private InstalledProgramsPanel programsPage;
	private SystemRestorePanel restorePage;
	private CleanupPanel junkPage;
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
	/// The general options page (the options area's fourth tab); made on first use.
	/// </summary>
	public OptionsPanel OptionsPage
	{
		get
		{
			if (optionsPage == null)
			{
				optionsPage = new OptionsPanel();
				optionsPage.SetController(this);
			}
			return optionsPage;
		}
	}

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
			StartRegistryScan(true);
		}
		else
		{
			ShowSection(EntryGroup.Home, null, null);
		}
		if (License.NeedsRenewal)
		{
			ShowExpiry();
		}
	}

	/// <summary>
	/// The back office no longer accepts the registered key: the expiry dialog shows its expired
	/// state (a day count below 0) and the user may activate another key or buy one.
	/// </summary>
	private void ShowExpiry()
	{
		ExitChoice choice;
		using (ExpiryForm expiry = new ExpiryForm(-1, License.NeedsRenewal))
		{
			expiry.ShowDialog(this);
			choice = expiry.GetSelection();
		}
		if (choice == ExitChoice.Activate)
		{
			using (ActivationForm activation = new ActivationForm(License.NeedsRenewal))
			{
				activation.SetMainForm(this);
				activation.ShowDialog(this);
			}
		}
		else if (choice == ExitChoice.Purchase)
		{
			Mutual.GotoWebConditional(License.BuyLink, false);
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
			case EntryGroup.Extensions:
				if (restorePage == null)
				{
					restorePage = new SystemRestorePanel();
					restorePage.SetMainForm(this);
				}
				restorePage.ReloadRestorePoints();
				ShowPage(restorePage);
				break;
		}
	}

	/// <summary>
	/// The duplicate file finder.
	/// </summary>
	private void ShowDuplicates()
	{
		if (duplicatesPage == null)
		{
			duplicatesPage = new Duplicates();
			duplicatesPage.SetMainForm(this);
		}
		ShowPage(duplicatesPage);
	}

	/// <summary>
	/// The junk cleaner.
	/// </summary>
	private void ShowJunkCleaner()
	{
		if (junkPage == null)
		{
			junkPage = new CleanupPanel();
			junkPage.SetScanHost(this);
		}
		ShowPage(junkPage);
		junkPage.FocusContent();
	}

	/// <summary>
	/// The junk cleaner's categories that clean the files the registry scan's quick junk scan
	/// cleans with FileCleaner: the temporary files and Internet Explorer's cache. The page
	/// analyses them within GetTrackedPaths and records their cleaned files, which FileCleaner's
	/// scan then passes over for five days.
	/// </summary>
	public bool ShouldTrack(DeepClean.Scanner scanner)
	{
		return scanner is DeepClean.SysTempScanner || scanner is DeepClean.IeTmpInternetFileScanner;
	}

	/// <summary>
	/// The folders that FileCleaner.ScanFolder scans for the temporary files and the Internet
	/// cache. GetFolderPath gives an empty path for a folder the system does not have (Mono has no
	/// Internet cache), which would take in every file, so such a folder is left out.
	/// </summary>
	public System.Collections.Generic.IEnumerable<string> GetTrackedPaths()
	{
		return new[] { Path.GetTempPath(), Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) }
			.Where(path => path.Length > 0);
	}

	/// <summary>
	/// The window's height against the 900×567 the pages are designed at.
	/// </summary>
	public float GetRelativeHeight()
	{
		return new LabelSetup(ClientSize).RelativeY;
	}

	/// <summary>
	/// The options area: shows the page of one of its four tabs with the stored settings.
	/// </summary>
	public void NavigateTo(ClickTarget target)
	{
		switch (target)
		{
			case ClickTarget.FirstTab:
				if (settingsPage == null)
				{
					settingsPage = new SettingsPanel();
					settingsPage.SetController(this);
				}
				settingsPage.ApplyCheckStates();
				ShowPage(settingsPage);
				break;
			case ClickTarget.SecondTab:
				if (exclusionsPage == null)
				{
					exclusionsPage = new ItemListPanel();
					exclusionsPage.SetCommandHost(this);
				}
				exclusionsPage.RefreshState();
				ShowPage(exclusionsPage);
				break;
			case ClickTarget.ThirdTab:
				if (schedulePage == null)
				{
					schedulePage = new ScheduleControl();
					schedulePage.SetMainForm(this);
				}
				schedulePage.RefreshSchedule();
				ShowPage(schedulePage);
				break;
			case ClickTarget.FourthTab:
				OptionsPage.LoadSettings();
				ShowPage(OptionsPage);
				break;
		}
	}

	/// <summary>
	/// The options page saved another language: texts are read in it from now on, and the pages
	/// made so far are made again, so that they read theirs anew. The old ones are disposed once
	/// the save that called this has returned.
	/// </summary>
	public void OnLanguageChanged()
	{
		ResourceStrings.SetCulture(new CultureInfo(Mutual.MyCultureInfo()));
		Control[] oldPages = { homePage, resultsPage, duplicatesPage, settingsPage, exclusionsPage, schedulePage, optionsPage, startupPage, programsPage, restorePage, junkPage };
		homePage = null;
		resultsPage = null;
		duplicatesPage = null;
		startupPage = null;
		programsPage = null;
		restorePage = null;
		junkPage = null;
		settingsPage = null;
		exclusionsPage = null;
		schedulePage = null;
		optionsPage = null;
		NavigateTo(ClickTarget.FourthTab);
		BeginInvoke(new Action(() => Array.ForEach(oldPages, page => page?.Dispose())));
	}

	/// <summary>
	/// The answer of the options page's update check.
	/// </summary>
	public void ShowUpdateAnswer(bool updateAvailable)
	{
		string text = updateAvailable ? "A newer version of " + LabelSetup.LabelName + " is available." : "This is the latest version of " + LabelSetup.LabelName + ".";
		using (MessageForm2 message = new MessageForm2(text, this, false))
		{
			message.ShowDialog(this);
		}
	}

	/// <summary>
	/// The registry cleaner: runs the registry scanners on a worker with the wait window up and
	/// then shows what they found for review. scheduled is true when the scheduled task started
	/// the scan.
	/// </summary>
	public void StartRegistryScan(bool scheduled)
	{
		TreeModel tree = LicenseInfo.GetRegistryTree();
		tree.Entities().Clear();
		DataTable rows = LicenseInfo.GetFileRows();
		rows.Rows.Clear();
		statusLabel.Visible = true;
		statusLabel.BringToFront();
		ScanSessionManager.StartSession();
		BackgroundWorker worker = new BackgroundWorker();
		worker.DoWork += (sender, e) =>
		{
			ScanRegistry(tree);
			e.Result = ScanFiles(rows);
		};
		worker.RunWorkerCompleted += (sender, e) =>
		{
			ScanSessionManager.StopSession();
			SettingsStore.SetLastScan(DateTime.Now);
			string recycleBin, systemFiles, caches;
			SettingsStore.GetDiskUsageSummary(rows, out recycleBin, out systemFiles, out caches);
			SetStatus(string.Format("{0} registry problems, {1} files: recycle bin {2}, system files {3}, caches {4}", SettingsStore.CountTreeItems(tree), e.Result, recycleBin, systemFiles, caches));
			ShowScanResults();
			statusLabel.BringToFront();
		};
		worker.RunWorkerAsync();
	}

	/// <summary>
	/// The file categories the cleaning options choose, scanned beside the registry. Each find
	/// becomes a row (category, path, size) of the results' extra table, with the category values
	/// that the classes rebuilding from that table look for. Gives the number of files found.
	/// </summary>
	private int ScanFiles(DataTable rows)
	{
		string category = StringResolver.ResolveString(-1703038707);
		string path = StringResolver.ResolveString(-1703038717);
		string size = StringResolver.ResolveString(-1703038670);
		if (rows.Columns.Count == 0)
		{
			rows.Columns.Add(category);
			rows.Columns.Add(path);
			rows.Columns.Add(size, typeof(long));
		}
		RecycleBinCleaner recycleBin = null;
		if (SettingsStore.GetRecycle())
		{
			recycleBin = new RecycleBinCleaner();
			recycleBin.CollectRecycleBinItems(false);
			foreach (EntryInfo entry in recycleBin.Entries)
			{
				rows.Rows.Add(StringResolver.ResolveString(-1703038687), entry.Name, entry.Size);
			}
		}
		int files = 0;
		foreach (CleanupTarget target in new[] { CleanupTarget.TempFiles, CleanupTarget.InternetCache })
		{
			if (target == CleanupTarget.TempFiles ? SettingsStore.GetTemporaryFiles() : SettingsStore.GetTemporaryInternetFiles())
			{
				FileCleaner cleaner = new FileCleaner();
				cleaner.ScanFolder(target, false);
				foreach (FileInfo file in cleaner.GetFiles())
				{
					rows.Rows.Add(target == CleanupTarget.TempFiles ? "37" : "40", file.FullName, file.Length);
				}
				files += cleaner.GetFileCount();
			}
		}
		SysLogScanner logs = SettingsStore.GetWindowsLogFiles() ? new SysLogScanner() : null;
		SysMemoryDumpScanner dumps = SettingsStore.GetMemoryDumps() ? new SysMemoryDumpScanner() : null;
		ExplorerThumbCacheScanner thumbnails = SettingsStore.GetThumbnailCaches() ? new ExplorerThumbCacheScanner() : null;
		WinSearchScanner search = SettingsStore.GetMSSearch() ? new WinSearchScanner() : null;
		Scanner[] scanners = { logs, dumps, thumbnails, search };
		int[] categories = { -1703038606, -1703038820, -1703038834, -1703038786 };
		for (int i = 0; i < scanners.Length; i++)
		{
			if (scanners[i] != null)
			{
				scanners[i].Analyse(null, null);
				foreach (IItem item in scanners[i].Items)
				{
					rows.Rows.Add(StringResolver.ResolveString(categories[i]), item.Description, (long)item.Size);
				}
			}
		}
		fileScanners = Array.FindAll(scanners, scanner => scanner != null);
		return files + SettingsStore.CountScannerResults(recycleBin, null, null, logs, dumps, thumbnails, search);
	}

	/// <summary>
	/// Runs each registry scanner that the cleaning options choose, with the exclusion list and
	/// the removable-media choice. A scanner is left out when the setting of its box is off (the
	/// SystemHelp box: the help-file and file-path lists; SharedLibraries: the shared libraries and
	/// class registrations; SystemSoft: the user's branch, empty keys and startup values). The
	/// empty-key scan is also left out when the exclusions page says to skip empty keys.
	/// </summary>
	internal void ScanRegistry(TreeModel tree)
	{
		RegistryCleaner cleaner = new RegistryCleaner();
		cleaner.AddValueFound(SetStatus);
		cleaner.AddItemDetected((category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName));
		RegistryCleaner3 classes = new RegistryCleaner3();
		classes.AddLogListener(SetStatus);
		classes.AddFindingListener((category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName));
		RegistryKeyCleaner keys = new RegistryKeyCleaner();
		keys.AddRegistryValueFound(SetStatus);
		keys.AddRegistryItemFound((category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName));
		RegistryLogCleaner emptyKeys = new RegistryLogCleaner();
		emptyKeys.KeyVisited += SetStatus;
		emptyKeys.KeyFound += (category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName);
		RegistryScanner userKeys = new RegistryScanner();
		userKeys.AddKeyVisited(SetStatus);
		userKeys.AddMissingFile((category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName));
		RegistryValueCleaner values = new RegistryValueCleaner();
		values.ValueVisited += SetStatus;
		values.ValueFound += (category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName);
		RegistryCleanup startup = new RegistryCleanup();
		startup.AddMessageHandler(SetStatus);
		startup.AddFilterHandler((category, keyPath, valueName, location) => AddFinding(tree, category, keyPath, valueName));
		ComponentBase[] scanners = { cleaner, classes, keys, emptyKeys, userKeys, values, startup };
		bool[] chosen = { SettingsStore.GetSystemHelp(), SettingsStore.GetControlScan(), SettingsStore.GetSharedLibraries(), SettingsStore.GetSystemSoft() && !SettingsStore.GetSkipEmpty(), SettingsStore.GetUserScan(), SettingsStore.GetSystemHelp(), SettingsStore.GetHistoryStart() };
		for (int i = 0; i < scanners.Length; i++)
		{
			ComponentBase scanner = scanners[i];
			if (!chosen[i])
			{
				continue;
			}
			scanner.SetMainForm(this);
			scanner.SetExclusionList(SettingsStore.GetExclusionList());
			scanner.SetScanRemovableMedia(SettingsStore.GetScanRemovableMedia());
			scanner.Refresh();
		}
	}

	/// <summary>
	/// Files a finding under its category's node, made when the category is first met. The key
	/// path's first segment is the hive.
	/// </summary>
	private static bool AddFinding(TreeModel tree, string category, string keyPath, string valueName)
	{
		RegistryNodeBase categoryNode = tree.Entities().FirstOrDefault(node => ((RegistryNode)node).GetAlias() == category);
		if (categoryNode == null)
		{
			RegistryNode node = new RegistryNode();
			node.SetAlias(category);
			tree.Entities().Add(node);
			categoryNode = node;
		}
		int separator = keyPath.IndexOf('\\');
		string root = separator < 0 ? keyPath : keyPath.Substring(0, separator);
		string subKey = separator < 0 ? string.Empty : keyPath.Substring(separator + 1);
		categoryNode.Add(new RegistryNode(category, root, subKey, valueName));
		return true;
	}

	private void ShowScanResults()
	{
		if (resultsPage == null)
		{
			resultsPage = new ScanResultsPanel();
			resultsPage.SetOwner(this);
			resultsPage.VisibleChanged += OnResultsReviewed;
		}
		resultsPage.Visible = true;
		ShowPage(resultsPage);
		resultsPage.ReloadResults(true);
	}

	/// <summary>
	/// The results panel hides itself once the user's choices are written back to the tree.
	/// </summary>
	private void OnResultsReviewed(object sender, EventArgs e)
	{
		if (!resultsPage.Visible && currentPage == resultsPage)
		{
			FixCheckedEntries();
		}
	}

	/// <summary>
	/// Backs up the checked findings into a file in the documents folder, deletes them and tells
	/// how many were fixed.
	/// </summary>
	private void FixCheckedEntries()
	{
		ItemCollection items = new ItemCollection();
		foreach (RegistryNodeBase category in LicenseInfo.GetRegistryTree().Entities())
		{
			foreach (RegistryNode node in category.Items())
			{
				if (node.GetCheckState() == CheckState.Checked)
				{
					items.Add(node);
				}
			}
		}
		if (items.Count > 0)
		{
			RegistryHelper helper = new RegistryHelper();
			LogWriter writer = new LogWriter();
			writer.SetFilePath(Path.Combine(Mutual.DocumentsFolder, "Backup " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".xml"));
			foreach (RegistryNode node in items)
			{
				helper.ExportKey(writer, false, node.BuildDisplayName(), node.GetValueName(), node.GetName());
			}
			writer.Close();
			helper.ProcessItems(items, null, null, null);
		}
		DataTable rows = LicenseInfo.GetFileRows();
		if (rows.Rows.Count > 0)
		{
			CleanFiles(rows);
		}
		statusLabel.Visible = false;
		ShowSection(EntryGroup.Home, null, null);
		homePage.RefreshLabels(null, null);
		ResultDialog dialog = new ResultDialog(items.Count + rows.Rows.Count, true, License.BuyLink, License.NeedsRenewal);
		dialog.SetOwner(this);
		PrepareForDialog();
		dialog.ShowDialog(this);
		RestoreAfterDialog();
	}

	/// <summary>
	/// Deletes what the scan's file categories found: the recycle bin's and the temporary and
	/// Internet cache files through the classes rebuilt from the results table, the rest through
	/// the scanners that found them.
	/// </summary>
	private void CleanFiles(DataTable rows)
	{
		ScanSessionManager.StartSession();
		RecycleBinCleaner recycleBin = new RecycleBinCleaner(rows);
		if (recycleBin.GetItemCount() > 0)
		{
			recycleBin.DeleteItems(recycleBin.GetItemCount());
		}
		new FileCleaner(rows, CleanupTarget.TempFiles).DeleteFiles();
		new FileCleaner(rows, CleanupTarget.InternetCache).DeleteFiles();
		foreach (Scanner scanner in fileScanners)
		{
			scanner.DeleteTargets(false, null, null);
		}
		ScanSessionManager.StopSession();
	}

	/// <summary>
	/// Writes a backup that FixCheckedEntries made back into the registry.
	/// </summary>
	private void RestoreBackup()
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.InitialDirectory = Mutual.DocumentsFolder;
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				new RegistryHelper().ImportRegistry(new MarkupReader(), dialog.FileName);
			}
		}
	}

	/// <summary>
	/// The home page's banner: the purchase link.
	/// </summary>
	public void OpenBuyLink()
	{
		Mutual.GotoWebConditional(License.BuyLink, false);
	}

	/// <summary>
	/// After a registration: the licence is read again.
	/// </summary>
	public void ReloadLicense()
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
	public void LogScanError(string message)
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

	private void ShowAbout()
	{
		using (SystemCarePro.AboutForm about = new SystemCarePro.AboutForm())
		{
			about.ShowDialog(this);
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
		AddMenuItem("Home", (sender, e) => ShowSection(EntryGroup.Home, null, null));
		AddMenuItem("Junk cleaner", (sender, e) => ShowJunkCleaner());
		AddMenuItem("Scan the registry", (sender, e) => StartRegistryScan(false));
		AddMenuItem("Restore a registry backup", (sender, e) => RestoreBackup());
		AddMenuItem("Startup manager", (sender, e) => ShowSection(EntryGroup.StartupManager, null, null));
		AddMenuItem("Find duplicate files", (sender, e) => ShowDuplicates());
		AddMenuItem("Options", (sender, e) => NavigateTo(ClickTarget.FirstTab));
		AddMenuItem("About", (sender, e) => ShowAbout());
		AddMenuItem("Exit", (sender, e) => Close());
		SuspendLayout();
		statusLabel.AutoSize = false;
		statusLabel.Dock = DockStyle.Bottom;
		statusLabel.Height = 18;
		statusLabel.Visible = false;
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new System.Drawing.Size(900, 567);
		Controls.Add(statusLabel);
		FormBorderStyle = FormBorderStyle.None;
		StartPosition = FormStartPosition.CenterScreen;
		Text = LabelSetup.LabelName;
		ResumeLayout(false);
	}
}
