/*
 * Writes and reads the REST-BOOLEAN-PROPERTY-DEF XML element for this class. ToXml builds the
 * start tag with an optional xsi:type and the S, T and UUID attributes, then writes each non-null
 * child element in a fixed order, then the end tag. FromXml wraps a string in an XmlScanner and
 * hands it to FromXmlScan, which reads the attributes in any order and the child elements in the
 * same fixed order ToXmlElement writes them. FromXmlScan works directly on the scanner's character
 * buffer through At and moves iXmlPosition by hand, so each position step must equal the length of
 * the text just matched.
 */
using ValreRex.Xml.Dialects.File_REST_BOOLEAN_PROPERTY_DEF;
namespace ValreRex.ASLL
{
using XmlScanner = global::Native.XmlStreamScanner;
	using Xml = ValreRex.Xml.Helper.XmlStreamWriter;
	public partial class REST_BOOLEAN_PROPERTY_DEF: ARIdentifiable
	{
		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child; when it is null ToXmlElement writes no such
		/// element, and FromXmlScan leaves it null when the element is absent.
		/// </summary>
		protected REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		/// <summary>
		/// Writes the whole element and then a CRLF; sType is the type name the caller's context
		/// expects, and ToXmlElement compares it to decide on xsi:type.
		/// </summary>
		public override void ToXml(Xml sbXml, string sTag, string sType)
		{
			Protection.Guard.Check();
			ToXmlElement( sbXml,  sTag,  sType);
			sbXml.Append('\r','\n');
		}
		unsafe internal void ToXmlElement(Xml sbXml, string sTag, string sType)
		{
			// Size estimate handed to AdvanceAllocationTo before writing: fixed amounts for the
			// tag and attribute markup, plus eight per character of each non-null attribute value.
			// For sTag "REST-BOOLEAN-PROPERTY-DEF" (25 chars), S and T null and a 36-char UUID:
			// 5+25+5+5+8+288+37 = 373. Child elements are not counted here.
			int capacity = 5
			+sTag.Length*1
			+5 +((m_S == null)? 0 : m_S.Length*2*4)
			+5 +((m_T == null)? 0 : m_T.Length*2*4)
			+8 +((m_UUID == null)? 0 : m_UUID.Length*2*4)
			+25+12;
			sbXml.AdvanceAllocationTo((uint) capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the expected type differs, so an element placed where
			// REST-BOOLEAN-PROPERTY-DEF is expected gets no type attribute.
			if (sType!="REST-BOOLEAN-PROPERTY-DEF")
			{
				sbXml.Append(" xsi:type=\"REST-BOOLEAN-PROPERTY-DEF\"");
			}
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscapedAttribute(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscapedAttribute(m_T);
				sbXml.Append('"');
			}
			if (m_UUID!=null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscapedAttribute(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>','\r','\n');
			// FromXmlScan looks for each child only at its place in this order, so reordering
			// these lines would write elements that reading does not pick up.
			if (m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC!=null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string; the scanner is disposed on return, and the end-tag flag
		/// from FromXmlScan is discarded.
		/// </summary>
		public static REST_BOOLEAN_PROPERTY_DEF FromXml(string sXml)
		{
			Protection.Guard.Check();
			using(XmlScanner s = new XmlScanner(sXml, "REST-BOOLEAN-PROPERTY-DEF", false))	return FromXmlScan(s, out _);
		}
		// True when the scanner's input at its current position starts with sText.
		private static unsafe bool At(XmlScanner s, string sText)
		{
			// Reads raw characters at iXmlPosition with no length check of its own; in FromXmlScan
			// each call follows an s.Ensure whose count covers the compared text, e.g. Ensure(13)
			// before "</SHORT-NAME" (12 chars) plus the one-character ">" test after it.
			char* p = (char*)s.sXml + s.iXmlPosition;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i]) return false;
			}
			return true;
		}
		/// <summary>
		/// For a child element the scanner arrives just past the tag name, where the += steps below
		/// leave it. bScanEndTag tells the caller whether it must still match a closing tag; it is
		/// false only when function_scan_tag_end returns false.
		/// </summary>
		internal static unsafe REST_BOOLEAN_PROPERTY_DEF FromXmlScan(XmlScanner s, out bool bScanEndTag)
		{
			REST_BOOLEAN_PROPERTY_DEF o = new REST_BOOLEAN_PROPERTY_DEF();

			// Scan attributes
			bool bScanAttr_S = false;
			bool bScanAttr_T = false;
			bool bScanAttr_UUID = false;
			// Each pass skips preceding content, tries S=, T= and UUID=, hands any other attribute
			// to scan_attribute, and stops at ">" or "/>". A repeated S, T or UUID throws
			// Duplicated_attribute. At compares literally, so a name followed by a space before
			// "=" goes to scan_attribute.
			for(; ; )
			{
				s.xml_element_previouscontent();
				s.Ensure(5);
				s.sExpectedOption = "S";
				if (At(s, "S="))
				{
					s.iXmlPosition += 2;

					if (bScanAttr_S) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Duplicated_attribute, "S", s.XmlLM);

					o.m_S = s.get_attribute();
					bScanAttr_S = true;
				}
				else
				{
					s.sExpectedOption = "T";
					if (At(s, "T="))
					{
						s.iXmlPosition += 2;

						if (bScanAttr_T) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Duplicated_attribute, "T", s.XmlLM);

						o.m_T = s.get_attribute();
						bScanAttr_T = true;
					}
					else
					{
						s.sExpectedOption = "UUID";
						if (At(s, "UUID="))
						{
							s.iXmlPosition += 5;

							if (bScanAttr_UUID) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Duplicated_attribute, "UUID", s.XmlLM);

							o.m_UUID = s.get_attribute();
							bScanAttr_UUID = true;
						}
						else
						{
							if (At(s, ">") || At(s, "/>"))
							{
								break;
							}
							s.scan_attribute();
						}
					}
				}
			}
			s.sExpectedOption = null;
			bScanEndTag = true;
			// A plain ">" is consumed here and bScanEndTag stays true, so children are read;
			// otherwise function_scan_tag_end decides, and on false all child fields stay null.
			if (At(s, ">"))
			{
				s.iXmlPosition++;
			}
			else
			{
				bScanEndTag = s.function_scan_tag_end();
			}
			if (bScanEndTag)
			{
				s.xml_element_previouscontent();
				// Each child block pushes its name onto sPath at pcExpectedParent and pops it
				// afterwards, so the depth is the same before and after every block.
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "SHORT-NAME";
				s.Ensure(12);
				// SHORT-NAME is the only required child: if "<SHORT-NAME" is not next,
				// Expected_tag is thrown. The += 11 skips exactly those eleven characters.
				if (At(s, "<SHORT-NAME") && s.ContentOut(11))
				{
					s.iXmlPosition +=11;

					bool bScanned;
					o.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.FromXmlScan(s, out bScanned);
					// Only when the child reports a closing tag to come are "</SHORT-NAME" (12
					// chars) and the final ">" matched here; on a mismatch ExpectedEndTag is
					// called before the skip.
					if (bScanned)
					{
						s.Ensure(13);
						if (!At(s, "</SHORT-NAME"))
						{
							s.ExpectedEndTag("SHORT-NAME");
						}
						s.iXmlPosition += 12;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}

				}

				else
				{
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Expected_tag, "SHORT-NAME", s.XmlLM);
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// The optional children repeat this pattern with counts tied to their names; for
				// DESC: Ensure(6), ContentOut(5) and += 5 for "<DESC", then Ensure(7) and += 6 for
				// "</DESC".
				if (At(s, "<SHORT-NAME-FRAGMENTS") && s.ContentOut(21))
				{
					s.iXmlPosition +=21;

					bool bScanned;
					o.m_SHORT_NAME_FRAGMENTS = global::ValreRex.ASLL.REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(23);
						if (!At(s, "</SHORT-NAME-FRAGMENTS"))
						{
							s.ExpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.iXmlPosition += 22;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "LONG-NAME";
				s.Ensure(11);
				if (At(s, "<LONG-NAME") && s.ContentOut(10))
				{
					s.iXmlPosition +=10;

					bool bScanned;
					o.m_LONG_NAME = global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(12);
						if (!At(s, "</LONG-NAME"))
						{
							s.ExpectedEndTag("LONG-NAME");
						}
						s.iXmlPosition += 11;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "DESC";
				s.Ensure(6);
				if (At(s, "<DESC") && s.ContentOut(5))
				{
					s.iXmlPosition +=5;

					bool bScanned;
					o.m_DESC = global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(7);
						if (!At(s, "</DESC"))
						{
							s.ExpectedEndTag("DESC");
						}
						s.iXmlPosition += 6;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "CATEGORY";
				s.Ensure(10);
				if (At(s, "<CATEGORY") && s.ContentOut(9))
				{
					s.iXmlPosition +=9;

					bool bScanned;
					o.m_CATEGORY = global::ValreRex.ASLL.CATEGORY_STRING.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(11);
						if (!At(s, "</CATEGORY"))
						{
							s.ExpectedEndTag("CATEGORY");
						}
						s.iXmlPosition += 10;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "ADMIN-DATA";
				s.Ensure(12);
				if (At(s, "<ADMIN-DATA") && s.ContentOut(11))
				{
					s.iXmlPosition +=11;

					bool bScanned;
					o.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(13);
						if (!At(s, "</ADMIN-DATA"))
						{
							s.ExpectedEndTag("ADMIN-DATA");
						}
						s.iXmlPosition += 12;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "INTRODUCTION";
				s.Ensure(14);
				if (At(s, "<INTRODUCTION") && s.ContentOut(13))
				{
					s.iXmlPosition +=13;

					bool bScanned;
					o.m_INTRODUCTION = global::ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(15);
						if (!At(s, "</INTRODUCTION"))
						{
							s.ExpectedEndTag("INTRODUCTION");
						}
						s.iXmlPosition += 14;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
				s.pcExpectedParent++;
				s.sPath[s.pcExpectedParent] = "ANNOTATIONS";
				s.Ensure(13);
				if (At(s, "<ANNOTATIONS") && s.ContentOut(12))
				{
					s.iXmlPosition +=12;

					bool bScanned;
					o.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s, out bScanned);
					if (bScanned)
					{
						s.Ensure(14);
						if (!At(s, "</ANNOTATIONS"))
						{
							s.ExpectedEndTag("ANNOTATIONS");
						}
						s.iXmlPosition += 13;

						if (At(s, ">")) s.iXmlPosition++;
						else s.scan_close_tag_end();
					}
				}
				s.pcExpectedParent--;
				s.xml_element_previouscontent();
			}
			else
			{
				// Even when no children are scanned, previouscontent still runs before the object
				// is returned.
				s.xml_element_previouscontent();
			}
			return o;
		}
	}
}
