using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// A test's folder below one of the user's special folders, at the place a scanner looks. Every
/// folder the test makes on the way and every file it writes is noted, and Dispose removes them
/// (a made folder with all it holds), so nothing the test made is left and nothing else is touched.
/// The test classes that use the user's folders and keys share the collection "User profile", so
/// that they run one at a time and no scanner finds another test's files.
/// </summary>
sealed class ScratchFolder : IDisposable
{
	private readonly List<string> made = new List<string>();

	public ScratchFolder(Environment.SpecialFolder root, params string[] segments)
	{
		FullName = Make(Environment.GetFolderPath(root), segments);
	}

	public string FullName { get; }

	/// <summary>
	/// Writes a file of length bytes at the path that segments give below this folder.
	/// </summary>
	public string Write(int length, params string[] segments)
	{
		string path = Own(segments);
		File.WriteAllBytes(path, new byte[length]);
		return path;
	}

	/// <summary>
	/// The path that segments give below this folder, its folders made and the file noted as the
	/// test's own, for a file that the test makes otherwise (a database, say).
	/// </summary>
	public string Own(params string[] segments)
	{
		string path = Path.Combine(Make(FullName, segments.Take(segments.Length - 1)), segments[segments.Length - 1]);
		made.Add(path);
		return path;
	}

	private string Make(string path, IEnumerable<string> segments)
	{
		foreach (string segment in segments)
		{
			path = Path.Combine(path, segment);
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
				made.Add(path);
			}
		}
		return path;
	}

	public void Dispose()
	{
		for (int i = made.Count - 1; i >= 0; i--)
		{
			if (Directory.Exists(made[i]))
				Directory.Delete(made[i], true);
			else if (File.Exists(made[i]))
				File.Delete(made[i]);
		}
	}
}
