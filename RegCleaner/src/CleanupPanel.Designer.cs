using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ComponentFactory.Krypton.Toolkit;
using DeepClean;

/// <summary>
/// The junk cleaner page's controls, scanners and lists, and the wiring of its handlers. The
/// categories are listed at the left in ContentPanel, which scrolls: each group's label, with the
/// context menu on a right click, above the group's panel of check boxes. The results are shown
/// at the right: the summary labels above the list of categories with findings (or one
/// category's items), the progress display below it, and the Analyse and Clean buttons beside it.
/// </summary>
public sealed partial class CleanupPanel : UserControl
{
    public CleanupPanel()
    {
        InitializeComponent();
        ApplyLocalizedText();
    }

    private void InitializeComponent()
    {
        components = new Container();
        ieTempFilesScanner = new IeTmpInternetFileScanner();
        ieHistoryScanner = new IeHistoryScanner();
        ieCookieScanner = new IeCookieScanner();
        ieRecentlyTypedUrlScanner = new IeRecentlyTypedUrlScanner();
        ieIndexFilesScanner = new IeIndexFilesScanner();
        ieDownloadScanner = new IeDownloadScanner();
        ieAutocomplete = new IeAutocompleteHistoryScanner();
        ieSavedPasswordScanner = new IeSavedPasswordScanner();
        explorerRecentScanner = new ExplorerRecentScanner();
        explorerRunScanner = new ExplorerRunScanner();
        explorerMruScanner = new ExplorerMRUScanner();
        explorerThumbCacheScanner = new ExplorerThumbCacheScanner();
        explorerNetworkCredentialScanner = new ExplorerNetworkCredentialScanner();
        sysRecycleScanner = new SysRecycleScanner();
        sysTempScanner = new SysTempScanner();
        sysClipboardScanner = new SysClipboardScanner();
        sysMemoryDumpScanner = new SysMemoryDumpScanner();
        sysChkScanner = new SysChkScanner();
        sysLogScanner = new SysLogScanner();
        sysWinErrorScanner = new SysWinErrorScanner();
        sysDnsScanner = new SysDNSScanner();
        sysFontCacheScanner = new SysFontCacheScanner();
        sysStartMenuShortcutsScanner = new SysStartMenuShortcutsScanner();
        sysDesktopShortcutsScanner = new SysDesktopShortcutsScanner();
        advancedEventLogScanner = new AdvancedEventLogScanner();
        advancedEnvironmentPathScanner = new AdvancedEnvironmentPathScanner();
        advancedWipeFreeSpace = new AdvancedWipeFreeSpace();
        advancedIisLogScanner = new AdvancedIISLogScanner();
        ffInternetCacheScanner = new FfInternetCacheScanner();
        ffInternetHistoryScanner = new FfInternetHistoryScanner();
        ffCookieScanner = new FfCookieScanner();
        ffDownloadHistoryScanner = new FfDownloadHistoryScanner();
        ffSessionScanner = new FfSessionScanner();
        ffSitePreferencesScanner = new FfSitePreferenciesScanner();
        ffSavedFormInfoScanner = new FfSavedFormInfoScanner();
        ffSavedPasswordScanner = new FfSavedPasswordScanner();
        ffCompactDatabaseScanner = new FfCompactDatabaseScanner();
        chInternetCacheScanner = new ChInternetCacheScanner();
        chInternetHistoryScanner = new ChInternetHistoryScanner();
        chCookieScanner = new ChCookieScanner();
        chDownloadHistoryScanner = new ChDownloadHistoryScanner();
        chSessionScanner = new ChSessionScanner();
        chDownloadScanner = new ChDownloadScanner();
        chSavedFormDataScanner = new ChSavedFormDataScanner();
        chSavedPasswordsScanner = new ChSavedPasswordsScanner();
        chCompactDatabaseScanner = new ChCompactDatabaseScanner();
        appAdobeAcrobatScanner = new AppAdobeAcrobatScanner();
        appAdobeReaderScanner = new AppAdobeReaderScanner();
        appOfficePictureManagerScanner = new AppOfficePictureManScanner();
        appNotepadPlusScanner = new AppNotepadPlusScanner();
        appOfficeScanner = new AppOfficeScanner();
        appPaintDotNetScanner = new AppPaintDotNetScanner();
        internetOoVooScanner = new InternetOoVooScanner();
        internetSkypeScanner = new InternetSkypeScanner();
        internetMicroTorrentScanner = new InternetMicroTorrentScanner();
        internetYahooMsgScanner = new InternetYahooMsgScanner();
        internetYahooToolbarScanner = new InternetYahooToolbarScanner();
        mediaAdobeFlashScanner = new MmediaAdobeFlashScanner();
        appSilverlightScanner = new AppSilverlightScanner();
        appWinMediaCenterScanner = new AppWinMediaCenterScanner();
        appWinMediaPlayerScanner = new AppWinMediaPlayerScanner();
        app7zipScanner = new App7zipScanner();
        appTeamViewerScanner = new AppTeamViewerScanner();
        appWindowsDefenderScanner = new AppWindowsDefenderScanner();
        winPaintScanner = new WinPaintScanner();
        winSearchScanner = new WinSearchScanner();
        winWordpadScanner = new WinWordpadScanner();
        winRegeditScanner = new WinRegeditScanner();
        winRemoteDesktopScanner = new WinRemoteDesktopScanner();
        selectedScanners = new List<Scanner>();
        pendingScanners = new List<Scanner>();
        completedScanners = new List<Scanner>();

        scanWorker = new BackgroundWorker();
        cleanWorker = new BackgroundWorker();
        contextMenu = new KryptonContextMenu();
        menuItems = new KryptonContextMenuItems();
        selectAllMenuItem = new KryptonContextMenuItem();
        deselectAllMenuItem = new KryptonContextMenuItem();
        firstMenuSeparator = new KryptonContextMenuSeparator();
        menuItem = new KryptonContextMenuItem();
        secondMenuSeparator = new KryptonContextMenuSeparator();
        openFolderMenuItem = new KryptonContextMenuItem();
        selectDefaultMenuItem = new KryptonContextMenuItem();
        iconList = new ImageList(components);
        exclusionIcons = new ImageList(components);
        InfoLabel = new System.Windows.Forms.Label();
        SummaryLabel = new KryptonLabel();
        logoPicture = new PictureBox();
        websiteLink = new KryptonLinkLabel();
        autoCleanBox = new KryptonCheckBox();
        ContentPanel = new KryptonPanel();
        clearLabel = new KryptonWrapLabel();
        infoIcon = new PictureBox();
        warningIcon = new PictureBox();
        errorIcon = new PictureBox();
        footerLabel = new KryptonWrapLabel();
        headerLabel = new KryptonWrapLabel();
        optionLabel2 = new KryptonWrapLabel();
        detailLabel = new KryptonWrapLabel();
        countLabel = new KryptonWrapLabel();
        elapsedLabel = new KryptonWrapLabel();
        optionLabel5 = new KryptonWrapLabel();
        ScanResultsList = new ObjectListView();
        nameColumn = new OLVColumn();
        sizeColumn = new OLVColumn();
        pathColumn = new OLVColumn();
        ExclusionList = new ObjectListView();
        NameColumn = new OLVColumn();
        StatusColumn = new OLVColumn();
        emptyLabel = new KryptonWrapLabel();
        mainPanel = new MainPanel();
        groupLabelG = new KryptonWrapLabel();
        footerIcon = new PictureBox();
        resetButton = new ActionPanel();
        scanButton = new KryptonButtonPanel();
        footerNoteLabel1 = new KryptonWrapLabel();
        footerNoteLabel3 = new KryptonWrapLabel();
        ((ISupportInitialize)logoPicture).BeginInit();
        ((ISupportInitialize)infoIcon).BeginInit();
        ((ISupportInitialize)warningIcon).BeginInit();
        ((ISupportInitialize)errorIcon).BeginInit();
        ((ISupportInitialize)footerIcon).BeginInit();
        ContentPanel.SuspendLayout();
        SuspendLayout();

        // Analysis runs on scanWorker, cleaning on cleanWorker; each can be cancelled.
        scanWorker.WorkerSupportsCancellation = true;
        scanWorker.DoWork += AnalyseScanners;
        scanWorker.RunWorkerCompleted += OnScanCompleted;
        cleanWorker.WorkerSupportsCancellation = true;
        cleanWorker.DoWork += ProcessWipeJobs;
        cleanWorker.RunWorkerCompleted += OnCleanCompleted;

        // The menu of a group label or a check box: select all, none, analyse, clean, defaults.
        menuItems.Items.AddRange(new ToolStripItem[] { selectAllMenuItem, deselectAllMenuItem, firstMenuSeparator, menuItem, secondMenuSeparator, openFolderMenuItem, selectDefaultMenuItem });
        contextMenu.Items.Add(menuItems);
        contextMenu.Opening += OnContextMenuOpening;
        contextMenu.Closed += OnContextMenuClosed;
        selectAllMenuItem.Click += OnEnableAllClick;
        deselectAllMenuItem.Click += OnDisableAllClick;
        menuItem.Click += OnOptionChanged;
        openFolderMenuItem.Click += OnCleanClicked;
        selectDefaultMenuItem.Click += OnPresetSelected;

        iconList.ColorDepth = ColorDepth.Depth32Bit;
        iconList.ImageSize = new System.Drawing.Size(16, 16);
        exclusionIcons.ColorDepth = ColorDepth.Depth32Bit;
        exclusionIcons.ImageSize = new System.Drawing.Size(16, 16);

        InfoLabel.BackColor = Color.Transparent;
        InfoLabel.Font = new Font(StringResolver.ResolveString(-1703050521), 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        InfoLabel.ForeColor = Color.Black;
        InfoLabel.Location = new Point(645, 25);
        InfoLabel.Name = "InfoLabel";
        InfoLabel.Size = new System.Drawing.Size(185, 32);
        InfoLabel.TextAlign = ContentAlignment.MiddleCenter;

        SummaryLabel.Location = new Point(278, 536);
        SummaryLabel.Name = "SummaryLabel";
        SummaryLabel.StateCommon.ShortText.Color1 = Color.Black;
        SummaryLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);

        logoPicture.BackColor = Color.Transparent;
        logoPicture.Image = ImageResources.GetImage52();
        logoPicture.Location = new Point(813, 538);
        logoPicture.Name = "logoPicture";
        logoPicture.Size = new System.Drawing.Size(15, 15);
        logoPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        logoPicture.TabStop = false;

        websiteLink.Location = new Point(830, 536);
        websiteLink.Name = "websiteLink";
        websiteLink.OverrideNotVisited.ShortText.Color1 = Color.Black;
        websiteLink.OverridePressed.ShortText.Color1 = Color.Black;
        websiteLink.StateCommon.ShortText.Color1 = Color.Black;
        websiteLink.Values.Text = ResourceStrings.LocalizedString023();
        websiteLink.LinkClicked += ShowContextMenu;

        // The master box above the categories ticks or clears them all.
        autoCleanBox.Location = new Point(15, 75);
        autoCleanBox.Name = "autoCleanBox";
        autoCleanBox.Size = new System.Drawing.Size(225, 22);
        SetUpBox(autoCleanBox, false);
        autoCleanBox.CheckedChanged += AutoCleanBoxCheckedChanged;

        ContentPanel.AutoScroll = true;
        ContentPanel.Location = new Point(10, 100);
        ContentPanel.Name = "ContentPanel";
        ContentPanel.Size = new System.Drawing.Size(240, 400);

        IeGroupPanel = new KryptonPanel();
        GroupOneOption1 = AddOptionBox(IeGroupPanel, -1703045297, true);
        GroupOneOption2 = AddOptionBox(IeGroupPanel, -1703045265, true);
        GroupOneOption3 = AddOptionBox(IeGroupPanel, -1703045480, true);
        GroupOneOption4 = AddOptionBox(IeGroupPanel, -1703045495, true);
        GroupOneOption5 = AddOptionBox(IeGroupPanel, -1703045460, true);
        GroupOneOption6 = AddOptionBox(IeGroupPanel, -1703045413, true);
        GroupOneOption7 = AddOptionBox(IeGroupPanel, -1703045383, false);
        GroupOneOption8 = AddOptionBox(IeGroupPanel, -1703045605, false);
        ExclusionHintLabel = AddGroup(-1703046078, IeGroupPanel);

        FirefoxGroupPanel = new KryptonPanel();
        GroupTwoOption1 = AddOptionBox(FirefoxGroupPanel, -1703045629, true);
        GroupTwoOption2 = AddOptionBox(FirefoxGroupPanel, -1703045596, true);
        GroupTwoOption3 = AddOptionBox(FirefoxGroupPanel, -1703045543, true);
        GroupTwoOption4 = AddOptionBox(FirefoxGroupPanel, -1703045561, true);
        GroupTwoOption5 = AddOptionBox(FirefoxGroupPanel, -1703045521, false);
        firefoxDescriptionLabel = AddGroup(-1703046037, FirefoxGroupPanel);

        AdvancedGroupPanel = new KryptonPanel();
        GroupThreeOption1 = AddOptionBox(AdvancedGroupPanel, -1703040623, true);
        GroupThreeOption2 = AddOptionBox(AdvancedGroupPanel, -1703040582, true);
        GroupThreeOption3 = AddOptionBox(AdvancedGroupPanel, -1703040606, true);
        GroupThreeOption4 = AddOptionBox(AdvancedGroupPanel, -1703040563, true);
        GroupThreeOption5 = AddOptionBox(AdvancedGroupPanel, -1703040518, true);
        GroupThreeOption6 = AddOptionBox(AdvancedGroupPanel, -1703040737, true);
        GroupThreeOption7 = AddOptionBox(AdvancedGroupPanel, -1703040768, false);
        GroupThreeOption8 = AddOptionBox(AdvancedGroupPanel, -1703040729, false);
        GroupThreeOption9 = AddOptionBox(AdvancedGroupPanel, -1703040687, false);
        GroupThreeOption10 = AddOptionBox(AdvancedGroupPanel, -1703040644, false);
        GroupThreeOption11 = AddOptionBox(AdvancedGroupPanel, -1703040672, false);
        ieDescriptionLabel = AddGroup(-1703045229, AdvancedGroupPanel);

        ChromeGroupPanel = new KryptonPanel();
        GroupFourOption1 = AddOptionBox(ChromeGroupPanel, -1703040886, false);
        GroupFourOption2 = AddOptionBox(ChromeGroupPanel, -1703040852, false);
        GroupFourOption3 = AddOptionBox(ChromeGroupPanel, -1703040811, false);
        GroupFourOption4 = AddOptionBox(ChromeGroupPanel, -1703040772, false);
        chromeDescriptionLabel = AddGroup(-1703045246, ChromeGroupPanel);

        GroupPanelE = new KryptonPanel();
        GroupSixOption1 = AddOptionBox(GroupPanelE, -1703040791, true);
        GroupSixOption2 = AddOptionBox(GroupPanelE, -1703041008, true);
        GroupSixOption3 = AddOptionBox(GroupPanelE, -1703040967, true);
        GroupSixOption4 = AddOptionBox(GroupPanelE, -1703040991, true);
        GroupSixOption51 = AddOptionBox(GroupPanelE, -1703040950, true);
        GroupSixOption6 = AddOptionBox(GroupPanelE, -1703040901, false);
        GroupSixOption7 = AddOptionBox(GroupPanelE, -1703040100, false);
        GroupSixOption8 = AddOptionBox(GroupPanelE, -1703040127, false);
        GroupSixOption12 = AddOptionBox(GroupPanelE, -1703040088, false);
        groupLabelF4 = AddGroup(-1703045197, GroupPanelE);

        GroupPanelF = new KryptonPanel();
        GroupSixOption72 = AddOptionBox(GroupPanelF, -1703040046, true);
        GroupSixOption82 = AddOptionBox(GroupPanelF, -1703040006, true);
        GroupSixOption9 = AddOptionBox(GroupPanelF, -1703040228, true);
        GroupSixOption10 = AddOptionBox(GroupPanelF, -1703040242, true);
        GroupSixOption11 = AddOptionBox(GroupPanelF, -1703040208, true);
        GroupSixOption62 = AddOptionBox(GroupPanelF, -1703040222, true);
        GroupSixOption42 = AddOptionBox(GroupPanelF, -1703040191, false);
        GroupSixOption5 = AddOptionBox(GroupPanelF, -1703040153, false);
        GroupSixOption92 = AddOptionBox(GroupPanelF, -1703040369, false);
        groupLabelF3 = AddGroup(-1703045213, GroupPanelF);

        GroupPanelD = new KryptonPanel();
        GroupSevenOption1 = AddOptionBox(GroupPanelD, -1703040334, true);
        GroupSevenOption2 = AddOptionBox(GroupPanelD, -1703040298, true);
        GroupSevenOption3 = AddOptionBox(GroupPanelD, -1703040266, true);
        GroupSevenOption4 = AddOptionBox(GroupPanelD, -1703040281, true);
        GroupSevenOption5 = AddOptionBox(GroupPanelD, -1703040495, true);
        groupLabelF2 = AddGroup(-1703045176, GroupPanelD);

        GroupPanelC = new KryptonPanel();
        GroupEightOption1 = AddOptionBox(GroupPanelC, -1703040509, true);
        GroupEightOption2 = AddOptionBox(GroupPanelC, -1703040462, true);
        GroupEightOption3 = AddOptionBox(GroupPanelC, -1703040479, true);
        GroupEightOption4 = AddOptionBox(GroupPanelC, -1703040429, true);
        GroupEightOption5 = AddOptionBox(GroupPanelC, -1703040389, true);
        groupLabelF1 = AddGroup(-1703045131, GroupPanelC);

        GroupPanelB = new KryptonPanel();
        GroupNineOption1 = AddOptionBox(GroupPanelB, -1703040415, true);
        GroupNineOption2 = AddOptionBox(GroupPanelB, -1703039605, true);
        GroupNineOption3 = AddOptionBox(GroupPanelB, -1703039575, true);
        GroupNineOption4 = AddOptionBox(GroupPanelB, -1703039539, true);
        groupLabelB = AddGroup(-1703045146, GroupPanelB);

        GroupPanelA = new KryptonPanel();
        GroupTenOption1 = AddOptionBox(GroupPanelA, -1703039503, true);
        GroupTenOption2 = AddOptionBox(GroupPanelA, -1703039513, true);
        GroupTenOption3 = AddOptionBox(GroupPanelA, -1703039725, true);
        groupLabelA = AddGroup(-1703045359, GroupPanelA);

        OptionGroupEleven = new KryptonPanel();
        GroupElevenOption1 = AddOptionBox(OptionGroupEleven, -1703039692, true);
        GroupElevenOption2 = AddOptionBox(OptionGroupEleven, -1703039707, true);
        GroupElevenOption3 = AddOptionBox(OptionGroupEleven, -1703039657, true);
        GroupElevenOption4 = AddOptionBox(OptionGroupEleven, -1703039678, true);
        GroupElevenOption5 = AddOptionBox(OptionGroupEleven, -1703039629, true);
        resultLabel1 = AddGroup(-1703045373, OptionGroupEleven);

        // Below the categories: put back every group's default choice.
        SetUpLabel(clearLabel, "clearLabel", new Point(15, 508), new System.Drawing.Size(225, 20), false);
        clearLabel.Cursor = Cursors.Hand;
        clearLabel.MouseClick += ResetChecksOnMouse;

        // Before the first analysis the result area shows a note; the status icons share its place.
        SetUpIcon(infoIcon, "infoIcon", true);
        SetUpIcon(warningIcon, "warningIcon", false);
        SetUpIcon(errorIcon, "errorIcon", false);
        SetUpLabel(footerLabel, "footerLabel", new Point(300, 80), new System.Drawing.Size(390, 60), false);

        // The summary of the last analysis or clean, shown when it ends.
        SetUpLabel(headerLabel, "headerLabel", new Point(260, 75), new System.Drawing.Size(430, 24), true);
        headerLabel.Visible = false;
        SetUpLabel(optionLabel2, "optionLabel2", new Point(260, 100), new System.Drawing.Size(430, 20), false);
        optionLabel2.Visible = false;
        SetUpLabel(detailLabel, "detailLabel", new Point(260, 122), new System.Drawing.Size(430, 20), false);
        detailLabel.Visible = false;
        SetUpLabel(countLabel, "countLabel", new Point(260, 144), new System.Drawing.Size(430, 20), false);
        countLabel.Visible = false;
        SetUpLabel(elapsedLabel, "elapsedLabel", new Point(260, 166), new System.Drawing.Size(210, 20), false);
        elapsedLabel.Visible = false;
        SetUpLabel(optionLabel5, "optionLabel5", new Point(480, 166), new System.Drawing.Size(210, 20), false);
        optionLabel5.Visible = false;

        // The categories with findings: each row is a Scanner.
        nameColumn.AspectGetter = row => row.ToString();
        nameColumn.Width = 220;
        sizeColumn.AspectGetter = row => ((Scanner)row).Size.Dynamic(1);
        sizeColumn.Width = 100;
        pathColumn.AspectName = "Count";
        pathColumn.Width = 100;
        ScanResultsList.AllColumns.AddRange(new[] { nameColumn, sizeColumn, pathColumn });
        ScanResultsList.Columns.AddRange(new ColumnHeader[] { nameColumn, sizeColumn, pathColumn });
        SetUpList(ScanResultsList, "ScanResultsList", iconList);
        ScanResultsList.ItemActivate += OnItemActivate;

        // One category's items, each an IItem, in place of the categories; emptyLabel goes back.
        NameColumn.AspectName = "Description";
        NameColumn.Width = 320;
        StatusColumn.AspectGetter = row => ((IItem)row).Size.Dynamic(1);
        StatusColumn.Width = 100;
        ExclusionList.AllColumns.AddRange(new[] { NameColumn, StatusColumn });
        ExclusionList.Columns.AddRange(new ColumnHeader[] { NameColumn, StatusColumn });
        SetUpList(ExclusionList, "ExclusionList", exclusionIcons);
        ExclusionList.Visible = false;
        SetUpLabel(emptyLabel, "emptyLabel", new Point(260, 444), new System.Drawing.Size(200, 20), false);
        emptyLabel.Cursor = Cursors.Hand;
        emptyLabel.Visible = false;
        emptyLabel.Click += ShowScannerList;

        // While a run goes on: the progress, what is looked at now, and the busy picture.
        mainPanel.Location = new Point(260, 448);
        mainPanel.Name = "mainPanel";
        mainPanel.Size = new System.Drawing.Size(430, 18);
        mainPanel.Visible = false;
        SetUpLabel(groupLabelG, "groupLabelG", new Point(260, 470), new System.Drawing.Size(430, 20), false);
        groupLabelG.AutoEllipsis = true;
        groupLabelG.Visible = false;
        footerIcon.BackColor = Color.Transparent;
        footerIcon.Location = new Point(700, 440);
        footerIcon.Name = "footerIcon";
        footerIcon.Size = new System.Drawing.Size(32, 32);
        footerIcon.TabStop = false;
        footerIcon.Visible = false;

        // Analyse and Clean.
        resetButton.Font = new Font(StringResolver.ResolveString(-1703049215), 11f, FontStyle.Bold);
        resetButton.Location = new Point(700, 190);
        resetButton.Name = "headerLabel2";
        resetButton.Size = new System.Drawing.Size(180, 34);
        resetButton.SetTextColor(Color.White);
        resetButton.AddAction(OnResetClicked);
        scanButton.Font = new Font(StringResolver.ResolveString(-1703049215), 11f, FontStyle.Bold);
        scanButton.Location = new Point(700, 234);
        scanButton.Name = "scanButton";
        scanButton.SetFirstFlag(false);
        scanButton.SetSecondFlag(false);
        scanButton.Size = new System.Drawing.Size(180, 34);
        scanButton.SetTextColor(Color.White);
        scanButton.AddClickHandler(OnPreviewClicked);

        SetUpLabel(footerNoteLabel1, "footerNoteLabel1", new Point(700, 280), new System.Drawing.Size(180, 60), false);
        SetUpLabel(footerNoteLabel3, "footerNoteLabel3", new Point(260, 500), new System.Drawing.Size(430, 30), false);

        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        Controls.Add(InfoLabel);
        Controls.Add(SummaryLabel);
        Controls.Add(logoPicture);
        Controls.Add(websiteLink);
        Controls.Add(autoCleanBox);
        Controls.Add(ContentPanel);
        Controls.Add(clearLabel);
        Controls.Add(infoIcon);
        Controls.Add(warningIcon);
        Controls.Add(errorIcon);
        Controls.Add(footerLabel);
        Controls.Add(headerLabel);
        Controls.Add(optionLabel2);
        Controls.Add(detailLabel);
        Controls.Add(countLabel);
        Controls.Add(elapsedLabel);
        Controls.Add(optionLabel5);
        Controls.Add(ScanResultsList);
        Controls.Add(ExclusionList);
        Controls.Add(emptyLabel);
        Controls.Add(mainPanel);
        Controls.Add(groupLabelG);
        Controls.Add(footerIcon);
        Controls.Add(resetButton);
        Controls.Add(scanButton);
        Controls.Add(footerNoteLabel1);
        Controls.Add(footerNoteLabel3);
        DoubleBuffered = true;
        Name = "CleanupPanel";
        Size = new System.Drawing.Size(900, 567);
        Load += ApplyScaledLayout;
        MouseDown += ForwardMouseDown;
        MouseUp += ForwardMouseUp;
        ((ISupportInitialize)logoPicture).EndInit();
        ((ISupportInitialize)infoIcon).EndInit();
        ((ISupportInitialize)warningIcon).EndInit();
        ((ISupportInitialize)errorIcon).EndInit();
        ((ISupportInitialize)footerIcon).EndInit();
        ContentPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// A category's check box, named as BuildOptionsFor knows it and put below the boxes already
    /// in its group's panel. Ticked by default, or not for a category that needs care, whose
    /// ticking OptionCheckedChanged confirms.
    /// </summary>
    private KryptonCheckBox AddOptionBox(KryptonPanel panel, int nameId, bool isDefault)
    {
        KryptonCheckBox box = new KryptonCheckBox();
        box.Location = new Point(10, panel.Controls.Count * 22);
        box.Name = StringResolver.ResolveString(nameId);
        box.Size = new System.Drawing.Size(200, 22);
        SetUpBox(box, isDefault);
        if (!isDefault)
        {
            box.CheckedChanged += OptionCheckedChanged;
        }
        box.MouseDown += OnScannerMouseDown;
        box.MouseUp += OnScannerMouseUp;
        box.MouseEnter += ShowTooltipIfTruncated;
        panel.Controls.Add(box);
        return box;
    }

    /// <summary>
    /// The checked and unchecked looks that the page gives its boxes, and their restyling.
    /// </summary>
    private void SetUpBox(KryptonCheckBox box, bool isChecked)
    {
        box.Checked = isChecked;
        box.StateCommon.ShortText.Color1 = isChecked ? Color.Black : Color.Gray;
        box.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f);
        box.Images.CheckedNormal = ImageResources.GetImage80();
        box.Images.CheckedTracking = ImageResources.GetImage80();
        box.Images.CheckedPressed = ImageResources.GetImage80();
        box.Images.UncheckedNormal = ImageResources.GetImage83();
        box.Images.UncheckedTracking = ImageResources.GetImage83();
        box.Images.UncheckedPressed = ImageResources.GetImage83();
        box.CheckedChanged += OnReviewCheckedChanged;
    }

