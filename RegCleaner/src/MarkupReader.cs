/*
 * Reads a markup file one line at a time and splits it into tokens: start and end tags, attribute
 * name/value pairs, text, comments, CDATA and declarations. ReadNext opens the file on its first
 * call and fetches a new line whenever position is -1. It then calls ScanToken, which advances
 * position and sets the token kind and the name and value fields that the getters return. Flags
 * such as inTag, inAttrValue, inComment and inCData carry the parser state from one call to the
 * next, so comments, CDATA and attribute values can continue across lines.
 */
using System;
using System.IO;

public sealed class MarkupReader
{
	/// <summary>
	/// Close also restores throwOnError to false, so a caller that reuses the reader must set it
	/// again.
	/// </summary>
	private void Reset()
	{
		this.isOpen = false;
		this.SetThrowOnError(false);
	}

	public void SetThrowOnError(bool value)
	{
		this.throwOnError = value;
	}

	/// <summary>
	/// While a file is open, the new path is ignored, even though true is still returned.
	/// </summary>
	public bool SetFilePath(string path)
	{
		bool result;
		if (this.isOpen)
		{
			result = true;
		}
		else
		{
			this.filePath = path;
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Returns true when a token was scanned, even if its kind is None; callers keep calling until
	/// false comes back. False means end of file, a failure to open, or a scan error whose text
	/// GetError returns with a "Line n: " prefix.
	/// </summary>
	public bool ReadNext()
	{
		if (!this.isOpen)
		{
			try
			{
				this.reader = File.OpenText(this.filePath);
				this.isOpen = (this.reader != null);
				// -1 forces a line read below, and lineNumber then becomes 1 for the first line.
				this.position = -1;
				this.lineNumber = 0;
				this.inAttrValue = (this.inTag = (this.inCData = (this.inComment = false)));
				this.inText = false;
				this.error = string.Empty;
				this.tagName = string.Empty;
				this.text = string.Empty;
				this.attrName = string.Empty;
				this.attrValue = string.Empty;
				this.declaration = string.Empty;
			}
			catch (Exception e)
			{
				if (this.throwOnError)
				{
					throw new Exception("Error opening file named " + this.filePath, e);
				}
				this.isOpen = false;
			}
		}
		if (!this.isOpen)
		{
			return false;
		}
		bool result = true;
		if (this.position == -1)
		{
			this.line = this.reader.ReadLine();
			this.position = 0;
			this.lineNumber++;
		}
		if (this.line == null)
		{
			result = false;
		}
		if (this.line != null && !this.ScanToken())
		{
			this.error = string.Concat(new object[]
			{
				"Line ",
				this.lineNumber,
				": ",
				this.error
			});
			if (this.throwOnError)
			{
				throw new Exception("Error opening file named " + this.filePath, new Exception(this.error));
			}
			result = false;
		}
		return result;
	}

	public bool Close()
	{
		if (this.isOpen)
		{
			this.reader.Close();
		}
		this.Reset();
		return true;
	}

	public TokenKind GetTokenKind()
	{
		return this.tokenKind;
	}

	public string GetTagName()
	{
		return this.tagName;
	}

	public string GetAttrName()
	{
		return this.attrName;
	}

	public string GetAttrValue()
	{
		return this.attrValue;
	}

	public int GetLineNumber()
	{
		return this.lineNumber;
	}

	public string GetError()
	{
		return this.error;
	}

	/// <summary>
	/// Scans one token starting at position and leaves position just past it. Returning true with
	/// kind None means nothing reportable was found and the caller should call again.
	/// </summary>
	public bool ScanToken()
	{
		this.tokenKind = TokenKind.None;
		int i = this.position;
		int last = this.line.Length - 1;
		if (i > last)
		{
			this.position = -1;
			return true;
		}
		// Spaces are skipped only inside a tag and outside an attribute value, so spaces in text
		// and in values are kept.
		while (i <= last && this.inTag && !this.inAttrValue && (this.line[i] == ' ' || this.line[i] == '\n' || this.line[i] == '\r'))
		{
			i++;
		}
		if (i > last)
		{
			this.position = -1;
			return true;
		}
		if (this.inComment)
		{
			// Looks for "-->" on the current line. For "a-->b", the match is at i=1, so position
			// becomes 4 and the 'b' is scanned as text on the next call.
			while (i <= last - 2)
			{
				if (this.line[i] == '-' && this.line[i + 1] == '-' && this.line[i + 2] == '>')
				{
					break;
				}
				i++;
			}
			if (i <= last - 2)
			{
				this.tokenKind = TokenKind.None;
				this.position = i + 2 + 1;
				this.inTag = (this.inAttrValue = (this.inComment = (this.inCData = false)));
				this.inText = true;
				this.text = string.Empty;
				return true;
			}
			// No terminator on this line, so the rest of the line is consumed and another Comment
			// token is reported; the next line stays in comment mode.
			this.tokenKind = TokenKind.Comment;
			this.position = last + 1;
			return true;
		}
		else if (this.inCData)
		{
			while (i <= last - 2)
			{
				if (this.line[i] == ']' && this.line[i + 1] == ']' && this.line[i + 2] == '>')
				{
					break;
				}
				i++;
			}
			if (i <= last - 2)
			{
				this.tokenKind = TokenKind.None;
				this.position = i + 2 + 1;
				this.inTag = (this.inAttrValue = (this.inComment = (this.inCData = false)));
				this.inText = true;
				this.text = string.Empty;
				return true;
			}
			this.tokenKind = TokenKind.CData;
			this.position = last + 1;
			return true;
		}
		else if (this.inAttrValue)
		{
			// An empty value means only the opening character has been seen. It is stored first,
			// usually a quote, and stripped once the value is complete.
			if (this.attrValue.Length == 0)
			{
				while (i <= last && (this.line[i] == ' ' || this.line[i] == '\n' || this.line[i] == '\r'))
				{
					i++;
				}
				if (i > last)
				{
					this.tokenKind = TokenKind.None;
					this.position = i;
					// Position past the end makes the next call request a new line while
					// inAttrValue stays set.
					return true;
				}
				char c = this.line[i++];
				this.attrValue += c;
				this.tokenKind = TokenKind.None;
				this.position = i;
				return true;
			}
			else
			{
				int valueStart = i;
				// A quoted value ends only at its own quote, so the other quote may stand inside it.
				char quote = this.attrValue[0];
				bool quoted = quote == '"' || quote == '\'';
				// An unquoted value such as b in a=b> stops at '>' or at either quote and keeps
				// its first character, because only quoted values are stripped.
				while (i <= last && (quoted ? this.line[i] != quote : this.line[i] != '"' && this.line[i] != '\'') && this.line[i] != '\n' && this.line[i] != '\r' && this.line[i] != '>')
				{
					i++;
				}
				int valueEnd = i;
				this.attrValue += this.line.Substring(valueStart, valueEnd - valueStart);
				if (i > last)
				{
					// The value continues on the next line, so a space is kept in place of the
					// line break.
					this.attrValue += " ";
					this.tokenKind = TokenKind.None;
					this.position = i;
					return true;
				}
				// Removes the opening quote. The closing quote is never appended, because the scan
				// stops before it.
				if (quoted)
				{
					this.attrValue = this.attrValue.Substring(1);
				}
				this.tokenKind = TokenKind.Attribute;
				this.inAttrValue = false;
				// Skips the closing quote. A '>' is left in place so that the next call closes the
				// tag.
				if (this.line[i] != '>')
				{
					i++;
				}
				this.position = i;
				return true;
			}
		}
		else if (this.inText)
		{
			int textStart = i;
			// Text runs up to '<'. Text with no '<' on this line keeps inText set, so text
			// continues on the next line.
			while (i <= last && this.line[i] != '\n' && this.line[i] != '\r' && this.line[i] != '<')
			{
				i++;
			}
			int textEnd = i;
			if (i <= last && this.line[i] == '<')
			{
				this.inText = false;
			}
			this.text = this.line.Substring(textStart, textEnd - textStart);
			if (this.text.Length == 0)
			{
				this.tokenKind = TokenKind.None;
			}
			else
			{
				this.tokenKind = TokenKind.Text;
			}
			this.position = i;
			return true;
		}
		else
		{
			char c = this.line[i];
			if (c == '<')
			{
				if (this.inTag)
				{
					this.error = "Unexpected '<'";
					return false;
				}
				this.inTag = true;
				this.inAttrValue = (this.inText = (this.inComment = (this.inCData = false)));
				i++;
				while (i <= last && (this.line[i] == ' ' || this.line[i] == '\n' || this.line[i] == '\r'))
				{
					i++;
				}
				if (i > last)
				{
					this.error = "Unexpected end of file";
					return false;
				}
				// "<!--" needs three characters after the '<', so at least 2 positions must remain
				// after i.
				if (last - i >= 2 && this.line[i] == '!' && this.line[i + 1] == '-' && this.line[i + 2] == '-')
				{
					this.tokenKind = TokenKind.Comment;
					this.inComment = true;
					i += 3;
					this.position = i;
					return true;
				}
				// "<![CDATA[" needs eight characters after the '<', so at least 7 positions must
				// remain after i.
				if (last - i >= 7 && this.line[i] == '!' && this.line[i + 1] == '[' && this.line[i + 2] == 'C' && this.line[i + 3] == 'D' && this.line[i + 4] == 'A' && this.line[i + 5] == 'T' && this.line[i + 6] == 'A' && this.line[i + 7] == '[')
				{
					this.tokenKind = TokenKind.CData;
					this.inCData = true;
					i += 8;
					this.position = i;
					return true;
				}
				int nameStart = i;
				// A '/' ends the name unless it is the first character, so "</a>" yields "/a" (an
				// end tag) and "<br/>" yields "br".
				while (i <= last && this.line[i] != ' ' && this.line[i] != '\n' && this.line[i] != '\r' && (this.line[i] != '/' || i == nameStart) && this.line[i] != '>')
				{
					i++;
				}
				int nameEnd = i;
				this.tagName = this.line.Substring(nameStart, nameEnd - nameStart);
				if (this.tagName.Length == 0)
				{
					this.error = "Error at tag name";
					return false;
				}
				if (this.tagName[0] == '?' || this.tagName[0] == '!')
				{
					this.tokenKind = TokenKind.Declaration;
					this.declaration = this.tagName;
					this.tagName = string.Empty;
				}
				else if (this.tagName[0] == '/')
				{
					this.tokenKind = TokenKind.EndTag;
					this.tagName = this.tagName.Substring(1);
				}
				else
				{
					this.tokenKind = TokenKind.StartTag;
				}
				this.position = i;
				return true;
			}
			else if (c == '?')
			{
				// Skips a lone '?', as in the "?>" that closes "<?xml ... ?>".
				this.tokenKind = TokenKind.None;
				this.position = i + 1;
				return true;
			}
			else if (c == '/')
			{
				// For "<br/>", the '/' is reported as EndTag while tagName still holds "br" from
				// the start tag.
				i++;
				while (i <= last && this.line[i] != ' ' && this.line[i] != '\n' && this.line[i] != '\r' && this.line[i] != '>')
				{
					i++;
				}
				this.tokenKind = TokenKind.EndTag;
				this.position = i;
				return true;
			}
			else if (c == '>')
			{
				this.inTag = (this.inAttrValue = false);
				this.inText = true;
				this.text = string.Empty;
				this.tokenKind = TokenKind.None;
				this.position = i + 1;
				return true;
			}
			else
			{
				if (!this.inTag)
				{
					// Reached only before the first tag, because after any '>' the scanner is in
					// text mode.
					this.error = "Did not expect any text yet";
					return false;
				}
				if (c == '=')
				{
					this.tokenKind = TokenKind.None;
					// The value starts empty here; the next call stores its opening character.
					this.inAttrValue = true;
					i++;
					this.position = i;
					return true;
				}
				int attrStart = i;
				while (i <= last && this.line[i] != ' ' && this.line[i] != '\n' && this.line[i] != '\r' && this.line[i] != '=' && this.line[i] != '>')
				{
					i++;
				}
				int attrEnd = i;
				this.attrName = this.line.Substring(attrStart, attrEnd - attrStart);
				if (this.attrName.Length == 0)
				{
					this.error = "Error attribute name";
					return false;
				}
				// Clears the previous value so that the empty-value rule in the attribute branch
				// sees a new value starting.
				this.attrValue = string.Empty;
				this.tokenKind = TokenKind.None;
				this.position = i;
				return true;
			}
		}
	}

	private StreamReader reader;

	private bool isOpen;

	private string filePath;

	private bool throwOnError = false;

	private string error;

	private string line;

	/// <summary>
	/// Index of the next character to scan in line; -1 means a new line must be read.
	/// </summary>
	private int position;

	private int lineNumber;

	private TokenKind tokenKind;

	private string tagName;

	private string text;

	private string attrName;

	private string attrValue;

	private string declaration;

	private bool inComment;

	private bool inCData;

	private bool inTag;

	private bool inAttrValue;

	private bool inText;
}
