/// <summary>
/// What MarkupReader.ReadNext found: None nothing to report (call again), Comment, Text, EndTag a
/// closing tag or "/>", StartTag, Declaration, Attribute a complete attribute, CData.
/// </summary>
public enum TokenKind
{
	None,
	Comment,
	Text,
	EndTag,
	StartTag,
	Declaration,
	Attribute,
	CData
}
