/// <summary>
/// What ScheduleControl does with the scheduled scan's task: register it to run once, daily or
/// weekly, or remove it.
/// </summary>
public enum ScheduleKind
{
	Once,
	Daily,
	Weekly,
	Remove
}
