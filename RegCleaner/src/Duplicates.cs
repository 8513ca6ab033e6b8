using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner;
using Setup;
using SystemCarePro;

/// <summary>
/// The duplicate file finder. A chosen folder is walked with FileScanner2, DuplicateScanForm
/// groups its files and adds each group to listMaster; the selected group's files are listed
/// below it, and the files checked there are deleted with DuplicateCleanupForm.
/// </summary>
public sealed class Duplicates : UserControl
{
    private MainForm mainForm;
    private DsDuplicates results;
    /// <summary>
    /// Filled only by ReadGroups after a search and cleared when a new search starts;
    /// DropDeletedFiles trims it.
    /// </summary>
    private Dictionary<uint, List<DuplicateFileRecord>> groups = new Dictionary<uint, List<DuplicateFileRecord>>();
    private IContainer components = null;
    private BackgroundWorker walkWorker;
    private KryptonLabel titleLabel;
    private KryptonLabel folderLabel;
    private KryptonButtonPanel searchButton;
    /// <summary>
    /// The groups: one DuplicateFileRecord2 header per group, added by DuplicateScanForm.
    /// </summary>
    public ObjectListView listMaster;
    private OLVColumn groupNameColumn;
    private OLVColumn groupSizeColumn;
    private ObjectListView listFiles;
    private OLVColumn filePathColumn;
    private OLVColumn fileSizeColumn;
    private OLVColumn fileCreatedColumn;
    private OLVColumn fileModifiedColumn;
    private KryptonLabel statusLabel;
    private KryptonButtonPanel deleteButton;
    private KryptonLinkLabel menuLink;

    public Duplicates()
    {
        InitializeComponent();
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
    /// The files of each group, by the Id of the group's header row: every row of the search's
    /// table but the headers (ParentId 0) sits under the header whose Id is its ParentId.
    /// </summary>
    internal static Dictionary<uint, List<DuplicateFileRecord>> ReadGroups(DsDuplicates results)
    {
        Dictionary<uint, List<DuplicateFileRecord>> groups = new Dictionary<uint, List<DuplicateFileRecord>>();
        foreach (DsDuplicates.ParentFilesRow row in results.ParentFiles.Rows)
        {
            if (row.ParentId == 0u)
                continue;
            List<DuplicateFileRecord> files;
            if (!groups.TryGetValue(row.ParentId, out files))
            {
                files = new List<DuplicateFileRecord>();
                groups.Add(row.ParentId, files);
            }
            files.Add(new DuplicateFileRecord(row));
        }
        return groups;
    }

    /// <summary>
    /// What DuplicateCleanupForm deletes: the path and size of every checked file of every group.
    /// </summary>
    internal static Dictionary<string, long> CollectCheckedFiles(Dictionary<uint, List<DuplicateFileRecord>> groups)
    {
        Dictionary<string, long> checkedFiles = new Dictionary<string, long>();
        foreach (List<DuplicateFileRecord> files in groups.Values)
        {
            foreach (DuplicateFileRecord file in files)
            {
                if (file.IsFileChecked)
                    checkedFiles[file.FilePath] = file.Size;
            }
        }
        return checkedFiles;
    }

    /// <summary>
    /// Chooses the folder and starts walking it; the search goes on in OnWalkCompleted.
    /// </summary>
    private void OnSearchClick(object sender, EventArgs e)
    {
        using (FolderBrowserDialog dialog = new FolderBrowserDialog())
        {
            if (dialog.ShowDialog(GetMainForm()) != DialogResult.OK)
                return;
            folderLabel.Text = dialog.SelectedPath;
        }
        // Old groups are cleared before the walk starts, so nothing from the last search can be
        // deleted meanwhile.
        listMaster.Items.Clear();
        listFiles.Items.Clear();
        groups.Clear();
        // Both buttons stay off until the walk completes, because a second RunWorkerAsync on a
        // busy worker throws.
        searchButton.Enabled = false;
        deleteButton.Enabled = false;
        statusLabel.Text = "Listing the files...";
        walkWorker.RunWorkerAsync(folderLabel.Text);
    }

    private void OnWalk(object sender, DoWorkEventArgs e)
    {
        // Runs on the worker thread, so it must not touch controls; the file list comes back
        // through e.Result.
        e.Result = new FileScanner2().ScanTree(walkWorker, (string)e.Argument, null, null, null);
    }

    /// <summary>
    /// Runs DuplicateScanForm over the files found; it fills listMaster as it goes.
    /// </summary>
    private void OnWalkCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // The buttons are re-enabled first, so they come back whatever the rest of this method
        // does.
        searchButton.Enabled = true;
        deleteButton.Enabled = true;
        List<FileEntry> files = (List<FileEntry>)e.Result;
        GetMainForm().PrepareForDialog();
        using (DuplicateScanForm scanForm = new DuplicateScanForm(files, results, 0, 0, GetMainForm().Size, this))
        {
            scanForm.ShowDialog(GetMainForm());
            results = scanForm.GetResults();
        }
        GetMainForm().RestoreAfterDialog();
        // A null table leaves groups as OnSearchClick cleared it, with nothing to delete.
        if (results == null)
        {
            statusLabel.Text = "The search for duplicates failed.";
            return;
        }
        groups = ReadGroups(results);
        statusLabel.Text = string.Format("{0} groups of duplicates among {1} files.", groups.Count, files.Count);
    }

