namespace RegCleaner
{
    /// <summary>
    /// Where a startup entry comes from: a Run value, a file in a startup folder (or one set aside
    /// from there), or a task that starts at logon.
    /// </summary>
    public enum EntryKind
    {
        Registry,
        StartupFolder,
        ScheduledTask
    }
}
