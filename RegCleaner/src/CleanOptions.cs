/// <summary>
/// The junk cleaner's categories that a run takes, one flag per category check box of
/// CleanupPanel (the Adobe Reader flag takes both Adobe scanners). The page builds it from the
/// ticked boxes, or from the one group or box the context menu was opened on.
/// </summary>
public sealed class CleanOptions
{
    public bool IeTempFiles;
    public bool IeHistory;
    public bool IeCookies;
    public bool IeRecentlyTypedUrls;
    public bool IeIndexFiles;
    public bool IeDownloads;
    public bool IeAutocomplete;
    public bool IeSavedPasswords;
    public bool ExplorerRecent;
    public bool ExplorerRun;
    public bool ExplorerMru;
    public bool ExplorerThumbCache;
    public bool ExplorerNetworkCredentials;
    public bool SysRecycleBin;
    public bool SysTemp;
    public bool SysClipboard;
    public bool SysMemoryDumps;
    public bool SysChkFiles;
    public bool SysLogs;
    public bool SysWinErrors;
    public bool SysDnsCache;
    public bool SysFontCache;
    public bool SysStartMenuShortcuts;
    public bool SysDesktopShortcuts;
    public bool AdvancedEventLogs;
    public bool AdvancedEnvironmentPath;
    public bool AdvancedWipeFreeSpace;
    public bool AdvancedIisLogs;
    public bool FfInternetCache;
    public bool FfInternetHistory;
    public bool FfCookies;
    public bool FfDownloadHistory;
    public bool FfSession;
    public bool FfSitePreferences;
    public bool FfSavedFormInfo;
    public bool FfSavedPasswords;
    public bool FfCompactDatabase;
    public bool ChInternetCache;
    public bool ChInternetHistory;
    public bool ChCookies;
    public bool ChDownloadHistory;
    public bool ChSession;
    public bool ChDownloads;
    public bool ChSavedFormData;
    public bool ChSavedPasswords;
    public bool ChCompactDatabase;
    public bool AppAdobeReader;
    public bool AppOfficePictureManager;
    public bool AppNotepadPlus;
    public bool AppOffice;
    public bool AppPaintDotNet;
    public bool InternetOoVoo;
    public bool InternetSkype;
    public bool InternetMicroTorrent;
    public bool InternetYahooMsg;
    public bool InternetYahooToolbar;
    public bool MediaAdobeFlash;
    public bool AppSilverlight;
    public bool AppWinMediaCenter;
    public bool AppWinMediaPlayer;
    public bool App7zip;
    public bool AppTeamViewer;
    public bool AppWindowsDefender;
    public bool WinPaint;
    public bool WinSearch;
    public bool WinWordpad;
    public bool WinRegedit;
    public bool WinRemoteDesktop;
}
