using System.Collections.Generic;
using System.IO;
using Xunit;

public class MarkupReaderTests
{
	private static string WriteTemp(string content)
	{
		// GetTempFileName makes an empty file, whose content WriteAllText replaces.
		string path = Path.GetTempFileName();
		File.WriteAllText(path, content);
		return path;
	}

	private static List<string> ReadAll(MarkupReader reader)
	{
		var tokens = new List<string>();
		while (reader.ReadNext())
		{
			switch (reader.GetTokenKind())
			{
				// Only these five kinds are recorded; any other token kind is left out of the
				// list.
				case TokenKind.StartTag: tokens.Add("start " + reader.GetTagName()); break;
				case TokenKind.Attribute: tokens.Add(reader.GetAttrName() + "=" + reader.GetAttrValue()); break;
				case TokenKind.Text: tokens.Add("text"); break;
				case TokenKind.Comment: tokens.Add("comment"); break;
				case TokenKind.EndTag: tokens.Add("end " + reader.GetTagName()); break;
			}
		}
		return tokens;
	}

	[Fact]
	public void ReadsBackupStyleFileInOrder()
	{
		// Double and single quotes, a space and an apostrophe inside values, and a self-closing
		// tag that must still give its own end token.
		string path = WriteTemp("<key name=\"Software\" path='HKCU'>\n<!-- saved -->\nsome text\n<value name=\"a b\" data=\"1\" text=\"it's\"/>\n</key>\n");
		var reader = new MarkupReader();
		reader.SetFilePath(path);
		var tokens = ReadAll(reader);
		// Closed before the delete, so no handle of the reader is left on the file.
		reader.Close();
		File.Delete(path);

		Assert.Equal(new[]
		{
			"start key", "name=Software", "path=HKCU", "comment", "text",
			"start value", "name=a b", "data=1", "text=it's", "end value", "end key"
		}, tokens);
	}

	[Fact]
	public void ReportsUnexpectedOpeningBracketInsideTag()
	{
		string path = WriteTemp("<key name=\"a\"<value>\n");
		var reader = new MarkupReader();
		reader.SetFilePath(path);
		// The tokens are dropped; only the error left after reading is checked.
		ReadAll(reader);
		reader.Close();
		File.Delete(path);

		// Lines count from 1.
		Assert.Equal("Line 1: Unexpected '<'", reader.GetError());
	}
}
