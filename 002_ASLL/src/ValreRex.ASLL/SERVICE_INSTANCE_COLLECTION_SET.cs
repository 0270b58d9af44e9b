/*
 * Converts a SERVICE-INSTANCE-COLLECTION-SET element between XML text and an object graph. ToXml
 * and WriteXmlContent write the opening tag with optional S, T and UUID attributes, then each
 * non-null child element in a fixed order, then the end tag. FromXml wraps a string in an
 * XmlStreamScanner, and ParseXml reads the attributes in any order and the children in that same
 * fixed order, with SHORT-NAME the only required child. The parse methods share the scanner's
 * Position, Depth, ElementPath and CurrentAttribute, and each nested ParseXml leaves the scanner
 * where its caller must continue.
 */
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_COLLECTION_SET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Adds three child elements to the attributes and children inherited from ARIdentifiable (m_S,
/// m_T, m_UUID, m_SHORT_NAME and the others). Those inherited fields are written and parsed here
/// too, and the order in which WriteXmlContent emits children matches the order in which ParseXml
/// expects them.
/// </summary>
public class SERVICE_INSTANCE_COLLECTION_SET : ARIdentifiable
{
/// <summary>
/// Null means the SHORT-NAME-FRAGMENTS child is absent; WriteXmlContent skips it and ParseXml
/// leaves it null when the element is missing.
/// </summary>
protected SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
/// <summary>
/// Optional child, written only when non-null and parsed only when it appears after ANNOTATIONS and
/// before SERVICE-INSTANCES.
/// </summary>
protected VARIATION_POINT m_VARIATION_POINT;
/// <summary>
/// Last optional child. ParseXml looks for it after every other child has been tried.
/// </summary>
protected SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES m_SERVICE_INSTANCES;


public SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
{
	get { return m_SHORT_NAME_FRAGMENTS;}
	set { m_SHORT_NAME_FRAGMENTS = value;}
}
public VARIATION_POINT VARIATION_POINT
{
	get { return m_VARIATION_POINT;}
	set { m_VARIATION_POINT = value;}
}
public SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES SERVICE_INSTANCES
{
	get { return m_SERVICE_INSTANCES;}
	set { m_SERVICE_INSTANCES = value;}
}


/// <summary>
/// RuntimeGuard.Check runs before any output. A trailing CR LF follows the element, so sibling
/// elements written by the caller start on new lines.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	RuntimeGuard.Check();
	WriteXmlContent(sbXml, sTag, sType);
	sbXml.Append((char)13,(char)10);
}
/// <summary>
/// Writes only this element and its children, without the trailing line break that ToXml adds. sTag
/// is the element name to use, and sType is the type that the caller's position expects.
/// </summary>
internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
{
	// Estimates the output size so the writer can grow once. Fixed overheads are added to the tag
	// length, and each attribute character reserves 8 output characters. Example: tag "ITEM" (4),
	// S and T null, UUID "abc" (3) gives 5+4+5+0+5+0+8+24+31+12 = 94. Child elements are not
	// counted, so this is only a starting capacity for the opening tag.
	int cbXml = 5+
		sTag.Length+
		5+
		(m_S != null ? m_S.Length*8 : 0)+
		5+
		(m_T != null ? m_T.Length*8 : 0)+
		8+
		(m_UUID != null ? m_UUID.Length*8 : 0)+
		31+
		12;
	sbXml.EnsureCapacity((unchecked ((uint)cbXml)));
	sbXml.Append('<');
	sbXml.Append(sTag);
	// An xsi:type attribute is emitted only when the caller's expected type differs from this
	// class. Passing "SERVICE-INSTANCE-COLLECTION-SET" as sType writes a plain tag, and any other
	// value adds the attribute so the concrete type survives a round trip.
	if (sType != "SERVICE-INSTANCE-COLLECTION-SET")
	{
		sbXml.Append(" xsi:type=\"SERVICE-INSTANCE-COLLECTION-SET\"");
	}
	if (m_S != null)
	{
		sbXml.Append(" S=\"");
		// Attribute text goes through AppendEscaped, and (char)34 is the closing double quote.
		// Null attributes are omitted entirely rather than written as empty values.
		sbXml.AppendEscaped(m_S);
		sbXml.Append((char)34);
	}
	if (m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append((char)34);
	}
	if (m_UUID != null)
	{
		sbXml.Append(" UUID=\"");
		sbXml.AppendEscaped(m_UUID);
		sbXml.Append((char)34);
	}
	// Closes the opening tag with '>' and starts a new line before the first child. The element is
	// never written in self-closing form, even when it has no children.
	sbXml.Append((char)62,(char)13,(char)10);
	// Children must stay in this order, because ParseXml checks for each name only once and in
	// this sequence. Reordering these blocks would make written output fail to parse back.
	if (m_SHORT_NAME != null)
	{
		m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
	}
	if (m_SHORT_NAME_FRAGMENTS != null)
	{
		// List wrappers take only a tag name and no type argument, unlike the single-value
		// children.
		m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
	}
	if (m_LONG_NAME != null)
	{
		m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
	}
	if (m_DESC != null)
	{
		m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
	}
	if (m_CATEGORY != null)
	{
		m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
	}
	if (m_ADMIN_DATA != null)
	{
		m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
	}
	if (m_INTRODUCTION != null)
	{
		m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
	}
	if (m_ANNOTATIONS != null)
	{
		m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
	}
	if (m_VARIATION_POINT != null)
	{
		m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
	}
	if (m_SERVICE_INSTANCES != null)
	{
		m_SERVICE_INSTANCES.ToXml(sbXml, "SERVICE-INSTANCES");
	}
	// Writes the matching end tag for sTag, so the element is closed under whatever name the
	// caller chose.
	sbXml.AppendEndTag(sTag);
}
/// <summary>
/// Parses a whole XML string whose root is expected to be SERVICE-INSTANCE-COLLECTION-SET. The
/// scanner is disposed by the using block, and the end-tag flag from ParseXml is discarded because
/// there is no enclosing element left to close.
/// </summary>
public static SERVICE_INSTANCE_COLLECTION_SET FromXml(string sXml)
{
	RuntimeGuard.Check();
	using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-COLLECTION-SET", false))
	{
		bool bScanEndTag;
		return ParseXml(s, out bScanEndTag);
	}
}
/// <summary>
/// Expects the scanner positioned just after the element name inside the opening tag. It returns
/// the filled object, and it sets bScanEndTag to true when the opening tag ended with '&gt;'; in
/// that case the caller must consume the closing tag, exactly as this method does for its own
/// children after each child ParseXml.
/// </summary>
internal static unsafe SERVICE_INSTANCE_COLLECTION_SET ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
	SERVICE_INSTANCE_COLLECTION_SET autoValue = new SERVICE_INSTANCE_COLLECTION_SET();
	// Each flag marks an attribute as already seen, so a repeated S, T or UUID raises Error.N1007
	// instead of silently overwriting the earlier value.
	bool bHasS=false;
	bool bHasT=false;
	bool bHasUUID=false;
	// scan attributes and elements defined in XSD and ignore others
	for(;;)
	{
		// Attribute: "S"
		s.SkipWhitespace(); s.EnsureAvailable(5); s.CurrentAttribute = "S"; if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position+1] == '=') { s.Position += 2;
			// The name must be followed directly by '='. "S =" therefore does not match and ends
			// up in SkipUnknownToken. EnsureAvailable(5) at the top of the loop covers the longest
			// test, "UUID=".
			if (bHasS) { throw new XmlScanException(Error.N1007, "S", s.Location); }
			// ReadAttributeValue advances past the quoted value, and continue restarts the loop so
			// attributes can come in any order.
			autoValue.m_S = s.ReadAttributeValue();
			bHasS = true; continue; }
		// Attribute: "T"
		s.CurrentAttribute = "T"; if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position+1] == '=') { s.Position += 2;
			if (bHasT) { throw new XmlScanException(Error.N1007, "T", s.Location); }
			autoValue.m_T = s.ReadAttributeValue();
			bHasT = true; continue; }
		// Attribute: "UUID"
		s.CurrentAttribute = "UUID"; if (s.Buffer[s.Position] == 'U' && s.Buffer[s.Position+1] == 'U' && s.Buffer[s.Position+2] == 'I' && s.Buffer[s.Position+3] == 'D' && s.Buffer[s.Position+4] == '=') { s.Position += 5;
			if (bHasUUID) { throw new XmlScanException(Error.N1007, "UUID", s.Location); }
			autoValue.m_UUID = s.ReadAttributeValue();
			bHasUUID = true; continue; }
		// end of scanning the element

		if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position+1] == '>')
		{
			// Leaves Position on '>' or on the '/' of "/>" for the checks below. Any other
			// unrecognised token, such as an xmlns or xsi:type attribute, is skipped by
			// SkipUnknownToken, and the loop tries again.
			break;
		}
		else
		{
			// skip all tokens until the next token is '<' or the next token is '/>' or the next token is '>'
			s.SkipUnknownToken();
		}
	}
	// Clears the attribute context before the children are read.
	s.CurrentAttribute = null;

	// scan end of opening tag
	bScanEndTag = true;
	// A plain '>' means the element has content. The other exit from the loop is "/>", which is
	// handed to ScanOpeningTagEnd, and its result decides whether any children are read.
	if (s.Buffer[s.Position] == '>') {
		s.Position++;
	} else {
		bScanEndTag = s.ScanOpeningTagEnd();
	}
	// Children are tried in a fixed sequence. Each step pushes the child's name onto ElementPath
	// at the next Depth, tests for the start tag, and pops again, so Depth is restored whether or
	// not the child was present.
	if (bScanEndTag)
	{
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "SHORT-NAME";
		// IsNameEnd(11) rejects a longer name with the same prefix. "<SHORT-NAME-FRAGMENTS"
		// matches the first eleven characters but fails here, so it falls through to the else
		// branch and raises N1008. EnsureAvailable(12) covers the eleven tested characters plus
		// the one IsNameEnd inspects.
		s.EnsureAvailable(12); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'S' && s.Buffer[s.Position+2] == 'H' && s.Buffer[s.Position+3] == 'O' && s.Buffer[s.Position+4] == 'R' && s.Buffer[s.Position+5] == 'T' && s.Buffer[s.Position+6] == '-' && s.Buffer[s.Position+7] == 'N' && s.Buffer[s.Position+8] == 'A' && s.Buffer[s.Position+9] == 'M' && s.Buffer[s.Position+10] == 'E' && s.IsNameEnd(11)) { s.Position += 11;
			// process SHORT-NAME
			bool bChildEndTag;
			// The child parser reports through bChildEndTag whether a separate closing tag
			// follows. When it is false, no "</SHORT-NAME" is expected.
			autoValue.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				// EnsureAvailable(13) covers "</SHORT-NAME" (12 characters) plus the character
				// after it. After the name, a '>' is consumed directly, and anything else, such as
				// whitespace before '>', is passed over by SkipToTagEnd.
				s.EnsureAvailable(13); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'S' || s.Buffer[s.Position+3] != 'H' || s.Buffer[s.Position+4] != 'O' || s.Buffer[s.Position+5] != 'R' || s.Buffer[s.Position+6] != 'T' || s.Buffer[s.Position+7] != '-' || s.Buffer[s.Position+8] != 'N' || s.Buffer[s.Position+9] != 'A' || s.Buffer[s.Position+10] != 'M' || s.Buffer[s.Position+11] != 'E') { s.ThrowEndTagMismatch("SHORT-NAME"); }
				s.Position += 12;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
			else
			{
				// SHORT-NAME is the only required child. If it is missing or out of place, parsing
				// fails here before any other child is read.
				throw new XmlScanException(Error.N1008, "SHORT-NAME", s.Location);
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
		// Optional child. If the next element has another name, Position is left unchanged and the
		// field stays null.
		s.EnsureAvailable(22); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'S' && s.Buffer[s.Position+2] == 'H' && s.Buffer[s.Position+3] == 'O' && s.Buffer[s.Position+4] == 'R' && s.Buffer[s.Position+5] == 'T' && s.Buffer[s.Position+6] == '-' && s.Buffer[s.Position+7] == 'N' && s.Buffer[s.Position+8] == 'A' && s.Buffer[s.Position+9] == 'M' && s.Buffer[s.Position+10] == 'E' && s.Buffer[s.Position+11] == '-' && s.Buffer[s.Position+12] == 'F' && s.Buffer[s.Position+13] == 'R' && s.Buffer[s.Position+14] == 'A' && s.Buffer[s.Position+15] == 'G' && s.Buffer[s.Position+16] == 'M' && s.Buffer[s.Position+17] == 'E' && s.Buffer[s.Position+18] == 'N' && s.Buffer[s.Position+19] == 'T' && s.Buffer[s.Position+20] == 'S' && s.IsNameEnd(21)) { s.Position += 21;
			// process SHORT-NAME-FRAGMENTS
			bool bChildEndTag;
			// The collection parser handles the list entries itself. This method only checks the
			// wrapper's closing tag afterwards.
			autoValue.m_SHORT_NAME_FRAGMENTS = SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(23); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'S' || s.Buffer[s.Position+3] != 'H' || s.Buffer[s.Position+4] != 'O' || s.Buffer[s.Position+5] != 'R' || s.Buffer[s.Position+6] != 'T' || s.Buffer[s.Position+7] != '-' || s.Buffer[s.Position+8] != 'N' || s.Buffer[s.Position+9] != 'A' || s.Buffer[s.Position+10] != 'M' || s.Buffer[s.Position+11] != 'E' || s.Buffer[s.Position+12] != '-' || s.Buffer[s.Position+13] != 'F' || s.Buffer[s.Position+14] != 'R' || s.Buffer[s.Position+15] != 'A' || s.Buffer[s.Position+16] != 'G' || s.Buffer[s.Position+17] != 'M' || s.Buffer[s.Position+18] != 'E' || s.Buffer[s.Position+19] != 'N' || s.Buffer[s.Position+20] != 'T' || s.Buffer[s.Position+21] != 'S') { s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS"); }
				s.Position += 22;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "LONG-NAME";
		// Children appearing out of order are not searched for. For example, DESC before LONG-NAME
		// makes this test fail, DESC is then parsed, and a later LONG-NAME stays unread, so the
		// caller's end-tag check meets it instead of the expected closing tag.
		s.EnsureAvailable(11); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'L' && s.Buffer[s.Position+2] == 'O' && s.Buffer[s.Position+3] == 'N' && s.Buffer[s.Position+4] == 'G' && s.Buffer[s.Position+5] == '-' && s.Buffer[s.Position+6] == 'N' && s.Buffer[s.Position+7] == 'A' && s.Buffer[s.Position+8] == 'M' && s.Buffer[s.Position+9] == 'E' && s.IsNameEnd(10)) { s.Position += 10;
			// process LONG-NAME
			bool bChildEndTag;
			autoValue.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(12); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'L' || s.Buffer[s.Position+3] != 'O' || s.Buffer[s.Position+4] != 'N' || s.Buffer[s.Position+5] != 'G' || s.Buffer[s.Position+6] != '-' || s.Buffer[s.Position+7] != 'N' || s.Buffer[s.Position+8] != 'A' || s.Buffer[s.Position+9] != 'M' || s.Buffer[s.Position+10] != 'E') { s.ThrowEndTagMismatch("LONG-NAME"); }
				s.Position += 11;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "DESC";
		// EnsureAvailable(6) covers "<DESC" plus the character IsNameEnd inspects, the same
		// length-plus-one rule used for every child.
		s.EnsureAvailable(6); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'D' && s.Buffer[s.Position+2] == 'E' && s.Buffer[s.Position+3] == 'S' && s.Buffer[s.Position+4] == 'C' && s.IsNameEnd(5)) { s.Position += 5;
			// process DESC
			bool bChildEndTag;
			autoValue.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(7); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'D' || s.Buffer[s.Position+3] != 'E' || s.Buffer[s.Position+4] != 'S' || s.Buffer[s.Position+5] != 'C') { s.ThrowEndTagMismatch("DESC"); }
				s.Position += 6;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "CATEGORY";
		s.EnsureAvailable(10); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'C' && s.Buffer[s.Position+2] == 'A' && s.Buffer[s.Position+3] == 'T' && s.Buffer[s.Position+4] == 'E' && s.Buffer[s.Position+5] == 'G' && s.Buffer[s.Position+6] == 'O' && s.Buffer[s.Position+7] == 'R' && s.Buffer[s.Position+8] == 'Y' && s.IsNameEnd(9)) { s.Position += 9;
			// process CATEGORY
			bool bChildEndTag;
			autoValue.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(11); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'C' || s.Buffer[s.Position+3] != 'A' || s.Buffer[s.Position+4] != 'T' || s.Buffer[s.Position+5] != 'E' || s.Buffer[s.Position+6] != 'G' || s.Buffer[s.Position+7] != 'O' || s.Buffer[s.Position+8] != 'R' || s.Buffer[s.Position+9] != 'Y') { s.ThrowEndTagMismatch("CATEGORY"); }
				s.Position += 10;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "ADMIN-DATA";
		// ADMIN-DATA follows CATEGORY, which is the same relative order that WriteXmlContent uses.
		s.EnsureAvailable(12); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'A' && s.Buffer[s.Position+2] == 'D' && s.Buffer[s.Position+3] == 'M' && s.Buffer[s.Position+4] == 'I' && s.Buffer[s.Position+5] == 'N' && s.Buffer[s.Position+6] == '-' && s.Buffer[s.Position+7] == 'D' && s.Buffer[s.Position+8] == 'A' && s.Buffer[s.Position+9] == 'T' && s.Buffer[s.Position+10] == 'A' && s.IsNameEnd(11)) { s.Position += 11;
			// process ADMIN-DATA
			bool bChildEndTag;
			autoValue.m_ADMIN_DATA = ADMIN_DATA.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(13); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'A' || s.Buffer[s.Position+3] != 'D' || s.Buffer[s.Position+4] != 'M' || s.Buffer[s.Position+5] != 'I' || s.Buffer[s.Position+6] != 'N' || s.Buffer[s.Position+7] != '-' || s.Buffer[s.Position+8] != 'D' || s.Buffer[s.Position+9] != 'A' || s.Buffer[s.Position+10] != 'T' || s.Buffer[s.Position+11] != 'A') { s.ThrowEndTagMismatch("ADMIN-DATA"); }
				s.Position += 12;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "INTRODUCTION";
		s.EnsureAvailable(14); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'I' && s.Buffer[s.Position+2] == 'N' && s.Buffer[s.Position+3] == 'T' && s.Buffer[s.Position+4] == 'R' && s.Buffer[s.Position+5] == 'O' && s.Buffer[s.Position+6] == 'D' && s.Buffer[s.Position+7] == 'U' && s.Buffer[s.Position+8] == 'C' && s.Buffer[s.Position+9] == 'T' && s.Buffer[s.Position+10] == 'I' && s.Buffer[s.Position+11] == 'O' && s.Buffer[s.Position+12] == 'N' && s.IsNameEnd(13)) { s.Position += 13;
			// process INTRODUCTION
			bool bChildEndTag;
			autoValue.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(15); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'I' || s.Buffer[s.Position+3] != 'N' || s.Buffer[s.Position+4] != 'T' || s.Buffer[s.Position+5] != 'R' || s.Buffer[s.Position+6] != 'O' || s.Buffer[s.Position+7] != 'D' || s.Buffer[s.Position+8] != 'U' || s.Buffer[s.Position+9] != 'C' || s.Buffer[s.Position+10] != 'T' || s.Buffer[s.Position+11] != 'I' || s.Buffer[s.Position+12] != 'O' || s.Buffer[s.Position+13] != 'N') { s.ThrowEndTagMismatch("INTRODUCTION"); }
				s.Position += 14;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "ANNOTATIONS";
		s.EnsureAvailable(13); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'A' && s.Buffer[s.Position+2] == 'N' && s.Buffer[s.Position+3] == 'N' && s.Buffer[s.Position+4] == 'O' && s.Buffer[s.Position+5] == 'T' && s.Buffer[s.Position+6] == 'A' && s.Buffer[s.Position+7] == 'T' && s.Buffer[s.Position+8] == 'I' && s.Buffer[s.Position+9] == 'O' && s.Buffer[s.Position+10] == 'N' && s.Buffer[s.Position+11] == 'S' && s.IsNameEnd(12)) { s.Position += 12;
			// process ANNOTATIONS
			bool bChildEndTag;
			// The type is fully qualified so the name resolves to the class rather than a member
			// with the same identifier.
			autoValue.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(14); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'A' || s.Buffer[s.Position+3] != 'N' || s.Buffer[s.Position+4] != 'N' || s.Buffer[s.Position+5] != 'O' || s.Buffer[s.Position+6] != 'T' || s.Buffer[s.Position+7] != 'A' || s.Buffer[s.Position+8] != 'T' || s.Buffer[s.Position+9] != 'I' || s.Buffer[s.Position+10] != 'O' || s.Buffer[s.Position+11] != 'N' || s.Buffer[s.Position+12] != 'S') { s.ThrowEndTagMismatch("ANNOTATIONS"); }
				s.Position += 13;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "VARIATION-POINT";
		s.EnsureAvailable(17); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'V' && s.Buffer[s.Position+2] == 'A' && s.Buffer[s.Position+3] == 'R' && s.Buffer[s.Position+4] == 'I' && s.Buffer[s.Position+5] == 'A' && s.Buffer[s.Position+6] == 'T' && s.Buffer[s.Position+7] == 'I' && s.Buffer[s.Position+8] == 'O' && s.Buffer[s.Position+9] == 'N' && s.Buffer[s.Position+10] == '-' && s.Buffer[s.Position+11] == 'P' && s.Buffer[s.Position+12] == 'O' && s.Buffer[s.Position+13] == 'I' && s.Buffer[s.Position+14] == 'N' && s.Buffer[s.Position+15] == 'T' && s.IsNameEnd(16)) { s.Position += 16;
			// process VARIATION-POINT
			bool bChildEndTag;
			// The class has a property named VARIATION_POINT, so the type is written with its
			// namespace to parse the child.
			autoValue.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(18); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'V' || s.Buffer[s.Position+3] != 'A' || s.Buffer[s.Position+4] != 'R' || s.Buffer[s.Position+5] != 'I' || s.Buffer[s.Position+6] != 'A' || s.Buffer[s.Position+7] != 'T' || s.Buffer[s.Position+8] != 'I' || s.Buffer[s.Position+9] != 'O' || s.Buffer[s.Position+10] != 'N' || s.Buffer[s.Position+11] != '-' || s.Buffer[s.Position+12] != 'P' || s.Buffer[s.Position+13] != 'O' || s.Buffer[s.Position+14] != 'I' || s.Buffer[s.Position+15] != 'N' || s.Buffer[s.Position+16] != 'T') { s.ThrowEndTagMismatch("VARIATION-POINT"); }
				s.Position += 17;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "SERVICE-INSTANCES";
		// The last child tested. Anything after it that is not the closing tag is left for the
		// caller.
		s.EnsureAvailable(19); if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position+1] == 'S' && s.Buffer[s.Position+2] == 'E' && s.Buffer[s.Position+3] == 'R' && s.Buffer[s.Position+4] == 'V' && s.Buffer[s.Position+5] == 'I' && s.Buffer[s.Position+6] == 'C' && s.Buffer[s.Position+7] == 'E' && s.Buffer[s.Position+8] == '-' && s.Buffer[s.Position+9] == 'I' && s.Buffer[s.Position+10] == 'N' && s.Buffer[s.Position+11] == 'S' && s.Buffer[s.Position+12] == 'T' && s.Buffer[s.Position+13] == 'A' && s.Buffer[s.Position+14] == 'N' && s.Buffer[s.Position+15] == 'C' && s.Buffer[s.Position+16] == 'E' && s.Buffer[s.Position+17] == 'S' && s.IsNameEnd(18)) { s.Position += 18;
			// process SERVICE-INSTANCES
			bool bChildEndTag;
			autoValue.m_SERVICE_INSTANCES = SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES.ParseXml(s, out bChildEndTag);
			if (bChildEndTag)
			{
				s.EnsureAvailable(20); if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position+1] != '/' || s.Buffer[s.Position+2] != 'S' || s.Buffer[s.Position+3] != 'E' || s.Buffer[s.Position+4] != 'R' || s.Buffer[s.Position+5] != 'V' || s.Buffer[s.Position+6] != 'I' || s.Buffer[s.Position+7] != 'C' || s.Buffer[s.Position+8] != 'E' || s.Buffer[s.Position+9] != '-' || s.Buffer[s.Position+10] != 'I' || s.Buffer[s.Position+11] != 'N' || s.Buffer[s.Position+12] != 'S' || s.Buffer[s.Position+13] != 'T' || s.Buffer[s.Position+14] != 'A' || s.Buffer[s.Position+15] != 'N' || s.Buffer[s.Position+16] != 'C' || s.Buffer[s.Position+17] != 'E' || s.Buffer[s.Position+18] != 'S') { s.ThrowEndTagMismatch("SERVICE-INSTANCES"); }
				s.Position += 19;
				if (s.Buffer[s.Position] == '>') {
					s.Position++;
				} else {
					s.SkipToTagEnd();
				}
			}
			}
		s.Depth--;

		// Skips trailing whitespace so the caller's end-tag check starts on '<'.
		s.SkipWhitespace();
	} else {
		// For a self-closing element, only whitespace is skipped and every child field stays null.
		s.SkipWhitespace();
	}
	return autoValue;
}
}
}
