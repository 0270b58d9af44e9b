/*
 * Writes and parses an XML element named APPLICATION-DEFERRED-DATA-TYPE, which has up to three
 * attributes (S, T, UUID) and a fixed sequence of optional child elements. ToXml writes the start
 * tag, the attributes, each non-null child through that child's own ToXml, then the end tag.
 * FromXml opens a scanner on a string and hands it to ReadXml. ReadXml reads attributes in any
 * order, then reads children in the same order the writer uses, calling each child type's ReadXml.
 * The scanner's Position, Depth and TagPath are shared state that every step advances, so each
 * child read has to restore Depth before the next one starts.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_DEFERRED_DATA_TYPE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four child values to the fields this class gets from ARATPBluePrint; the S, T, UUID and
	/// remaining child fields used below are declared in that base class.
	/// </summary>
	public class APPLICATION_DEFERRED_DATA_TYPE:ARATPBluePrint
	{
		/// <summary>
		/// Any child field may be null: a null field is left out on writing, and it stays null on
		/// reading when its element is absent.
		/// </summary>
		protected APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;

		public APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return m_BLUEPRINT_POLICYS;
			}
			set
			{
				m_BLUEPRINT_POLICYS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
		{
			get
			{
				return m_SW_DATA_DEF_PROPS;
			}
			set
			{
				m_SW_DATA_DEF_PROPS = value;
			}
		}

		/// <summary>
		/// RuntimeGuard.Check runs before any output is written; the element is then followed by a
		/// CRLF line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Only a capacity estimate for Reserve: fixed overheads plus 8 output chars per
			// attribute character. For tag "X" with no attributes it comes to 5+1+5+5+8+30+12 =
			// 66.
			int nSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 30 + 12;
			sbXml.Reserve((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's declared type name differs from this type, the element carries an
			// explicit xsi:type attribute.
			if (sType != "APPLICATION-DEFERRED-DATA-TYPE")
			{
				sbXml.Append(" xsi:type=\"APPLICATION-DEFERRED-DATA-TYPE\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that ReadXml expects them, and ReadXml tries
			// each element only once, in that sequence, so changing the order here breaks
			// round-tripping.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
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
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_SW_DATA_DEF_PROPS != null)
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The bScanEndTag result is discarded, and the using block disposes the scanner whether
		/// ReadXml returns or throws.
		/// </summary>
		public static APPLICATION_DEFERRED_DATA_TYPE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "APPLICATION-DEFERRED-DATA-TYPE", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares chars straight from the scanner buffer at Position plus nOffset, with no bounds
		/// check, so every caller first reserves at least nOffset plus the text length.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
		{
			char* p = (char*)(void*)s.Buffer + s.Position + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// For "SHORT-NAME" (10 chars) it reserves 13 chars, enough for "&lt;/SHORT-NAME&gt;", and
		/// reports a mismatch when the name differs.
		/// </summary>
		private static void ScanEndTag(XmlScanner s, string sTag)
		{
			s.Reserve((uint)(sTag.Length + 3));
			if (!IsAt(s, 0, "</") || !IsAt(s, 2, sTag))
			{
				s.ReportEndTagMismatch(sTag);
			}
			s.Position += (uint)(sTag.Length + 2);
			// A '>' directly after the name is consumed; otherwise the scanner skips forward to
			// the end of the tag.
			if (IsAt(s, 0, ">"))
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		/// <summary>
		/// Expects Position just past the element name. bScanEndTag tells the caller whether
		/// content follows, in which case the caller must consume the closing tag.
		/// </summary>
		internal static APPLICATION_DEFERRED_DATA_TYPE ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			APPLICATION_DEFERRED_DATA_TYPE result = new APPLICATION_DEFERRED_DATA_TYPE();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters cover the longest token tested here, "UUID=".
				s.Reserve(5);
				s.CurrentAttribute = "S";
				if (IsAt(s, 0, "S="))
				{
					s.Position += 2;
					// A repeated attribute throws E029; unknown attributes are skipped, and the
					// loop stops at ">" or "/>".
					if (bHasS)
					{
						throw new XmlScanException(Error.E029, "S", s.LineInfo);
					}
					result.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (IsAt(s, 0, "T="))
					{
						s.Position += 2;
						if (bHasT)
						{
							throw new XmlScanException(Error.E029, "T", s.LineInfo);
						}
						result.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (IsAt(s, 0, "UUID="))
						{
							s.Position += 5;
							if (bHasUUID)
							{
								throw new XmlScanException(Error.E029, "UUID", s.LineInfo);
							}
							result.m_UUID = s.ReadAttributeValue();
							bHasUUID = true;
						}
						else if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
						{
							break;
						}
						else
						{
							s.SkipAttribute();
						}
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// With '>' the element has content; otherwise ScanTagClose decides, for example for a
			// self-closing "/>".
			if (IsAt(s, 0, ">"))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			// Each child follows the same pattern: skip whitespace, raise Depth, record the name
			// in TagPath, reserve the name length plus 2 chars, match, advance past "<NAME",
			// delegate, scan the end tag if the child asks for it, then lower Depth.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "SHORT-NAME";
				s.Reserve(12);
				// IsNameEnd(11) stops "<SHORT-NAME-FRAGMENTS" from matching as "<SHORT-NAME",
				// because the character at offset 11 is '-' and not the end of a name.
				if (IsAt(s, 0, "<") && IsAt(s, 1, "SHORT-NAME") && s.IsNameEnd(11u))
				{
					s.Position += 11;
					bool bEndTag;
					result.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					// SHORT-NAME is the only required child; every other child is optional.
					throw new XmlScanException(Error.E009, "SHORT-NAME", s.LineInfo);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// Offset 21 is '<' plus the 20 characters of SHORT-NAME-FRAGMENTS.
				if (IsAt(s, 0, "<") && IsAt(s, 1, "SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
				{
					s.Position += 21;
					bool bEndTag;
					result.m_SHORT_NAME_FRAGMENTS = APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "LONG-NAME") && s.IsNameEnd(10u))
				{
					s.Position += 10;
					bool bEndTag;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "LONG-NAME");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "DESC";
				s.Reserve(6);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "DESC") && s.IsNameEnd(5u))
				{
					s.Position += 5;
					bool bEndTag;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "DESC");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "CATEGORY") && s.IsNameEnd(9u))
				{
					s.Position += 9;
					bool bEndTag;
					result.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "CATEGORY");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "ADMIN-DATA") && s.IsNameEnd(11u))
				{
					s.Position += 11;
					bool bEndTag;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "ADMIN-DATA");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "INTRODUCTION") && s.IsNameEnd(13u))
				{
					s.Position += 13;
					bool bEndTag;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "ANNOTATIONS") && s.IsNameEnd(12u))
				{
					s.Position += 12;
					bool bEndTag;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "ANNOTATIONS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "BLUEPRINT-POLICYS";
				s.Reserve(19);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "BLUEPRINT-POLICYS") && s.IsNameEnd(18u))
				{
					s.Position += 18;
					bool bEndTag;
					result.m_BLUEPRINT_POLICYS = APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "BLUEPRINT-POLICYS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "SHORT-NAME-PATTERN";
				s.Reserve(20);
				// SHORT-NAME-PATTERN has no field in this class; its value goes into the base
				// class field.
				if (IsAt(s, 0, "<") && IsAt(s, 1, "SHORT-NAME-PATTERN") && s.IsNameEnd(19u))
				{
					s.Position += 19;
					bool bEndTag;
					result.m_SHORT_NAME_PATTERN = STRING.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "SHORT-NAME-PATTERN");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "VARIATION-POINT";
				s.Reserve(17);
				if (IsAt(s, 0, "<") && IsAt(s, 1, "VARIATION-POINT") && s.IsNameEnd(16u))
				{
					s.Position += 16;
					bool bEndTag;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "SW-DATA-DEF-PROPS";
				s.Reserve(19);
				// The last child in the sequence; a child that is out of order or unknown is not
				// consumed here and is left at the scanner position.
				if (IsAt(s, 0, "<") && IsAt(s, 1, "SW-DATA-DEF-PROPS") && s.IsNameEnd(18u))
				{
					s.Position += 18;
					bool bEndTag;
					result.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "SW-DATA-DEF-PROPS");
					}
				}
				s.Depth--;
				// Whitespace is skipped so that the caller's ScanEndTag starts at this element's
				// closing tag.
				s.SkipWhitespace();
			}
			else
			{
				// The element has no content, so every child stays null, including the otherwise
				// required SHORT-NAME.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
