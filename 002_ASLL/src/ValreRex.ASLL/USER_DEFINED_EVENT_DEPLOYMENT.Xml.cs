/*
 * Writes and parses one XML element for a user-defined event deployment: its S, T and UUID
 * attributes, then an ordered run of child elements. These are the base-class fields plus
 * SHORT-NAME-FRAGMENTS and EVENT-REF. ToXml wraps ToXmlCore, which writes the start tag, each
 * non-null child in a fixed order, and the end tag. FromXml scans a string and passes the scanner
 * to ReadXml. ReadXml takes attributes in any order and children only in that same fixed order.
 * Each child's ReadXml reports whether its end tag is still left to consume.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_EVENT_DEPLOYMENT_Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
public partial class USER_DEFINED_EVENT_DEPLOYMENT : ARIdentifiable{
#region Properties
	/// <summary>
	/// Optional child: ToXmlCore omits it when null, and ReadXml leaves it null when the element is
	/// absent.
	/// </summary>
	protected USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	public USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {get {return m_SHORT_NAME_FRAGMENTS;} set { m_SHORT_NAME_FRAGMENTS = value;}}
	protected USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF m_EVENT_REF;
	public USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF EVENT_REF {get {return m_EVENT_REF;} set { m_EVENT_REF = value;}}
#endregion
#region Serializer
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
{
	RuntimeCheck.Verify();
	ToXmlCore(sbXml, sTag, sType);
	// Only ToXml adds the line break after the end tag; ToXmlCore ends right at the end tag.
	sbXml.Append('\r', '\n');
}
internal void ToXmlCore(XmlStreamWriter sbXml,string sTag,string sType)
{
	// Capacity estimate for the start tag only, allowing up to 8 output characters per attribute
	// character for escaping. For tag "EVT" with S "ab" and no T or UUID: 5+3+5+16+5+0+8+0+29+12 =
	// 83. The 29+12 matches the 41-character xsi:type attribute.
	int nStatic = 
		5 + sTag.Length + 5 + (m_S?.Length??0) * 8 +
		5 + (m_T?.Length??0) * 8 +
		8 + (m_UUID?.Length??0) * 8 +
		29 + 12;
	sbXml.ReserveCharacters((uint)nStatic);
	sbXml.Append('<');
	sbXml.Append(sTag);
	// xsi:type is written only when the slot's declared type differs from this element's own type
	// name.
	if(sType != "USER-DEFINED-EVENT-DEPLOYMENT"){sbXml.Append(" xsi:type=\"USER-DEFINED-EVENT-DEPLOYMENT\"");}
	if(m_S != null)
	{
		sbXml.Append(" S=\"");
		sbXml.AppendEscaped(m_S);
		sbXml.Append('"');
	}
	if(m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append('"');
	}
	if(m_UUID != null)
	{
		sbXml.Append(" UUID=\"");
		sbXml.AppendEscaped(m_UUID);
		sbXml.Append('"');
	}
	sbXml.Append('>', '\r', '\n');
	// This child order must match the order in which ReadXml checks for children, or the written
	// elements will not all be read back.
	if(m_SHORT_NAME != null) {m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}
	// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type argument, unlike the other
	// children.
	if(m_SHORT_NAME_FRAGMENTS != null) {m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");}
	if(m_LONG_NAME != null) {m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}
	if(m_DESC != null) {m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
	if(m_CATEGORY != null) {m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");}
	if(m_ADMIN_DATA != null) {m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");}
	if(m_INTRODUCTION != null) {m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
	if(m_ANNOTATIONS != null) {m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");}
	if(m_EVENT_REF != null) {m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "USER-DEFINED-EVENT-DEPLOYMENTEVENT-REF");}
	sbXml.WriteEndTag(sTag);
}
#endregion
#region Static Deserializer
public static USER_DEFINED_EVENT_DEPLOYMENT FromXml(string sXml)
{
	RuntimeCheck.Verify();
	// The scanner is disposed after reading, and the end-tag flag from ReadXml is discarded here.
	using(var s = new global::Native.XmlStreamScanner(sXml, "USER-DEFINED-EVENT-DEPLOYMENT", false))
		return ReadXml(s, out bool bScanEndTag);
}
/// <summary>
/// Expects the scanner just past the element name inside its start tag. bScanEndTag comes out true
/// when the start tag ended with '&gt;', meaning the caller must still consume the end tag.
/// </summary>
internal static USER_DEFINED_EVENT_DEPLOYMENT ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
	USER_DEFINED_EVENT_DEPLOYMENT self = new USER_DEFINED_EVENT_DEPLOYMENT();
	// Flags mark which attributes were already read, so a repeat of S, T or UUID throws
	// AttributeDoubled.
	bool bSF_S = false;
	bool bSF_T = false;
	bool bSF_UUID = false;
	while(true)
	{
		s.SkipWhitespace();
		s.ReserveCharacters(5);
		s.CurrentAttribute = "S";
		if(s.TrySkipName())
		{
			if(bSF_S) throw new XmlScanException(Error.AttributeDoubled, "S", s.LineInfo);
			self.m_S = s.ReadAttributeValue();
			bSF_S = true;
		}
		else
		{
			s.CurrentAttribute = "T";
			if(s.TrySkipName())
			{
				if(bSF_T) throw new XmlScanException(Error.AttributeDoubled, "T", s.LineInfo);
				self.m_T = s.ReadAttributeValue();
				bSF_T = true;
			}
			else
			{
				s.CurrentAttribute = "UUID";
				// Anything other than S, T or UUID, including an xsi:type written by ToXmlCore, is
				// skipped. The loop ends once '>' or '/>' is reached.
				if(s.TrySkipName())
				{
					if(bSF_UUID) throw new XmlScanException(Error.AttributeDoubled, "UUID", s.LineInfo);
					self.m_UUID = s.ReadAttributeValue();
					bSF_UUID = true;
				}
				else
				if(s.IsAtAny(">", "/>"))
					break;
				else
					s.SkipAttribute();
			}
		}
	}
	s.CurrentAttribute = null;
	bScanEndTag = true;
	// After a plain '>', content and an end tag follow. Otherwise ReadEmptyTagEnd decides whether
	// they do.
	if(s.TrySkipChar('>'))
		{}
	else
		bScanEndTag = s.ReadEmptyTagEnd();
	if(bScanEndTag)
	{
		s.SkipWhitespace();
		// Depth is raised around each child so ElementPath records that child's name at its level,
		// then lowered back afterwards.
		s.Depth++;
		s.ElementPath[s.Depth] = "SHORT-NAME";
		// Reserves the 11 characters of "<SHORT-NAME" plus one more. The end-tag check reserves 13
		// for the 12-character "</SHORT-NAME", which Advance(12) then skips.
		s.ReserveCharacters(12);
		// SHORT-NAME is the only required child; if it is missing, XmlRequiredElement is thrown.
		if(s.TrySkipTagName("<SHORT-NAME"))
		{
			self.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bool bNext_SHORT_NAME);
			// When the child reports an empty element, no end tag is scanned for it.
			if(bNext_SHORT_NAME)
			{
				s.ReserveCharacters(13);
				if(s.IsAt("</SHORT-NAME"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("SHORT-NAME");
				s.Advance(12);
				// If '>' does not follow the end tag name directly, SkipToTagEnd moves on to the
				// tag's end.
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		else
			throw new XmlScanException(Error.XmlRequiredElement, "SHORT-NAME", s.LineInfo);
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
		s.ReserveCharacters(22);
		// Optional children are tried once each, in order. A child placed after a later sibling is
		// not matched here, and its field stays null.
		if(s.TrySkipTagName("<SHORT-NAME-FRAGMENTS"))
		{
			self.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS.ReadXml(s, out bool bNext_SHORT_NAME_FRAGMENTS);
			if(bNext_SHORT_NAME_FRAGMENTS)
			{
				s.ReserveCharacters(23);
				if(s.IsAt("</SHORT-NAME-FRAGMENTS"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
				// 22 is the length of "</SHORT-NAME-FRAGMENTS".
				s.Advance(22);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "LONG-NAME";
		s.ReserveCharacters(11);
		if(s.TrySkipTagName("<LONG-NAME"))
		{
			self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bool bNext_LONG_NAME);
			if(bNext_LONG_NAME)
			{
				s.ReserveCharacters(12);
				if(s.IsAt("</LONG-NAME"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("LONG-NAME");
				s.Advance(11);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "DESC";
		s.ReserveCharacters(6);
		if(s.TrySkipTagName("<DESC"))
		{
			self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bool bNext_DESC);
			if(bNext_DESC)
			{
				s.ReserveCharacters(7);
				if(s.IsAt("</DESC"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("DESC");
				s.Advance(6);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "CATEGORY";
		s.ReserveCharacters(10);
		if(s.TrySkipTagName("<CATEGORY"))
		{
			self.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bool bNext_CATEGORY);
			if(bNext_CATEGORY)
			{
				s.ReserveCharacters(11);
				if(s.IsAt("</CATEGORY"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("CATEGORY");
				s.Advance(10);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "ADMIN-DATA";
		s.ReserveCharacters(12);
		if(s.TrySkipTagName("<ADMIN-DATA"))
		{
			self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bool bNext_ADMIN_DATA);
			if(bNext_ADMIN_DATA)
			{
				s.ReserveCharacters(13);
				if(s.IsAt("</ADMIN-DATA"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("ADMIN-DATA");
				s.Advance(12);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "INTRODUCTION";
		s.ReserveCharacters(14);
		if(s.TrySkipTagName("<INTRODUCTION"))
		{
			self.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bool bNext_INTRODUCTION);
			if(bNext_INTRODUCTION)
			{
				s.ReserveCharacters(15);
				if(s.IsAt("</INTRODUCTION"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("INTRODUCTION");
				s.Advance(14);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "ANNOTATIONS";
		s.ReserveCharacters(13);
		if(s.TrySkipTagName("<ANNOTATIONS"))
		{
			self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bool bNext_ANNOTATIONS);
			if(bNext_ANNOTATIONS)
			{
				s.ReserveCharacters(14);
				if(s.IsAt("</ANNOTATIONS"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("ANNOTATIONS");
				s.Advance(13);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		s.SkipWhitespace();
		s.Depth++;
		s.ElementPath[s.Depth] = "EVENT-REF";
		s.ReserveCharacters(11);
		if(s.TrySkipTagName("<EVENT-REF"))
		{
			self.m_EVENT_REF = USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF.ReadXml(s, out bool bNext_EVENT_REF);
			if(bNext_EVENT_REF)
			{
				s.ReserveCharacters(12);
				if(s.IsAt("</EVENT-REF"))
					{/*it's okay*/}
				else
					s.ReportEndTagMismatch("EVENT-REF");
				s.Advance(11);
				if(s.TrySkipChar('>'))
					{}
				else
					s.SkipToTagEnd();
			}
		}
		s.Depth--;
		// After the last child, the scanner is left at the parent's end tag for the caller to
		// read.
		s.SkipWhitespace();
	}
	else
	{
		// For an empty element, every child, including the required SHORT-NAME, stays null.
		s.SkipWhitespace();
	}return self;
}
#endregion
}
}
