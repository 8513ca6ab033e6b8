/*
 * Finishes a scan, lets the user browse its results, and builds the list of scanners that scans
 * and cleans use in a WinForms cleanup panel. When the background worker completes,
 * OnScanCompleted restores the controls, measures the elapsed time from LastRunTime, shows totals
 * for the selected scanners and then writes the errors file. Activating one row of ScanResultsList
 * swaps that list for ExclusionList, filled with the row scanner's items, and ShowScannerList
 * swaps them back. OnResetClicked and OnOptionChanged use the shared filterActive flag to choose
 * between starting a scan and showing a status message. LoadSelectedScanners rebuilds
 * selectedScanners, and TotalSize and TotalCount sum over whatever list it last built.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DeepClean;
using BrightIdeasSoftware;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class CleanupPanel : UserControl
{
	/// <summary>
	/// Returns the panel to its idle layout once the scan worker finishes and fills the result
	/// labels. isScanning decides which detail text appears and whether countLabel is shown with
	/// its own text.
	/// </summary>
	private void OnScanCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		// The confirm dialog may never have been opened, so it is closed only when it exists.
		if (confirmDialog != null)
		{
			confirmDialog.Close();
		}
		// Row activation is hooked up here, once results exist, so activating a result row opens
		// that scanner's item list.
		ScanResultsList.ItemActivate += OnItemActivate;
		footerNoteLabel1.Enabled = true;
		menuItems.Visible = true;
		AdjustProgressCounter(true);
		headerLabel.Visible = true;
		optionLabel2.Visible = true;
		detailLabel.Visible = true;
		elapsedLabel.Visible = true;
		optionLabel5.Visible = true;
		groupLabelG.Visible = false;
		resetButton.Text = ResourceStrings.LocalizedString113();
		footerIcon.Visible = false;
		footerIcon.SendToBack();
		mainPanel.Cursor = Cursors.Default;
		scanButton.Enabled = true;
		headerLabel.Text = ResourceStrings.LocalizedString127();
		optionLabel2.Text = ResourceStrings.LocalizedString153();
		if (!isScanning)
		{
			detailLabel.Text = ResourceStrings.LocalizedString114();
		}
		else
		{
			detailLabel.Text = ResourceStrings.LocalizedString086();
			countLabel.Visible = true;
			countLabel.Text = ResourceStrings.LocalizedString087();
		}
		// NextRunTime is stamped with the finish time, and Elapsed is measured from LastRunTime.
		// For example, if LastRunTime was set 42 seconds earlier, Elapsed is 42 seconds, and
		// FormatElapsedText turns it into the text stored in SizeSummary for elapsedLabel.
		NextRunTime = DateTime.Now;
		Elapsed = NextRunTime - LastRunTime;
		SizeSummary = FormatElapsedText();
		elapsedLabel.Text = string.Format(StringResolver.ResolveString(-1703045285), SizeSummary);
		// The size shown here and the totals passed to WriteErrorsFile below both come from
		// selectedScanners, so they describe the same set of scanners.
		optionLabel5.Text = string.Format(ResourceStrings.LocalizedString108(), TotalSize().Dynamic(1));
		autoCleanBox.Enabled = true;
		clearLabel.Enabled = true;
		// The option boxes are enabled again before WriteErrorsFile, as after a clean, so they
		// can be changed even if writing the file fails.
		EnableOptionBoxes();
		WriteErrorsFile(TotalCount(), TotalSize());
	}

	/// <summary>
	/// Shows the items of one scanner in place of the result list. ExclusionList is cleared first,
	/// so no earlier items remain even when nothing is shown. With zero or several rows selected,
	/// or a row whose object is not a Scanner, the view does not change.
	/// </summary>
	private void OnItemActivate(object sender, EventArgs e)
	{
		Scanner scanner = null;
		ExclusionList.Items.Clear();
		ListView.SelectedListViewItemCollection selectedItems = ScanResultsList.SelectedItems;
		if (selectedItems.Count == 1)
		{
			scanner = ((OLVListItem)selectedItems[0]).RowObject as Scanner;
			if (scanner != null)
			{
				// A scanner is opened only when it found something, and either value is enough.
				// For example, Size 0 with Count 3 still opens, but Size 0 with Count 0 does not.
				if ((long)scanner.Size != 0 || scanner.Count != 0)
				{
					ExclusionList.AddObjects(scanner.Items);
					// The column widths are changed only when the panel's vertical scroll is
					// enabled and there are more than ten items. Otherwise the widths stay as they
					// were.
					if (VerticalScroll.Enabled)
					{
						if (ExclusionList.Items.Count > 10)
						{
							NameColumn.Width = 305;
							StatusColumn.Width = 95;
						}
					}
					// emptyLabel is shown together with ExclusionList, and ShowScannerList hides
					// both again.
					emptyLabel.Visible = true;
					ScanResultsList.Visible = false;
					ExclusionList.Visible = true;
				}
			}
		}
	}

	/// <summary>
	/// Reverses the view swap made by OnItemActivate. ExclusionList keeps its items until the next
	/// activation clears them.
	/// </summary>
	private void ShowScannerList(object sender, EventArgs e)
	{
		ScanResultsList.Visible = true;
		ExclusionList.Visible = false;
		emptyLabel.Visible = false;
	}

	/// <summary>
	/// Rescans only when at least one category is ticked. Otherwise a status message is shown next
	/// to resetButton.
	/// </summary>
	private void OnResetClicked(object sender, EventArgs e)
	{
		// filterActive is cleared first so that only the HasCheckedScanner call can leave it true.
		// Without this reset, a value left by an earlier handler could start a scan.
		filterActive = false;
		HasCheckedScanner();
		if (filterActive)
		{
			StartScan(true);
		}
		else
		{
			ShowStatusDialog(resetButton, string.Empty);
		}
	}

	/// <summary>
	/// Handles a change made through the context menu. contextMenu.Caller is cast to both control
	/// types, and a cast gives null when the caller is not of that type. A label caller is passed
	/// to CheckLabelSelection, and a checkbox caller sets filterActive only when it is checked.
	/// </summary>
	private void OnOptionChanged(object sender, EventArgs e)
	{
		filterActive = false;
		KryptonWrapLabel kryptonWrapLabel = contextMenu.Caller as KryptonWrapLabel;
		KryptonCheckBox kryptonCheckBox = contextMenu.Caller as KryptonCheckBox;
		if (kryptonWrapLabel != null)
		{
			CheckLabelSelection(kryptonWrapLabel);
		}
		if (kryptonCheckBox != null)
		{
			if (kryptonCheckBox.Checked)
			{
				filterActive = true;
			}
		}
		// If neither branch left filterActive true, no scan starts, and the status message is
		// shown next to menuItem instead.
		if (filterActive)
		{
			StartScan(false);
		}
		else
		{
			ShowStatusDialog(menuItem, string.Empty);
		}
	}

	/// <summary>
	/// Adds up the sizes as long values starting from 0L, so an empty selectedScanners gives a Size
	/// of 0. For example, scanners with sizes 1000 and 2500 give a Size built from 3500.
	/// </summary>
	private Size TotalSize()
	{
		return new Size(Enumerable.Aggregate(selectedScanners, 0L, (long sum, Scanner scanner) => sum + (long)scanner.Size));
	}

	/// <summary>
	/// Enumerable.Sum over int values returns 0 for an empty list and throws OverflowException if
	/// the total goes beyond int range.
	/// </summary>
	private int TotalCount()
	{
		return Enumerable.Sum(selectedScanners, (Scanner scanner) => scanner.Count);
	}

	/// <summary>
	/// Rebuilds selectedScanners from scratch. A scanner is added only when its flag in options is
	/// set and its checkbox on the panel is checked. The order of the checks below sets the order
	/// of the list, and each scanner field appears once, apart from the Adobe pair.
	/// </summary>
	private void LoadSelectedScanners(CleanOptions options)
	{
		selectedScanners.Clear();
		if (options.IeTempFiles)
		{
			if (GroupOneOption1.Checked)
			{
				selectedScanners.Add(ieTempFilesScanner);
			}
		}
		if (options.IeHistory)
		{
			if (GroupOneOption2.Checked)
			{
				selectedScanners.Add(ieHistoryScanner);
			}
		}
		if (options.IeCookies)
		{
			if (GroupOneOption3.Checked)
			{
				selectedScanners.Add(ieCookieScanner);
			}
		}
		if (options.IeRecentlyTypedUrls)
		{
			if (GroupOneOption4.Checked)
			{
				selectedScanners.Add(ieRecentlyTypedUrlScanner);
			}
		}
		if (options.IeIndexFiles)
		{
			if (GroupOneOption5.Checked)
			{
				selectedScanners.Add(ieIndexFilesScanner);
			}
		}
		if (options.IeDownloads)
		{
			if (GroupOneOption6.Checked)
			{
				selectedScanners.Add(ieDownloadScanner);
			}
		}
		if (options.IeAutocomplete)
		{
			if (GroupOneOption7.Checked)
			{
				selectedScanners.Add(ieAutocomplete);
			}
		}
		if (options.IeSavedPasswords)
		{
			if (GroupOneOption8.Checked)
			{
				selectedScanners.Add(ieSavedPasswordScanner);
			}
		}
		if (options.ExplorerRecent)
		{
			if (GroupTwoOption1.Checked)
			{
				selectedScanners.Add(explorerRecentScanner);
			}
		}
		if (options.ExplorerRun)
		{
			if (GroupTwoOption2.Checked)
			{
				selectedScanners.Add(explorerRunScanner);
			}
		}
		if (options.ExplorerMru)
		{
			if (GroupTwoOption3.Checked)
			{
				selectedScanners.Add(explorerMruScanner);
			}
		}
		if (options.ExplorerThumbCache)
		{
			if (GroupTwoOption4.Checked)
			{
				selectedScanners.Add(explorerThumbCacheScanner);
			}
		}
		if (options.ExplorerNetworkCredentials)
		{
			if (GroupTwoOption5.Checked)
			{
				selectedScanners.Add(explorerNetworkCredentialScanner);
			}
		}
		if (options.SysRecycleBin)
		{
			if (GroupThreeOption1.Checked)
			{
				selectedScanners.Add(sysRecycleScanner);
			}
		}
		if (options.SysTemp)
		{
			if (GroupThreeOption2.Checked)
			{
				selectedScanners.Add(sysTempScanner);
			}
		}
		if (options.SysClipboard)
		{
			if (GroupThreeOption3.Checked)
			{
				selectedScanners.Add(sysClipboardScanner);
			}
		}
		if (options.SysMemoryDumps)
		{
			if (GroupThreeOption4.Checked)
			{
				selectedScanners.Add(sysMemoryDumpScanner);
			}
		}
		if (options.SysChkFiles)
		{
			if (GroupThreeOption5.Checked)
			{
				selectedScanners.Add(sysChkScanner);
			}
		}
		if (options.SysLogs)
		{
			if (GroupThreeOption6.Checked)
			{
				selectedScanners.Add(sysLogScanner);
			}
		}
		if (options.SysWinErrors)
		{
			if (GroupThreeOption7.Checked)
			{
				selectedScanners.Add(sysWinErrorScanner);
			}
		}
		if (options.SysDnsCache)
		{
			if (GroupThreeOption8.Checked)
			{
				selectedScanners.Add(sysDnsScanner);
			}
		}
		if (options.SysFontCache)
		{
			if (GroupThreeOption9.Checked)
			{
				selectedScanners.Add(sysFontCacheScanner);
			}
		}
		if (options.SysStartMenuShortcuts)
		{
			if (GroupThreeOption10.Checked)
			{
				selectedScanners.Add(sysStartMenuShortcutsScanner);
			}
		}
		if (options.SysDesktopShortcuts)
		{
			if (GroupThreeOption11.Checked)
			{
				selectedScanners.Add(sysDesktopShortcutsScanner);
			}
		}
		if (options.AdvancedEventLogs)
		{
			if (GroupFourOption1.Checked)
			{
				selectedScanners.Add(advancedEventLogScanner);
			}
		}
		if (options.AdvancedEnvironmentPath)
		{
			if (GroupFourOption2.Checked)
			{
				selectedScanners.Add(advancedEnvironmentPathScanner);
			}
		}
		if (options.AdvancedIisLogs)
		{
			// The IIS log option uses GroupFourOption4. GroupFourOption3 belongs to the
			// wipe-free-space option, which is handled at the end.
			if (GroupFourOption4.Checked)
			{
				selectedScanners.Add(advancedIisLogScanner);
			}
		}
		if (options.FfInternetCache)
		{
			if (GroupSixOption1.Checked)
			{
				selectedScanners.Add(ffInternetCacheScanner);
			}
		}
		if (options.FfInternetHistory)
		{
			if (GroupSixOption2.Checked)
			{
				selectedScanners.Add(ffInternetHistoryScanner);
			}
		}
		if (options.FfCookies)
		{
			if (GroupSixOption3.Checked)
			{
				selectedScanners.Add(ffCookieScanner);
			}
		}
		if (options.FfDownloadHistory)
		{
			if (GroupSixOption4.Checked)
			{
				selectedScanners.Add(ffDownloadHistoryScanner);
			}
		}
		// The checkbox for this option is GroupSixOption51, not GroupSixOption5. GroupSixOption5
		// is tied to chSavedPasswordsScanner further down.
		if (options.FfSession)
		{
			if (GroupSixOption51.Checked)
			{
				selectedScanners.Add(ffSessionScanner);
			}
		}
		if (options.FfSitePreferences)
		{
			if (GroupSixOption6.Checked)
			{
				selectedScanners.Add(ffSitePreferencesScanner);
			}
		}
		if (options.FfSavedFormInfo)
		{
			if (GroupSixOption7.Checked)
			{
				selectedScanners.Add(ffSavedFormInfoScanner);
			}
		}
		if (options.FfSavedPasswords)
		{
			if (GroupSixOption8.Checked)
			{
				selectedScanners.Add(ffSavedPasswordScanner);
			}
		}
		if (options.FfCompactDatabase)
		{
			if (GroupSixOption12.Checked)
			{
				selectedScanners.Add(ffCompactDatabaseScanner);
			}
		}
		if (options.ChInternetCache)
		{
			// The Chrome options reuse checkboxes from group six, the same group as the Firefox
			// options, under names such as GroupSixOption72 and GroupSixOption82. Match each
			// option to its checkbox by the code, not by number order.
			if (GroupSixOption72.Checked)
			{
				selectedScanners.Add(chInternetCacheScanner);
			}
		}
		if (options.ChInternetHistory)
		{
			if (GroupSixOption82.Checked)
			{
				selectedScanners.Add(chInternetHistoryScanner);
			}
		}
		if (options.ChCookies)
		{
			if (GroupSixOption9.Checked)
			{
				selectedScanners.Add(chCookieScanner);
			}
		}
		if (options.ChDownloadHistory)
		{
			if (GroupSixOption10.Checked)
			{
				selectedScanners.Add(chDownloadHistoryScanner);
			}
		}
		if (options.ChSession)
		{
			if (GroupSixOption11.Checked)
			{
				selectedScanners.Add(chSessionScanner);
			}
		}
		if (options.ChDownloads)
		{
			if (GroupSixOption62.Checked)
			{
				selectedScanners.Add(chDownloadScanner);
			}
		}
		if (options.ChSavedFormData)
		{
			if (GroupSixOption42.Checked)
			{
				selectedScanners.Add(chSavedFormDataScanner);
			}
		}
		if (options.ChSavedPasswords)
		{
			if (GroupSixOption5.Checked)
			{
				selectedScanners.Add(chSavedPasswordsScanner);
			}
		}
		if (options.ChCompactDatabase)
		{
			if (GroupSixOption92.Checked)
			{
				selectedScanners.Add(chCompactDatabaseScanner);
			}
		}
		if (options.AppAdobeReader)
		{
			// One checkbox adds two scanners, the Reader scanner followed by the Acrobat scanner.
			if (GroupSevenOption1.Checked)
			{
				selectedScanners.Add(appAdobeReaderScanner);
				selectedScanners.Add(appAdobeAcrobatScanner);
			}
		}
		if (options.AppOfficePictureManager)
		{
			if (GroupSevenOption2.Checked)
			{
				selectedScanners.Add(appOfficePictureManagerScanner);
			}
		}
		if (options.AppNotepadPlus)
		{
			if (GroupSevenOption3.Checked)
			{
				selectedScanners.Add(appNotepadPlusScanner);
			}
		}
		if (options.AppOffice)
		{
			if (GroupSevenOption4.Checked)
			{
				selectedScanners.Add(appOfficeScanner);
			}
		}
		if (options.AppPaintDotNet)
		{
			if (GroupSevenOption5.Checked)
			{
				selectedScanners.Add(appPaintDotNetScanner);
			}
		}
		if (options.InternetOoVoo)
		{
			if (GroupEightOption1.Checked)
			{
				selectedScanners.Add(internetOoVooScanner);
			}
		}
		if (options.InternetSkype)
		{
			if (GroupEightOption2.Checked)
			{
				selectedScanners.Add(internetSkypeScanner);
			}
		}
		if (options.InternetMicroTorrent)
		{
			if (GroupEightOption3.Checked)
			{
				selectedScanners.Add(internetMicroTorrentScanner);
			}
		}
		if (options.InternetYahooMsg)
		{
			if (GroupEightOption4.Checked)
			{
				selectedScanners.Add(internetYahooMsgScanner);
			}
		}
		if (options.InternetYahooToolbar)
		{
			if (GroupEightOption5.Checked)
			{
				selectedScanners.Add(internetYahooToolbarScanner);
			}
		}
		if (options.MediaAdobeFlash)
		{
			if (GroupNineOption1.Checked)
			{
				selectedScanners.Add(mediaAdobeFlashScanner);
			}
		}
		if (options.AppSilverlight)
		{
			if (GroupNineOption2.Checked)
			{
				selectedScanners.Add(appSilverlightScanner);
			}
		}
		if (options.AppWinMediaCenter)
		{
			if (GroupNineOption3.Checked)
			{
				selectedScanners.Add(appWinMediaCenterScanner);
			}
		}
		if (options.AppWinMediaPlayer)
		{
			if (GroupNineOption4.Checked)
			{
				selectedScanners.Add(appWinMediaPlayerScanner);
			}
		}
		if (options.App7zip)
		{
			if (GroupTenOption1.Checked)
			{
				selectedScanners.Add(app7zipScanner);
			}
		}
		if (options.AppTeamViewer)
		{
			if (GroupTenOption2.Checked)
			{
				selectedScanners.Add(appTeamViewerScanner);
			}
		}
		if (options.AppWindowsDefender)
		{
			if (GroupTenOption3.Checked)
			{
				selectedScanners.Add(appWindowsDefenderScanner);
			}
		}
		if (options.WinPaint)
		{
			if (GroupElevenOption1.Checked)
			{
				selectedScanners.Add(winPaintScanner);
			}
		}
		if (options.WinSearch)
		{
			if (GroupElevenOption2.Checked)
			{
				selectedScanners.Add(winSearchScanner);
			}
		}
		if (options.WinWordpad)
		{
			if (GroupElevenOption3.Checked)
			{
				selectedScanners.Add(winWordpadScanner);
			}
		}
		if (options.WinRegedit)
		{
			if (GroupElevenOption4.Checked)
			{
				selectedScanners.Add(winRegeditScanner);
			}
		}
		if (options.WinRemoteDesktop)
		{
			if (GroupElevenOption5.Checked)
			{
				selectedScanners.Add(winRemoteDesktopScanner);
			}
		}
		// Wipe free space is checked last, so when it is selected it always ends up at the end of
		// selectedScanners. The early return behaves the same as a nested check because nothing
		// follows it.
		if (!options.AdvancedWipeFreeSpace)
		{
			return;
		}
		if (GroupFourOption3.Checked)
		{
			selectedScanners.Add(advancedWipeFreeSpace);
		}
	}
}
