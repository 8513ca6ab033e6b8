using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Runtime.InteropServices;

/// <summary>
/// The restore points of Windows' System Restore, read through its WMI class SystemRestore
/// (namespace root\default) and removed through srclient.dll. Both are Windows' own; elsewhere
/// Enumerate and Remove throw.
/// </summary>
public static class SystemRestore
{
	/// <summary>
	/// Every restore point, in the order System Restore lists them (oldest first).
	/// </summary>
	public static RestorePoint[] Enumerate()
	{
		List<RestorePoint> points = new List<RestorePoint>();
		ManagementScope scope = new ManagementScope("\\\\localhost\\root\\default");
		using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, new ObjectQuery("SELECT * FROM SystemRestore")))
		using (ManagementObjectCollection found = searcher.Get())
		{
			foreach (ManagementBaseObject point in found)
			{
				points.Add(new RestorePoint(
					point["Description"] as string,
					ManagementDateTimeConverter.ToDateTime((string)point["CreationTime"]),
					(uint)point["SequenceNumber"]));
			}
		}
		return points.ToArray();
	}

	/// <summary>
	/// The newest restore point (the highest sequence number), or null when there is none.
	/// </summary>
	public static RestorePoint Last
	{
		get
		{
			RestorePoint last = null;
			foreach (RestorePoint point in Enumerate())
			{
				if (last == null || point.SequenceNumber > last.SequenceNumber)
				{
					last = point;
				}
			}
			return last;
		}
	}

	/// <summary>
	/// One restore point: its description and creation time (local time) as the list shows them.
	/// </summary>
	public sealed class RestorePoint
	{
		internal RestorePoint(string description, DateTime creationTime, uint sequenceNumber)
		{
			Description = description;
			CreationTime = creationTime;
			SequenceNumber = sequenceNumber;
		}

		public string Description { get; }

		public DateTime CreationTime { get; }

		public uint SequenceNumber { get; }

		/// <summary>
		/// Deletes the restore point; throws when System Restore refuses.
		/// </summary>
		public void Remove()
		{
			int error = SRRemoveRestorePoint(SequenceNumber);
			if (error != 0)
			{
				throw new Win32Exception(error);
			}
		}

		[DllImport("srclient.dll")]
		private static extern int SRRemoveRestorePoint(uint sequenceNumber);
	}
}
