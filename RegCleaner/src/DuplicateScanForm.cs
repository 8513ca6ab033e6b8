/*
 * Modal progress dialog that finds files with equal length and content in a given list and fills a
 * duplicates dataset with them. Showing the form starts a background worker. Its first pass
 * compares each file with every later one and writes a header row plus member rows for each group.
 * Its second pass turns each header row into a record added to the owner's list view. Control
 * updates from the worker go through Invoke callbacks, and on completion the dataset is stored for
 * GetResults and the form closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner;
using Setup;

public sealed class DuplicateScanForm : Form
{
    /// <summary>
    /// Candidate files, compared pairwise in list order.
    /// </summary>
    private readonly List<FileEntry> files;
    private int totalFiles;
    private Duplicates duplicatesView;
    private readonly DsDuplicates duplicatesData = null;
    private IContainer components = null;
    private BackgroundWorker backgroundWorker;
    private KryptonLabel filesCounterLabel;
    private KryptonButtonPanel cancelButton;
    private ProgressBar progressBar;
    private KryptonLabel statusLabel;
    private DsDuplicates results;

    public DuplicateScanForm(List<FileEntry> files, DsDuplicates duplicates, int offsetX, int offsetY, Size ownerSize, object owner)
    {
        InitializeComponent();
        Icon = ImageResources.GetIcon();
        this.duplicatesData = new DsDuplicates();
        duplicatesView = owner as Duplicates;
        // Centres the dialog on the owner's size, then shifts it by the offsets; for an 800x600
        // owner and this 380x190 borderless form the point is (210 + offsetX, 205 + offsetY).
        Location = new System.Drawing.Point((ownerSize.Width / 2 - Width / 2) + offsetX, (ownerSize.Height / 2 - Height / 2) + offsetY);
        cancelButton.Text = ResourceStrings.LocalizedString243();
        this.files = files;
        progressBar.Maximum = totalFiles = files.Count;
        progressBar.Value = 0;
        progressBar.Step = 1;
        // Only the English culture switches the status label to the Segoe UI Bold face at 10
        // points.
        if (Setup.Mutual.MyCultureInfo() == "en")
        {
            statusLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI Bold", 10F);
        }
        filesCounterLabel.Text = string.Format(ResourceStrings.LocalizedString206(), totalFiles);
        statusLabel.Text = ResourceStrings.LocalizedString301();
    }
    public DsDuplicates GetResults()
    {
        return results;
    }
    private void SetResults(DsDuplicates results)
    {
        this.results = results;
    }
    private void UpdateProgress(int value, int total, object item)
    {
        progressBar.Value = value;
        filesCounterLabel.Text = string.Format(ResourceStrings.LocalizedString207(), value, total);
        if (item != null)
        {
            // The owner's list gets an item only in the second pass; first-pass calls pass null
            // and just move the bar.
            duplicatesView.listMaster.AddObject(item);
        }
    }
    private void SetProgressMaximum(int total)
    {
        progressBar.Maximum = total;
        // Cancelling is offered only while files are compared; once header rows are being turned
        // into records, the button is hidden.
        cancelButton.Visible = false;
    }
    /// <summary>
    /// Runs on the worker thread, so every control update goes through Invoke.
    /// </summary>
    private void OnDoWork(object sender, DoWorkEventArgs e)
    {
        var worker = sender as BackgroundWorker;
        var processed = new List<FileEntry>();
        // Index of the source whose group header was last written, so a source gets one header
        // however many copies it has.
        int lastSourceIndex = -1;
        // Row id counter, bumped on every comparison as well as for each added row, so ids rise
        // but are not consecutive.
        uint id = 0;
        for (int i = 0; i < files.Count; i++)
        {
            // Cancellation is checked only here, between sources; the second pass never checks it.
            if (worker.CancellationPending)
                break;
            progressBar.Invoke(new ProgressCallback(UpdateProgress), i, totalFiles, null);
            // A file already placed as a copy in an earlier group is never used as a new source,
            // so three identical files yield one group, not two.
            if (processed.Contains(files[i]))
                continue;
            uint parentId = 0;
            DataRow dr = null;
            for (int j = i + 1; j < files.Count; j++)
            {
                id++;
                // Length is checked first, so content is compared only for files of equal size.
                if (files[i].HasSameLength(files[j]) && files[i].HasSameContent(files[j]))
                {
                    if (lastSourceIndex != i)
                    {
                        string sourcePath = files[i].FullName;
                        long sourcelen = files[i].Length;
                        DateTime sourceCreationTime = files[i].Info.CreationTime;
                        DateTime sourceLastAccessTime = files[i].LastWriteTime();
                        string destPath = files[j].FullName;
                        long destLen = files[j].Length;
                        DateTime destCreationTime = files[j].Info.CreationTime;
                        DateTime destLastAccessTime = files[j].LastWriteTime();
                        lastSourceIndex = i;
                        parentId = id;
                        // The first match writes three rows: a header with ParentId 0 holding the
                        // bare file name and MinValue dates, then the source and the copy as its
                        // children. Example: source at i = 0 matching at j = 1 gives header id 1,
                        // source id 2, copy id 3; a further match at j = 2 then gets id 4.
                        dr = duplicatesData.ParentFiles.Rows.Add(id, 
                            0, 
                            Path.GetFileName(sourcePath), 
                            sourcelen, 
                            DateTime.MinValue, 
                            DateTime.MinValue, 
                            false, 
                            false);
                        duplicatesData.ParentFiles.Rows.Add(++id, 
                            parentId, 
                            sourcePath, 
                            sourcelen, 
                            sourceCreationTime, 
                            sourceLastAccessTime, 
                            false, 
                            false);
                        duplicatesData.ParentFiles.Rows.Add(++id, 
                            parentId, 
                            destPath, 
                            destLen, 
                            destCreationTime, 
                            destLastAccessTime, 
                            true, 
                            false);
                    }
                    else
                    {
                        string destPath = files[j].FullName;
                        long destLen = files[j].Length;
                        DateTime destCreationTime = files[j].Info.CreationTime;
                        DateTime destLastAccessTime = files[j].LastWriteTime();
                        // Later copies reuse the current id; their dates are DateTime values, as in
                        // the first-match branch.
                        duplicatesData.ParentFiles.Rows.Add(id, 
                            parentId, 
                            destPath, destLen,
                            destCreationTime, destLastAccessTime, 
                            true, 
                            false);
                    }
                    processed.Add(files[j]);
                }
            }
        }
        int count_rows = duplicatesData.ParentFiles.Rows.Count;
        progressBar.Invoke(new MaximumCallback(SetProgressMaximum), count_rows);
        for (int j = 0; j < count_rows; j++)
        {
            var row = duplicatesData.ParentFiles.Rows[j] as DsDuplicates.ParentFilesRow;
            // Only header rows, those with ParentId 0, become list records; member rows are passed
            // over.
            if (row.ParentId !=  0u)
                continue;
            DuplicateFileRecord2 group = new DuplicateFileRecord2(row);
            progressBar.Invoke(new ProgressCallback(UpdateProgress), j, count_rows, group);
            statusLabel.Invoke(new Action(() => statusLabel.Text = ResourceStrings.LocalizedString301()));
        }
    }
    /// <summary>
    /// Runs on completion, including after a cancel, so a partial table is still returned; a scan
    /// that failed returns none.
    /// </summary>
    private void OnWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        SetResults(e.Error == null ? duplicatesData : null);
        Close();
    }
    private void OnCancelClick(object sender, EventArgs e)
    {
        backgroundWorker.CancelAsync();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private delegate void ProgressCallback(int value, int total, object item);
    private delegate void MaximumCallback(int total);
    private void InitializeComponent()
    {
        backgroundWorker = new BackgroundWorker();
        filesCounterLabel = new KryptonLabel();
        progressBar = new ProgressBar();
        cancelButton = new KryptonButtonPanel();
        statusLabel = new KryptonLabel();
        SuspendLayout();
        #region Background
        backgroundWorker.WorkerSupportsCancellation = true;
        backgroundWorker.DoWork += new DoWorkEventHandler(OnDoWork);
        backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkCompleted);
        #endregion
        #region FilesCounter
        filesCounterLabel.Location = new System.Drawing.Point(10, 115);
        filesCounterLabel.Name = "FilesCounter";
        filesCounterLabel.Size = new System.Drawing.Size(99, 20);
        filesCounterLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        filesCounterLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 10f);
        filesCounterLabel.TabIndex = 9;
        filesCounterLabel.Values.Text = "Calculating...";
        #endregion
        #region ProgressBar component
        progressBar.Location = new System.Drawing.Point(10, 61);
        progressBar.Name = "pbx00";
        progressBar.Size = new System.Drawing.Size(360, 16);
        progressBar.TabIndex = 6;
        #endregion
        #region Cancel button
        cancelButton.BackColor = System.Drawing.Color.Transparent;
        cancelButton.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
        cancelButton.SetFirstFlag(false);
        cancelButton.Location = new System.Drawing.Point(278, 110);
        cancelButton.Name = "cb00";
        cancelButton.SetSecondFlag(false);
        cancelButton.Size = new System.Drawing.Size(90, 25);
        cancelButton.TabIndex = 7;
        cancelButton.SetTextColor(System.Drawing.Color.White);
        cancelButton.AddClickHandler(new EventHandler(OnCancelClick));
        #endregion
        #region Scan Status Label
        statusLabel.AutoSize = false;
        statusLabel.Location = new System.Drawing.Point(10, 14);
        statusLabel.Name = "StatusCounter";
        statusLabel.Size = new System.Drawing.Size(360, 22);
        statusLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        statusLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold);
        statusLabel.TabIndex = 10;
        statusLabel.Values.Text = "Calculating...";
        #endregion
        #region Scanning Dialog
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackgroundImage = ImageResources.GetImage88();
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(380, 190);
        Controls.Add(statusLabel);
        Controls.Add(filesCounterLabel);
        Controls.Add(cancelButton);
        Controls.Add(progressBar);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        Name = "pb00";
        StartPosition = FormStartPosition.CenterParent;
        Text = "pb00";
        Shown += (s, e) => backgroundWorker.RunWorkerAsync();
        #endregion
        ResumeLayout(false);
        PerformLayout();
    }
}
