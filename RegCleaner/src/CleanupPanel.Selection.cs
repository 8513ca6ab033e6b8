/*
 * Builds the cleanup panel's scanner selection and keeps the related UI state.
 * RebuildSelectedScanners refills the pendingScanners list from a CleanOptions instance,
 * ResetScanners resets each object in selectedScanners, and WriteErrorsFile replaces the error
 * summary file on disk. The two context-menu handlers share the reviewCheckBox and highlightColor
 * fields: opening records and recolors the checkbox the menu was raised on, and closing puts its
 * saved color back. HasCheckedScanner and CheckLabelSelection both report through the shared
 * filterActive field, and OnReviewCheckedChanged restyles a checkbox to match its checked state.
 */
using ComponentFactory.Krypton.Toolkit;
using DeepClean;
using Microsoft.Win32.TaskScheduler;
using Setup;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public sealed partial class CleanupPanel : UserControl
{
    /// <summary>
    /// Appends scanners one option at a time, so the list order follows the order of the checks
    /// below and ends with free-space wiping.
    /// </summary>
    private void RebuildSelectedScanners(CleanOptions options)
    {
        // This worker is never started or cancelled, and a BackgroundWorker only reports
        // CancellationPending after CancelAsync. That term is therefore false in every condition
        // below, and each test depends on its option flag alone.
        var worker = new BackgroundWorker();
        // The list is cleared first so that repeated calls start from an empty list instead of
        // adding to the previous selection.
        this.pendingScanners.Clear();
        if (!(options.IeTempFiles || worker.CancellationPending)) this.pendingScanners.Add(this.ieTempFilesScanner);
        if (!(options.IeHistory || worker.CancellationPending)) this.pendingScanners.Add(this.ieHistoryScanner);
        if (!(options.IeCookies || worker.CancellationPending)) this.pendingScanners.Add(this.ieCookieScanner);
        if (!(options.IeRecentlyTypedUrls || worker.CancellationPending)) this.pendingScanners.Add(this.ieRecentlyTypedUrlScanner);
        if (!(options.IeIndexFiles || worker.CancellationPending)) this.pendingScanners.Add(this.ieIndexFilesScanner);
        if (!(options.IeDownloads || worker.CancellationPending)) this.pendingScanners.Add(this.ieDownloadScanner);
        if (!(options.IeAutocomplete || worker.CancellationPending)) this.pendingScanners.Add(this.ieAutocomplete);
        if (!(options.IeSavedPasswords || worker.CancellationPending)) this.pendingScanners.Add(this.ieSavedPasswordScanner);
        if (!(options.ExplorerRecent || worker.CancellationPending)) this.pendingScanners.Add(this.explorerRecentScanner);
        if (!(options.ExplorerRun || worker.CancellationPending)) this.pendingScanners.Add(this.explorerRunScanner);
        if (!(options.ExplorerMru || worker.CancellationPending)) this.pendingScanners.Add(this.explorerMruScanner);
        if (!(options.ExplorerThumbCache || worker.CancellationPending)) this.pendingScanners.Add(this.explorerThumbCacheScanner);
        if (!(options.ExplorerNetworkCredentials || worker.CancellationPending)) this.pendingScanners.Add(this.explorerNetworkCredentialScanner);
        if (!(options.SysRecycleBin || worker.CancellationPending)) this.pendingScanners.Add(this.sysRecycleScanner);
        if (!(options.SysTemp || worker.CancellationPending)) this.pendingScanners.Add(this.sysTempScanner);
        if (!(options.SysClipboard || worker.CancellationPending)) this.pendingScanners.Add(this.sysClipboardScanner);
        if (!(options.SysMemoryDumps || worker.CancellationPending)) this.pendingScanners.Add(this.sysMemoryDumpScanner);
        if (!(options.SysChkFiles || worker.CancellationPending)) this.pendingScanners.Add(this.sysChkScanner);
        if (!(options.SysLogs || worker.CancellationPending)) this.pendingScanners.Add(this.sysLogScanner);
        if (!(options.SysWinErrors || worker.CancellationPending)) this.pendingScanners.Add(this.sysWinErrorScanner);
        if (!(options.SysDnsCache || worker.CancellationPending)) this.pendingScanners.Add(this.sysDnsScanner);
        if (!(options.SysFontCache || worker.CancellationPending)) this.pendingScanners.Add(this.sysFontCacheScanner);
        if (!(options.SysStartMenuShortcuts || worker.CancellationPending)) this.pendingScanners.Add(this.sysStartMenuShortcutsScanner);
        if (!(options.SysDesktopShortcuts || worker.CancellationPending)) this.pendingScanners.Add(this.sysDesktopShortcutsScanner);
        if (!(options.AdvancedEventLogs || worker.CancellationPending)) this.pendingScanners.Add(this.advancedEventLogScanner);
        if (!(options.AdvancedEnvironmentPath || worker.CancellationPending)) this.pendingScanners.Add(this.advancedEnvironmentPathScanner);
        if (!(options.AdvancedIisLogs || worker.CancellationPending)) this.pendingScanners.Add(this.advancedIisLogScanner);
        if (!(options.FfInternetCache || worker.CancellationPending)) this.pendingScanners.Add(this.ffInternetCacheScanner);
        if (!(options.FfInternetHistory || worker.CancellationPending)) this.pendingScanners.Add(this.ffInternetHistoryScanner);
        if (!(options.FfCookies || worker.CancellationPending)) this.pendingScanners.Add(this.ffCookieScanner);
        if (!(options.FfDownloadHistory || worker.CancellationPending)) this.pendingScanners.Add(this.ffDownloadHistoryScanner);
        if (!(options.FfSession || worker.CancellationPending)) this.pendingScanners.Add(this.ffSessionScanner);
        if (!(options.FfSitePreferences || worker.CancellationPending)) this.pendingScanners.Add(this.ffSitePreferencesScanner);
        if (!(options.FfSavedFormInfo || worker.CancellationPending)) this.pendingScanners.Add(this.ffSavedFormInfoScanner);
        if (!(options.FfSavedPasswords || worker.CancellationPending)) this.pendingScanners.Add(this.ffSavedPasswordScanner);
        if (!(options.FfCompactDatabase || worker.CancellationPending)) this.pendingScanners.Add(this.ffCompactDatabaseScanner);
        if (!(options.ChInternetCache || worker.CancellationPending)) this.pendingScanners.Add(this.chInternetCacheScanner);
        if (!(options.ChInternetHistory || worker.CancellationPending)) this.pendingScanners.Add(this.chInternetHistoryScanner);
        if (!(options.ChCookies || worker.CancellationPending)) this.pendingScanners.Add(this.chCookieScanner);
        if (!(options.ChDownloadHistory || worker.CancellationPending)) this.pendingScanners.Add(this.chDownloadHistoryScanner);
        if (!(options.ChSession || worker.CancellationPending)) this.pendingScanners.Add(this.chSessionScanner);
        if (!(options.ChDownloads || worker.CancellationPending)) this.pendingScanners.Add(this.chDownloadScanner);
        if (!(options.ChSavedFormData || worker.CancellationPending)) this.pendingScanners.Add(this.chSavedFormDataScanner);
        if (!(options.ChSavedPasswords || worker.CancellationPending)) this.pendingScanners.Add(this.chSavedPasswordsScanner);
        if (!(options.ChCompactDatabase || worker.CancellationPending)) this.pendingScanners.Add(this.chCompactDatabaseScanner);
        // One option queues two scanners, Adobe Reader and then Adobe Acrobat, so the list can
        // hold more entries than the number of options that passed.
        if (!(options.AppAdobeReader || worker.CancellationPending))
        {
            this.pendingScanners.Add(this.appAdobeReaderScanner);
            this.pendingScanners.Add(this.appAdobeAcrobatScanner);
        }
        if (!(options.AppOfficePictureManager || worker.CancellationPending)) this.pendingScanners.Add(this.appOfficePictureManagerScanner);
        if (!(options.AppNotepadPlus || worker.CancellationPending)) this.pendingScanners.Add(this.appNotepadPlusScanner);
        if (!(options.AppOffice || worker.CancellationPending)) this.pendingScanners.Add(this.appOfficeScanner);
        if (!(options.AppPaintDotNet || worker.CancellationPending)) this.pendingScanners.Add(this.appPaintDotNetScanner);
        if (!(options.InternetOoVoo || worker.CancellationPending)) this.pendingScanners.Add(this.internetOoVooScanner);
        if (!(options.InternetSkype || worker.CancellationPending)) this.pendingScanners.Add(this.internetSkypeScanner);
        if (!(options.InternetMicroTorrent || worker.CancellationPending)) this.pendingScanners.Add(this.internetMicroTorrentScanner);
        if (!(options.InternetYahooMsg || worker.CancellationPending)) this.pendingScanners.Add(this.internetYahooMsgScanner);
        if (!(options.InternetYahooToolbar || worker.CancellationPending)) this.pendingScanners.Add(this.internetYahooToolbarScanner);
        if (!(options.MediaAdobeFlash || worker.CancellationPending)) this.pendingScanners.Add(this.mediaAdobeFlashScanner);
        if (!(options.AppSilverlight || worker.CancellationPending)) this.pendingScanners.Add(this.appSilverlightScanner);
        if (!(options.AppWinMediaCenter || worker.CancellationPending)) this.pendingScanners.Add(this.appWinMediaCenterScanner);
        if (!(options.AppWinMediaPlayer || worker.CancellationPending)) this.pendingScanners.Add(this.appWinMediaPlayerScanner);
        if (!(options.App7zip || worker.CancellationPending)) this.pendingScanners.Add(this.app7zipScanner);
        if (!(options.AppTeamViewer || worker.CancellationPending)) this.pendingScanners.Add(this.appTeamViewerScanner);
        if (!(options.AppWindowsDefender || worker.CancellationPending)) this.pendingScanners.Add(this.appWindowsDefenderScanner);
        if (!(options.WinPaint || worker.CancellationPending)) this.pendingScanners.Add(this.winPaintScanner);
        if (!(options.WinSearch || worker.CancellationPending)) this.pendingScanners.Add(this.winSearchScanner);
        if (!(options.WinWordpad || worker.CancellationPending)) this.pendingScanners.Add(this.winWordpadScanner);
        if (!(options.WinRegedit || worker.CancellationPending)) this.pendingScanners.Add(this.winRegeditScanner);
        if (!(options.WinRemoteDesktop || worker.CancellationPending)) this.pendingScanners.Add(this.winRemoteDesktopScanner);
        if (!(options.AdvancedWipeFreeSpace || worker.CancellationPending)) this.pendingScanners.Add(this.advancedWipeFreeSpace);
    }

    /// <summary>
    /// Returns an empty string when Elapsed is exactly zero seconds. Otherwise it returns the
    /// seconds followed by a localized text, with the same resolved string placed before and after
    /// that text.
    /// </summary>
    private string FormatElapsedText()
    {
        var totalSeconds = this.Elapsed.TotalSeconds;
        var result = string.Empty;
        if (totalSeconds != 0.0)
        {
            // For example, 12.3456 seconds becomes 12.35. The double becomes text through string
            // concatenation, which formats it with the current culture, so the decimal separator
            // can differ by locale.
            totalSeconds = Math.Round(totalSeconds, 2);
            result = result + totalSeconds + StringResolver.ResolveString(-1703045341) + ResourceStrings.LocalizedString106() + StringResolver.ResolveString(-1703045341);
        }

        return result;
    }

    /// <summary>
    /// Resets every scanner in selectedScanners, which is a different collection from the
    /// pendingScanners list that RebuildSelectedScanners fills.
    /// </summary>
    private void ResetScanners()
    {
        foreach (var current in this.selectedScanners)
        {
            current.Reset();
        }
    }

    /// <summary>
    /// Replaces the errors file with one formatted entry. The format string comes from the resolver
    /// and gets four arguments: the start separator, errorCount, size.Dynamic(1) and the end
    /// separator.
    /// </summary>
    private void WriteErrorsFile(int errorCount, DeepClean.Size size)
    {
        var toWrite = Mutual.DeepCleanErrorsPath;
        if (File.Exists(toWrite))
        {
            Mutual.DeleteFile(toWrite);
        }
        // Checked again after the delete attempt. If the file still exists, the method returns
        // without writing anything and without reporting it.
        if (File.Exists(toWrite))
        {
            return;
        }

        // With append set to false the file is opened for overwrite, so the new entry replaces any
        // previous content.
        using (TextWriter textWriter = new StreamWriter(toWrite, false))
        {
            textWriter.Write(StringResolver.ResolveString(-1703039846),
            new object[]
            {
                Mutual.ErrorFileSeparator,
                errorCount,
                size.Dynamic(1),
                Mutual.ErrorFileEndSeparator
            });
        }
    }

    /// <summary>
    /// Runs on every opening. The three bulk-selection items are re-enabled first, so an earlier
    /// opening on a checkbox does not leave them disabled.
    /// </summary>
    private void OnContextMenuOpening(object sender, CancelEventArgs e)
    {
        this.selectAllMenuItem.Enabled = true;
        this.deselectAllMenuItem.Enabled = true;
        this.selectDefaultMenuItem.Enabled = true;
        // The as cast stores null when the menu was raised on anything other than a
        // KryptonCheckBox, and the close handler then skips restoring a color.
        this.reviewCheckBox = contextMenu.Caller as KryptonCheckBox;
        if (reviewCheckBox != null)
        {
            selectAllMenuItem.Enabled = false;
            deselectAllMenuItem.Enabled = false;
            selectDefaultMenuItem.Enabled = false;
            // The current text color is saved before the switch to dark orange so that
            // OnContextMenuClosed can restore it. This handler has to run before the close handler
            // for the saved value to be the checkbox's own color.
            this.highlightColor = reviewCheckBox.StateCommon.ShortText.Color1;
            this.reviewCheckBox.StateCommon.ShortText.Color1 = Color.DarkOrange;
        }
    }

    /// <summary>
    /// Restores the color saved on opening. reviewCheckBox is not cleared here, so it keeps
    /// pointing at the last checkbox until the next opening replaces it.
    /// </summary>
    private void OnContextMenuClosed(object sender, ToolStripDropDownClosedEventArgs e)
    {
        if (reviewCheckBox != null)
        {
            this.reviewCheckBox.StateCommon.ShortText.Color1 = this.highlightColor;
        }
    }

    /// <summary>
    /// Looks only at direct children of ContentPanel whose exact type is KryptonPanel, and inside
    /// each of them only at direct children whose exact type is KryptonCheckBox. Subclasses and
    /// more deeply nested controls are not counted.
    /// </summary>
    private bool HasCheckedScanner()
    {
        foreach (var panel in this.ContentPanel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(KryptonPanel)))
        {
            foreach (var box in panel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(KryptonCheckBox)).Where(c => ((KryptonCheckBox)c).Checked))
            {
                // The break leaves only the inner loop, and the outer loop goes on to the
                // remaining panels.
                this.filterActive = true;
                break;
            }
        }

        // filterActive is only set to true here and never cleared, so the result is also true
        // whenever the field was already true before the call.
        return this.filterActive;
    }

    /// <summary>
    /// Runs the same checked-box test as HasCheckedScanner but limited to the single panel held in
    /// the scannerPanel field.
    /// </summary>
    private bool CheckLabelSelection(KryptonWrapLabel wrapLabel)
    {
        // The value returned by GetPanelForLabel is discarded. The loop reads this.scannerPanel,
        // so that field must already refer to the panel for wrapLabel at this point.
        this.GetPanelForLabel(wrapLabel);
        foreach (var control in this.scannerPanel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(KryptonCheckBox)).
            Where(c => ((KryptonCheckBox)c).Checked))
        {
            this.filterActive = true;
            break;
        }

        // As in HasCheckedScanner, the field is never reset here, so an earlier true value carries
        // through even when this panel has no checked box.
        return this.filterActive;
    }

    /// <summary>
    /// Restyles the checkbox that raised the event. When unchecked, it gets gray text and
    /// GetImage83 for all three unchecked states; when checked, it gets black text and GetImage80
    /// for all three checked states.
    /// </summary>
    private void OnReviewCheckedChanged(object sender, EventArgs e)
    {
        // The direct cast throws if the sender is of another type, so the null test only catches a
        // null sender.
        var kryptonCheckBox = (KryptonCheckBox)sender;
        if (kryptonCheckBox != null)
        {
            if (!kryptonCheckBox.Checked)
            {
                // Each branch assigns Checked the value it already has. Each branch also replaces
                // only the images for its own state and leaves the other state's images unchanged.
                kryptonCheckBox.Checked = false;
                kryptonCheckBox.StateCommon.ShortText.Color1 = Color.Gray;
                kryptonCheckBox.Images.UncheckedNormal = ImageResources.GetImage83();
                kryptonCheckBox.Images.UncheckedTracking = ImageResources.GetImage83();
                kryptonCheckBox.Images.UncheckedPressed = ImageResources.GetImage83();
            }

            else
            {
                kryptonCheckBox.Checked = true;
                kryptonCheckBox.StateCommon.ShortText.Color1 = Color.Black;
                kryptonCheckBox.Images.CheckedNormal = ImageResources.GetImage80();
                kryptonCheckBox.Images.CheckedTracking = ImageResources.GetImage80();
                kryptonCheckBox.Images.CheckedPressed = ImageResources.GetImage80();
            }
        }
    }
}
