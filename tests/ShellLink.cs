using System;
using System.IO;
using System.Text;

/// <summary>
/// Writes the smallest Windows shortcut (.lnk, shell-link format) to a local path that the
/// shortcut tests need: the header and a LinkInfo with the target as its local base path, then
/// the empty terminal block of the extra data.
/// </summary>
static class ShellLink
{
	public static void Write(string shortcut, string target)
	{
		byte[] path = Encoding.Default.GetBytes(target + "\0");
		byte[] volume = { 0x11, 0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0x10, 0, 0, 0, 0 };
		using (BinaryWriter writer = new BinaryWriter(File.Create(shortcut)))
		{
			writer.Write(0x4C);
			writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
			writer.Write(0x2);
			writer.Write(new byte[0x4C - 24]);
			int header = 0x1C;
			writer.Write(header + volume.Length + path.Length + 1);
			writer.Write(header);
			writer.Write(0x1);
			writer.Write(header);
			writer.Write(header + volume.Length);
			writer.Write(0);
			writer.Write(header + volume.Length + path.Length);
			writer.Write(volume);
			writer.Write(path);
			writer.Write((byte)0);
			writer.Write(0);
		}
	}
}
