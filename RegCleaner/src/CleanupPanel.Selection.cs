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
    /// Builds pendingScanners from the options. A scanner is added only when its option field is
    /// false, so a true field leaves that scanner out.
    /// </summary>
    private void RebuildSelectedScanners(CleanOptions fmVar)
    {
        // This worker is created here and CancelAsync is never called on it, so
        // CancellationPending stays false and each decision rests on the option field alone.
        var x = new BackgroundWorker();
        // Clearing first means repeated calls rebuild the list rather than adding duplicates.
        this.pendingScanners.Clear();
        var theEnd = fmVar.IeTempFiles || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieTempFilesScanner);
        theEnd = fmVar.IeHistory || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieHistoryScanner);
        theEnd = fmVar.IeCookies || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieCookieScanner);
        theEnd = fmVar.IeRecentlyTypedUrls || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieRecentlyTypedUrlScanner);
        theEnd = fmVar.IeIndexFiles || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieIndexFilesScanner);
        theEnd = fmVar.IeDownloads || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieDownloadScanner);
        theEnd = fmVar.IeAutocomplete || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieAutocomplete);
        theEnd = fmVar.IeSavedPasswords || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ieSavedPasswordScanner);
        theEnd = fmVar.ExplorerRecent || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.explorerRecentScanner);
        theEnd = fmVar.ExplorerRun || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.explorerRunScanner);
        theEnd = fmVar.ExplorerMru || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.explorerMruScanner);
        theEnd = fmVar.ExplorerThumbCache || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.explorerThumbCacheScanner);
        theEnd = fmVar.ExplorerNetworkCredentials || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.explorerNetworkCredentialScanner);
        theEnd = fmVar.SysRecycleBin || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysRecycleScanner);
        theEnd = fmVar.SysTemp || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysTempScanner);
        theEnd = fmVar.SysClipboard || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysClipboardScanner);
        theEnd = fmVar.SysMemoryDumps || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysMemoryDumpScanner);
        theEnd = fmVar.SysChkFiles || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysChkScanner);
        theEnd = fmVar.SysLogs || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysLogScanner);
        theEnd = fmVar.SysWinErrors || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysWinErrorScanner);
        theEnd = fmVar.SysDnsCache || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysDnsScanner);
        theEnd = fmVar.SysFontCache || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysFontCacheScanner);
        theEnd = fmVar.SysStartMenuShortcuts || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysStartMenuShortcutsScanner);
        theEnd = fmVar.SysDesktopShortcuts || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.sysDesktopShortcutsScanner);
        theEnd = fmVar.AdvancedEventLogs || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.advancedEventLogScanner);
        theEnd = fmVar.AdvancedEnvironmentPath || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.advancedEnvironmentPathScanner);
        theEnd = fmVar.AdvancedIisLogs || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.advancedIisLogScanner);
        theEnd = fmVar.FfInternetCache || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffInternetCacheScanner);
        theEnd = fmVar.FfInternetHistory || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffInternetHistoryScanner);
        theEnd = fmVar.FfCookies || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffCookieScanner);
        theEnd = fmVar.FfDownloadHistory || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffDownloadHistoryScanner);
        theEnd = fmVar.FfSession || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffSessionScanner);
        theEnd = fmVar.FfSitePreferences || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffSitePreferencesScanner);
        theEnd = fmVar.FfSavedFormInfo || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffSavedFormInfoScanner);
        theEnd = fmVar.FfSavedPasswords || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffSavedPasswordScanner);
        theEnd = fmVar.FfCompactDatabase || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.ffCompactDatabaseScanner);
        theEnd = fmVar.ChInternetCache || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chInternetCacheScanner);
        theEnd = fmVar.ChInternetHistory || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chInternetHistoryScanner);
        theEnd = fmVar.ChCookies || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chCookieScanner);
        theEnd = fmVar.ChDownloadHistory || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chDownloadHistoryScanner);
        theEnd = fmVar.ChSession || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chSessionScanner);
        theEnd = fmVar.ChDownloads || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chDownloadScanner);
        theEnd = fmVar.ChSavedFormData || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chSavedFormDataScanner);
        theEnd = fmVar.ChSavedPasswords || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chSavedPasswordsScanner);
        theEnd = fmVar.ChCompactDatabase || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.chCompactDatabaseScanner);
        // This one option controls two scanners, which are added together or not at all.
        theEnd = fmVar.AppAdobeReader || x.CancellationPending; if (!theEnd)
        {
            this.pendingScanners.Add(this.appAdobeReaderScanner);
            this.pendingScanners.Add(this.appAdobeAcrobatScanner);
        }
        theEnd = fmVar.AppOfficePictureManager || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appOfficePictureManagerScanner);
        theEnd = fmVar.AppNotepadPlus || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appNotepadPlusScanner);
        theEnd = fmVar.AppOffice || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appOfficeScanner);
        theEnd = fmVar.AppPaintDotNet || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appPaintDotNetScanner);
        theEnd = fmVar.InternetOoVoo || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.internetOoVooScanner);
        theEnd = fmVar.InternetSkype || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.internetSkypeScanner);
        theEnd = fmVar.InternetMicroTorrent || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.internetMicroTorrentScanner);
        theEnd = fmVar.InternetYahooMsg || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.internetYahooMsgScanner);
        theEnd = fmVar.InternetYahooToolbar || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.internetYahooToolbarScanner);
        theEnd = fmVar.MediaAdobeFlash || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.mediaAdobeFlashScanner);
        theEnd = fmVar.AppSilverlight || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appSilverlightScanner);
        theEnd = fmVar.AppWinMediaCenter || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appWinMediaCenterScanner);
        theEnd = fmVar.AppWinMediaPlayer || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appWinMediaPlayerScanner);
        theEnd = fmVar.App7zip || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.app7zipScanner);
        theEnd = fmVar.AppTeamViewer || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appTeamViewerScanner);
        theEnd = fmVar.AppWindowsDefender || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.appWindowsDefenderScanner);
        theEnd = fmVar.WinPaint || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.winPaintScanner);
        theEnd = fmVar.WinSearch || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.winSearchScanner);
        theEnd = fmVar.WinWordpad || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.winWordpadScanner);
        theEnd = fmVar.WinRegedit || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.winRegeditScanner);
        theEnd = fmVar.WinRemoteDesktop || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.winRemoteDesktopScanner);
        // This option is tested out of field order so that this scanner always comes last in
        // pendingScanners whenever it is included.
        theEnd = fmVar.AdvancedWipeFreeSpace || x.CancellationPending; if (!theEnd) this.pendingScanners.Add(this.advancedWipeFreeSpace);
    }

    /// <summary>
    /// Returns an empty string when Elapsed is exactly zero, so callers get no text rather than a
    /// zero value.
    /// </summary>
    private string FormatElapsedText()
    {
        var totalSeconds = this.Elapsed.TotalSeconds;
        var result = string.Empty;
        if (totalSeconds != 0.0)
        {
            // Keeps two decimal places. For example, 12.3456 seconds becomes 12.35 before the
            // resolved string and the localized text are appended around it.
            totalSeconds = Math.Round(totalSeconds, 2);
            result = result + totalSeconds + StringResolver.ResolveString(-1703045341) + ResourceStrings.LocalizedString106() + StringResolver.ResolveString(-1703045341);
        }

        return result;
    }

    /// <summary>
    /// Resets every scanner in selectedScanners. pendingScanners, which RebuildSelectedScanners
    /// fills, is not touched here.
    /// </summary>
    private void ResetScanners()
    {
        foreach (var current in this.selectedScanners)
        {
            current.Reset();
        }
    }

    /// <summary>
    /// Replaces any earlier errors file with a new summary holding the error count and the
    /// formatted size.
    /// </summary>
    private void WriteErrorsFile(int errorCount, DeepClean.Size size)
    {
        var toWrite = Mutual.DeepCleanErrorsPath;
        if (File.Exists(toWrite))
        {
            Mutual.DeleteFile(toWrite);
        }
        // This check runs again after the delete. If the file is still there, the method returns
        // without writing, so an old file is never partly overwritten here.
        if (File.Exists(toWrite))
        {
            return;
        }

        // Passing false for append makes the writer start a new file.
        using (TextWriter textWriter = new StreamWriter(toWrite, false))
        {
            // The four arguments are used in this order: separator, count, size text and end
            // separator. The format string must refer to them by these positions.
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
    /// Enables the bulk menu items first, so a state left by an earlier opening on a checkbox does
    /// not carry over.
    /// </summary>
    private void OnContextMenuOpening(object sender, CancelEventArgs e)
    {
        this.selectAllMenuItem.Enabled = true;
        this.deselectAllMenuItem.Enabled = true;
        this.selectDefaultMenuItem.Enabled = true;
        // Caller is the control the menu was opened on. The cast gives null for anything that is
        // not a KryptonCheckBox, and reviewCheckBox is set either way.
        this.reviewCheckBox = contextMenu.Caller as KryptonCheckBox;
        if (reviewCheckBox != null)
        {
            // Bulk selection is turned off while the menu targets a single checkbox.
            selectAllMenuItem.Enabled = false;
            deselectAllMenuItem.Enabled = false;
            selectDefaultMenuItem.Enabled = false;
            // The current text colour is saved before the highlight is applied so the closing
            // handler can restore it.
            this.highlightColor = reviewCheckBox.StateCommon.ShortText.Color1;
            this.reviewCheckBox.StateCommon.ShortText.Color1 = Color.DarkOrange;
        }
    }

    /// <summary>
    /// Restores the colour saved on opening. reviewCheckBox is not cleared here, so it keeps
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
    /// Returns filterActive. This method only ever sets it to true and never resets it, so an
    /// earlier true result stays true.
    /// </summary>
    private bool HasCheckedScanner()
    {
        foreach (var panel in this.ContentPanel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(KryptonPanel)))
        {
            foreach (var box in panel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(KryptonCheckBox)).Where(c => ((KryptonCheckBox)c).Checked))
            {
                this.filterActive = true;
                // This break leaves only the inner loop. The outer loop still visits the remaining
                // panels.
                break;
            }
        }

        return this.filterActive;
    }

    /// <summary>
    /// GetPanelForLabel runs before the loop because the loop reads scannerPanel. The result comes
    /// from the same filterActive field that HasCheckedScanner uses.
    /// </summary>
    private bool CheckLabelSelection(KryptonWrapLabel wrapLabel)
    {
        this.GetPanelForLabel(wrapLabel);
        foreach (var control in this.scannerPanel.Controls.Cast<Control>().Where(c => c.GetType() == typeof(KryptonCheckBox)).
            Where(c => ((KryptonCheckBox)c).Checked))
        {
            this.filterActive = true;
            break;
        }

        return this.filterActive;
    }

    private void OnReviewCheckedChanged(object sender, EventArgs e)
    {
        // A direct cast throws for any sender that is not a KryptonCheckBox, so the null check
        // below only catches a null sender.
        var kryptonCheckBox = (KryptonCheckBox)sender;
        if (kryptonCheckBox != null)
        {
            // Unchecked boxes show gray text and the unchecked image in all three visual states.
            // Checked boxes show black text and the checked image.
            if (!kryptonCheckBox.Checked)
            {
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
