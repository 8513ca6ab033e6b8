#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
using System.Linq;
using System.Windows.Forms;

public sealed partial class CleanupPanel : UserControl
{
    /// <summary>
    /// Turns a selection into cleaning flags. A non-null selection must be a string key, and a null
    /// one reads the current check boxes instead. A key matching none of the resolved strings
    /// returns the fresh CleanOptions created on the first line.
    /// </summary>
    public CleanOptions BuildOptionsFor(object selection)
    {
        var options = new CleanOptions();
        // A null selection takes the checkbox-reading path below.
        if(selection != null)
        {
            // Any selection that is not a string throws InvalidCastException here.
            var key = (string) selection;

            // The checks have no else, so every one runs. Each match replaces the whole object, so
            // only the flags of the last matching key are set and flags from an earlier match are
            // lost.
            if(key == StringResolver.ResolveString(-1703046078))
                options = new CleanOptions { IeTempFiles = true, IeHistory = true, IeCookies = true, IeRecentlyTypedUrls = true, IeIndexFiles = true, IeDownloads = true, IeAutocomplete = true, IeSavedPasswords = true };
            // These are the keys for single Ie options, and each sets exactly one flag.
            if(key == StringResolver.ResolveString(-1703045297))
                options = new CleanOptions { IeTempFiles = true };
            if(key == StringResolver.ResolveString(-1703045265))
                options = new CleanOptions { IeHistory = true };
            if(key == StringResolver.ResolveString(-1703045480))
                options = new CleanOptions { IeCookies = true };
            if(key == StringResolver.ResolveString(-1703045495))
                options = new CleanOptions { IeRecentlyTypedUrls = true };
            if(key == StringResolver.ResolveString(-1703045460))
                options = new CleanOptions { IeIndexFiles = true };
            if(key == StringResolver.ResolveString(-1703045413))
                options = new CleanOptions { IeDownloads = true };
            if(key == StringResolver.ResolveString(-1703045383))
                options = new CleanOptions { IeAutocomplete = true };
            if(key == StringResolver.ResolveString(-1703045605))
                options = new CleanOptions { IeSavedPasswords = true };

            // This is the group key for the five Explorer flags, followed by a key for each of
            // them.
            if(key == StringResolver.ResolveString(-1703046037))
                options = new CleanOptions { ExplorerRecent = true, ExplorerRun = true, ExplorerMru = true, ExplorerThumbCache = true, ExplorerNetworkCredentials = true };
            if(key == StringResolver.ResolveString(-1703045629))
                options = new CleanOptions { ExplorerRecent = true };
            if(key == StringResolver.ResolveString(-1703045596))
                options = new CleanOptions { ExplorerRun = true };
            if(key == StringResolver.ResolveString(-1703045543))
                options = new CleanOptions { ExplorerMru = true };
            if(key == StringResolver.ResolveString(-1703045561))
                options = new CleanOptions { ExplorerThumbCache = true };
            if(key == StringResolver.ResolveString(-1703045521))
                options = new CleanOptions { ExplorerNetworkCredentials = true };

            // This is the group key for all eleven Sys flags.
            if(key == StringResolver.ResolveString(-1703045229))
                options = new CleanOptions { SysRecycleBin = true, SysTemp = true, SysClipboard = true, SysMemoryDumps = true, SysChkFiles = true, SysLogs = true, SysWinErrors = true, SysDnsCache = true, SysFontCache = true, SysStartMenuShortcuts = true, SysDesktopShortcuts = true };
            // These are the single keys for the Sys flags, which ReadOptionsInto reads from
            // GroupThreeOption1 to GroupThreeOption11.
            if(key == StringResolver.ResolveString(-1703040623))
                options = new CleanOptions { SysRecycleBin = true };
            if(key == StringResolver.ResolveString(-1703040582))
                options = new CleanOptions { SysTemp = true };
            if(key == StringResolver.ResolveString(-1703040606))
                options = new CleanOptions { SysClipboard = true };
            if(key == StringResolver.ResolveString(-1703040563))
                options = new CleanOptions { SysMemoryDumps = true };
            if(key == StringResolver.ResolveString(-1703040518))
                options = new CleanOptions { SysChkFiles = true };
            if(key == StringResolver.ResolveString(-1703040737))
                options = new CleanOptions { SysLogs = true };
            if(key == StringResolver.ResolveString(-1703040768))
                options = new CleanOptions { SysWinErrors = true };
            if(key == StringResolver.ResolveString(-1703040729))
                options = new CleanOptions { SysDnsCache = true };
            if(key == StringResolver.ResolveString(-1703040687))
                options = new CleanOptions { SysFontCache = true };
            if(key == StringResolver.ResolveString(-1703040644))
                options = new CleanOptions { SysStartMenuShortcuts = true };
            if(key == StringResolver.ResolveString(-1703040672))
                options = new CleanOptions { SysDesktopShortcuts = true };

            // This is the group key for the four Advanced flags.
            if(key == StringResolver.ResolveString(-1703045246))
                options = new CleanOptions { AdvancedEventLogs = true, AdvancedEnvironmentPath = true, AdvancedWipeFreeSpace = true, AdvancedIisLogs = true };
            if(key == StringResolver.ResolveString(-1703040886))
                options = new CleanOptions { AdvancedEventLogs = true };
            if(key == StringResolver.ResolveString(-1703040852))
                options = new CleanOptions { AdvancedEnvironmentPath = true };
            if(key == StringResolver.ResolveString(-1703040811))
                options = new CleanOptions { AdvancedWipeFreeSpace = true };
            if(key == StringResolver.ResolveString(-1703040772))
                options = new CleanOptions { AdvancedIisLogs = true };

            // This is the group key for the nine Ff flags.
            if(key == StringResolver.ResolveString(-1703045197))
                options = new CleanOptions { FfInternetCache = true, FfInternetHistory = true, FfCookies = true, FfDownloadHistory = true, FfSession = true, FfSitePreferences = true, FfSavedFormInfo = true, FfSavedPasswords = true, FfCompactDatabase = true };
            if(key == StringResolver.ResolveString(-1703040791))
                options = new CleanOptions { FfInternetCache = true };
            if(key == StringResolver.ResolveString(-1703041008))
                options = new CleanOptions { FfInternetHistory = true };
            if(key == StringResolver.ResolveString(-1703040967))
                options = new CleanOptions { FfCookies = true };
            if(key == StringResolver.ResolveString(-1703040991))
                options = new CleanOptions { FfDownloadHistory = true };
            if(key == StringResolver.ResolveString(-1703040950))
                options = new CleanOptions { FfSession = true };
            if(key == StringResolver.ResolveString(-1703040901))
                options = new CleanOptions { FfSitePreferences = true };
            if(key == StringResolver.ResolveString(-1703040100))
                options = new CleanOptions { FfSavedFormInfo = true };
            if(key == StringResolver.ResolveString(-1703040127))
                options = new CleanOptions { FfSavedPasswords = true };
            if(key == StringResolver.ResolveString(-1703040088))
                options = new CleanOptions { FfCompactDatabase = true };

            // This is the group key for the nine Ch flags.
            if(key == StringResolver.ResolveString(-1703045213))
                options = new CleanOptions { ChInternetCache = true, ChInternetHistory = true, ChCookies = true, ChDownloadHistory = true, ChSession = true, ChDownloads = true, ChSavedFormData = true, ChSavedPasswords = true, ChCompactDatabase = true };
            // These are the single Ch keys. ChSavedPasswords here is the flag that ReadOptionsInto
            // fills from GroupSixOption5.
            if(key == StringResolver.ResolveString(-1703040046))
                options = new CleanOptions { ChInternetCache = true };
            if(key == StringResolver.ResolveString(-1703040006))
                options = new CleanOptions { ChInternetHistory = true };
            if(key == StringResolver.ResolveString(-1703040228))
                options = new CleanOptions { ChCookies = true };
            if(key == StringResolver.ResolveString(-1703040242))
                options = new CleanOptions { ChDownloadHistory = true };
            if(key == StringResolver.ResolveString(-1703040208))
                options = new CleanOptions { ChSession = true };
            if(key == StringResolver.ResolveString(-1703040222))
                options = new CleanOptions { ChDownloads = true };
            if(key == StringResolver.ResolveString(-1703040191))
                options = new CleanOptions { ChSavedFormData = true };
            if(key == StringResolver.ResolveString(-1703040153))
                options = new CleanOptions { ChSavedPasswords = true };
            if(key == StringResolver.ResolveString(-1703040369))
                options = new CleanOptions { ChCompactDatabase = true };

            // This is the group key for the five App flags read from the GroupSeven boxes.
            if(key == StringResolver.ResolveString(-1703045176))
                options = new CleanOptions { AppAdobeReader = true, AppOfficePictureManager = true, AppNotepadPlus = true, AppOffice = true, AppPaintDotNet = true };
            if(key == StringResolver.ResolveString(-1703040334))
                options = new CleanOptions { AppAdobeReader = true };
            if(key == StringResolver.ResolveString(-1703040298))
                options = new CleanOptions { AppOfficePictureManager = true };
            if(key == StringResolver.ResolveString(-1703040266))
                options = new CleanOptions { AppNotepadPlus = true };
            if(key == StringResolver.ResolveString(-1703040281))
                options = new CleanOptions { AppOffice = true };
            if(key == StringResolver.ResolveString(-1703040495))
                options = new CleanOptions { AppPaintDotNet = true };

            // This is the group key for the five Internet flags.
            if(key == StringResolver.ResolveString(-1703045131))
                options = new CleanOptions { InternetOoVoo = true, InternetSkype = true, InternetMicroTorrent = true, InternetYahooMsg = true, InternetYahooToolbar = true };
            if(key == StringResolver.ResolveString(-1703040509))
                options = new CleanOptions { InternetOoVoo = true };
            if(key == StringResolver.ResolveString(-1703040462))
                options = new CleanOptions { InternetSkype = true };
            if(key == StringResolver.ResolveString(-1703040479))
                options = new CleanOptions { InternetMicroTorrent = true };
            if(key == StringResolver.ResolveString(-1703040429))
                options = new CleanOptions { InternetYahooMsg = true };
            if(key == StringResolver.ResolveString(-1703040389))
                options = new CleanOptions { InternetYahooToolbar = true };

            // This group mixes prefixes: MediaAdobeFlash with three App flags. These are the same
            // four flags that ReadOptionsInto fills from the GroupNine boxes.
            if(key == StringResolver.ResolveString(-1703045146))
                options = new CleanOptions { MediaAdobeFlash = true, AppSilverlight = true, AppWinMediaCenter = true, AppWinMediaPlayer = true };
            if(key == StringResolver.ResolveString(-1703040415))
                options = new CleanOptions { MediaAdobeFlash = true };
            if(key == StringResolver.ResolveString(-1703039605))
                options = new CleanOptions { AppSilverlight = true };
            if(key == StringResolver.ResolveString(-1703039575))
                options = new CleanOptions { AppWinMediaCenter = true };
            if(key == StringResolver.ResolveString(-1703039539))
                options = new CleanOptions { AppWinMediaPlayer = true };

            // This is the group key for the three flags read from the GroupTen boxes.
            if(key == StringResolver.ResolveString(-1703045359))
                options = new CleanOptions { App7zip = true, AppTeamViewer = true, AppWindowsDefender = true };
            if(key == StringResolver.ResolveString(-1703039503))
                options = new CleanOptions { App7zip = true };
            if(key == StringResolver.ResolveString(-1703039513))
                options = new CleanOptions { AppTeamViewer = true };
            if(key == StringResolver.ResolveString(-1703039725))
                options = new CleanOptions { AppWindowsDefender = true };

            // Order in the initializer does not matter. The single keys below follow the
            // GroupEleven box order instead.
            if(key == StringResolver.ResolveString(-1703045373))
                options = new CleanOptions { WinRegedit = true, WinWordpad = true, WinSearch = true, WinPaint = true, WinRemoteDesktop = true };
            if(key == StringResolver.ResolveString(-1703039692))
                options = new CleanOptions { WinPaint = true };
            if(key == StringResolver.ResolveString(-1703039707))
                options = new CleanOptions { WinSearch = true };
            if(key == StringResolver.ResolveString(-1703039657))
                options = new CleanOptions { WinWordpad = true };
            if(key == StringResolver.ResolveString(-1703039678))
                options = new CleanOptions { WinRegedit = true };
            if(key == StringResolver.ResolveString(-1703039629))
                options = new CleanOptions { WinRemoteDesktop = true };
        }
        else
        {
            // This walks controls by exact type like the option box loops, but keeps only checked
            // boxes. autoCleanBox is not excluded, so it counts if it sits in one of the panels.
            var checkedBoxes = from panel in this.ContentPanel.Controls.Cast<Control>()
                               where panel.GetType() == typeof(ComponentFactory.Krypton.Toolkit.KryptonPanel)
                               from child in panel.Controls.Cast<Control>()
                               where child.GetType() == typeof(ComponentFactory.Krypton.Toolkit.KryptonCheckBox)
                               where ((ComponentFactory.Krypton.Toolkit.KryptonCheckBox) child).Checked
                               select child;
            // With no checked box, the body never runs and the fresh object comes back. With one
            // or more, every pass overwrites all flags from the current box states, so three
            // checked boxes give the same result as one.
            foreach(var box in checkedBoxes)
                this.ReadOptionsInto(box, options);
        }

        return options;
    }

