/// <summary>
/// What MarkupReader.ReadNext found: bjv nothing to report (call again), bkf comment, bkg text,
/// EndTag a closing tag or "/>", bki a start tag, bkj a declaration, Attribute a complete
/// attribute, bkl CDATA.
/// </summary>
public enum TokenKind
{
	bjv,
	bkf,
	bkg,
	EndTag,
	bki,
	bkj,
	Attribute,
	bkl
}
