/// <summary>
/// What a RegistryCleaner2 scans; no kind is named yet.
/// </summary>
public enum ScanKind
{
}
