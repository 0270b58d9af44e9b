/*
 * Writes and reads the HW-ATTRIBUTE-LITERAL-DEF XML element for this partial class. ToXml writes a
 * start tag with optional S, T and UUID attributes, then the child elements in a fixed order.
 * FromXml wraps the string in a scanner and hands it to Scan, which reads the attributes in any
 * order and then the children in that same fixed order. BeginElement, EndElement and IsAt all move
 * the scanner's shared Position, and BeginElement also pushes onto TagStack and raises Depth,
 * which each caller lowers again afterwards.
 */
using _private_XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_LITERAL_DEF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class HW_ATTRIBUTE_LITERAL_DEF : ARIdentifiable
    {
        #region Properties
 
		/// <summary>
		/// Backing field for the optional SHORT-NAME-FRAGMENTS child; while null, ToXml writes no
		/// such element, and Scan leaves it null when the element is absent.
		/// </summary>
		protected HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		public HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
		    get { return this.m_SHORT_NAME_FRAGMENTS; }
		    set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

        #endregion Properties

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			XmlWriteMembers(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void XmlWriteMembers(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the buffer size, allowing eight characters per attribute character for
			// escaping; with a 24-character tag, null S and T, and a 2-character UUID, this gives
			// 5+24+5+0+5+0+8+16+24+12 = 99.
			int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
			sbXml.Reserve((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name.
			if (sType != "HW-ATTRIBUTE-LITERAL-DEF")
			{
				sbXml.Append(" xsi:type=\"HW-ATTRIBUTE-LITERAL-DEF\"");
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
			// Children are written in the same order in which Scan expects them, so changing this
			// order breaks reading the output back.
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			sbXml.WriteEndTag(sTag);
		}

		public static HW_ATTRIBUTE_LITERAL_DEF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (_private_XmlScanHelper s = new _private_XmlScanHelper(sXml, "HW-ATTRIBUTE-LITERAL-DEF", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Returns the parsed item and sets bScanEndTag to false when the start tag did not leave
		/// child content and an end tag to read.
		/// </summary>
		internal static HW_ATTRIBUTE_LITERAL_DEF Scan(_private_XmlScanHelper s, out bool bScanEndTag)
		{
			HW_ATTRIBUTE_LITERAL_DEF oItem = new HW_ATTRIBUTE_LITERAL_DEF();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while (true)
			{
				s.SkipWhitespace();
				// Five characters is the length of "UUID=", the longest prefix that IsAt compares
				// in this loop.
				s.Reserve(5);
				s.CurrentAttribute = "S";
				if (IsAt(s, "S="))
				{
					s.Position += 2u;
					// A repeated attribute raises DuplicateAttribute with the current line instead
					// of overwriting the first value.
					if (bS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Line);
					oItem.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (IsAt(s, "T="))
					{
						s.Position += 2u;
						if (bT)
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Line);
						oItem.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (IsAt(s, "UUID="))
						{
							s.Position += 5u;
							if (bUUID)
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Line);
							oItem.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						}
						else
						{
							// The loop stops at ">" or "/>"; any other attribute is skipped, so
							// unknown attributes are ignored.
							if (IsAt(s, ">") || IsAt(s, "/>"))
								break;
							s.SkipAttribute();
						}
					}
				}
			}
			s.CurrentAttribute = null;

			// A plain ">" means children follow; otherwise ScanTagClose's result decides whether
			// there is content and an end tag.
			bScanEndTag = true;
			if (IsAt(s, ">"))
				s.Position++;
			else
				bScanEndTag = s.ScanTagClose();

			if (bScanEndTag)
			{
				// SHORT-NAME is the only child whose absence throws MissingElement.
				if (BeginElement(s, "SHORT-NAME"))
				{
					bool bEnd;
					oItem.m_SHORT_NAME = IDENTIFIER.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "SHORT-NAME");
				}
				else
				{
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Line);
				}
				// Undoes BeginElement's Depth increment; this runs whether or not the element
				// matched.
				s.Depth--;

				// The optional children follow; each one that is missing leaves its field null,
				// and the scan continues with the next.
				if (BeginElement(s, "SHORT-NAME-FRAGMENTS"))
				{
					bool bEnd;
					oItem.m_SHORT_NAME_FRAGMENTS = HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "SHORT-NAME-FRAGMENTS");
				}
				s.Depth--;

				if (BeginElement(s, "LONG-NAME"))
				{
					bool bEnd;
					oItem.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "LONG-NAME");
				}
				s.Depth--;

				if (BeginElement(s, "DESC"))
				{
					bool bEnd;
					oItem.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "DESC");
				}
				s.Depth--;

				if (BeginElement(s, "CATEGORY"))
				{
					bool bEnd;
					oItem.m_CATEGORY = CATEGORY_STRING.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "CATEGORY");
				}
				s.Depth--;

				if (BeginElement(s, "ADMIN-DATA"))
				{
					bool bEnd;
					oItem.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "ADMIN-DATA");
				}
				s.Depth--;

				if (BeginElement(s, "INTRODUCTION"))
				{
					bool bEnd;
					oItem.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "INTRODUCTION");
				}
				s.Depth--;

				if (BeginElement(s, "ANNOTATIONS"))
				{
					bool bEnd;
					oItem.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bEnd);
					if (bEnd)
						EndElement(s, "ANNOTATIONS");
				}
				s.Depth--;
			}
			s.SkipWhitespace();
			return oItem;
		}

		private static bool BeginElement(_private_XmlScanHelper s, string sTag)
		{
			s.SkipWhitespace();
			s.Depth++;
			// The tag is recorded at the new depth before the match is attempted.
			s.TagStack[s.Depth] = sTag;
			s.Reserve(sTag.Length + 2);
			// IsNameEnd rejects a longer name with the same start, so "<SHORT-NAME" does not match
			// "<SHORT-NAME-FRAGMENTS".
			if (IsAt(s, "<" + sTag) && s.IsNameEnd((uint)sTag.Length + 1u))
			{
				s.Position += (uint)sTag.Length + 1u;
				return true;
			}
			return false;
		}

		private static void EndElement(_private_XmlScanHelper s, string sTag)
		{
			s.Reserve(sTag.Length + 3);
			if (!IsAt(s, "</" + sTag))
				s.EndTagMismatch(sTag);
			s.Position += (uint)sTag.Length + 2u;
			// A space or other text before ">" is passed over by SkipToTagClose.
			if (IsAt(s, ">"))
				s.Position++;
			else
				s.SkipToTagClose();
		}

		/// <summary>
		/// Compares characters from Position onward without checking the buffer end; callers first
		/// call Reserve with at least the compared length.
		/// </summary>
		private static unsafe bool IsAt(_private_XmlScanHelper s, string sText)
		{
			char* p = s.Buffer + s.Position;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
					return false;
			}
			return true;
		}
	}
}
