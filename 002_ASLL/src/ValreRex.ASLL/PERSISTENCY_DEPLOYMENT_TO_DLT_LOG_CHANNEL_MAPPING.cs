/*
 * Converts a PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING XML element to and from an object.
 * ToXml calls require() on the toolbox and then InternalToXml, which writes the start tag, the S,
 * T and UUID attributes, and each non-null child in a fixed order. FromXml(string) wraps the text
 * in a scanner and passes it to the internal FromXml. That method reads the attributes in any
 * order, then the child elements in the same fixed order the writer uses. The internal parser
 * moves forward through the scanner's shared state (m_nPos, m_iHierarchy, m_pHierarchy,
 * m_sExpected) and leaves it just past this element's content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING;
namespace ValreRex.ASLL;


using ValreRex.Xml.Helper;

/// <summary>
/// Adds four members to ARIdentifiable: name fragments, a variation point and two references. The
/// other fields it writes and reads (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and so on) are
/// inherited, not declared here.
/// </summary>
public class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING : ARIdentifiable
{

	/// <summary>
	/// Each of these four fields stays null when its child element is absent from the parsed XML,
	/// and ToXml skips it when null.
	/// </summary>
	protected PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	protected VARIATION_POINT m_VARIATION_POINT;

	protected PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF m_DLT_LOG_CHANNEL_REF;

	protected PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF m_PERSISTENCY_DEPLOYMENT_REF;

	public PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get
		{
			return this.m_SHORT_NAME_FRAGMENTS;
		}
		set
		{
			this.m_SHORT_NAME_FRAGMENTS = value;
		}
	}

	public VARIATION_POINT VARIATION_POINT
	{
		get
		{
			return this.m_VARIATION_POINT;
		}
		set
		{
			this.m_VARIATION_POINT = value;
		}
	}

	public PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF DLT_LOG_CHANNEL_REF
	{
		get
		{
			return this.m_DLT_LOG_CHANNEL_REF;
		}
		set
		{
			this.m_DLT_LOG_CHANNEL_REF = value;
		}
	}

	public PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF PERSISTENCY_DEPLOYMENT_REF
	{
		get
		{
			return this.m_PERSISTENCY_DEPLOYMENT_REF;
		}
		set
		{
			this.m_PERSISTENCY_DEPLOYMENT_REF = value;
		}
	}

	/// <summary>
	/// Writes the whole element and then a line break after its end tag; InternalToXml does the
	/// actual writing.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		this.InternalToXml(sbXml, sTag, sType);
		sbXml.AppendCrLf();
	}

	/// <summary>
	/// sTag is the element name written in the tags. sType is the type the caller expects, which
	/// decides whether an xsi:type attribute is needed.
	/// </summary>
	internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the output size before anything is written and passes it to IncreaseSize. For
		// example, with a 10-character tag, null S and T and a 36-character UUID:
		// 5+10+5+0+5+0+8+288+49+12 = 382.
		int num = 5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_UUID == null) ? 0 : (this.m_UUID.Length * 8)) + 49 + 12;
		sbXml.IncreaseSize((uint)num);
		sbXml.AppendChar('<');
		sbXml.AppendString(sTag);
		// The xsi:type attribute is written only when the caller's expected type differs from this
		// element's own type name, for example when a base-typed slot holds this class.
		if (sType != "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING")
		{
			sbXml.AppendString(" xsi:type=\"PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING\"");
		}
		// Each attribute is left out entirely when its value is null, and its value is passed
		// through AppendStringEscaped before being written.
		if (this.m_S != null)
		{
			sbXml.AppendString(" S=\"");
			sbXml.AppendStringEscaped(this.m_S);
			sbXml.AppendChar('"');
		}
		if (this.m_T != null)
		{
			sbXml.AppendString(" T=\"");
			sbXml.AppendStringEscaped(this.m_T);
			sbXml.AppendChar('"');
		}
		if (this.m_UUID != null)
		{
			sbXml.AppendString(" UUID=\"");
			sbXml.AppendStringEscaped(this.m_UUID);
			sbXml.AppendChar('"');
		}
		sbXml.AppendChar('>');
		sbXml.AppendCrLf();
		// Children are written in the same order the internal FromXml reads them, so a change of
		// order here must also be made there. FromXml throws when SHORT-NAME is absent, so
		// m_SHORT_NAME must be set for the output to parse back.
		if (this.m_SHORT_NAME != null)
		{
			this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (this.m_SHORT_NAME_FRAGMENTS != null)
		{
			this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (this.m_LONG_NAME != null)
		{
			this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (this.m_DESC != null)
		{
			this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (this.m_CATEGORY != null)
		{
			this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (this.m_ADMIN_DATA != null)
		{
			this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (this.m_INTRODUCTION != null)
		{
			this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (this.m_ANNOTATIONS != null)
		{
			this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (this.m_VARIATION_POINT != null)
		{
			this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		if (this.m_DLT_LOG_CHANNEL_REF != null)
		{
			this.m_DLT_LOG_CHANNEL_REF.ToXml(sbXml, "DLT-LOG-CHANNEL-REF", "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGDLT-LOG-CHANNEL-REF");
		}
		if (this.m_PERSISTENCY_DEPLOYMENT_REF != null)
		{
			this.m_PERSISTENCY_DEPLOYMENT_REF.ToXml(sbXml, "PERSISTENCY-DEPLOYMENT-REF", "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGPERSISTENCY-DEPLOYMENT-REF");
		}
		// Closes the element opened above with the same sTag.
		sbXml.AppendEndElement(sTag);
	}

	/// <summary>
	/// Parses a complete element from a string. The scanner is disposed when the call returns, and
	/// the end-tag flag from the internal parser is discarded.
	/// </summary>
	public static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using XmlScan scan = new XmlScan(sXml, "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING", false);
		return FromXml(scan, out var _);
	}

	/// <summary>
	/// Expects the scanner to sit just after
	/// "&lt;PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING". bScanEndTag reports whether the
	/// element had content. When it is true, the caller consumes the closing tag, as this method
	/// does for each of its own children.
	/// </summary>
	internal static unsafe PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING FromXml(XmlScan s, out bool bScanEndTag)
	{
		PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING = new PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING();
		// These three flags record whether S, T and UUID have already been seen. A second
		// occurrence of any one throws InvalidStructure.
		bool flag = false;
		bool flag2 = false;
		bool flag3 = false;
		while (true)
		{
			s.SkipSpaceAndComment();
			// Five characters ahead cover the longest attribute prefix tested, "UUID=".
			s.EnsureBufferAhead(5);
			s.m_sExpected = "S";
			// The prefix includes "=", so an attribute only matches when no space comes between
			// its name and the equals sign.
			if (s.AheadAreEqual(s.m_nPos, "S="))
			{
				s.m_nPos += 2u;
				if (flag)
				{
					throw new XmlScanException(Error.InvalidStructure, "S", s.m_sLocation);
				}
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_S = s.ScanAttributeValue();
				flag = true;
			}
			else
			{
				s.m_sExpected = "T";
				if (s.AheadAreEqual(s.m_nPos, "T="))
				{
					s.m_nPos += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.InvalidStructure, "T", s.m_sLocation);
					}
					pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_T = s.ScanAttributeValue();
					flag2 = true;
				}
				else
				{
					s.m_sExpected = "UUID";
					if (s.AheadAreEqual(s.m_nPos, "UUID="))
					{
						s.m_nPos += 5u;
						if (flag3)
						{
							throw new XmlScanException(Error.InvalidStructure, "UUID", s.m_sLocation);
						}
						pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_UUID = s.ScanAttributeValue();
						flag3 = true;
					}
					else
					{
						// The byte 62 is '>'. The loop ends at '>' or "/>"; any other text goes to
						// UnexpectedXml.
						if (s.m_pData[s.m_nPos] == 62 || s.AheadAreEqual(s.m_nPos, "/>"))
						{
							break;
						}
						s.UnexpectedXml();
					}
				}
			}
		}
		// m_sExpected is cleared once attribute scanning is over.
		s.m_sExpected = null;
		bScanEndTag = true;
		// A plain '>' is consumed here and content follows. Otherwise ScanBeginTag's result
		// decides whether there is content, and when it is false the child section is skipped.
		if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
		{
			s.m_nPos++;
		}
		else
		{
			bScanEndTag = s.ScanBeginTag();
		}
		if (bScanEndTag)
		{
			s.SkipSpaceAndComment();
			// Each child is bracketed by a push onto m_pHierarchy and a matching pop. The pushes
			// and pops must stay balanced so the parent's depth is restored afterwards.
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "SHORT-NAME";
			// Twelve bytes are one more than "<SHORT-NAME" (11 characters), leaving room for the
			// IsNameEnd check on the next character.
			s.EnsureBufferAhead(12);
			// IsNameEnd stops "<SHORT-NAME-FRAGMENTS" from being taken as SHORT-NAME: after 11
			// characters the next one is '-', not a name end.
			if (s.IsAhead(11) && s.AheadAreEqual(s.m_nPos, "<SHORT-NAME") && s.IsNameEnd(11u))
			{
				s.m_nPos += 11u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bScanEndTag2);
				// When the child had content, its closing tag must follow. The position moves 12
				// characters past "</SHORT-NAME" and then consumes '>' if present, or otherwise
				// calls RequestSpace.
				if (bScanEndTag2)
				{
					s.EnsureBufferAhead(13);
					if (!s.AheadAreEqual(s.m_nPos, "</SHORT-NAME>"))
					{
						s.UnexpectedEndElement("SHORT-NAME");
					}
					s.m_nPos += 12u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			else
			{
				// SHORT-NAME is the one required child; every later child is optional and is
				// simply left null when absent.
				throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.m_sLocation);
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "SHORT-NAME-FRAGMENTS";
			s.EnsureBufferAhead(22);
			// For SHORT-NAME-FRAGMENTS the buffer needs 22 bytes: 21 for "<SHORT-NAME-FRAGMENTS"
			// and one for the name-end check.
			if (s.IsAhead(21) && s.AheadAreEqual(s.m_nPos, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
			{
				s.m_nPos += 21u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out var bScanEndTag3);
				if (bScanEndTag3)
				{
					s.EnsureBufferAhead(23);
					if (!s.AheadAreEqual(s.m_nPos, "</SHORT-NAME-FRAGMENTS>"))
					{
						s.UnexpectedEndElement("SHORT-NAME-FRAGMENTS");
					}
					s.m_nPos += 22u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "LONG-NAME";
			s.EnsureBufferAhead(11);
			// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS follow the same
			// optional pattern. Each uses a buffer one byte longer than its opening text and an
			// advance one shorter than its closing tag.
			if (s.IsAhead(10) && s.AheadAreEqual(s.m_nPos, "<LONG-NAME") && s.IsNameEnd(10u))
			{
				s.m_nPos += 10u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bScanEndTag4);
				if (bScanEndTag4)
				{
					s.EnsureBufferAhead(12);
					if (!s.AheadAreEqual(s.m_nPos, "</LONG-NAME>"))
					{
						s.UnexpectedEndElement("LONG-NAME");
					}
					s.m_nPos += 11u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "DESC";
			s.EnsureBufferAhead(6);
			if (s.IsAhead(5) && s.AheadAreEqual(s.m_nPos, "<DESC") && s.IsNameEnd(5u))
			{
				s.m_nPos += 5u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bScanEndTag5);
				if (bScanEndTag5)
				{
					s.EnsureBufferAhead(7);
					if (!s.AheadAreEqual(s.m_nPos, "</DESC>"))
					{
						s.UnexpectedEndElement("DESC");
					}
					s.m_nPos += 6u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "CATEGORY";
			s.EnsureBufferAhead(10);
			if (s.IsAhead(9) && s.AheadAreEqual(s.m_nPos, "<CATEGORY") && s.IsNameEnd(9u))
			{
				s.m_nPos += 9u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bScanEndTag6);
				if (bScanEndTag6)
				{
					s.EnsureBufferAhead(11);
					if (!s.AheadAreEqual(s.m_nPos, "</CATEGORY>"))
					{
						s.UnexpectedEndElement("CATEGORY");
					}
					s.m_nPos += 10u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "ADMIN-DATA";
			s.EnsureBufferAhead(12);
			if (s.IsAhead(11) && s.AheadAreEqual(s.m_nPos, "<ADMIN-DATA") && s.IsNameEnd(11u))
			{
				s.m_nPos += 11u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out var bScanEndTag7);
				if (bScanEndTag7)
				{
					s.EnsureBufferAhead(13);
					if (!s.AheadAreEqual(s.m_nPos, "</ADMIN-DATA>"))
					{
						s.UnexpectedEndElement("ADMIN-DATA");
					}
					s.m_nPos += 12u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "INTRODUCTION";
			s.EnsureBufferAhead(14);
			if (s.IsAhead(13) && s.AheadAreEqual(s.m_nPos, "<INTRODUCTION") && s.IsNameEnd(13u))
			{
				s.m_nPos += 13u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bScanEndTag8);
				if (bScanEndTag8)
				{
					s.EnsureBufferAhead(15);
					if (!s.AheadAreEqual(s.m_nPos, "</INTRODUCTION>"))
					{
						s.UnexpectedEndElement("INTRODUCTION");
					}
					s.m_nPos += 14u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "ANNOTATIONS";
			s.EnsureBufferAhead(13);
			if (s.IsAhead(12) && s.AheadAreEqual(s.m_nPos, "<ANNOTATIONS") && s.IsNameEnd(12u))
			{
				s.m_nPos += 12u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out var bScanEndTag9);
				if (bScanEndTag9)
				{
					s.EnsureBufferAhead(14);
					if (!s.AheadAreEqual(s.m_nPos, "</ANNOTATIONS>"))
					{
						s.UnexpectedEndElement("ANNOTATIONS");
					}
					s.m_nPos += 13u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "VARIATION-POINT";
			s.EnsureBufferAhead(17);
			// VARIATION-POINT is parsed by VARIATION_POINT.FromXml into m_VARIATION_POINT.
			if (s.IsAhead(16) && s.AheadAreEqual(s.m_nPos, "<VARIATION-POINT") && s.IsNameEnd(16u))
			{
				s.m_nPos += 16u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out var bScanEndTag10);
				if (bScanEndTag10)
				{
					s.EnsureBufferAhead(18);
					if (!s.AheadAreEqual(s.m_nPos, "</VARIATION-POINT>"))
					{
						s.UnexpectedEndElement("VARIATION-POINT");
					}
					s.m_nPos += 17u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "DLT-LOG-CHANNEL-REF";
			s.EnsureBufferAhead(21);
			// The two references declared by this class come last. A child that appears out of
			// this order is not matched at its slot.
			if (s.IsAhead(20) && s.AheadAreEqual(s.m_nPos, "<DLT-LOG-CHANNEL-REF") && s.IsNameEnd(20u))
			{
				s.m_nPos += 20u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_DLT_LOG_CHANNEL_REF = PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF.FromXml(s, out var bScanEndTag11);
				if (bScanEndTag11)
				{
					s.EnsureBufferAhead(22);
					if (!s.AheadAreEqual(s.m_nPos, "</DLT-LOG-CHANNEL-REF>"))
					{
						s.UnexpectedEndElement("DLT-LOG-CHANNEL-REF");
					}
					s.m_nPos += 21u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
			s.m_iHierarchy++;
			s.m_pHierarchy[s.m_iHierarchy] = "PERSISTENCY-DEPLOYMENT-REF";
			s.EnsureBufferAhead(28);
			// The buffer is 28 bytes: 27 for "<PERSISTENCY-DEPLOYMENT-REF" and one for the
			// name-end check. The later advance of 28 skips "</PERSISTENCY-DEPLOYMENT-REF" before
			// the final '>'.
			if (s.IsAhead(27) && s.AheadAreEqual(s.m_nPos, "<PERSISTENCY-DEPLOYMENT-REF") && s.IsNameEnd(27u))
			{
				s.m_nPos += 27u;
				pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.m_PERSISTENCY_DEPLOYMENT_REF = PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF.FromXml(s, out var bScanEndTag12);
				if (bScanEndTag12)
				{
					s.EnsureBufferAhead(29);
					if (!s.AheadAreEqual(s.m_nPos, "</PERSISTENCY-DEPLOYMENT-REF>"))
					{
						s.UnexpectedEndElement("PERSISTENCY-DEPLOYMENT-REF");
					}
					s.m_nPos += 28u;
					if (s.IsAhead(1) && s.m_pData[s.m_nPos] == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.RequestSpace();
					}
				}
			}
			// The last pop returns m_iHierarchy to its depth on entry, and the following
			// SkipSpaceAndComment leaves the position at the parent's closing tag.
			s.m_iHierarchy--;
			s.SkipSpaceAndComment();
		}
		else
		{
			// With no content there are no children to read, so only whitespace and comments are
			// skipped.
			s.SkipSpaceAndComment();
		}
		// Any child not found stays null in the returned object.
		return pERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING;
	}
}
