/*
 * Measures and empties the Windows Recycle Bin through Shell COM objects and shell32 calls.
 * Entries and totalBytes fill either from a DataTable given to the constructor or from
 * CollectRecycleBinItems, which walks the bin's items and reports each counted path to
 * pathProcessed subscribers. ClearRecycleBin empties everything at once and launches a process if
 * the shell call fails, while DeleteItems removes files one by one and signals deleted subscribers
 * after each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Setup;
using Shell32;

public sealed class RecycleBinCleaner
{
	public delegate void PathProcessedHandler(string value);

	/// <summary>
	/// Laid out for SHQueryRecycleBin, which expects StructSize set to the structure's own size
	/// before the call and fills in total bytes and item count.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
	public struct RecycleBinInfo
	{
		public int StructSize;

		public ulong TotalSize;

		public ulong ItemCount;
	}

	[Flags]
	private enum EmptyRecycleBinFlags : uint
	{
		NoConfirmation = 1,
		NoProgressUI = 2,
		NoSound = 4
	}

	[DllImport("shell32.dll", EntryPoint = "SHQueryRecycleBin", CharSet = CharSet.Unicode)]
	public static extern int QueryRecycleBin(string pszRootPath, ref RecycleBinInfo pSHQueryRBInfo);

	[DllImport("Shell32.dll", EntryPoint = "SHEmptyRecycleBin", CharSet = CharSet.Unicode)]
	private static extern int EmptyRecycleBin(IntPtr hwnd, string pszRootPath, EmptyRecycleBinFlags dwFlags);

	[DllImport("Shell32.dll", EntryPoint = "SHUpdateRecycleBinIcon")]
	private static extern IntPtr UpdateRecycleBinIcon();

	private PathProcessedHandler pathProcessed;

	public List<EntryInfo> Entries = new List<EntryInfo>();

	private EventHandler deleted;

	private long totalBytes = 0L;

	public RecycleBinCleaner()
	{
	}

	/// <summary>
	/// Keeps only rows whose marker column equals one resolved string and whose path is non-empty;
	/// each kept row becomes an entry with blank text fields and no date, and its size is added to
	/// totalBytes.
	/// </summary>
	public RecycleBinCleaner(DataTable table)
	{
		foreach (DataRow row in table.Rows)
		{
			if (!object.Equals(StringResolver.ResolveString(-1703038687), row[StringResolver.ResolveString(-1703038707)]))
			{
				continue;
			}
			string path = row[StringResolver.ResolveString(-1703038717)].ToString();
			if (!string.IsNullOrEmpty(path))
			{
				long size = Setup.Mutual.AsLong(row[StringResolver.ResolveString(-1703038670)]);
				Entries.Add(new EntryInfo(path, string.Empty, string.Empty, size, DateTime.MinValue, false));
				totalBytes += size;
			}
		}
	}

	/// <summary>
	/// Lock-free subscribe: combine the handler with a snapshot and swap it in only if the field
	/// still holds that snapshot; if another thread changed it first, CompareExchange returns the
	/// newer list and the loop retries on it, so no concurrent change is lost.
	/// </summary>
	public void AddPathProcessed(PathProcessedHandler handler)
	{
		PathProcessedHandler current = pathProcessed;
		PathProcessedHandler previous;
		do
		{
			previous = current;
			PathProcessedHandler combined = (PathProcessedHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref pathProcessed, combined, previous);
		}
		while ((object)current != previous);
	}

	/// <summary>
	/// Same retry loop, removing instead of combining; removing a handler that isn't subscribed
	/// leaves the list unchanged.
	/// </summary>
	public void RemovePathProcessed(PathProcessedHandler handler)
	{
		PathProcessedHandler current = pathProcessed;
		PathProcessedHandler previous;
		do
		{
			previous = current;
			PathProcessedHandler remaining = (PathProcessedHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref pathProcessed, remaining, previous);
		}
		while ((object)current != previous);
	}

	public void AddDeleted(EventHandler handler)
	{
		EventHandler current = deleted;
		EventHandler previous;
		do
		{
			previous = current;
			EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref deleted, combined, previous);
		}
		while ((object)current != previous);
	}

	public void RemoveDeleted(EventHandler handler)
	{
		EventHandler current = deleted;
		EventHandler previous;
		do
		{
			previous = current;
			EventHandler remaining = (EventHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref deleted, remaining, previous);
		}
		while ((object)current != previous);
	}

	private Folder GetRecycleBinFolder()
	{
		Type shellType = Type.GetTypeFromProgID(StringResolver.ResolveString(-1703030734));
		object shell = Activator.CreateInstance(shellType);
		return (Folder)shellType.InvokeMember(StringResolver.ResolveString(-1703030694), BindingFlags.InvokeMethod, null, shell, new object[1] { 10 });
	}

	/// <summary>
	/// With quickScan every size is 0 and nothing goes into Entries, so the pass only reports paths
	/// through pathProcessed; totals add to whatever the object already holds.
	/// </summary>
	public void CollectRecycleBinItems(bool quickScan)
	{
		Folder folder = GetRecycleBinFolder();
		FolderItems items = folder.Items();
		List<ZapisOciscenihStavki> cleanedRecords = Setup.Mutual.UbaciZapisOciscenihStavaka(Setup.Mutual.TipOcisceneStavke.Kosnica);
		foreach (FolderItem2 item in items)
		{
			string path = item.Path;
			long size = (quickScan ? 0 : GetItemSize(item));
			// Items for which IsFixedFiveDaysAgo returns true, checked against the records fetched
			// once above, stay out of both entries and totals.
			if (!Setup.Mutual.IsFixedFiveDaysAgo(Setup.Mutual.TipOcisceneStavke.Kosnica, path, null, null, cleanedRecords))
			{
				EntryInfo entry = new EntryInfo(path, size, item.IsFolder);
				if (!quickScan)
				{
					Entries.Add(entry);
				}
				totalBytes += size;
				if (pathProcessed != null)
				{
					pathProcessed(path);
					// Pauses 10 ms per reported item, so 500 items add about 5 seconds; without
					// subscribers there is no pause.
					Thread.Sleep(10);
				}
			}
		}
		Marshal.ReleaseComObject(folder);
	}

	private long GetItemSize(FolderItem item)
	{
		try
		{
			// A folder reporting size 0 is measured on disk, its files summed; if that throws, the
			// item counts as 0 bytes.
			if (item.IsFolder && item.Size == 0)
			{
				return GetPathSize(item.Path);
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(ex.Message);
			return 0L;
		}
		// Non-folders and folders with a non-zero Size land here: links count as 0, items whose
		// lower-cased type contains either resolved string or whose Size is positive return Size,
		// and anything else is opened as a folder and its children summed recursively.
		long size = 0L;
		try
		{
			if (item.IsLink)
			{
				return 0L;
			}
			if (item.Type.ToLower().Contains(StringResolver.ResolveString(-1703030710)) || item.Type.ToLower().Contains(StringResolver.ResolveString(-1703030661)) || item.Size > 0)
			{
				return item.Size;
			}
			Folder folder = (Folder)item.GetFolder;
			foreach (FolderItem2 child in folder.Items())
			{
				size += GetItemSize(child);
			}
		}
		catch (Exception ex)
		{
			// A failure mid-sum returns what the children added before it, not 0.
			Console.WriteLine(ex.Message);
		}
		return size;
	}

	private long GetPathSize(string path)
	{
		PathSizeCounter counter = new PathSizeCounter(path);
		CompositeVisitor visitor = new CompositeVisitor();
		visitor.Visit(counter);
		return counter.GetSizeBytes();
	}

	public long GetTotalBytes()
	{
		return totalBytes;
	}

	public int GetItemCount()
	{
		return Entries.Count;
	}

	public string GetFormattedSize()
	{
		return Setup.Mutual.StrFormatByteSize(GetTotalBytes());
	}

	internal void ClearRecycleBin()
	{
		try
		{
			// A null root path empties the bins of every drive, and the flags suppress
			// confirmation, progress window and sound; zero means success.
			int result = EmptyRecycleBin(IntPtr.Zero, null, EmptyRecycleBinFlags.NoConfirmation | EmptyRecycleBinFlags.NoProgressUI | EmptyRecycleBinFlags.NoSound);
			if (result != 0)
			{
				// On a non-zero result the code is logged, a windowless process is started and
				// awaited, and only after it exits is the bin's icon refreshed; if starting it
				// throws, that is logged and the icon is left alone.
				Logger.WriteErrorLog(StringResolver.ResolveString(-1703030679) + result);
				ProcessStartInfo processStartInfo = new ProcessStartInfo();
				processStartInfo.Arguments = StringResolver.ResolveString(-1703029838);
				processStartInfo.FileName = StringResolver.ResolveString(-1703029763);
				processStartInfo.CreateNoWindow = true;
				try
				{
					using (Process process = Process.Start(processStartInfo))
					{
						process.WaitForExit();
					}
					UpdateRecycleBinIcon();
				}
				catch (Exception ex)
				{
					Logger.WriteErrorLog(ex.ToString());
				}
			}
		}
		catch (AccessViolationException ex)
		{
			Logger.WriteErrorLog(StringResolver.ResolveString(-1703029773) + ex.ToString());
		}
		catch (Exception ex)
		{
			Logger.WriteErrorLog(ex.ToString());
		}
	}

	/// <summary>
	/// Deletes at most count files, in shell order; folders are skipped and not counted, and a file
	/// whose deletion throws is logged and not counted. A count of 0 deletes nothing.
	/// </summary>
	public void DeleteItems(int count)
	{
		Folder folder = GetRecycleBinFolder();
		FolderItems items = folder.Items();
		int deletedCount = 0;
		foreach (FolderItem item in items)
		{
			if (deletedCount == count)
			{
				break;
			}
			try
			{
				if (!item.IsFolder)
				{
					File.Delete(item.Path);
					// Waits 100 ms per file when more than 10 are asked for and 500 ms otherwise,
					// so count 3 takes at least 1.5 seconds.
					Thread.Sleep(count > 10 ? 100 : 500);
					if (deleted != null)
					{
						// Subscribers get a null sender and null args; the event only signals that
						// one more file is gone.
						deleted(null, null);
					}
					deletedCount++;
				}
			}
			catch (Exception ex)
			{
				Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703030012), ex.Message), 0);
				Console.WriteLine(ex.Message);
			}
		}
	}
}
