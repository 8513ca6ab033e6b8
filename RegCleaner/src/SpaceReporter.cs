using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Makes a restore point through System Restore's own call, SRSetRestorePointW of srclient.dll
/// (Windows only). A point is made in two steps: CreateRestorePoint begins a system change, which
/// makes the point and gives its sequence number; WaitForRestorePoint ends that change, and
/// System Restore then completes the point.
/// </summary>
public static class SpaceReporter
{
	private const int BeginSystemChange = 100;
	private const int EndSystemChange = 101;
	private const int ModifySettings = 12;

	public static void CreateRestorePoint(string description, out long sequenceNumber)
	{
		RestorePointInfo info = new RestorePointInfo();
		info.EventType = BeginSystemChange;
		info.RestorePointType = ModifySettings;
		info.Description = description;
		sequenceNumber = SetRestorePoint(info);
	}

	public static void WaitForRestorePoint(long sequenceNumber)
	{
		RestorePointInfo info = new RestorePointInfo();
		info.EventType = EndSystemChange;
		info.RestorePointType = ModifySettings;
		info.SequenceNumber = sequenceNumber;
		info.Description = string.Empty;
		SetRestorePoint(info);
	}

	/// <summary>
	/// The sequence number of the point; throws with System Restore's error when it refuses.
	/// </summary>
	private static long SetRestorePoint(RestorePointInfo info)
	{
		StateManagerStatus status;
		if (!SRSetRestorePointW(ref info, out status))
		{
			throw new Win32Exception(status.Status);
		}
		return status.SequenceNumber;
	}

	[DllImport("srclient.dll", CharSet = CharSet.Unicode)]
	private static extern bool SRSetRestorePointW(ref RestorePointInfo info, out StateManagerStatus status);

	/// <summary>
	/// RESTOREPOINTINFOW of srrestoreptapi.h (packed to 1 byte; the description holds at most 256
	/// characters).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
	private struct RestorePointInfo
	{
		public int EventType;
		public int RestorePointType;
		public long SequenceNumber;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string Description;
	}

	/// <summary>
	/// STATEMGRSTATUS of srrestoreptapi.h.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	private struct StateManagerStatus
	{
		public int Status;
		public long SequenceNumber;
	}
}