    private void ShowGroupFiles()
    {
        listFiles.Items.Clear();
        // With no group selected, the cast gives null and the file list stays empty.
        DuplicateFileRecord2 group = listMaster.SelectedObject as DuplicateFileRecord2;
        List<DuplicateFileRecord> files;
        if (group != null && groups.TryGetValue(group.Id, out files))
            listFiles.AddObjects(files);
    }

    private void OnFileChecked(object sender, ItemCheckedEventArgs e)
    {
        ((DuplicateFileRecord)((OLVListItem)e.Item).RowObject).IsFileChecked = e.Item.Checked;
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        Dictionary<string, long> checkedFiles = CollectCheckedFiles(groups);
        if (checkedFiles.Count == 0)
        {
            statusLabel.Text = "Check the files to delete.";
            return;
        }
        GetMainForm().PrepareForDialog();
        using (DuplicateCleanupForm cleanupForm = new DuplicateCleanupForm(checkedFiles))
        {
            cleanupForm.ShowDialog(GetMainForm());
        }
        GetMainForm().RestoreAfterDialog();
        // Files are checked on disk again instead of being assumed gone, since the cleanup may
        // remove only some of them.
        DropDeletedFiles();
    }

    /// <summary>
    /// Deleted files leave their groups; a group left with one file has no duplicates any more
    /// and leaves listMaster.
    /// </summary>
    private void DropDeletedFiles()
    {
        List<DuplicateFileRecord2> emptied = new List<DuplicateFileRecord2>();
        // Groups to drop are gathered first, because removing rows while enumerating Items would
        // change the collection under the loop.
        foreach (OLVListItem item in listMaster.Items)
        {
            DuplicateFileRecord2 group = (DuplicateFileRecord2)item.RowObject;
            groups[group.Id].RemoveAll(file => !File.Exists(file.FilePath));
            // A group of three with two files deleted keeps one and is dropped; with one deleted
            // it keeps two and stays.
            if (groups[group.Id].Count < 2)
                emptied.Add(group);
        }
        foreach (DuplicateFileRecord2 group in emptied)
        {
            groups.Remove(group.Id);
            listMaster.RemoveObject(group);
        }
        // The selected group may have shrunk or gone, so its file list is rebuilt.
        ShowGroupFiles();
    }

    private void OnPanelMouseClick(object sender, MouseEventArgs e)
    {
        // Clicks on the bare panel are passed on to MainForm.
        GetMainForm().OnChildMouseClick(e);
    }

