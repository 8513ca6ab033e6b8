/*
 * Lists programs that start at logon and lets the user switch each one on or off. The sources are
 * the current-user and machine Run registry keys, the per-user and common startup folders,
 * disabled shortcuts kept by DisabledShortcuts, and root-folder scheduled tasks with logon
 * triggers. ReloadEntries rebuilds the shared entries list from scratch, and BuildList copies it
 * into EntryList with one image per row. applyButton_Click walks the rows, calls Enable or Disable
 * according to each checkbox, then reloads. Registry values are disabled with an "off_" prefix,
 * .lnk shortcuts are moved into the XML-backed store, and tasks have their logon triggers toggled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml;
using Setup;
using Microsoft.Win32.TaskScheduler;
using System.Xml.Serialization;
using BrightIdeasSoftware;
using ComponentFactory.Krypton.Toolkit;

namespace RegCleaner
{
    public sealed partial class Startup : UserControl
    {
        #region Variables

        public KryptonLabel VersionLabel;
        private PictureBox menuPictureBox;
        private KryptonLinkLabel kryptonLinkLabel1;
        private KryptonLabel kryptonLabel2;
        private Label argumentsValueLabel;
        private Label argumentsLabel;
        private Label productLabel;
        private Label productValueLabel;
        private Label pathLabel;
        private Label fileVersionLabel;
        private Label descriptionLabel;
        private Label companyLabel;
        private Label pathValueLabel;
        private Label fileVersionValueLabel;
        private Label descriptionValueLabel;
        private Label companyValueLabel;
        private KryptonButtonPanel applyButton;
        private ImageList imageList1;
        public Label StatusLabel;
        private ImageList imageList2;
        private ButtonPanel startupTabButton;
        private ButtonPanel programsTabButton;
        private ButtonPanel extensionsTabButton;
        public ObjectListView EntryList;
        private OLVColumn colIcon;
        private OLVColumn colDescription;
        private OLVColumn colEnabled;
        private OLVColumn colPath;
        /// <summary>
        /// Set by SetMainView and returned unchecked by GetMainForm, so SetMainView must run before
        /// any mouse, link or tab handler fires.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// Folder id passed to SHGetSpecialFolderPath by SearchSpecialLocation for every type other
        /// than "Startup".
        /// </summary>
        private const int CommonStartupFolderId = 0x18;

        /// <summary>
        /// Cleared and refilled on each ReloadEntries; position i here is also image i in
        /// imageList1 and row i in EntryList.
        /// </summary>
        private List<StartupEntree> entries = new List<StartupEntree>();
        /// <summary>
        /// Loaded once, when the control is built, from the store file; SearchDisabledShortcuts,
        /// Disable and Enable all share this instance, and each change it makes is saved at once.
        /// </summary>
        private Startup.DisabledShortcuts DisabledStore = Startup.DisabledShortcuts.Load();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Initialization

        /// <summary>
        /// Runs the designer setup first, then replaces the design-time texts with localized
        /// strings, so those strings win.
        /// </summary>
        public Startup()
        {
            InitializeComponent();

            // imageList2 is EntryList's StateImageList, so these two keyed images are the only
            // state images the list has.
            imageList2.Images.Add("folder.ico", ImageResources.GetImage82());
            imageList2.Images.Add("shortcut.ico", ImageResources.GetImage80());

            applyButton.Text = ResourceStrings.LocalizedString390();
            startupTabButton.Text = ResourceStrings.LocalizedString410();
            programsTabButton.Text = ResourceStrings.LocalizedString067();
            extensionsTabButton.Text = ResourceStrings.LocalizedString068();
            VersionLabel.Text = ResourceStrings.LocalizedString291();

            kryptonLinkLabel1.Text = ResourceStrings.LocalizedString023();

            kryptonLabel2.Text = ResourceStrings.LocalizedString424();
            argumentsLabel.Text = ResourceStrings.LocalizedString411();
            productLabel.Text = ResourceStrings.LocalizedString419();
            pathLabel.Text = ResourceStrings.LocalizedString412();
            fileVersionLabel.Text = ResourceStrings.LocalizedString416();
            descriptionLabel.Text = ResourceStrings.LocalizedString414();
            companyLabel.Text = ResourceStrings.LocalizedString413();

            this.colDescription.Text = ResourceStrings.LocalizedString417();
            this.colEnabled.Text = ResourceStrings.LocalizedString415();
            this.colPath.Text = ResourceStrings.LocalizedString418();

            // Cultures tr, ru, fr and de restyle only the programs tab, es and it restyle only the
            // extensions tab, and any other culture keeps the designer fonts.
            string eCulture = Mutual.MyCultureInfo();
            switch (eCulture)
            {
                case "tr":
                case "ru":
                case "fr":
                case "de":
                    programsTabButton.Font = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point, 204);
                    break;
                case "es":
                case "it":
                    extensionsTabButton.Font = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point, 204);
                    break;
            }
        }

        private MainForm GetMainForm()
        {
            return mainForm;
        }

        public void SetMainView(MainForm form)
        {
            mainForm = form;
        }

        /// <summary>
        /// Mouse down and click on the control's background are passed to the host form so it can
        /// react as if they hit the form.
        /// </summary>
        private void Startup_MouseDown(object sender, MouseEventArgs e)
        {
            GetMainForm().OnChildMouseDown(e);
        }

        private void Startup_MouseClick(object sender, MouseEventArgs e)
        {
            GetMainForm().OnChildMouseClick(e);
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            GetMainForm().OptionsContextMenu.Show(this.kryptonLinkLabel1);
        }

        /// <summary>
        /// Both tab handlers let the host form switch sections, passing null for the two extra
        /// arguments.
        /// </summary>
        private void programsTabButton_Click(object sender, EventArgs e)
        {
            GetMainForm().ShowSection(EntryGroup.Programs, null, null);
        }

        private void extensionsTabButton_Click(object sender, EventArgs e)
        {
            GetMainForm().ShowSection(EntryGroup.Extensions, null, null);
        }

        #endregion

        #region Methods

        /// <summary>
        /// RegistryCleanup.RepairRegistryEntries runs before any scan. Entries, rows and images are
        /// then cleared together so that BuildList can count from zero in all three. The scans run
        /// in a fixed order, so rows appear as HKCU, HKLM, per-user folder, common folder, disabled
        /// shortcuts, then tasks.
        /// </summary>
        public void ReloadEntries()
        {
            RegistryCleanup.RepairRegistryEntries();
            entries.Clear();
            EntryList.ClearObjects();
            imageList1.Images.Clear();

            SearchEntries("HKCU");
            SearchEntries("HKLM");
            SearchSpecialLocation("Startup");
            SearchSpecialLocation("CommonStartup");
            SearchDisabledShortcuts();
            ListForTasks();

            BuildList();
        }

        /// <summary>
        /// Reads only the tasks in the root folder, not its subfolders. One entry is built per
        /// logon trigger, so a task with two logon triggers gives two rows. Any exception ends the
        /// scan at that point and keeps the entries already added.
        /// </summary>
        private void ListForTasks()
        {
            TaskService eService = null;

            try
            {
                using (eService = new TaskService())
                {
                    // Iterate through tasks
                    foreach (Task task in eService.RootFolder.Tasks)
                    {
                        //Trigger instance
                        foreach (Trigger trigger in task.Definition.Triggers)
                        {
                            //Check if the trigger is at logon
                            if (trigger is LogonTrigger)
                            {
                                StartupEntree startup = new StartupEntree(EntryKind.ScheduledTask);
                                // Only the first action is looked at; if it is not an ExecAction,
                                // the trigger is skipped.
                                ExecAction action = task.Definition.Actions[0] as ExecAction;
                                if (action == null)
                                    continue;
                                startup.CompleteCommand(action.Path);
                                startup.Enabled = trigger.Enabled;    //Trigger is enabled
                                startup.Description = task.Name;
                                startup.Location = "TaskScheduler";

                                // The task is listed only when its program path exists on disk.
                                if (File.Exists(startup.FilePath))
                                {
                                    // Tasks named after the application's own label are hidden;
                                    // for a label "X", both "XStartupTask" and "XShellStartupTask"
                                    // are left out.
                                    if (startup.Description != string.Format("{0}StartupTask", LabelSetup.LabelNameNoSpace) && startup.Description != string.Format("{0}ShellStartupTask", LabelSetup.LabelNameNoSpace))
                                        entries.Add(startup);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception excp) { 
                Console.WriteLine(excp);
            }
        }

        /// <summary>
        /// Appends exactly one image per entry, in order, so ImageIndex i points at the image added
        /// in the same pass. An entry without its own icon gets one of two stock images, chosen by
        /// whether its description contains either of two resolved substrings.
        /// </summary>
        private void BuildList()
        {
            for (int i = 0; i < entries.Count; i++)
            {
                StartupEntree startup = entries[i];

                if (startup.FileIcon != null)
                    imageList1.Images.Add(startup.FileIcon);
                else
                {
                    if (startup.Description.Contains(StringResolver.ResolveString(-1703039919)) || startup.Description.Contains(StringResolver.ResolveString(-1703019369)))
                        imageList1.Images.Add(ImageResources.GetImage38());
                    else
                        imageList1.Images.Add(ImageResources.GetImage35());
                }
                startup.ImageIndex = i;
                EntryList.AddObject(startup);
                // Items[i] matches entries[i] only because EntryList is cleared before the
                // pass and each entry is appended once, in order. applyButton_Click reads the
                // entry back from Tag.
                EntryList.Items[i].Tag = startup;
                EntryList.Items[i].Checked = startup.Enabled;
                // Widens colPath from its designer width of 170 to 185 while the control's
                // vertical scroll is enabled and the list has fewer than ten rows.
                if (this.VerticalScroll.Enabled && EntryList.Items.Count < 10)
                    colPath.Width = 185;
            }
        }

        /// <summary>
        /// "HKCU" selects the current-user Run key and any other string selects the machine key. A
        /// missing key returns without adding anything.
        /// </summary>
        private void SearchEntries(string Key)
        {
            RegistryKey rRegistryKey = (Key == "HKCU") ? Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")
                : Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

            if (rRegistryKey == null)
                return;

            string[] sValueNames = rRegistryKey.GetValueNames();

            for (int i = 0; i < sValueNames.Length; i++)
            {
                string Name = sValueNames[i];
                StartupEntree startup = new StartupEntree(EntryKind.Registry);
                // Values already disabled keep their "off_" prefix here, and CompleteCommand
                // receives them as stored.
                string sValue = rRegistryKey.GetValue(Name).ToString();
                startup.CompleteCommand(sValue);
                startup.Description = Name;
                startup.Location = (Key == "HKCU") ? "HKCU" : "HKLM";
                // A value is listed only if CompleteCommand left a non-null FileIcon and its name
                // is not exactly the application's own label.
                if (startup.FileIcon != null && startup.Description != LabelSetup.LabelNameNoSpace)
                    entries.Add(startup);
            }
            rRegistryKey.Close();
        }

        /// <summary>
        /// "Startup" uses the .NET per-user startup folder; any other type asks the shell, with a
        /// 260-character buffer, for the folder behind CommonStartupFolderId.
        /// </summary>
        private void SearchSpecialLocation(string type)
        {
            string filePath;
            try
            {
                if (type == "Startup")
                    filePath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                else
                {
                    StringBuilder sb = new StringBuilder(260);
                    SHGetSpecialFolderPath(IntPtr.Zero, sb, CommonStartupFolderId, false);
                    filePath = sb.ToString();
                }

                // The outer catch covers a folder that is missing or unreadable, and the scan then
                // simply adds nothing for that location.
                string[] files = Directory.GetFiles(filePath, StringResolver.ResolveString(-1703031998));
                foreach (string file in files)
                {
                    try
                    {
                        // The extension test is an exact, case-sensitive match: "a.lnk" passes,
                        // but "a.LNK" is skipped.
                        if (!(Path.GetExtension(file) == ".lnk" || Path.GetExtension(file) == ".url" || Path.GetExtension(file) == ".pif"))
                            continue;
                        // Each file has its own try so that one unreadable shortcut does not stop
                        // the rest of the folder.
                        StartupEntree startup = new StartupEntree(EntryKind.StartupFolder);
                        startup.CompleteCommand(file);
                        startup.Location = type == "Startup" ? "Startup" : "CommonStartup";
                        entries.Add(startup);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds rows for shortcuts moved aside by Disable. FilePath is set to the original
        /// path, which no longer exists, because Enable restores by that path. The icon is read
        /// from the stored copy instead.
        /// </summary>
        private void SearchDisabledShortcuts()
        {
            foreach (Startup.DisabledShortcuts.Entry entry in DisabledStore.Items) {
                StartupEntree startup = new StartupEntree(EntryKind.StartupFolder);
                startup.Enabled = false;
                startup.FilePath = entry.OriginalPath;
                startup.Description = Path.GetFileNameWithoutExtension(entry.OriginalPath);
                startup.Location = entry.Location;
                startup.FileName = Path.GetFileName(entry.OriginalPath);
                startup.FileIcon = startup.GetIconForShortcut(entry.StoredPath);
                entries.Add(startup);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Every row is applied, not just changed ones, so Enable and Disable must tolerate entries
        /// already in the wanted state. Examples are the prefix checks for registry values and the
        /// File.Exists check for shortcuts. The reload afterwards makes the rows show the new
        /// state.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            foreach (OLVListItem item in EntryList.Items)
            {
                StartupEntree entry = item.Tag as StartupEntree;
                if (entry == null)
                    continue;
                if (item.Checked)
                    Enable(entry);
                else
                    Disable(entry);
            }
            ReloadEntries();
        }

        private void Startup_Load(object sender, EventArgs e)
        {
            ResizeAll();
        }

        /// <summary>
        /// Scales each child's position and size by the factors LabelSetup derives from the current
        /// size; the (int) casts truncate, so with RelativeX 1.2 an X of 239 becomes 286. Controls
        /// whose Name is in the skip list keep their designer bounds.
        /// </summary>
        private void ResizeAll()
        {
            Setup.LabelSetup setup_Label = new Setup.LabelSetup(base.Size, default(Size?));
            var relativeX = setup_Label.RelativeX;
            var relativeY = setup_Label.RelativeY;
            foreach (Control ctrl in base.Controls)
            {
                if (ctrl.Name == "kryptonLabel2" || ctrl.Name == "kryptonLabel1" || ctrl.Name == "kryptonLabel3" || ctrl.Name == "kryptonLabel4" ||
                    ctrl.Name == "kryptonLabel5" || ctrl.Name == "label3" || ctrl.Name == "label5" || ctrl.Name == "label7" ||
                    ctrl.Name == "label9" || ctrl.Name == "label11" || ctrl.Name == "label13")
                    continue;

                ctrl.Location = new Point((int)(relativeX * ctrl.Location.X), (int)(relativeY * ctrl.Location.Y));
                ctrl.Size = new Size((int)(relativeX * ctrl.Size.Width), (int)(relativeY * ctrl.Size.Height));

            }
        }

        /// <summary>
        /// Fills the detail labels for the selected row. Any failure lands in the catch, which
        /// blanks every label; for example, when the selection is cleared, SelectedIndex is -1 and
        /// the Items indexer throws.
        /// </summary>
        private void EntryList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StartupEntree entry = EntryList.Items[EntryList.SelectedIndex].Tag as StartupEntree;
                string filePath = entry.FilePath;
                // Setting Normal replaces every attribute of the file, not only the two tested.
                if (((File.GetAttributes(filePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) ||
                    ((File.GetAttributes(filePath) & FileAttributes.System) == FileAttributes.System))
                    File.SetAttributes(filePath, FileAttributes.Normal);

                // Paths containing "RegClean" show only the path and leave the version fields
                // blank.
                if (filePath.Contains("RegClean"))
                {
                    companyValueLabel.Text = string.Empty;
                    productValueLabel.Text = string.Empty;
                    descriptionValueLabel.Text = string.Empty;
                    fileVersionValueLabel.Text = string.Empty;
                    pathValueLabel.Text = filePath;
                    argumentsValueLabel.Visible = false;
                    argumentsLabel.Visible = false;
                    argumentsValueLabel.Text = string.Empty;
                }
                else if ((Path.GetExtension(filePath) == ".lnk") || (Path.GetExtension(filePath) == ".pif"))
                {
                    ShortcutFile link = new ShortcutFile(filePath);
                    FileVersionInfo infos = FileVersionInfo.GetVersionInfo(link.GetTargetPath());
                    companyValueLabel.Text = infos.CompanyName;
                    productValueLabel.Text = infos.ProductName;
                    descriptionValueLabel.Text = infos.FileDescription;
                    fileVersionValueLabel.Text = infos.FileVersion;
                    pathValueLabel.Text = link.GetTargetPath();
                    if (!string.IsNullOrEmpty(link.GetArguments()))
                    {
                        argumentsValueLabel.Visible = true;
                        argumentsLabel.Visible = true;
                        argumentsValueLabel.Text = link.GetArguments();
                    }
                    else
                    {
                        argumentsLabel.Visible = false;
                        argumentsValueLabel.Visible = false;
                    }
                    link.Dispose();
                }
                else
                {
                    // Other files are read directly, and their arguments come from the entry as
                    // parsed by CompleteCommand.
                    FileVersionInfo infos = FileVersionInfo.GetVersionInfo(filePath);
                    companyValueLabel.Text = infos.CompanyName;
                    productValueLabel.Text = infos.ProductName;
                    descriptionValueLabel.Text = infos.FileDescription;
                    fileVersionValueLabel.Text = infos.FileVersion;
                    pathValueLabel.Text = filePath;
                    if (!string.IsNullOrEmpty(entry.Arguments))
                    {
                        argumentsValueLabel.Visible = true;
                        argumentsLabel.Visible = true;
                        argumentsValueLabel.Text = entry.Arguments;
                    }
                    else
                    {
                        argumentsLabel.Visible = false;
                        argumentsValueLabel.Visible = false;
                        argumentsValueLabel.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                companyValueLabel.Text = string.Empty;
                productValueLabel.Text = string.Empty;
                descriptionValueLabel.Text = string.Empty;
                fileVersionValueLabel.Text = string.Empty;
                pathValueLabel.Text = string.Empty;
                argumentsValueLabel.Visible = false;
                argumentsLabel.Visible = false;
                argumentsValueLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// Each location is handled separately, and any other location string does nothing.
        /// Exceptions are only logged, and the finally block closes the Run key only when a
        /// registry case opened it.
        /// </summary>
        private void Disable(StartupEntree sp)
        {
            RegistryKey regStartup = null;
            try
            {
                string parentLocation = sp.Location;
                switch (parentLocation)
                {
                    case "HKCU":
                    case "HKLM":
                        regStartup = (sp.Location == "HKCU") ? Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true)
                                    : Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                        // The value is rewritten under the same name with "off_" in front, so
                        // "C:\a.exe /min" becomes "off_C:\a.exe /min"; the check keeps a second
                        // Disable from stacking a second prefix.
                        if (!sp.Command.StartsWith("off_"))
                            regStartup.SetValue(sp.Description, "off_" + sp.Command);
                        break;
                    case "CommonStartup":
                    case "Startup":
                        string shortcutPath = sp.FilePath;
                        if (File.Exists(shortcutPath))
                        {
                            File.SetAttributes(shortcutPath, FileAttributes.Normal);
                            // Only .lnk files are moved into the store; .url and .pif shortcuts
                            // stay in the folder with their attributes set to Normal.
                            if (Path.GetExtension(shortcutPath) == ".lnk")
                                DisabledStore.MoveToDisabled(shortcutPath, sp.Location);
                        }
                        break;
                    case "TaskScheduler":
                        string taskName = sp.Description;
                        using (TaskService eService = new TaskService())
                        {
                            // The task is found by the entry's description, which ListForTasks set
                            // to the task name; the true argument also searches subfolders.
                            Task finalTask = eService.FindTask(taskName, true);
                            if (finalTask == null) return;

                            foreach (Trigger Trig in finalTask.Definition.Triggers)
                            {
                                if (Trig is LogonTrigger) {
                                    Trig.Enabled = false;        //disable the task
                                    // Changes are registered after each logon trigger, so a task
                                    // with several such triggers is registered several times.
                                    finalTask.RegisterChanges();
                                }
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (regStartup != null)
                    regStartup.Close();
            }
        }

        /// <summary>
        /// Mirrors Disable location by location, with the same logging and key cleanup.
        /// </summary>
        private void Enable(StartupEntree sp)
        {
            RegistryKey regStartup = null;
            try
            {
                string parentLocation = sp.Location;
                switch (parentLocation) 
                {
                    case "HKCU":
                    case "HKLM":
                        regStartup = (sp.Location == "HKCU") ? Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true)
                                    : Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                        // Only values that carry the prefix are rewritten; RemoveDisabledPrefix
                        // supplies the original command.
                        if (sp.Command.StartsWith("off_"))
                            regStartup.SetValue(sp.Description, StartupEntree.RemoveDisabledPrefix(sp.Command));
                        break;
                    case "CommonStartup":
                    case "Startup":
                        // Matches the store by original path; if nothing matches, the store is
                        // just saved again unchanged.
                        DisabledStore.RestoreShortcut(sp.FilePath);
                        break;
                    case "TaskScheduler":
                        string taskName = sp.Description;
                        using (TaskService eService = new TaskService())
                        {
                            Task finalTask = eService.FindTask(taskName, true);
                            if (finalTask == null) return;

                            foreach (Trigger Trig in finalTask.Definition.Triggers)
                            {
                                if (Trig is LogonTrigger) {
                                    Trig.Enabled = true;       //enable the task
                                    finalTask.RegisterChanges();
                                }
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (regStartup != null)
                    regStartup.Close();
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names are assigned through StringResolver here, and ResizeAll's skip list
        /// compares against these names. EntryList gets checkboxes, with imageList1 for row icons
        /// and imageList2 for state images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VersionLabel = new KryptonLabel();
            this.menuPictureBox = new PictureBox();
            this.kryptonLinkLabel1 = new KryptonLinkLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.argumentsValueLabel = new Label();
            this.argumentsLabel = new Label();
            this.productLabel = new Label();
            this.productValueLabel = new Label();
            this.pathLabel = new Label();
            this.fileVersionLabel = new Label();
            this.descriptionLabel = new Label();
            this.companyLabel = new Label();
            this.pathValueLabel = new Label();
            this.fileVersionValueLabel = new Label();
            this.descriptionValueLabel = new Label();
            this.companyValueLabel = new Label();
            this.imageList1 = new ImageList(this.components);
            this.imageList2 = new ImageList(this.components);
            this.StatusLabel = new Label();
            this.EntryList = new ObjectListView();
            this.colIcon = new OLVColumn();
            this.colDescription = new OLVColumn();
            this.colEnabled = new OLVColumn();
            this.colPath = new OLVColumn();
            this.extensionsTabButton = new ButtonPanel();
            this.programsTabButton = new ButtonPanel();
            this.startupTabButton = new ButtonPanel();
            this.applyButton = new KryptonButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.menuPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntryList)).BeginInit();
            this.SuspendLayout();
            // 
            // VersionLabel
            // 
            this.VersionLabel.Location = new Point(323, 536);
            this.VersionLabel.Name = StringResolver.ResolveString(-1703050500);
            this.VersionLabel.Size = new Size(67, 21);
            this.VersionLabel.StateCommon.ShortText.Color1 = Color.Black;
            this.VersionLabel.StateCommon.ShortText.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.VersionLabel.TabIndex = 108;
            this.VersionLabel.Values.Text = ResourceStrings.LocalizedString291();
            // 
            // menuPictureBox
            // 
            this.menuPictureBox.BackColor = Color.Transparent;
            this.menuPictureBox.Image = ImageResources.GetImage52();
            this.menuPictureBox.Location = new Point(813, 538);
            this.menuPictureBox.Margin = new Padding(0);
            this.menuPictureBox.Name = StringResolver.ResolveString(-1703050616);
            this.menuPictureBox.Size = new Size(16, 16);
            this.menuPictureBox.TabIndex = 122;
            this.menuPictureBox.TabStop = false;
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new Point(830, 536);
            this.kryptonLinkLabel1.Name = StringResolver.ResolveString(-1703050623);
            this.kryptonLinkLabel1.OverrideFocus.DrawFocus = InheritBool.False;
            this.kryptonLinkLabel1.OverrideNotVisited.ShortText.Color1 = Color.Black;
            this.kryptonLinkLabel1.OverridePressed.ShortText.Color1 = Color.Black;
            this.kryptonLinkLabel1.OverrideVisited.ShortText.Color1 = Color.Black;
            this.kryptonLinkLabel1.Size = new Size(36, 20);
            this.kryptonLinkLabel1.StateCommon.DrawFocus = InheritBool.False;
            this.kryptonLinkLabel1.StateCommon.ShortText.Color1 = Color.Black;
            this.kryptonLinkLabel1.StateCommon.ShortText.Color2 = Color.Black;
            this.kryptonLinkLabel1.TabIndex = 121;
            this.kryptonLinkLabel1.Values.Text = ResourceStrings.LocalizedString023();
            this.kryptonLinkLabel1.LinkClicked += new EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(244, 87);
            this.kryptonLabel2.Name = StringResolver.ResolveString(-1703044114);
            this.kryptonLabel2.Size = new Size(65, 32);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = Color.Black;
            this.kryptonLabel2.StateCommon.ShortText.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.kryptonLabel2.TabIndex = 124;
            this.kryptonLabel2.Values.Text = StringResolver.ResolveString(-1703044324);
            // 
            // argumentsValueLabel
            // 
            this.argumentsValueLabel.AutoEllipsis = true;
            this.argumentsValueLabel.BackColor = Color.Transparent;
            this.argumentsValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.argumentsValueLabel.ForeColor = Color.Black;
            this.argumentsValueLabel.Location = new Point(347, 491);
            this.argumentsValueLabel.Name = StringResolver.ResolveString(-1703019289);
            this.argumentsValueLabel.Size = new Size(375, 15);
            this.argumentsValueLabel.TabIndex = 136;
            this.argumentsValueLabel.Text = StringResolver.ResolveString(-1703046070);
            this.argumentsValueLabel.Visible = false;
            // 
            // argumentsLabel
            // 
            this.argumentsLabel.AutoEllipsis = true;
            this.argumentsLabel.BackColor = Color.Transparent;
            this.argumentsLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.argumentsLabel.ForeColor = Color.Black;
            this.argumentsLabel.Location = new Point(244, 491);
            this.argumentsLabel.Name = StringResolver.ResolveString(-1703019508);
            this.argumentsLabel.Size = new Size(100, 15);
            this.argumentsLabel.TabIndex = 135;
            this.argumentsLabel.Text = StringResolver.ResolveString(-1703019467);
            this.argumentsLabel.Visible = false;
            // 
            // productLabel
            // 
            this.productLabel.AutoEllipsis = true;
            this.productLabel.BackColor = Color.Transparent;
            this.productLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.productLabel.ForeColor = Color.Black;
            this.productLabel.Location = new Point(244, 411);
            this.productLabel.Name = StringResolver.ResolveString(-1703019482);
            this.productLabel.Size = new Size(100, 15);
            this.productLabel.TabIndex = 134;
            this.productLabel.Text = StringResolver.ResolveString(-1703019447);
            // 
            // productValueLabel
            // 
            this.productValueLabel.AutoEllipsis = true;
            this.productValueLabel.BackColor = Color.Transparent;
            this.productValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.productValueLabel.ForeColor = Color.Black;
            this.productValueLabel.Location = new Point(347, 411);
            this.productValueLabel.Name = StringResolver.ResolveString(-1703019400);
            this.productValueLabel.Size = new Size(375, 15);
            this.productValueLabel.TabIndex = 133;
            this.productValueLabel.Text = StringResolver.ResolveString(-1703046070);
            // 
            // pathLabel
            // 
            this.pathLabel.AutoEllipsis = true;
            this.pathLabel.BackColor = Color.Transparent;
            this.pathLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.pathLabel.ForeColor = Color.Black;
            this.pathLabel.Location = new Point(244, 471);
            this.pathLabel.Name = StringResolver.ResolveString(-1703019417);
            this.pathLabel.Size = new Size(100, 15);
            this.pathLabel.TabIndex = 132;
            this.pathLabel.Text = StringResolver.ResolveString(-1703018610);
            // 
            // fileVersionLabel
            // 
            this.fileVersionLabel.AutoEllipsis = true;
            this.fileVersionLabel.BackColor = Color.Transparent;
            this.fileVersionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.fileVersionLabel.ForeColor = Color.Black;
            this.fileVersionLabel.Location = new Point(244, 451);
            this.fileVersionLabel.Name = StringResolver.ResolveString(-1703018563);
            this.fileVersionLabel.Size = new Size(100, 15);
            this.fileVersionLabel.TabIndex = 131;
            this.fileVersionLabel.Text = StringResolver.ResolveString(-1703018592);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoEllipsis = true;
            this.descriptionLabel.BackColor = Color.Transparent;
            this.descriptionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.descriptionLabel.ForeColor = Color.Black;
            this.descriptionLabel.Location = new Point(244, 431);
            this.descriptionLabel.Name = StringResolver.ResolveString(-1703018548);
            this.descriptionLabel.Size = new Size(100, 15);
            this.descriptionLabel.TabIndex = 130;
            this.descriptionLabel.Text = StringResolver.ResolveString(-1703018505);
            // 
            // companyLabel
            // 
            this.companyLabel.AutoEllipsis = true;
            this.companyLabel.BackColor = Color.Transparent;
            this.companyLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.companyLabel.ForeColor = Color.Black;
            this.companyLabel.Location = new Point(244, 393);
            this.companyLabel.Name = StringResolver.ResolveString(-1703018526);
            this.companyLabel.Size = new Size(100, 15);
            this.companyLabel.TabIndex = 129;
            this.companyLabel.Text = StringResolver.ResolveString(-1703018743);
            // 
            // pathValueLabel
            // 
            this.pathValueLabel.AutoEllipsis = true;
            this.pathValueLabel.BackColor = Color.Transparent;
            this.pathValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.pathValueLabel.ForeColor = Color.Black;
            this.pathValueLabel.Location = new Point(347, 471);
            this.pathValueLabel.Name = StringResolver.ResolveString(-1703018696);
            this.pathValueLabel.Size = new Size(375, 15);
            this.pathValueLabel.TabIndex = 128;
            this.pathValueLabel.Text = StringResolver.ResolveString(-1703046070);
            // 
            // fileVersionValueLabel
            // 
            this.fileVersionValueLabel.AutoEllipsis = true;
            this.fileVersionValueLabel.BackColor = Color.Transparent;
            this.fileVersionValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.fileVersionValueLabel.ForeColor = Color.Black;
            this.fileVersionValueLabel.Location = new Point(347, 451);
            this.fileVersionValueLabel.Name = StringResolver.ResolveString(-1703018709);
            this.fileVersionValueLabel.Size = new Size(340, 15);
            this.fileVersionValueLabel.TabIndex = 127;
            this.fileVersionValueLabel.Text = StringResolver.ResolveString(-1703046070);
            // 
            // descriptionValueLabel
            // 
            this.descriptionValueLabel.AutoEllipsis = true;
            this.descriptionValueLabel.BackColor = Color.Transparent;
            this.descriptionValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.descriptionValueLabel.ForeColor = Color.Black;
            this.descriptionValueLabel.Location = new Point(347, 431);
            this.descriptionValueLabel.Name = StringResolver.ResolveString(-1703018670);
            this.descriptionValueLabel.Size = new Size(375, 15);
            this.descriptionValueLabel.TabIndex = 126;
            this.descriptionValueLabel.Text = StringResolver.ResolveString(-1703046070);
            // 
            // companyValueLabel
            // 
            this.companyValueLabel.AutoEllipsis = true;
            this.companyValueLabel.BackColor = Color.Transparent;
            this.companyValueLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.companyValueLabel.ForeColor = Color.Black;
            this.companyValueLabel.Location = new Point(347, 393);
            this.companyValueLabel.Name = StringResolver.ResolveString(-1703018631);
            this.companyValueLabel.Size = new Size(375, 15);
            this.companyValueLabel.TabIndex = 125;
            this.companyValueLabel.Text = StringResolver.ResolveString(-1703046070);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new Size(15, 15);
            this.imageList2.TransparentColor = Color.Transparent;
            // 
            // StatusLabel
            // 
            this.StatusLabel.BackColor = Color.Transparent;
            this.StatusLabel.Font = new Font(StringResolver.ResolveString(-1703050521), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.StatusLabel.ForeColor = Color.Black;
            this.StatusLabel.Location = new Point(645, 25);
            this.StatusLabel.Name = StringResolver.ResolveString(-1703050742);
            this.StatusLabel.Size = new Size(185, 32);
            this.StatusLabel.TabIndex = 139;
            this.StatusLabel.TabStop = true;
            this.StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // EntryList
            // 
            this.EntryList.AllColumns.Add(this.colIcon);
            this.EntryList.AllColumns.Add(this.colDescription);
            this.EntryList.AllColumns.Add(this.colEnabled);
            this.EntryList.AllColumns.Add(this.colPath);
            this.EntryList.BorderStyle = BorderStyle.FixedSingle;
            this.EntryList.CheckBoxes = true;
            this.EntryList.CheckedAspectName = StringResolver.ResolveString(-1703018652);
            this.EntryList.Columns.AddRange(new ColumnHeader[] { this.colIcon, this.colDescription, this.colEnabled, this.colPath });
            this.EntryList.Font = new Font(StringResolver.ResolveString(-1703044336), 8.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.EntryList.ForeColor = Color.Black;
            this.EntryList.FullRowSelect = true;
            this.EntryList.HighlightBackgroundColor = Color.FromArgb(128, 255, 255);
            this.EntryList.Location = new Point(239, 132);
            this.EntryList.MultiSelect = false;
            this.EntryList.Name = StringResolver.ResolveString(-1703018854);
            this.EntryList.SelectAllOnControlA = false;
            this.EntryList.SelectColumnsOnRightClick = false;
            this.EntryList.SelectColumnsOnRightClickBehaviour = ObjectListView.ColumnSelectBehaviour.None;
            this.EntryList.ShowGroups = false;
            this.EntryList.Size = new Size(650, 250);
            this.EntryList.SmallImageList = this.imageList1;
            this.EntryList.StateImageList = this.imageList2;
            this.EntryList.TabIndex = 311;
            this.EntryList.UseCompatibleStateImageBehavior = false;
            this.EntryList.View = System.Windows.Forms.View.Details;
            this.EntryList.SelectedIndexChanged += new EventHandler(this.EntryList_SelectedIndexChanged);
            // 
            // colIcon
            // 
            this.colIcon.AspectName = string.Empty;
            this.colIcon.CellPadding = null;
            this.colIcon.ImageAspectName = StringResolver.ResolveString(-1703041469);
            this.colIcon.Text = string.Empty;
            this.colIcon.Width = 45;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = StringResolver.ResolveString(-1703044285);
            this.colDescription.CellPadding = null;
            this.colDescription.Text = StringResolver.ResolveString(-1703018867);
            this.colDescription.Width = 220;
            // 
            // colEnabled
            // 
            this.colEnabled.AspectName = StringResolver.ResolveString(-1703018819);
            this.colEnabled.CellPadding = null;
            this.colEnabled.Text = StringResolver.ResolveString(-1703035721);
            this.colEnabled.Width = 195;
            // 
            // colPath
            // 
            this.colPath.AspectName = StringResolver.ResolveString(-1703043774);
            this.colPath.CellPadding = null;
            this.colPath.Text = StringResolver.ResolveString(-1703043774);
            this.colPath.Width = 170;
            // 
            // extensionsTabButton
            // 
            this.extensionsTabButton.BackColor = Color.Transparent;
            this.extensionsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.extensionsTabButton.SetButtonTextColor(Color.White);
            this.extensionsTabButton.Cursor = Cursors.Hand;
            this.extensionsTabButton.Location = new Point(735, 87);
            this.extensionsTabButton.Name = StringResolver.ResolveString(-1703043708);
            this.extensionsTabButton.Size = new Size(152, 27);
            this.extensionsTabButton.TabIndex = 142;
            this.extensionsTabButton.AddClickHandler(new EventHandler(this.extensionsTabButton_Click));
            // 
            // programsTabButton
            // 
            this.programsTabButton.BackColor = Color.Transparent;
            this.programsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.programsTabButton.SetButtonTextColor(Color.White);
            this.programsTabButton.Cursor = Cursors.Hand;
            this.programsTabButton.Location = new Point(579, 87);
            this.programsTabButton.Name = StringResolver.ResolveString(-1703043661);
            this.programsTabButton.Size = new Size(152, 27);
            this.programsTabButton.TabIndex = 141;
            this.programsTabButton.AddClickHandler(new EventHandler(this.programsTabButton_Click));
            // 
            // startupTabButton
            // 
            this.startupTabButton.BackColor = Color.Transparent;
            this.startupTabButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.startupTabButton.SetButtonTextColor(Color.White);
            this.startupTabButton.Cursor = Cursors.Hand;
            this.startupTabButton.Location = new Point(423, 87);
            this.startupTabButton.Name = StringResolver.ResolveString(-1703043628);
            this.startupTabButton.Size = new Size(152, 27);
            this.startupTabButton.TabIndex = 140;
            // 
            // applyButton
            // 
            this.applyButton.BackColor = Color.Transparent;
            this.applyButton.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.applyButton.SetFirstFlag(false);
            this.applyButton.Location = new Point(725, 470);
            this.applyButton.Name = StringResolver.ResolveString(-1703024399);
            this.applyButton.SetSecondFlag(false);
            this.applyButton.Size = new Size(136, 31);
            this.applyButton.TabIndex = 137;
            this.applyButton.SetTextColor(Color.White);
            this.applyButton.AddClickHandler(new EventHandler(this.applyButton_Click));
            // 
            // Startup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ImageResources.GetImage06();
            this.Controls.Add(this.EntryList);
            this.Controls.Add(this.extensionsTabButton);
            this.Controls.Add(this.programsTabButton);
            this.Controls.Add(this.startupTabButton);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.argumentsValueLabel);
            this.Controls.Add(this.argumentsLabel);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.productValueLabel);
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.fileVersionLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.companyLabel);
            this.Controls.Add(this.pathValueLabel);
            this.Controls.Add(this.fileVersionValueLabel);
            this.Controls.Add(this.descriptionValueLabel);
            this.Controls.Add(this.companyValueLabel);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.menuPictureBox);
            this.Controls.Add(this.kryptonLinkLabel1);
            this.Controls.Add(this.VersionLabel);
            this.DoubleBuffered = true;
            this.Name = StringResolver.ResolveString(-1703033589);
            this.Size = new Size(900, 567);
            this.Load += new EventHandler(this.Startup_Load);
            this.MouseClick += new MouseEventHandler(this.Startup_MouseClick);
            this.MouseDown += new MouseEventHandler(this.Startup_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.menuPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntryList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Types

        /// <summary>
        /// Fills the caller's buffer with the path of the folder whose id is passed in nFoler;
        /// SearchSpecialLocation does not read the returned bool.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner,
            [Out] StringBuilder lpszPath,
            int nFoler,
            bool fCreate);

        #endregion

        #region Nested types

        /// <summary>
        /// Keeps a persistent record of startup shortcuts moved out of their folders, so they can
        /// later be put back at their original paths. Items is written as an XML list to one fixed
        /// file after each move or restore.
        /// </summary>
        [Serializable]
        public sealed class DisabledShortcuts
        {
            #region Variables

            public List<Entry> Items;
            /// <summary>
            /// The moved shortcut files are written to the same documents folder as this store
            /// file.
            /// </summary>
            private static string SerializeFileName = Mutual.DocumentsFolder + @"\disabled_shortcuts.rclbak";

            #endregion

            #region Methods

            /// <summary>
            /// The stored name is the file name, an underscore, Environment.TickCount and
            /// ".rclbak"; "App.lnk" at tick 123456 becomes "App.lnk_123456.rclbak". A path already
            /// recorded, compared ignoring case, is left in place.
            /// </summary>
            public void MoveToDisabled(string sPath, string location) 
            {
                string newPath = string.Format(@"{0}\{1}_{2}.rclbak", Mutual.DocumentsFolder, System.IO.Path.GetFileName(sPath), Environment.TickCount.ToString());

                if (this.IsDisabled(sPath)) return;

                // The entry is recorded only once File.Move has set the shortcut aside, so a move
                // that throws leaves neither list naming it.
                File.Move(sPath, newPath);

                Items.Add(new Entry { OriginalPath = sPath, StoredPath = newPath, Location = location });

                this.Save();
            }

            /// <summary>
            /// Compares with the current culture and ignores case, so "C:\X.lnk" and "c:\x.lnk"
            /// count as the same entry.
            /// </summary>
            public bool IsDisabled(string sPath)
            {
                foreach (Entry item in Items)
                {
                    if (string.Equals(sPath, item.OriginalPath, StringComparison.CurrentCultureIgnoreCase)) return true;
                }
                return false;
            }

            /// <summary>
            /// Moves the first matching stored file back to its original path. The break is needed
            /// because removing from Items inside the foreach would make the enumerator throw on
            /// its next step. The store is saved even when nothing matched.
            /// </summary>
            public void RestoreShortcut(string deletePath)
            {
                foreach (Entry item in Items)
                {
                    if (string.Equals(item.OriginalPath, deletePath, StringComparison.CurrentCultureIgnoreCase)) {
                      File.Move(item.StoredPath, deletePath); 
                      Items.Remove(item);
                      break;
                    }
                }
                this.Save();
            }

            /// <summary>
            /// File.Create overwrites any existing store file, so the file always holds exactly the
            /// current Items.
            /// </summary>
            public void Save()
            {
                XmlSerializer serializer = new XmlSerializer(Items.GetType());
                using (FileStream stream = File.Create(SerializeFileName))
                    serializer.Serialize(stream, Items);
            }

            /// <summary>
            /// A missing file gives an empty store. When the file exists, it is read with DTDs
            /// ignored and no XmlResolver, and a file that cannot be deserialized throws to the
            /// caller.
            /// </summary>
            public static DisabledShortcuts Load()
            {
                List<Entry> Items = new List<Entry>();
                XmlSerializer serializer = new XmlSerializer(typeof(List<Entry>));

                if (File.Exists(SerializeFileName))
                {
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                    using (FileStream stream = File.OpenRead(SerializeFileName))
                    using (XmlReader reader = XmlReader.Create(stream, settings))
                        Items.AddRange((List<Entry>)serializer.Deserialize(reader));
                }

                return new DisabledShortcuts { Items = Items };
            }
            #endregion

            #region Types

            /// <summary>
            /// OriginalPath is the key that IsDisabled and RestoreShortcut match on, and StoredPath
            /// is where the file now lives. Location holds the "Startup" or "CommonStartup" string
            /// that Disable passed in, and SearchDisabledShortcuts copies it back onto the rebuilt
            /// entry.
            /// </summary>
            [Serializable] public struct Entry
            {
                public string OriginalPath;
                public string StoredPath;
                public string Location;
            }
            #endregion
        }

        #endregion
    }
}