    /// <summary>
    /// Copies the Checked state of every option box into result. sender is ignored, so the outcome
    /// is the same whichever box is passed. This mapping must agree with ReadGroupOptions box for
    /// box.
    /// </summary>
    private void ReadOptionsInto(Control sender, CleanOptions result)
    {
        result.IeTempFiles = GroupOneOption1.Checked;
        result.IeHistory = GroupOneOption2.Checked;
        result.IeCookies = GroupOneOption3.Checked;
        result.IeRecentlyTypedUrls = GroupOneOption4.Checked;
        result.IeIndexFiles = GroupOneOption5.Checked;
        result.IeDownloads = GroupOneOption6.Checked;
        result.IeAutocomplete = GroupOneOption7.Checked;
        result.IeSavedPasswords = GroupOneOption8.Checked;
        result.ExplorerRecent = GroupTwoOption1.Checked;
        result.ExplorerRun = GroupTwoOption2.Checked;
        result.ExplorerMru = GroupTwoOption3.Checked;
        result.ExplorerThumbCache = GroupTwoOption4.Checked;
        result.ExplorerNetworkCredentials = GroupTwoOption5.Checked;
        // GroupThree fills the Sys flags and GroupFour the Advanced flags, and no GroupFive box is
        // read.
        result.SysRecycleBin = GroupThreeOption1.Checked;
        result.SysTemp = GroupThreeOption2.Checked;
        result.SysClipboard = GroupThreeOption3.Checked;
        result.SysMemoryDumps = GroupThreeOption4.Checked;
        result.SysChkFiles = GroupThreeOption5.Checked;
        result.SysLogs = GroupThreeOption6.Checked;
        result.SysWinErrors = GroupThreeOption7.Checked;
        result.SysDnsCache = GroupThreeOption8.Checked;
        result.SysFontCache = GroupThreeOption9.Checked;
        result.SysStartMenuShortcuts = GroupThreeOption10.Checked;
        result.SysDesktopShortcuts = GroupThreeOption11.Checked;
        result.AdvancedEventLogs = GroupFourOption1.Checked;
        result.AdvancedEnvironmentPath = GroupFourOption2.Checked;
        result.AdvancedWipeFreeSpace = GroupFourOption3.Checked;
        result.AdvancedIisLogs = GroupFourOption4.Checked;
        // GroupSix boxes feed both the Ff and the Ch flags, and their numbers are not in order.
        // FfSession comes from GroupSixOption51 and ChSavedPasswords from GroupSixOption5.
        result.FfInternetCache = GroupSixOption1.Checked;
        result.FfInternetHistory = GroupSixOption2.Checked;
        result.FfCookies = GroupSixOption3.Checked;
        result.FfDownloadHistory = GroupSixOption4.Checked;
        result.FfSession = GroupSixOption51.Checked;
        result.FfSitePreferences = GroupSixOption6.Checked;
        result.FfSavedFormInfo = GroupSixOption7.Checked;
        result.FfSavedPasswords = GroupSixOption8.Checked;
        result.FfCompactDatabase = GroupSixOption12.Checked;
        // The Ch flags start here and still read GroupSix boxes, such as GroupSixOption72 and
        // GroupSixOption82.
        result.ChInternetCache = GroupSixOption72.Checked;
        result.ChInternetHistory = GroupSixOption82.Checked;
        result.ChCookies = GroupSixOption9.Checked;
        result.ChDownloadHistory = GroupSixOption10.Checked;
        result.ChSession = GroupSixOption11.Checked;
        result.ChDownloads = GroupSixOption62.Checked;
        result.ChSavedFormData = GroupSixOption42.Checked;
        result.ChSavedPasswords = GroupSixOption5.Checked;
        result.ChCompactDatabase = GroupSixOption92.Checked;
        result.AppAdobeReader = GroupSevenOption1.Checked;
        result.AppOfficePictureManager = GroupSevenOption2.Checked;
        result.AppNotepadPlus = GroupSevenOption3.Checked;
        result.AppOffice = GroupSevenOption4.Checked;
        result.AppPaintDotNet = GroupSevenOption5.Checked;
        result.InternetOoVoo = GroupEightOption1.Checked;
        result.InternetSkype = GroupEightOption2.Checked;
        result.InternetMicroTorrent = GroupEightOption3.Checked;
        result.InternetYahooMsg = GroupEightOption4.Checked;
        result.InternetYahooToolbar = GroupEightOption5.Checked;
        result.MediaAdobeFlash = GroupNineOption1.Checked;
        result.AppSilverlight = GroupNineOption2.Checked;
        result.AppWinMediaCenter = GroupNineOption3.Checked;
        result.AppWinMediaPlayer = GroupNineOption4.Checked;
        result.App7zip = GroupTenOption1.Checked;
        result.AppTeamViewer = GroupTenOption2.Checked;
        result.AppWindowsDefender = GroupTenOption3.Checked;
        // Box order differs from the flag order of the group key in BuildOptionsFor, so match
        // boxes to flags by name, not by position.
        result.WinPaint = GroupElevenOption1.Checked;
        result.WinSearch = GroupElevenOption2.Checked;
        result.WinWordpad = GroupElevenOption3.Checked;
        result.WinRegedit = GroupElevenOption4.Checked;
        result.WinRemoteDesktop = GroupElevenOption5.Checked;
    }

