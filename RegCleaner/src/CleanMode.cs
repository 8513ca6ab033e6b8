/// <summary>
/// How much RegistryCleaner2.Clean removes: values only (Small), keys too (Profitable); the last
/// two are not supported.
/// </summary>
public enum CleanMode
{
	Small,
	Profitable,
	Advanced,
	Complete
}
