using System.IO;
using System.Linq;
using Setup;

/// <summary>
/// The size of a file or folder, as the text the user sees and in bytes.
/// </summary>
public sealed class PathSizeCounter
{
	private string sizeText;
	private long sizeBytes;

	public PathSizeCounter(string path)
	{
		sizeBytes = Directory.Exists(path)
			? new DirectoryInfo(path).EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length)
			: new FileInfo(path).Length;
		sizeText = Mutual.StrFormatByteSize(sizeBytes);
	}

	public string GetSizeText()
	{
		return sizeText;
	}

	public void SetSizeText(string value)
	{
		sizeText = value;
	}

	public void SetSizeBytes(long value)
	{
		sizeBytes = value;
	}

	public long GetSizeBytes()
	{
		return sizeBytes;
	}
}