    /// <summary>
    /// Fills only the flags of the group whose panel is passed and leaves all others as created.
    /// checkBox is not read. Panels are matched by reference, the first match wins, and an unknown
    /// panel returns the fresh object.
    /// </summary>
    private CleanOptions ReadGroupOptions(ComponentFactory.Krypton.Toolkit.KryptonPanel sender, Control checkBox)
    {
        var options = new CleanOptions();
        if(sender == this.IeGroupPanel)
        {
            options.IeTempFiles = this.GroupOneOption1.Checked;
            options.IeHistory = this.GroupOneOption2.Checked;
            options.IeCookies = this.GroupOneOption3.Checked;
            options.IeRecentlyTypedUrls = this.GroupOneOption4.Checked;
            options.IeIndexFiles = this.GroupOneOption5.Checked;
            options.IeDownloads = this.GroupOneOption6.Checked;
            options.IeAutocomplete = this.GroupOneOption7.Checked;
            options.IeSavedPasswords = this.GroupOneOption8.Checked;
        }
        else if(sender == this.FirefoxGroupPanel)
        {
            // FirefoxGroupPanel maps to the GroupTwo boxes and the Explorer flags.
            options.ExplorerRecent = this.GroupTwoOption1.Checked;
            options.ExplorerRun = this.GroupTwoOption2.Checked;
            options.ExplorerMru = this.GroupTwoOption3.Checked;
            options.ExplorerThumbCache = this.GroupTwoOption4.Checked;
            options.ExplorerNetworkCredentials = this.GroupTwoOption5.Checked;
        }
        else if(sender == this.AdvancedGroupPanel)
        {
            // AdvancedGroupPanel maps to the GroupThree boxes and the Sys flags.
            options.SysRecycleBin = this.GroupThreeOption1.Checked;
            options.SysTemp = this.GroupThreeOption2.Checked;
            options.SysClipboard = this.GroupThreeOption3.Checked;
            options.SysMemoryDumps = this.GroupThreeOption4.Checked;
            options.SysChkFiles = this.GroupThreeOption5.Checked;
            options.SysLogs = this.GroupThreeOption6.Checked;
            options.SysWinErrors = this.GroupThreeOption7.Checked;
            options.SysDnsCache = this.GroupThreeOption8.Checked;
            options.SysFontCache = this.GroupThreeOption9.Checked;
            options.SysStartMenuShortcuts = this.GroupThreeOption10.Checked;
            options.SysDesktopShortcuts = this.GroupThreeOption11.Checked;
        }
        else if(sender == this.ChromeGroupPanel)
        {
            // ChromeGroupPanel maps to the GroupFour boxes and the Advanced flags.
            options.AdvancedEventLogs = this.GroupFourOption1.Checked;
            options.AdvancedEnvironmentPath = this.GroupFourOption2.Checked;
            options.AdvancedWipeFreeSpace = this.GroupFourOption3.Checked;
            options.AdvancedIisLogs = this.GroupFourOption4.Checked;
        }
        else if(sender == this.GroupPanelE)
        {
            // GroupPanelE holds the Ff boxes and GroupPanelF the Ch boxes, both from the GroupSix
            // numbering.
            options.FfInternetCache = this.GroupSixOption1.Checked;
            options.FfInternetHistory = this.GroupSixOption2.Checked;
            options.FfCookies = this.GroupSixOption3.Checked;
            options.FfDownloadHistory = this.GroupSixOption4.Checked;
            options.FfSession = this.GroupSixOption51.Checked;
            options.FfSitePreferences = this.GroupSixOption6.Checked;
            options.FfSavedFormInfo = this.GroupSixOption7.Checked;
            options.FfSavedPasswords = this.GroupSixOption8.Checked;
            options.FfCompactDatabase = this.GroupSixOption12.Checked;
        }
        else if(sender == this.GroupPanelF)
        {
            // These are the same box-to-flag pairs as in ReadOptionsInto. Changing one side alone
            // makes the two readings disagree.
            options.ChInternetCache = this.GroupSixOption72.Checked;
            options.ChInternetHistory = this.GroupSixOption82.Checked;
            options.ChCookies = this.GroupSixOption9.Checked;
            options.ChDownloadHistory = this.GroupSixOption10.Checked;
            options.ChSession = this.GroupSixOption11.Checked;
            options.ChDownloads = this.GroupSixOption62.Checked;
            options.ChSavedFormData = this.GroupSixOption42.Checked;
            options.ChSavedPasswords = this.GroupSixOption5.Checked;
            options.ChCompactDatabase = this.GroupSixOption92.Checked;
        }
        else if(sender == this.GroupPanelD)
        {
            // Panel letters run backwards against the group numbers: D reads GroupSeven, C
            // GroupEight, B GroupNine and A GroupTen.
            options.AppAdobeReader = this.GroupSevenOption1.Checked;
            options.AppOfficePictureManager = this.GroupSevenOption2.Checked;
            options.AppNotepadPlus = this.GroupSevenOption3.Checked;
            options.AppOffice = this.GroupSevenOption4.Checked;
            options.AppPaintDotNet = this.GroupSevenOption5.Checked;
        }
        else if(sender == this.GroupPanelC)
        {
            options.InternetOoVoo = this.GroupEightOption1.Checked;
            options.InternetSkype = this.GroupEightOption2.Checked;
            options.InternetMicroTorrent = this.GroupEightOption3.Checked;
            options.InternetYahooMsg = this.GroupEightOption4.Checked;
            options.InternetYahooToolbar = this.GroupEightOption5.Checked;
        }
        else if(sender == this.GroupPanelB)
        {
            options.MediaAdobeFlash = this.GroupNineOption1.Checked;
            options.AppSilverlight = this.GroupNineOption2.Checked;
            options.AppWinMediaCenter = this.GroupNineOption3.Checked;
            options.AppWinMediaPlayer = this.GroupNineOption4.Checked;
        }
        else if(sender == this.GroupPanelA)
        {
            options.App7zip = this.GroupTenOption1.Checked;
            options.AppTeamViewer = this.GroupTenOption2.Checked;
            options.AppWindowsDefender = this.GroupTenOption3.Checked;
        }
        else if(sender == this.OptionGroupEleven)
        {
            // This is the same order as ReadOptionsInto: Paint, Search, Wordpad, Regedit,
            // RemoteDesktop.
            options.WinPaint = this.GroupElevenOption1.Checked;
            options.WinSearch = this.GroupElevenOption2.Checked;
            options.WinWordpad = this.GroupElevenOption3.Checked;
            options.WinRegedit = this.GroupElevenOption4.Checked;
            options.WinRemoteDesktop = this.GroupElevenOption5.Checked;
        }

        // At most one branch runs, so only one group's flags can be true here.
        return options;
    }
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
