/*
 * Runs the panel's two background jobs: a scan that analyses the selected scanners and lists those
 * with finds, and a clean that deletes what the chosen scanners found. StartScan and BeginAnalysis
 * share one pattern. If their worker is busy, they offer to cancel it and pump messages until it
 * stops. Otherwise they lock the UI, build CleanOptions from the control the context menu was
 * opened on, and start the worker. AnalyseScanners and ProcessWipeJobs take a BackgroundWorker as
 * sender and move mainPanel's bar and groupLabelG through Invoke. selectedScanners,
 * completedScanners, isDirty and the run times carry state from the start methods to the worker
 * and completion handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DeepClean;
using Setup;

public sealed partial class CleanupPanel : UserControl
{
    #region CleaningCore
    /// <summary>
    /// Only sets this group's five boxes to checked; nothing is ever cleared here, so a box already
    /// checked stays checked. The four methods below do the same for their own groups.
    /// </summary>
    private void CheckFirstGroup()
    {
        GroupSevenOption1.Checked = true;
        GroupSevenOption2.Checked = true;
        GroupSevenOption3.Checked = true;
        GroupSevenOption4.Checked = true;
        GroupSevenOption5.Checked = true;
    }

    private void CheckSecondGroup()
    {
        GroupEightOption1.Checked = true;
        GroupEightOption2.Checked = true;
        GroupEightOption3.Checked = true;
        GroupEightOption4.Checked = true;
        GroupEightOption5.Checked = true;
    }

    private void CheckThirdGroup()
    {
        GroupNineOption1.Checked = true;
        GroupNineOption2.Checked = true;
        GroupNineOption3.Checked = true;
        GroupNineOption4.Checked = true;
    }

    private void CheckFourthGroup()
    {
        GroupTenOption1.Checked = true;
        GroupTenOption2.Checked = true;
        GroupTenOption3.Checked = true;
    }

    private void CheckFifthGroup()
    {
        GroupElevenOption1.Checked = true;
        GroupElevenOption2.Checked = true;
        GroupElevenOption3.Checked = true;
        GroupElevenOption4.Checked = true;
        GroupElevenOption5.Checked = true;
    }

    /// <summary>
    /// With scanAll false, the options come from the control the context menu was opened on. If
    /// that was neither a KryptonWrapLabel nor a KryptonCheckBox, options stays null, and that null
    /// goes to LoadSelectedScanners and to the worker.
    /// </summary>
    private void StartScan(bool scanAll)
    {
        // isScanning is cleared on each call and set only when the user confirms cancelling a
        // running scan.
        isScanning = false;
        if (scanWorker.IsBusy)
        {
            // A second request while a cancel is already pending does nothing, so the prompt is
            // not shown twice.
            if (!scanWorker.CancellationPending)
            {
                string txt = String.Format(StringResolver.ResolveString(-1703043900), ResourceStrings.LocalizedString078(), Environment.NewLine, ResourceStrings.LocalizedString201());
                confirmDialog = new MessageDialog(txt, GetScanHost(), true, false);
                // Any dialog result other than No cancels the running scan.
                if (confirmDialog.ShowDialog() != DialogResult.No)
                {
                    scanWorker.CancelAsync();
                    isScanning = true;
                    // BackgroundWorker posts its completion to this UI thread, and IsBusy clears
                    // only when that completion runs. The loop therefore pumps messages with
                    // DoEvents; sleeping alone would wait forever. Exceptions from handlers run
                    // during DoEvents are logged, and the wait goes on.
                    while (scanWorker.IsBusy)
                    {
                        try
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                        }
                        catch (Exception exception)
                        {
                            Mlogger.Write(exception.Message, exception.StackTrace);
                        }
                    }
                }
            }
        }
        else
        {
            // The idle branch resets scanner state and empties both lists before the UI is locked,
            // so rows from an earlier scan are not mixed with the new one.
            ResetScanners();
            #region Zero Lists
            ScanResultsList.Items.Clear();
            ExclusionList.Items.Clear();
            selectedScanners.Clear();
            #endregion
            #region Reset Report
            mainPanel.SetProgress(0);
            this.menuItems.Visible = false;
            this.infoIcon.Visible = false;
            this.warningIcon.Visible = false;
            this.errorIcon.Visible = false;
            this.footerLabel.Visible = false;
            this.headerLabel.Visible = false;
            this.optionLabel2.Visible = false;
            this.detailLabel.Visible = false;
            this.elapsedLabel.Visible = false;
            this.optionLabel5.Visible = false;
            this.groupLabelG.Visible = true;
            emptyLabel.Visible = false;
            mainPanel.Visible = true;
            footerIcon.Visible = true;
            footerIcon.BringToFront();
            ScanResultsList.Visible = true;
            ExclusionList.Visible = false;
            resetButton.Text = ResourceStrings.LocalizedString069();
            countLabel.Visible = false;
            autoCleanBox.Enabled = false;
            clearLabel.Enabled = false;
            DisableOptionBoxes();
            #endregion
            scanButton.Enabled = false;
            footerNoteLabel1.Enabled = false;
            // Results cannot be activated while the scan runs. Removing a handler that is not
            // attached does nothing, so this line is harmless on a first run.
            ScanResultsList.ItemActivate -= this.OnItemActivate;
            LastRunTime = NextRunTime = DateTime.Now;

            var caller = contextMenu.Caller as KryptonWrapLabel;
            var checkedItem = contextMenu.Caller as KryptonCheckBox;
            CleanOptions options = null;

            // activeItem records the name of the clicked control, and BuildOptionsFor builds
            // options for that one item. The else branch passes null to BuildOptionsFor for a scan
            // of everything.
            if (!scanAll)
            {
                if (caller != null)
                {
                    activeItem = caller.Name;
                    options = BuildOptionsFor(activeItem);
                }
                if (checkedItem != null)
                {
                    activeItem = checkedItem.Name;
                    options = BuildOptionsFor(activeItem);
                }
            }
            else
                options = BuildOptionsFor(null);
            // The scanners are loaded from the same options before the worker starts, because
            // AnalyseScanners walks selectedScanners rather than reading the options it is given.
            LoadSelectedScanners(options);
            scanWorker.RunWorkerAsync(options);
            ResetView();
        }
    }

    /// <summary>
    /// A clean is possible only if scanners are selected or the results list has rows; otherwise a
    /// status dialog is shown. When SettingsStore.GetRegged is false, RunCleanWorkflow runs
    /// instead. Otherwise a clean starts only when the context menu was opened on a label or
    /// checkbox; any other caller does nothing.
    /// </summary>
    private void OnCleanClicked(object sender, EventArgs e)
    {
        if (!(selectedScanners.Count > 0 || ScanResultsList.Items.Count > 0))
            ShowStatusDialog(openFolderMenuItem, String.Empty);
        else if (!SettingsStore.GetRegged())
            RunCleanWorkflow();
        else
        {
            KryptonWrapLabel caller = contextMenu.Caller as KryptonWrapLabel;
            KryptonCheckBox checkedItem = contextMenu.Caller as KryptonCheckBox;
            // Both callers pass a null sender. BeginAnalysis reads the caller itself, and the null
            // sender is what lets its label branch run.
            if (caller != null)
                BeginAnalysis(false, null);
            else if (checkedItem != null)
                BeginAnalysis(false, null);
        }
    }

    /// <summary>
    /// Uses the same gate as OnCleanClicked, with the GetRegged check first. Passing scanButton as
    /// sender makes BeginAnalysis clean every selected scanner and show the nothing-selected
    /// message when none remain.
    /// </summary>
    private void OnPreviewClicked(object sender, EventArgs e)
    {
        if (!SettingsStore.GetRegged())
            RunCleanWorkflow();
        else if (selectedScanners.Count > 0 || ScanResultsList.Items.Count > 0)
            BeginAnalysis(true, scanButton);
        else
            ShowStatusDialog(scanButton, String.Empty);
    }

    /// <summary>
    /// Deletes in three stages over completedScanners: ordinary scanners at once, then scanners
    /// whose application must first be closed after asking the user, and the free-space wipe last.
    /// A cancel seen between scanners ends the method at once; nothing already deleted is undone.
    /// </summary>
    private void ProcessWipeJobs(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker worker = sender as BackgroundWorker;
        List<Scanner> delayedDelete = new List<Scanner>();
        Scanner freeSpaceWipe = null;
        // Only one AdvancedWipeFreeSpace is kept; if the list held several, the last one replaces
        // the others.
        foreach (Scanner scanner in completedScanners)
        {
            if (worker != null && worker.CancellationPending)
            {
                return;
            }
            try
            {
                if (scanner.RequireClosing)
                    delayedDelete.Add(scanner);
                else
                {
                    if (scanner is AdvancedWipeFreeSpace)
                        freeSpaceWipe = scanner;
                    else
                    {
                        scanner.DeleteTargets(false, worker, null);
                        // When the host tracks this scanner, each item's FullName is passed on
                        // after deletion, marked as Datoteka.
                        if (GetScanHost().ShouldTrack(scanner))
                        {
                            foreach (FileItem fileItem in scanner.Items)
                            {
                                Mutual.OnoStoJePocisceno(Mutual.TipOcisceneStavke.Datoteka, fileItem.FullName);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure in one scanner is logged with its type, and the loop moves on to the
                // next.
                Mlogger.Write(String.Format(StringResolver.ResolveString(-1703045325), scanner.GetType(), exception.Message), exception.StackTrace);
            }
        }
        if (worker != null && worker.CancellationPending)
            return;
        // Example: A1 and A2 have AppName X, and B has Y. Answering Yes for X puts X in kljuci, so
        // A2 is skipped in this pass and both A1 and A2 are redone in the next; B is then asked
        // about. Any answer other than OK or Yes adds the name to ignorisano, and its later
        // scanners are skipped. OK deletes only this scanner's targets and records nothing, so a
        // later scanner of the same app asks again.
        if (delayedDelete.Count > 0)
        {
            List<string> kljuci = new List<string>();
            List<string> ignorisano = new List<string>();
            foreach (Scanner scanner in delayedDelete)
            {
                if (!kljuci.Contains(scanner.AppName))
                {
                    if (ignorisano.Contains(scanner.AppName))
                        continue;
                    DialogResult result = WindowUtilities.CloseProcessesByName(scanner.ProcessToClose, scanner.AppName, GetScanHost());
                    switch (result)
                    {
                        case DialogResult.OK:
                            scanner.DeleteTargets(false, worker, e);
                            break;
                        case DialogResult.Yes:
                            kljuci.Add(scanner.AppName);
                            break;
                        default:
                            if (!ignorisano.Contains(scanner.AppName))
                                ignorisano.Add(scanner.AppName);
                            break;
                    }
                }
            }
            // For apps answered Yes, each scanner is reset and analysed again before deleting, so
            // it deletes what exists now rather than the earlier finds. Found is detached first,
            // so the re-analysis does not move the bar through OnItemFound.
            foreach (Scanner scanner in delayedDelete)
            {
                if (kljuci.Contains(scanner.AppName))
                {
                    scanner.Reset();
                    scanner.Found -= OnItemFound;
                    try
                    {
                        scanner.Analyse(worker, e);
                        scanner.DeleteTargets(false, worker, e);
                    }
                    catch (Exception exception)
                    {
                        Mlogger.Write(scanner.GetType() + StringResolver.ResolveString(-1703045341) + exception.Message,
                                            exception.StackTrace);
                    }
                }
            }
        }
        // The free-space wipe runs after every other deletion. For each WipeItem, UpdateProgress
        // resets the bar to zero with StepsToDo as its step count, and each reported step then
        // adds one through OnWipeStepDone.
        if (freeSpaceWipe != null)
        {
            try
            {
                // The worker thread may not touch controls directly, so each label change goes
                // through Invoke, which blocks until the UI thread has made it.
                Invoke(new Action(() => groupLabelG.Visible = true));
                foreach (WipeItem item in freeSpaceWipe.Items)
                {
                    if (worker != null && worker.CancellationPending)
                        return;
                    Invoke(new Action<int, int, int>(UpdateProgress), 0, item.StepsToDo, 0);
                    Invoke(new Action(() => groupLabelG.Text = item.Description));
                    // The step handler is attached before WipeFreeSpace starts, so every step of
                    // that item is reported; it is detached first, so a second clean of the same
                    // analysis does not count each step twice.
                    item.OnStepDone -= OnWipeStepDone;
                    item.OnStepDone += OnWipeStepDone;
                    item.WipeFreeSpace(worker);
                }
            }
            finally
            {
                // The finally block hides the label on every exit, including the cancel return
                // inside the loop and an exception from WipeFreeSpace.
                Invoke(new Action(() => groupLabelG.Visible = false));
            }
        }
    }

    /// <summary>
    /// Raised on the cleaning worker after each step of a drive's free-space wipe. A step moves
    /// the bar by one, as a deleted item does; UpdateProgress made the drive's steps its maximum.
    /// </summary>
    private void OnWipeStepDone(object sender, EventArgs e)
    {
        IncrementDeletedCount(sender, 0f);
    }

    /// <summary>
    /// Same cancel-or-start pattern as StartScan, but for the cleaning worker. isDirty is set only
    /// when the user cancels a running clean. OnCleanCompleted then shows the cancelled text.
    /// </summary>
    private void BeginAnalysis(bool scanAll, object sender)
    {
        isDirty = false;
        if (cleanWorker.IsBusy)
        {
            string txt = String.Format(StringResolver.ResolveString(-1703043900), ResourceStrings.LocalizedString193(), Environment.NewLine, ResourceStrings.LocalizedString195());
            confirmDialog = new MessageDialog(txt, GetScanHost(), true, false);
            if (confirmDialog.ShowDialog() != DialogResult.No)
            {
                cleanWorker.CancelAsync();
                isDirty = true;
                while (cleanWorker.IsBusy)
                {
                    try
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    catch (Exception exception)
                    {
                        Mlogger.Write(exception.Message, exception.StackTrace);
                    }
                }
            }
        }
        else
        {
            KryptonWrapLabel caller = contextMenu.Caller as KryptonWrapLabel;
            KryptonCheckBox checkedItem = contextMenu.Caller as KryptonCheckBox;
            CleanOptions options = null;
            // Unlike StartScan, only a checkbox caller builds options here. A label caller leaves
            // options null and is handled further down by reading its panel. When neither branch
            // runs, completedScanners keeps the list from the previous call.
            if (!scanAll)
            {
                if (checkedItem != null)
                {
                    activeItem = checkedItem.Name;
                    options = BuildOptionsFor(activeItem);
                    RebuildSelectedScanners(options);
                    // completedScanners is the list ProcessWipeJobs deletes from: the selected
                    // scanners minus those in pendingScanners.
                    completedScanners = selectedScanners.Except(pendingScanners).ToList();
                }
            }
            else
            {
                options = BuildOptionsFor(null);
                RebuildSelectedScanners(options);
                completedScanners = selectedScanners.Except(pendingScanners).ToList();
            }
            // Each branch that only shows a message starts no work. cleanWorker runs only in
            // the final branch.
            if (scanButton != null && sender == scanButton && completedScanners.Count == 0)
            {
                messageText = String.Format(ResourceStrings.LocalizedString196());
                messageForm = new MessageForm2(messageText, GetScanHost(), true);
                messageForm.ShowDialog();
            }
            else if (completedScanners.Count > 0 && ScanResultsList.Items.Count == 0)
            {
                messageText = String.Format(StringResolver.ResolveString(-1703043900), ResourceStrings.LocalizedString194(), Environment.NewLine, ResourceStrings.LocalizedString192());
                messageForm = new MessageForm2(messageText, GetScanHost(), true);
                messageForm.ShowDialog();
            }
            else
            {
                if (checkedItem != null)
                {
                    // A clean of one scanner that found nothing stops here with a message. With
                    // two or more scanners it goes on even if some of them are empty.
                    if (completedScanners.Any(scanner => scanner.Count == 0) &&
                        completedScanners.Count == 1)
                    {
                        messageText = String.Format(ResourceStrings.LocalizedString194());
                        messageForm = new MessageForm2(messageText, GetScanHost(), true);
                        messageForm.ShowDialog();
                        return;
                    }
                    // An unchecked box blocks a clean started from the context menu, but not one
                    // started from scanButton.
                    if (!checkedItem.Checked && sender != scanButton)
                    {
                        messageText = String.Format(ResourceStrings.LocalizedString196());
                        messageForm = new MessageForm2(messageText, GetScanHost(), true);
                        messageForm.ShowDialog();
                        return;
                    }
                }
                // A null sender with a label caller means a group clean, where every checked box
                // in the label's panel is read. Each pass overwrites options and
                // completedScanners, so the worker gets the options of the last checked box in
                // control order.
                if (sender == null && caller != null)
                {
                    completedScanners.Clear();
                    GetPanelForLabel(caller);
                    if (scannerPanel != null)
                    {
                        foreach (Control control in scannerPanel.Controls)
                        {
                            if (control.GetType() == typeof(KryptonCheckBox) &&
                                ((KryptonCheckBox)control).Checked)
                            {
                                options = ReadGroupOptions(scannerPanel, control);
                                RebuildSelectedScanners(options);
                                completedScanners = selectedScanners.Except(pendingScanners).ToList();
                            }
                        }
                    }
                    // If scannerPanel was found, options can only still be null here when no box
                    // in it was checked. If scannerPanel is null, the clean goes on with null
                    // options.
                    if (scannerPanel != null && options == null)
                    {
                        messageText = String.Format(ResourceStrings.LocalizedString197());
                        messageForm = new MessageForm2(messageText, GetScanHost(), true);
                        messageForm.ShowDialog();
                        return;
                    }
                }
                DisableOptionBoxes();
                footerNoteLabel1.Enabled = false;
                this.menuItems.Visible = false;
                autoCleanBox.Enabled = false;
                clearLabel.Enabled = false;
                LastRunTime = NextRunTime = DateTime.Now;
                this.detailLabel.Visible = false;
                countLabel.Visible = false;
                this.headerLabel.Visible = false;
                this.optionLabel2.Visible = false;
                mainPanel.Visible = true;
                footerIcon.Visible = true;
                footerIcon.BringToFront();
                resetButton.Enabled = false;
                // Resets the bar to zero with TotalCount() as its step count; each deletion then
                // adds one through IncrementDeletedCount.
                UpdateProgress(0, TotalCount(), 0);
                if (scanButton != null)
                {
                    scanButton.Text = ResourceStrings.LocalizedString069();
                }
                ScanResultsList.ItemActivate -= this.OnItemActivate;
                cleanWorker.RunWorkerAsync(options);
            }
        }
    }

    /// <summary>
    /// Sets the step, the position and the step count, in that order. It touches mainPanel
    /// directly, so a caller on a worker thread must reach it through Invoke, as ProcessWipeJobs
    /// does.
    /// </summary>
    private void UpdateProgress(int currentStep, int numberOfSteps, int numberOfFiles)
    {
        mainPanel.SetCurrentStep(currentStep);
        mainPanel.SetProgress(numberOfFiles);
        mainPanel.SetStepCount(numberOfSteps);
    }

    /// <summary>
    /// Undoes the locks that BeginAnalysis set. ItemActivate is attached again, pairing with the
    /// removal there so the handler stays attached once. If the cancel prompt is still showing,
    /// confirmDialog is closed so it does not outlive the finished clean.
    /// </summary>
    private void OnCleanCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (confirmDialog != null)
            confirmDialog.Close();
        ScanResultsList.ItemActivate += this.OnItemActivate;
        footerNoteLabel1.Enabled = true;
        this.menuItems.Visible = true;
        resetButton.Enabled = true;
        scanButton.Text = ResourceStrings.LocalizedString165();
        mainPanel.Visible = false;
        footerIcon.Visible = false;
        footerIcon.SendToBack();
        // isDirty chooses the cancelled or the finished wording for detailLabel.
        if (isDirty)
        {
            this.detailLabel.Visible = true;
            this.detailLabel.Text = ResourceStrings.LocalizedString091();
            countLabel.Visible = true;
            countLabel.Text = ResourceStrings.LocalizedString093();
        }
        else
        {
            this.detailLabel.Visible = true;
            this.detailLabel.Text = ResourceStrings.LocalizedString092();
            countLabel.Visible = false;
        }
        NextRunTime = DateTime.Now;
        // Elapsed runs from the stamp BeginAnalysis set when the clean started.
        Elapsed = NextRunTime - LastRunTime;
        SizeSummary = FormatElapsedText();
        this.elapsedLabel.Text = String.Format(StringResolver.ResolveString(-1703045285), SizeSummary);
        this.optionLabel5.Text = String.Format(ResourceStrings.LocalizedString090(), TotalSize().Dynamic(1));
        this.headerLabel.Visible = true;
        this.headerLabel.Text = ResourceStrings.LocalizedString094();
        this.optionLabel2.Visible = true;
        this.optionLabel2.Text = String.Format(ResourceStrings.LocalizedString089(), TotalCount());
        // countLabel is set again after the isDirty branch, so in both cases it ends visible with
        // this text.
        countLabel.Visible = true;
        countLabel.Text = ResourceStrings.LocalizedString095();
        countLabel.StateCommon.TextColor = Color.DarkOrange;
        autoCleanBox.Enabled = true;
        clearLabel.Enabled = true;
        EnableOptionBoxes();
        // Cleaned scanners with finds leave the results list; AnalyseScanners never added scanners
        // that had no finds.
        foreach (Scanner scanner in completedScanners)
        {
            if (scanner.Count > 0)
                ScanResultsList.RemoveObject(scanner);
        }
        // The exclusion list is emptied only while it is shown and no result row is selected.
        if (this.ExclusionList != null)
        {
            if (this.ExclusionList.Visible)
            {
                if (ScanResultsList.SelectedObject == null)
                {
                    ExclusionList.Items.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Walks selectedScanners in order. A cancel stops the loop before the next scanner and leaves
    /// the rest unanalysed. Each scanner with finds is added to ScanResultsList as soon as it
    /// finishes.
    /// </summary>
    private void AnalyseScanners(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker worker = sender as BackgroundWorker;
        for (int i = 0; i < selectedScanners.Count; i++)
        {
            if (worker != null && worker.CancellationPending)
            {
                break;
            }
            Scanner scanner = selectedScanners[i];
            // Per-item Found events are hooked only for fewer than 10 scanners. Larger runs report
            // progress only once per scanner. Both handlers are detached first, so a scanner
            // analysed again keeps one subscription and each find or deletion counts once.
            scanner.Found -= OnItemFound;
            if (selectedScanners.Count < 10)
                scanner.Found += OnItemFound;
            scanner.Delete -= IncrementDeletedCount;
            scanner.Delete += IncrementDeletedCount;
            // For a tracked scanner, only a FileScanner is analysed, using the host's tracked
            // paths. A tracked scanner of any other type is not analysed in this loop.
            if (GetScanHost().ShouldTrack(scanner))
            {
                if (scanner is FileScanner)
                    ((FileScanner)scanner).Analyse(worker, e, GetScanHost().GetTrackedPaths());
            }
            else
                scanner.Analyse(worker, e);
            if (scanner.Count > 0)
                ScanResultsList.AddObject(scanner);
            // The free-space wipe scanner is removed after every scanner, so it never stays as a
            // row even if it was added.
            if (advancedWipeFreeSpace != null)
                ScanResultsList.RemoveObject(advancedWipeFreeSpace);
            // Example: with 4 scanners, finishing the second reports 2/4 = 0.5, which puts the bar
            // at half its maximum. The text is the first found item's description, or the
            // scanner's ToString when it found nothing.
            ReportProgress((float)(i + 1) / selectedScanners.Count,
                scanner.Items.Count > 0 ? scanner.Items[0].Description : scanner.ToString());
        }
    }

    private void ReportProgress(float progress, string description)
    {
        // The bar stands at the finished part of its maximum, and groupLabelG names what was
        // last looked at.
        mainPanel.Invoke(new Action<float, string>((done, text) =>
        {
            // The cast truncates, so one third of a maximum of 100 gives 33.
            mainPanel.SetProgress((int)(done * mainPanel.GetProgressMaximum()));
            groupLabelG.Text = text;
        }), progress, description);
    }

    private void OnItemFound(object sender, FoundEventArgs e)
    {
        // When the handle exists, the item is forwarded once, through mainPanel, so each find
        // advances the counter once.
        if (IsHandleCreated)
        {
            object[] args = { sender, e };
            mainPanel.Invoke(new FoundEventHandler(ShowFoundItem), args);
        }
    }

    /// <summary>
    /// Runs on the UI thread through OnItemFound. Each find adds one, and AdjustProgressCounter
    /// wraps the count to zero at the maximum, so with many finds the bar cycles.
    /// </summary>
    private void ShowFoundItem(object sender, FoundEventArgs e)
    {
        groupLabelG.Text = e.Item.Description;
        AdjustProgressCounter(false);
    }

    /// <summary>
    /// The signature matches DeleteEventHandler. fractionDone is not used, and each call adds
    /// exactly one. When no window handle exists, the Invoke is skipped, so that count is lost
    /// rather than queued.
    /// </summary>
    private void IncrementDeletedCount(object sender, float fractionDone)
    {
        object[] args = { sender, fractionDone };
        if (IsHandleCreated)
        {
            mainPanel.Invoke(new DeleteEventHandler((source, amount) => { mainPanel.SetProgress(mainPanel.GetProgress() + 1); }), args);
        }
    }

    /// <summary>
    /// With fill set, the bar jumps to its maximum. Without it, the bar grows by one and returns to
    /// zero on reaching the maximum. Example: with a maximum of 5, position 4 becomes 5 and is
    /// reset to 0 at once.
    /// </summary>
    private void AdjustProgressCounter(bool fill)
    {
        if (fill)
            mainPanel.SetProgress(mainPanel.GetProgressMaximum());
        else
        {
            mainPanel.SetProgress(mainPanel.GetProgress() + 1);
            if (mainPanel.GetProgress() == mainPanel.GetProgressMaximum())
                mainPanel.SetProgress(0);
        }
    }
    #endregion
}