    private void OnPanelMouseDown(object sender, MouseEventArgs e)
    {
        GetMainForm().OnChildMouseDown(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// On Load, each control's location and size are multiplied by the panel's relative factors,
    /// as on the other pages.
    /// </summary>
    private void InitializeComponent()
    {
        walkWorker = new BackgroundWorker();
        titleLabel = new KryptonLabel();
        folderLabel = new KryptonLabel();
        searchButton = new KryptonButtonPanel();
        listMaster = new ObjectListView();
        groupNameColumn = new OLVColumn();
        groupSizeColumn = new OLVColumn();
        listFiles = new ObjectListView();
        filePathColumn = new OLVColumn();
        fileSizeColumn = new OLVColumn();
        fileCreatedColumn = new OLVColumn();
        fileModifiedColumn = new OLVColumn();
        statusLabel = new KryptonLabel();
        deleteButton = new KryptonButtonPanel();
        menuLink = new KryptonLinkLabel();
        SuspendLayout();

        walkWorker.DoWork += OnWalk;
        walkWorker.RunWorkerCompleted += OnWalkCompleted;

        titleLabel.Location = new Point(30, 25);
        titleLabel.Name = "titleLabel";
        titleLabel.StateCommon.ShortText.Color1 = Color.Black;
        titleLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
        titleLabel.TabIndex = 0;
        titleLabel.Values.Text = "Duplicate files";

        folderLabel.AutoSize = false;
        folderLabel.Location = new Point(30, 75);
        folderLabel.Name = "folderLabel";
        folderLabel.Size = new Size(650, 25);
        folderLabel.StateCommon.ShortText.Color1 = Color.Black;
        folderLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 10f);
        folderLabel.TabIndex = 1;
        folderLabel.Values.Text = "Choose a folder to search for duplicate files.";

        searchButton.BackColor = Color.Transparent;
        searchButton.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
        searchButton.SetFirstFlag(false);
        searchButton.Location = new Point(690, 68);
        searchButton.Name = "searchButton";
        searchButton.SetSecondFlag(false);
        searchButton.Size = new Size(180, 34);
        searchButton.TabIndex = 2;
        searchButton.Text = "Search a folder";
        searchButton.SetTextColor(Color.White);
        searchButton.AddClickHandler(OnSearchClick);

        groupNameColumn.AspectName = "Path";
        groupNameColumn.Text = "File name";
        groupNameColumn.Width = 640;
        groupSizeColumn.AspectName = "Size";
        groupSizeColumn.Text = "Size (bytes)";
        groupSizeColumn.Width = 170;
        listMaster.AllColumns.Add(groupNameColumn);
        listMaster.AllColumns.Add(groupSizeColumn);
        listMaster.Columns.AddRange(new ColumnHeader[] { groupNameColumn, groupSizeColumn });
        listMaster.FullRowSelect = true;
        listMaster.HideSelection = false;
        listMaster.Location = new Point(30, 115);
        listMaster.MultiSelect = false;
        listMaster.Name = "listMaster";
        listMaster.Size = new Size(840, 170);
        listMaster.TabIndex = 3;
        listMaster.SelectedIndexChanged += (sender, args) => ShowGroupFiles();

        filePathColumn.AspectName = "FilePath";
        filePathColumn.Text = "File";
        filePathColumn.Width = 440;
        fileSizeColumn.AspectName = "Size";
        fileSizeColumn.Text = "Size (bytes)";
        fileSizeColumn.Width = 110;
        fileCreatedColumn.AspectName = "DateCreated";
        fileCreatedColumn.Text = "Created";
        fileCreatedColumn.Width = 130;
        fileModifiedColumn.AspectName = "DateModified";
        fileModifiedColumn.Text = "Modified";
        fileModifiedColumn.Width = 130;
        listFiles.AllColumns.Add(filePathColumn);
        listFiles.AllColumns.Add(fileSizeColumn);
        listFiles.AllColumns.Add(fileCreatedColumn);
        listFiles.AllColumns.Add(fileModifiedColumn);
        listFiles.Columns.AddRange(new ColumnHeader[] { filePathColumn, fileSizeColumn, fileCreatedColumn, fileModifiedColumn });
        listFiles.CheckBoxes = true;
        listFiles.CheckedAspectName = "IsFileChecked";
        listFiles.FullRowSelect = true;
        listFiles.Location = new Point(30, 295);
        listFiles.Name = "listFiles";
        listFiles.Size = new Size(840, 190);
        listFiles.TabIndex = 4;
        listFiles.ItemChecked += OnFileChecked;

        statusLabel.AutoSize = false;
        statusLabel.Location = new Point(30, 500);
        statusLabel.Name = "statusLabel";
        statusLabel.Size = new Size(640, 25);
        statusLabel.StateCommon.ShortText.Color1 = Color.Black;
        statusLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 10f);
        statusLabel.TabIndex = 5;
        statusLabel.Values.Text = string.Empty;

        deleteButton.BackColor = Color.Transparent;
        deleteButton.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
        deleteButton.SetFirstFlag(false);
        deleteButton.Location = new Point(690, 495);
        deleteButton.Name = "deleteButton";
        deleteButton.SetSecondFlag(false);
        deleteButton.Size = new Size(180, 34);
        deleteButton.TabIndex = 6;
        deleteButton.Text = "Delete checked files";
        deleteButton.SetTextColor(Color.White);
        deleteButton.AddClickHandler(OnDeleteClick);

        menuLink.Location = new Point(830, 536);
        menuLink.Name = "menuLink";
        menuLink.OverrideNotVisited.ShortText.Color1 = Color.Black;
        menuLink.OverridePressed.ShortText.Color1 = Color.Black;
        menuLink.TabIndex = 7;
        menuLink.Values.Text = ResourceStrings.LocalizedString023();
        menuLink.LinkClicked += (sender, args) => GetMainForm().OptionsContextMenu.Show(menuLink);

        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        Controls.Add(titleLabel);
        Controls.Add(folderLabel);
        Controls.Add(searchButton);
        Controls.Add(listMaster);
        Controls.Add(listFiles);
        Controls.Add(statusLabel);
        Controls.Add(deleteButton);
        Controls.Add(menuLink);
        DoubleBuffered = true;
        Name = "Duplicates";
        Size = new Size(900, 567);
        Load += (sender, args) =>
        {
            LabelSetup setup = new LabelSetup(Size, null);
            foreach (Control control in Controls)
            {
                control.Location = new Point((int)(setup.RelativeX * control.Location.X), (int)(setup.RelativeY * control.Location.Y));
                control.Size = new Size((int)(setup.RelativeX * control.Size.Width), (int)(setup.RelativeY * control.Size.Height));
            }
        };
        MouseClick += OnPanelMouseClick;
        MouseDown += OnPanelMouseDown;
        ResumeLayout(false);
        PerformLayout();
    }
}
