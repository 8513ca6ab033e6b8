/// <summary>
/// What a FileCleaner scans and cleans: the temporary files or the Internet cache.
/// </summary>
public enum CleanupTarget
{
	TempFiles,
	InternetCache
}
