/// <summary>
/// The sections MainForm shows: the home page, and the three pages of the startup manager's tab
/// row (startup entries, installed programs, system restore).
/// </summary>
public enum EntryGroup
{
	Home,
	StartupManager,
	Programs,
	Extensions
}
