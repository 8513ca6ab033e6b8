/// <summary>
/// The four tabs of the options area, left to right: cleaning options (SettingsPanel), the
/// exclusion list (ItemListPanel), the schedule (ScheduleControl) and the general options
/// (OptionsPanel).
/// </summary>
public enum ClickTarget
{
	FirstTab,
	SecondTab,
	ThirdTab,
	FourthTab
}
