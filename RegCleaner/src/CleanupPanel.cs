/*
 * CleanupPanel is a user control that holds one field per cleanup scanner, grouped by the prefixes
 * Ie, Explorer, Sys, Advanced, Ff, Ch, App, Internet, Mmedia and Win, along with grouped option
 * checkboxes, two ObjectListView lists, a context menu and two BackgroundWorkers.
 * ApplyLocalizedText copies captions from ResourceStrings onto those controls. The checkbox mouse
 * handlers open the context menu on a right press and keep a suppress flag that blocks a second
 * opening until the button is released. Other mouse handlers, and RunCleanWorkflow, go through the
 * MainForm stored by SetScanHost, so that host must be set before any of them run.
 * RunCleanWorkflow reads error figures from Mutual, shows a modal choice dialog and then takes the
 * activation, purchase or skip path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;
using DeepClean;

public sealed partial class CleanupPanel : UserControl
{
    private MessageDialog confirmDialog;
    /// <summary>
    /// Each field holds one scanner for a single cleanup target; the name prefix shows which area
    /// it belongs to, and these Ie fields form the first block.
    /// </summary>
    private IeTmpInternetFileScanner ieTempFilesScanner;
    private IeHistoryScanner ieHistoryScanner;
    private IeCookieScanner ieCookieScanner;
    private IeRecentlyTypedUrlScanner ieRecentlyTypedUrlScanner;
    private IeIndexFilesScanner ieIndexFilesScanner;
    private IeDownloadScanner ieDownloadScanner;
    private IeAutocompleteHistoryScanner ieAutocomplete;
    private IeSavedPasswordScanner ieSavedPasswordScanner;
    private ExplorerRecentScanner explorerRecentScanner;
    private ExplorerRunScanner explorerRunScanner;
    private ExplorerMRUScanner explorerMruScanner;
    private ExplorerThumbCacheScanner explorerThumbCacheScanner;
    private ExplorerNetworkCredentialScanner explorerNetworkCredentialScanner;
    private SysRecycleScanner sysRecycleScanner;
    private SysTempScanner sysTempScanner;
    private SysClipboardScanner sysClipboardScanner;
    private SysMemoryDumpScanner sysMemoryDumpScanner;
    private SysChkScanner sysChkScanner;
    private SysLogScanner sysLogScanner;
    private SysWinErrorScanner sysWinErrorScanner;
    private SysDNSScanner sysDnsScanner;
    private SysFontCacheScanner sysFontCacheScanner;
    private SysStartMenuShortcutsScanner sysStartMenuShortcutsScanner;
    private SysDesktopShortcutsScanner sysDesktopShortcutsScanner;
    private AdvancedEventLogScanner advancedEventLogScanner;
    private AdvancedEnvironmentPathScanner advancedEnvironmentPathScanner;
    private AdvancedWipeFreeSpace advancedWipeFreeSpace;
    private AdvancedIISLogScanner advancedIisLogScanner;
    /// <summary>
    /// The Ff block of scanners, followed by the Ch block at the next group of fields.
    /// </summary>
    private FfInternetCacheScanner ffInternetCacheScanner;
    private FfInternetHistoryScanner ffInternetHistoryScanner;
    private FfCookieScanner ffCookieScanner;
    private FfDownloadHistoryScanner ffDownloadHistoryScanner;
    private FfSessionScanner ffSessionScanner;
    private FfSitePreferenciesScanner ffSitePreferencesScanner;
    private FfSavedFormInfoScanner ffSavedFormInfoScanner;
    private FfSavedPasswordScanner ffSavedPasswordScanner;
    private FfCompactDatabaseScanner ffCompactDatabaseScanner;
    private ChInternetCacheScanner chInternetCacheScanner;
    private ChInternetHistoryScanner chInternetHistoryScanner;
    private ChCookieScanner chCookieScanner;
    private ChDownloadHistoryScanner chDownloadHistoryScanner;
    private ChSessionScanner chSessionScanner;
    private ChDownloadScanner chDownloadScanner;
    private ChSavedFormDataScanner chSavedFormDataScanner;
    private ChSavedPasswordsScanner chSavedPasswordsScanner;
    private ChCompactDatabaseScanner chCompactDatabaseScanner;
    /// <summary>
    /// App, Internet, Mmedia and Win scanners follow, mixed within this block rather than sorted
    /// strictly by prefix.
    /// </summary>
    private AppAdobeAcrobatScanner appAdobeAcrobatScanner;
    private AppAdobeReaderScanner appAdobeReaderScanner;
    private AppOfficePictureManScanner appOfficePictureManagerScanner;
    private AppNotepadPlusScanner appNotepadPlusScanner;
    private AppOfficeScanner appOfficeScanner;
    private AppPaintDotNetScanner appPaintDotNetScanner;
    private InternetOoVooScanner internetOoVooScanner;
    private InternetSkypeScanner internetSkypeScanner;
    private InternetMicroTorrentScanner internetMicroTorrentScanner;
    private InternetYahooMsgScanner internetYahooMsgScanner;
    private InternetYahooToolbarScanner internetYahooToolbarScanner;
    private MmediaAdobeFlashScanner mediaAdobeFlashScanner;
    private AppSilverlightScanner appSilverlightScanner;
    private AppWinMediaCenterScanner appWinMediaCenterScanner;
    private AppWinMediaPlayerScanner appWinMediaPlayerScanner;
    private App7zipScanner app7zipScanner;
    private AppTeamViewerScanner appTeamViewerScanner;
    private AppWindowsDefenderScanner appWindowsDefenderScanner;
    private WinPaintScanner winPaintScanner;
    private WinSearchScanner winSearchScanner;
    private WinWordpadScanner winWordpadScanner;
    private WinRegeditScanner winRegeditScanner;
    private WinRemoteDesktopScanner winRemoteDesktopScanner;
    private KryptonPanel scannerPanel;
    /// <summary>
    /// LastRunTime, NextRunTime, Elapsed and SizeSummary are public fields rather than properties,
    /// so any holder of the panel can read or overwrite them with no validation or change
    /// notification.
    /// </summary>
    public DateTime LastRunTime;
    public DateTime NextRunTime;
    public TimeSpan Elapsed;
    public string SizeSummary;
    private object activeItem;
    private MessageForm2 messageForm;
    private KryptonCheckBox reviewCheckBox;
    private Color highlightColor;
    private bool isScanning;
    private bool isDirty;
    private bool filterActive;
    private List<Scanner> selectedScanners;
    private List<Scanner> pendingScanners;
    private List<Scanner> completedScanners;
    /// <summary>
    /// Container used by the Windows Forms designer pattern for non-control components, so they can
    /// be disposed along with the control.
    /// </summary>
    private IContainer components;
    public KryptonLabel SummaryLabel;
    private PictureBox logoPicture;
    private KryptonLinkLabel websiteLink;
    public System.Windows.Forms.Label InfoLabel;
    private ImageList iconList;
    public KryptonPanel ContentPanel;
    private KryptonWrapLabel ieDescriptionLabel;
    private KryptonWrapLabel firefoxDescriptionLabel;
    private KryptonWrapLabel chromeDescriptionLabel;
    public KryptonContextMenu contextMenu;
    private KryptonContextMenuItems menuItems;
    private KryptonContextMenuItem selectAllMenuItem;
    private KryptonContextMenuItem deselectAllMenuItem;
    private KryptonContextMenuSeparator firstMenuSeparator;
    private KryptonContextMenuItem menuItem;
    private KryptonContextMenuSeparator secondMenuSeparator;
    private KryptonContextMenuItem openFolderMenuItem;
    private KryptonContextMenuItem selectDefaultMenuItem;
    public KryptonPanel IeGroupPanel;
    /// <summary>
    /// The GroupOne checkboxes are declared from 8 down to 1, but ApplyLocalizedText sets their
    /// captions in ascending order, 1 to 8.
    /// </summary>
    private KryptonCheckBox GroupOneOption8;
    private KryptonCheckBox GroupOneOption7;
    private KryptonCheckBox GroupOneOption6;
    private KryptonCheckBox GroupOneOption5;
    private KryptonCheckBox GroupOneOption4;
    private KryptonCheckBox GroupOneOption3;
    private KryptonCheckBox GroupOneOption2;
    private KryptonCheckBox GroupOneOption1;
    public KryptonPanel FirefoxGroupPanel;
    public KryptonPanel ChromeGroupPanel;
    private KryptonCheckBox GroupFourOption4;
    private KryptonCheckBox GroupFourOption3;
    private KryptonCheckBox GroupFourOption2;
    private KryptonCheckBox GroupFourOption1;
    public KryptonPanel AdvancedGroupPanel;
    private KryptonCheckBox GroupThreeOption11;
    private KryptonCheckBox GroupThreeOption10;
    private KryptonCheckBox GroupThreeOption9;
    private KryptonCheckBox GroupThreeOption8;
    private KryptonCheckBox GroupThreeOption7;
    private KryptonCheckBox GroupThreeOption6;
    private KryptonCheckBox GroupThreeOption5;
    private KryptonCheckBox GroupThreeOption4;
    private KryptonCheckBox GroupThreeOption3;
    private KryptonCheckBox GroupThreeOption2;
    private KryptonCheckBox GroupThreeOption1;
    private KryptonCheckBox GroupTwoOption5;
    private KryptonCheckBox GroupTwoOption4;
    private KryptonCheckBox GroupTwoOption3;
    private KryptonCheckBox GroupTwoOption2;
    private KryptonCheckBox GroupTwoOption1;
    private KryptonWrapLabel headerLabel;
    private KryptonWrapLabel optionLabel2;
    private KryptonWrapLabel detailLabel;
    private KryptonWrapLabel elapsedLabel;
    private KryptonWrapLabel optionLabel5;
    private BrightIdeasSoftware.OLVColumn nameColumn;
    private BrightIdeasSoftware.OLVColumn sizeColumn;
    private BrightIdeasSoftware.OLVColumn pathColumn;
    /// <summary>
    /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so any control touched
    /// from that handler must be reached through the UI thread, for example via ReportProgress or
    /// RunWorkerCompleted.
    /// </summary>
    private System.ComponentModel.BackgroundWorker scanWorker;
    private ActionPanel resetButton;
    private KryptonButtonPanel scanButton;
    public BrightIdeasSoftware.ObjectListView ScanResultsList;
    public KryptonPanel OptionGroupEleven;
    private KryptonCheckBox GroupElevenOption4;
    private KryptonCheckBox GroupElevenOption3;
    private KryptonCheckBox GroupElevenOption2;
    private KryptonCheckBox GroupElevenOption1;
    private KryptonWrapLabel resultLabel1;
    public KryptonPanel GroupPanelA;
    private KryptonCheckBox GroupTenOption3;
    private KryptonCheckBox GroupTenOption2;
    private KryptonCheckBox GroupTenOption1;
    private KryptonWrapLabel groupLabelA;
    public KryptonPanel GroupPanelB;
    private KryptonCheckBox GroupNineOption4;
    private KryptonCheckBox GroupNineOption3;
    private KryptonCheckBox GroupNineOption2;
    private KryptonCheckBox GroupNineOption1;
    private KryptonWrapLabel groupLabelB;
    public KryptonPanel GroupPanelC;
    private KryptonCheckBox GroupEightOption4;
    private KryptonCheckBox GroupEightOption3;
    private KryptonCheckBox GroupEightOption2;
    private KryptonCheckBox GroupEightOption1;
    public KryptonPanel GroupPanelD;
    private KryptonCheckBox GroupSevenOption5;
    private KryptonCheckBox GroupSevenOption4;
    private KryptonCheckBox GroupSevenOption3;
    private KryptonCheckBox GroupSevenOption2;
    private KryptonCheckBox GroupSevenOption1;
    public KryptonPanel GroupPanelE;
    private KryptonCheckBox GroupSixOption8;
    private KryptonCheckBox GroupSixOption7;
    private KryptonCheckBox GroupSixOption6;
    /// <summary>
    /// GroupSixOption51 and the other GroupSix names with two-digit suffixes are used as they
    /// stand; ApplyLocalizedText shows which caption each one gets.
    /// </summary>
    private KryptonCheckBox GroupSixOption51;
    private KryptonCheckBox GroupSixOption4;
    private KryptonCheckBox GroupSixOption3;
    private KryptonCheckBox GroupSixOption2;
    private KryptonCheckBox GroupSixOption1;
    public KryptonPanel GroupPanelF;
    private KryptonCheckBox GroupSixOption11;
    private KryptonCheckBox GroupSixOption10;
    private KryptonCheckBox GroupSixOption9;
    private KryptonCheckBox GroupSixOption82;
    private KryptonCheckBox GroupSixOption72;
    private KryptonWrapLabel groupLabelF1;
    private KryptonWrapLabel groupLabelF2;
    private KryptonWrapLabel groupLabelF3;
    private KryptonWrapLabel groupLabelF4;
    private KryptonCheckBox GroupSixOption12;
    private KryptonCheckBox GroupSixOption92;
    private KryptonCheckBox GroupSixOption62;
    private KryptonCheckBox GroupSixOption5;
    private KryptonCheckBox GroupSixOption42;
    private KryptonCheckBox GroupEightOption5;
    private KryptonCheckBox GroupElevenOption5;
    private KryptonWrapLabel groupLabelG;
    private MainPanel mainPanel;
    public BrightIdeasSoftware.ObjectListView ExclusionList;
    private BrightIdeasSoftware.OLVColumn NameColumn;
    private BrightIdeasSoftware.OLVColumn StatusColumn;
    private KryptonWrapLabel emptyLabel;
    public KryptonWrapLabel ExclusionHintLabel;
    private KryptonWrapLabel countLabel;
    private ImageList exclusionIcons;
    /// <summary>
    /// A second worker, separate from scanWorker, so the two jobs have their own DoWork and
    /// completion handlers.
    /// </summary>
    private System.ComponentModel.BackgroundWorker cleanWorker;
    private System.Windows.Forms.PictureBox warningIcon;
    private System.Windows.Forms.PictureBox infoIcon;
    private System.Windows.Forms.PictureBox errorIcon;
    private KryptonWrapLabel footerLabel;
    private System.Windows.Forms.PictureBox footerIcon;
    private KryptonCheckBox autoCleanBox;
    private KryptonWrapLabel footerNoteLabel1;
    private KryptonWrapLabel clearLabel;
    private KryptonWrapLabel footerNoteLabel3;
    /// <summary>
    /// Stays null until SetScanHost is called; ForwardMouseDown, ForwardMouseUp and
    /// RunCleanWorkflow dereference it without a null check.
    /// </summary>
    private MainForm scanHost;
    /// <summary>
    /// Set to true when a right press opens the context menu and cleared on any mouse release, so
    /// holding the right button cannot open the menu twice.
    /// </summary>
    private bool suppressMouseUp;

    // Static Fields
    private static Func<Scanner, bool> scannerEnabledFilter;
    /// <summary>
    /// These static delegate fields are typed for filtering, counting and summing scanners and for
    /// walking, pairing and filtering controls; being static, they are shared by every CleanupPanel
    /// instance.
    /// </summary>
    private static Func<long, Scanner, long> sizeAccumulator;
    private static Func<long, Scanner, long> sizeSelector;
    private static Func<Scanner, int> countSelector;
    private static Func<Scanner, int> itemCountSelector;
    private static Func<Control, bool> controlVisibleFilter;
    private static Func<Control, IEnumerable<Control>> childControlSelector;
    /// <summary>
    /// The pair selectors combine two controls into a ControlPair, which the pair filters then test
    /// and the pair control selectors reduce back to a single Control.
    /// </summary>
    private static Func<Control, Control, ControlPair<Control, Control>> controlPairSelector;
    private static Func<ControlPair<Control, Control>, bool> pairFilterA;
    private static Func<ControlPair<Control, Control>, bool> pairFilterB;
    private static Func<ControlPair<Control, Control>, Control> pairControlSelector;
    private static Func<Control, bool> controlFilterB1;
    private static Func<Control, bool> childControlFilter;
    private static Func<Control, bool> checkedChildFilter;
    private static Func<Control, bool> controlFilterB4;
    private static Func<Control, bool> controlFilterB5;
    private static Func<Control, bool> controlFilterB6;
    private static Func<Control, IEnumerable<Control>> childControlSelectorB;
    private static Func<Control, Control, ControlPair<Control, Control>> controlPairSelectorB;
    private static Func<ControlPair<Control, Control>, bool> pairFilterC;
    private static Func<ControlPair<Control, Control>, bool> pairFilterD;
    private static Func<ControlPair<Control, Control>, Control> pairControlSelectorB;
    private static Func<Control, bool> controlFilterC1;
    private static Func<Control, IEnumerable<Control>> childControlSelectorC;
    private static Func<Control, Control, ControlPair<Control, Control>> controlPairSelectorC;
    private static Func<ControlPair<Control, Control>, bool> pairFilterE;
    private static Func<ControlPair<Control, Control>, bool> pairFilterF;
    private static Func<ControlPair<Control, Control>, Control> pairControlSelectorC;
    private static Func<Control, bool> controlFilterD1;
    private static Func<Control, IEnumerable<Control>> childControlSelectorD;
    private static Func<Control, Control, ControlPair<Control, Control>> controlPairSelectorD;
    private static Func<ControlPair<Control, Control>, bool> pairFilterG;
    private static Func<ControlPair<Control, Control>, Control> pairControlSelectorD;
    private static Func<Control, bool> controlFilterE1;
    private static Func<Control, IEnumerable<Control>> childControlSelectorE;
    private static Func<Control, Control, ControlPair<Control, Control>> controlPairSelectorE;
    private static Func<ControlPair<Control, Control>, bool> pairFilterH;
    private static Func<ControlPair<Control, Control>, Control> pairControlSelectorE;

    private static string messageText = String.Empty;
    /// <summary>
    /// Each labelText value joins a localized caption to the same resolved suffix and passes the
    /// result through string.Format with no arguments; the format string is still parsed, so a
    /// brace in either part would throw FormatException during static initialization, which
    /// surfaces as TypeInitializationException on first use of the class.
    /// </summary>
    private static string labelText1 = string.Format(string.Concat(ResourceStrings.LocalizedString140(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText2 = string.Format(string.Concat(ResourceStrings.LocalizedString185(), StringResolver.ResolveString(-1703046070)), new object[0]);
    /// <summary>
    /// The caption keys here (140, 185, 174, 112, 132, 134, 115, 138, 150, 179, 181) are the same
    /// keys ApplyLocalizedText puts on ExclusionHintLabel, the three browser description labels,
    /// groupLabelF4 to F1, groupLabelB, groupLabelA and resultLabel1, so each labelText is one of
    /// those captions with the suffix added.
    /// </summary>
    private static string labelText3 = string.Format(string.Concat(ResourceStrings.LocalizedString174(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText4 = string.Format(string.Concat(ResourceStrings.LocalizedString112(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText5 = string.Format(string.Concat(ResourceStrings.LocalizedString132(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText6 = string.Format(string.Concat(ResourceStrings.LocalizedString134(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText7 = string.Format(string.Concat(ResourceStrings.LocalizedString115(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText8 = string.Format(string.Concat(ResourceStrings.LocalizedString138(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText9 = string.Format(string.Concat(ResourceStrings.LocalizedString150(), StringResolver.ResolveString(-1703046070)), new object[0]);
    private static string labelText10 = string.Format(string.Concat(ResourceStrings.LocalizedString179(), StringResolver.ResolveString(-1703046070)), new object[0]);
    /// <summary>
    /// Static initializers run once per type, so these strings keep the values ResourceStrings
    /// returned at that moment; ApplyLocalizedText, by contrast, rereads every caption each time it
    /// runs.
    /// </summary>
    private static string labelText11 = string.Format(string.Concat(ResourceStrings.LocalizedString181(), StringResolver.ResolveString(-1703046070)), new object[0]);

    /// <summary>
    /// Assigns every visible caption from ResourceStrings; it dereferences each control field, so
    /// it must run after the controls have been created, and it can run again to refresh all
    /// captions.
    /// </summary>
    private void ApplyLocalizedText()
    {
        footerNoteLabel3.Text = ResourceStrings.LocalizedString122();
        footerLabel.Text = ResourceStrings.LocalizedString121();
        clearLabel.Text = ResourceStrings.LocalizedString326();
        footerNoteLabel1.Text = ResourceStrings.LocalizedString163();
        // resetButton and menuItem both use LocalizedString113, so they show the same caption.
        resetButton.Text = ResourceStrings.LocalizedString113();
        scanButton.Text = ResourceStrings.LocalizedString165();
        emptyLabel.Text = ResourceStrings.LocalizedString117();
        ExclusionHintLabel.Text = ResourceStrings.LocalizedString140();
        GroupOneOption1.Text = ResourceStrings.LocalizedString176();
        GroupOneOption2.Text = ResourceStrings.LocalizedString135();
        GroupOneOption3.Text = ResourceStrings.LocalizedString125();
        GroupOneOption4.Text = ResourceStrings.LocalizedString159();
        GroupOneOption5.Text = ResourceStrings.LocalizedString137();
        GroupOneOption6.Text = ResourceStrings.LocalizedString142();
        GroupOneOption7.Text = ResourceStrings.LocalizedString116();
        GroupOneOption8.Text = ResourceStrings.LocalizedString168();
        firefoxDescriptionLabel.Text = ResourceStrings.LocalizedString185();
        GroupTwoOption1.Text = ResourceStrings.LocalizedString305();
        GroupTwoOption2.Text = ResourceStrings.LocalizedString164();
        GroupTwoOption3.Text = ResourceStrings.LocalizedString157();
        GroupTwoOption4.Text = ResourceStrings.LocalizedString177();
        GroupTwoOption5.Text = ResourceStrings.LocalizedString152();
        // The Firefox and IE description labels take keys 185 and 174, and the GroupTwo and
        // GroupThree checkboxes sit between them; the label names alone do not show which checkbox
        // group each label heads.
        ieDescriptionLabel.Text = ResourceStrings.LocalizedString174();
        GroupThreeOption1.Text = ResourceStrings.LocalizedString130();
        GroupThreeOption2.Text = ResourceStrings.LocalizedString226();
        GroupThreeOption3.Text = ResourceStrings.LocalizedString123();
        GroupThreeOption4.Text = ResourceStrings.LocalizedString143();
        GroupThreeOption5.Text = ResourceStrings.LocalizedString119();
        GroupThreeOption6.Text = ResourceStrings.LocalizedString186();
        GroupThreeOption7.Text = ResourceStrings.LocalizedString183();
        GroupThreeOption8.Text = ResourceStrings.LocalizedString128();
        GroupThreeOption9.Text = ResourceStrings.LocalizedString133();
        GroupThreeOption10.Text = ResourceStrings.LocalizedString173();
        GroupThreeOption11.Text = ResourceStrings.LocalizedString126();
        chromeDescriptionLabel.Text = ResourceStrings.LocalizedString112();
        GroupFourOption1.Text = ResourceStrings.LocalizedString184();
        GroupFourOption2.Text = ResourceStrings.LocalizedString131();
        GroupFourOption3.Text = ResourceStrings.LocalizedString189();
        GroupFourOption4.Text = ResourceStrings.LocalizedString136();
        selectAllMenuItem.Text = ResourceStrings.LocalizedString118();
        deselectAllMenuItem.Text = ResourceStrings.LocalizedString178();
        menuItem.Text = ResourceStrings.LocalizedString113();
        openFolderMenuItem.Text = ResourceStrings.LocalizedString120();
        selectDefaultMenuItem.Text = ResourceStrings.LocalizedString162();
        headerLabel.Text = ResourceStrings.LocalizedString127();
        optionLabel2.Text = ResourceStrings.LocalizedString153();
        detailLabel.Text = ResourceStrings.LocalizedString114();
        elapsedLabel.Text = ResourceStrings.LocalizedString107();
        optionLabel5.Text = ResourceStrings.LocalizedString108();
        // The chained assignment gives the first column of ScanResultsList's columns and of
        // ExclusionList the same header text; the next line does the same for sizeColumn and
        // StatusColumn.
        nameColumn.Text = NameColumn.Text = ResourceStrings.LocalizedString151();
        sizeColumn.Text = StatusColumn.Text = ResourceStrings.LocalizedString171();
        pathColumn.Text = ResourceStrings.LocalizedString155();
        groupLabelF4.Text = ResourceStrings.LocalizedString132();
        // The first GroupSix set reuses several keys from other groups, for example
        // LocalizedString125 as GroupOneOption3 does, so checkboxes in different panels can show
        // identical text.
        GroupSixOption1.Text = ResourceStrings.LocalizedString139();
        GroupSixOption2.Text = ResourceStrings.LocalizedString141();
        GroupSixOption3.Text = ResourceStrings.LocalizedString125();
        GroupSixOption4.Text = ResourceStrings.LocalizedString129();
        GroupSixOption51.Text = ResourceStrings.LocalizedString169();
        GroupSixOption6.Text = ResourceStrings.LocalizedString170();
        GroupSixOption7.Text = ResourceStrings.LocalizedString166();
        GroupSixOption8.Text = ResourceStrings.LocalizedString167();
        GroupSixOption12.Text = ResourceStrings.LocalizedString124();
        groupLabelF3.Text = ResourceStrings.LocalizedString134();
        // This second set mirrors the first by position rather than by suffix: GroupSixOption72,
        // 82, 9, 10 and 11 take the strings of GroupSixOption1, 2, 3, 4 and 51.
        GroupSixOption72.Text = ResourceStrings.LocalizedString139();
        GroupSixOption82.Text = ResourceStrings.LocalizedString141();
        GroupSixOption9.Text = ResourceStrings.LocalizedString125();
        GroupSixOption10.Text = ResourceStrings.LocalizedString129();
        GroupSixOption11.Text = ResourceStrings.LocalizedString169();
        // Continuing the positional match, GroupSixOption62 takes LocalizedString142 as
        // GroupOneOption6 does, and GroupSixOption42, 5 and 92 take the strings of
        // GroupSixOption7, 8 and 12.
        GroupSixOption62.Text = ResourceStrings.LocalizedString142();
        GroupSixOption42.Text = ResourceStrings.LocalizedString166();
        GroupSixOption5.Text = ResourceStrings.LocalizedString167();
        GroupSixOption92.Text = ResourceStrings.LocalizedString124();
        groupLabelF2.Text = ResourceStrings.LocalizedString115();
        GroupSevenOption1.Text = ResourceStrings.LocalizedString110();
        GroupSevenOption2.Text = ResourceStrings.LocalizedString146();
        GroupSevenOption3.Text = ResourceStrings.LocalizedString154();
        GroupSevenOption4.Text = ResourceStrings.LocalizedString145();
        GroupSevenOption5.Text = ResourceStrings.LocalizedString158();
        groupLabelF1.Text = ResourceStrings.LocalizedString138();
        GroupEightOption1.Text = ResourceStrings.LocalizedString156();
        GroupEightOption2.Text = ResourceStrings.LocalizedString172();
        GroupEightOption3.Text = ResourceStrings.LocalizedString180();
        GroupEightOption4.Text = ResourceStrings.LocalizedString190();
        GroupEightOption5.Text = ResourceStrings.LocalizedString191();
        groupLabelB.Text = ResourceStrings.LocalizedString150();
        GroupNineOption1.Text = ResourceStrings.LocalizedString111();
        GroupNineOption2.Text = ResourceStrings.LocalizedString144();
        GroupNineOption3.Text = ResourceStrings.LocalizedString187();
        GroupNineOption4.Text = ResourceStrings.LocalizedString188();
        groupLabelA.Text = ResourceStrings.LocalizedString179();
        GroupTenOption1.Text = ResourceStrings.LocalizedString109();
        GroupTenOption2.Text = ResourceStrings.LocalizedString175();
        GroupTenOption3.Text = ResourceStrings.LocalizedString182();
        resultLabel1.Text = ResourceStrings.LocalizedString181();
        GroupElevenOption1.Text = ResourceStrings.LocalizedString147();
        GroupElevenOption2.Text = ResourceStrings.LocalizedString148();
        GroupElevenOption3.Text = ResourceStrings.LocalizedString149();
        GroupElevenOption4.Text = ResourceStrings.LocalizedString160();
        GroupElevenOption5.Text = ResourceStrings.LocalizedString161();
    }

    /// <summary>
    /// Returns the stored host, or null if SetScanHost has not been called yet.
    /// </summary>
    private MainForm GetScanHost()
    {
        return scanHost;
    }

    /// <summary>
    /// Must be called before any forwarding mouse handler fires and before RunCleanWorkflow, since
    /// both use the host with no null check.
    /// </summary>
    public void SetScanHost(MainForm host)
    {
        scanHost = host;
    }

    private bool GetSuppressMouseUp()
    {
        return suppressMouseUp;
    }

    private void SetSuppressMouseUp(bool value)
    {
        suppressMouseUp = value;
    }

    /// <summary>
    /// There are three outcomes. A right press with the flag clear sets the flag, shows the menu
    /// and raises the panel's MouseDown. A left press with the flag clear returns without raising
    /// anything. Every other case, such as a middle press or any press while the flag is set,
    /// raises MouseDown only.
    /// </summary>
    private void OnScannerMouseDown(object sender, MouseEventArgs e)
    {
        // The cast throws InvalidCastException if this handler is attached to anything other than
        // a KryptonCheckBox.
        KryptonCheckBox checkBox = (KryptonCheckBox)sender;
        if (e.Button == MouseButtons.Right && !GetSuppressMouseUp())
        {
            // The flag is set before the menu is shown, so a repeated right press before the
            // release takes the fall-through path and does not reopen the menu.
            SetSuppressMouseUp(true);
            if (contextMenu != null)
            {
                // Cursor.Position is in screen coordinates, which is where the menu appears; the
                // menu is skipped when none has been assigned, but the flag stays set until the
                // next mouse up.
                contextMenu.Show(sender, System.Windows.Forms.Cursor.Position);
            }
        }
        else if (e.Button == MouseButtons.Left && !GetSuppressMouseUp())
        {
            // Plain left presses stop here, so subscribers to the panel's MouseDown never see
            // them; the checkbox still handles the click itself.
            return;
        }
        // Raises this panel's MouseDown with the event args unchanged, so Location is relative to
        // the checkbox, not to the panel.
        OnMouseDown(e);
    }

    private void OnScannerMouseUp(object sender, MouseEventArgs e)
    {
        // Clearing the flag on any button's release re-arms the right-click menu; the release is
        // then always passed on as the panel's MouseUp.
        SetSuppressMouseUp(false);
        OnMouseUp(e);
    }

    public void ResetView()
    {
    }

    /// <summary>
    /// Hands the press to the host form; the coordinates in e stay relative to the sending control,
    /// and a null host throws NullReferenceException.
    /// </summary>
    private void ForwardMouseDown(object sender, MouseEventArgs e)
    {
        GetScanHost().OnChildMouseDown(e);
    }

    private void ForwardMouseUp(object sender, MouseEventArgs e)
    {
        GetScanHost().OnChildMouseUp(e);
    }

    /// <summary>
    /// Shows the choice dialog using the last deep-clean results, then runs the chosen action; it
    /// needs SetScanHost to have been called first and blocks the UI thread while each modal form
    /// is open.
    /// </summary>
    private void RunCleanWorkflow()
    {
        // These defaults, zero errors and an empty size string, are what the dialog receives when
        // the errors file is absent.
        int errorCount = 0;
        string cleanedSize = string.Empty;
        // File.Exists returns false rather than throwing for a missing file, an invalid path or a
        // path it cannot access, so all of those fall back to the defaults.
        if (System.IO.File.Exists(Mutual.DeepCleanErrorsPath))
        {
            errorCount = Mutual.DeepCleanerErrorCount;
            cleanedSize = Mutual.DeepCleanerSize;
        }
        // Besides the two deep-clean figures, the dialog gets the license's NeedsRenewal flag and
        // the fixed values true, false, false and null.
        ActionChoiceDialog choiceDialog = new ActionChoiceDialog(errorCount, cleanedSize, GetScanHost().License.NeedsRenewal, true, false, false, null);
        // PrepareForDialog runs before the modal dialog, and RestoreAfterDialog runs on each
        // handled path after it.
        GetScanHost().PrepareForDialog();
        // ShowDialog with the host as owner blocks until the dialog closes; only then is GetResult
        // read.
        choiceDialog.ShowDialog(GetScanHost());
        ActivationForm activationForm;
        // Activate and BuyNow both end in the same activation form; BuyNow first calls
        // GotoWebConditional with the license's BuyLink, while Skip only restores the host.
        switch (choiceDialog.GetResult())
        {
            // Activate opens the activation form straight away.
            case ActionChoiceDialog.ChoiceKind.Activate:
                // The activation form gets the same NeedsRenewal value the choice dialog received,
                // and SetMainForm links it to the host before it is shown modally.
                activationForm = new ActivationForm(GetScanHost().License.NeedsRenewal);
                activationForm.SetMainForm(GetScanHost());
                activationForm.ShowDialog(GetScanHost());
                GetScanHost().RestoreAfterDialog();
                break;
            case ActionChoiceDialog.ChoiceKind.BuyNow:
                // The purchase link is handed to Mutual.GotoWebConditional with false as its
                // second argument, and only then is the activation form opened.
                Mutual.GotoWebConditional(GetScanHost().License.BuyLink, false);
                activationForm = new ActivationForm(GetScanHost().License.NeedsRenewal);
                activationForm.SetMainForm(GetScanHost());
                activationForm.ShowDialog(GetScanHost());
                GetScanHost().RestoreAfterDialog();
                break;
            case ActionChoiceDialog.ChoiceKind.Skip:
                GetScanHost().RestoreAfterDialog();
                break;
            default:
                // Any result other than the three listed throws ArgumentOutOfRangeException to the
                // caller after the choice dialog has already closed.
                throw new ArgumentOutOfRangeException();
        }
        // Because the default branch throws, this line is reached only after Activate, BuyNow or
        // Skip, each of which has already called RestoreAfterDialog once inside its case.
        GetScanHost().RestoreAfterDialog();
    }
}