    /// <summary>
    /// A group's label, named as GetPanelForLabel and BuildOptionsFor know it, and its panel below
    /// it, put under the groups already in ContentPanel. The label's picture changes under the
    /// mouse, and a right click on it opens the context menu.
    /// </summary>
    private KryptonWrapLabel AddGroup(int nameId, KryptonPanel panel)
    {
        int count = ContentPanel.Controls.Count;
        int top = count == 0 ? 0 : ContentPanel.Controls[count - 1].Bottom + 6;
        KryptonWrapLabel label = new KryptonWrapLabel();
        SetUpLabel(label, StringResolver.ResolveString(nameId), new Point(0, top), new System.Drawing.Size(215, 24), true);
        label.Image = ImageResources.GetImage39();
        label.ImageAlign = ContentAlignment.MiddleRight;
        label.MouseEnter += ApplyAltLabelImages;
        label.MouseLeave += ApplyNormalLabelImages;
        label.MouseUp += OnLabelMouseUp;
        panel.Location = new Point(0, top + 26);
        panel.Size = new System.Drawing.Size(215, panel.Controls.Count * 22);
        ContentPanel.Controls.Add(label);
        ContentPanel.Controls.Add(panel);
        return label;
    }

    private static void SetUpLabel(KryptonWrapLabel label, string name, Point location, System.Drawing.Size size, bool bold)
    {
        label.AutoSize = false;
        label.Location = location;
        label.Name = name;
        label.Size = size;
        label.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9f, bold ? FontStyle.Bold : FontStyle.Regular);
        label.StateCommon.TextColor = Color.Black;
    }

    private static void SetUpIcon(PictureBox icon, string name, bool visible)
    {
        icon.BackColor = Color.Transparent;
        icon.Location = new Point(260, 80);
        icon.Name = name;
        icon.Size = new System.Drawing.Size(30, 30);
        icon.TabStop = false;
        icon.Visible = visible;
    }

    private static void SetUpList(ObjectListView list, string name, ImageList images)
    {
        list.FullRowSelect = true;
        list.HideSelection = false;
        list.Location = new Point(260, 190);
        list.MultiSelect = false;
        list.Name = name;
        list.Size = new System.Drawing.Size(430, 250);
        list.SmallImageList = images;
    }
}
