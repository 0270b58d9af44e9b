/*
 * Writes and reads one XML element that carries the optional attributes S, T and UUID and a fixed
 * sequence of child elements. ToXml writes the start tag, the escaped attributes and each non-null
 * child in a set order, then the end tag. FromXml wraps a string in a scanner and passes it to
 * Scan, which reads the attributes in any order and then the children in that same order. Scan,
 * ScanEndTag and every child Scan advance one shared scanner Position and share its Depth and
 * ElementPath, so each step must leave Position just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROL_CLASS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_SESSION_CONTROL_CLASS : ARIdentifiable
	{
		protected DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

		public DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		}

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return m_ACCESS_PERMISSION_VALIDITY;
			}
			set
			{
				m_ACCESS_PERMISSION_VALIDITY = value;
			}
		}

		/// <summary>
		/// Runs RuntimeCheck.Verify before writing anything, and adds a CRLF after the end tag.
		/// ToXmlInternal writes no CRLF after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve: fixed counts plus the tag length plus eight per
			// character of each attribute that is set. For example, with sTag "X", a
			// three-character S, and T and UUID null, the sum is 5+1+5+24+5+0+8+0+32+12 = 92.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 32 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "DIAGNOSTIC-SESSION-CONTROL-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-SESSION-CONTROL-CLASS\"");
			}
			// Each attribute is written only when set, with its value escaped; a null attribute
			// writes nothing.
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
			// Children are written in the same order that Scan reads them. A child that is null is
			// left out, including SHORT-NAME.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-SESSION-CONTROL-CLASSACCESS-PERMISSION-REF");
			}
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			// AppendEndTag closes the element named by sTag, so the start and end tags always use
			// the same name.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created with the expected root name and disposed by the using block. The
		/// end-tag flag from Scan is not used here.
		/// </summary>
		public static DIAGNOSTIC_SESSION_CONTROL_CLASS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using (XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-SESSION-CONTROL-CLASS", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads a character ahead of Position straight from the scanner buffer. Each caller first
		/// calls s.Reserve for at least as many characters as it looks ahead.
		/// </summary>
		private static unsafe char CharAt(XmlScan s, uint offset)
		{
			return ((char*)(void*)s.Buffer)[s.Position + offset];
		}

		/// <summary>
		/// Compares characters one by one from the current Position without moving it. It returns
		/// true when text is empty.
		/// </summary>
		private static bool Matches(XmlScan s, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reserves the name length plus 3 characters, for "&lt;/", the name and one more. It then
		/// skips the name length plus 2. For "ADMIN-DATA" (10 characters), it reserves 13 and
		/// advances 12, then takes either a plain '&gt;' or whatever ScanEndTagClose accepts. If
		/// the "&lt;/" + name prefix does not match, ThrowEndTagExpected is called.
		/// </summary>
		private static void ScanEndTag(XmlScan s, string sTag)
		{
			s.Reserve((uint)sTag.Length + 3u);
			if (!Matches(s, "</" + sTag))
			{
				s.ThrowEndTagExpected(sTag);
			}
			s.Position += (uint)sTag.Length + 2u;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				s.ScanEndTagClose();
			}
		}

		/// <summary>
		/// Position must be just after the element name inside the start tag. bScanEndTag reports
		/// whether the element has content, in which case the caller must consume the end tag, as
		/// the child branches below do with ScanEndTag.
		/// </summary>
		internal static DIAGNOSTIC_SESSION_CONTROL_CLASS Scan(XmlScan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_SESSION_CONTROL_CLASS result = new DIAGNOSTIC_SESSION_CONTROL_CLASS();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Reserve(5) covers the longest lookahead, "UUID=". CurrentAttribute holds the name
			// being tested and is reset to null once the loop ends.
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(5u);
				s.CurrentAttribute = "S";
				if (Matches(s, "S="))
				{
					s.Position += 2u;
					// A second S, T or UUID attribute throws SimpleOccursMoreThanOnce, whatever
					// order the attributes come in.
					if (bHasS)
					{
						throw new XmlScanException(Error.SimpleOccursMoreThanOnce, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (Matches(s, "T="))
					{
						s.Position += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.SimpleOccursMoreThanOnce, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						if (Matches(s, "UUID="))
						{
							s.Position += 5u;
							if (bHasUUID)
							{
								throw new XmlScanException(Error.SimpleOccursMoreThanOnce, "UUID", s.Location);
							}
							result.m_UUID = s.ReadAttributeValue();
							bHasUUID = true;
						}
						else
						{
							// The loop ends at '>' or "/>". Any other attribute is passed over by
							// SkipAttribute, so unknown attributes are ignored.
							if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
							{
								break;
							}
							s.SkipAttribute();
						}
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means the element has content. Any other closing form is left to
			// ScanTagClose, whose result sets bScanEndTag.
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			// Each child follows the same steps. Depth is raised and the child name is recorded in
			// ElementPath. The code reserves one character more than "<NAME" so that IsTagNameEnd
			// can check the character after the name, which keeps a longer name such as "<DESCX"
			// from matching "<DESC". It then skips "<NAME", calls the child Scan, consumes the
			// child's end tag if there is one, and lowers Depth again. For SHORT-NAME,
			// "<SHORT-NAME" is 11 characters, so it reserves 12 and advances 11.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				s.Reserve(12u);
				if (Matches(s, "<SHORT-NAME") && s.IsTagNameEnd(11u))
				{
					s.Position += 11u;
					bool bChildEndTag;
					result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					// SHORT-NAME is the only required child. A missing optional child leaves its
					// field null, and scanning goes on with the next name in the sequence.
					throw new XmlScanException(Error.RequiredElementMissing, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22u);
				if (Matches(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21u))
				{
					s.Position += 21u;
					bool bChildEndTag;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.Reserve(11u);
				if (Matches(s, "<LONG-NAME") && s.IsTagNameEnd(10u))
				{
					s.Position += 10u;
					bool bChildEndTag;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "LONG-NAME");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.Reserve(6u);
				if (Matches(s, "<DESC") && s.IsTagNameEnd(5u))
				{
					s.Position += 5u;
					bool bChildEndTag;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "DESC");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.Reserve(10u);
				if (Matches(s, "<CATEGORY") && s.IsTagNameEnd(9u))
				{
					s.Position += 9u;
					bool bChildEndTag;
					result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "CATEGORY");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.Reserve(12u);
				if (Matches(s, "<ADMIN-DATA") && s.IsTagNameEnd(11u))
				{
					s.Position += 11u;
					bool bChildEndTag;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ADMIN-DATA");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.Reserve(14u);
				if (Matches(s, "<INTRODUCTION") && s.IsTagNameEnd(13u))
				{
					s.Position += 13u;
					bool bChildEndTag;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.Reserve(13u);
				if (Matches(s, "<ANNOTATIONS") && s.IsTagNameEnd(12u))
				{
					s.Position += 12u;
					bool bChildEndTag;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ANNOTATIONS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				s.Reserve(17u);
				if (Matches(s, "<VARIATION-POINT") && s.IsTagNameEnd(16u))
				{
					s.Position += 16u;
					bool bChildEndTag;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ACCESS-PERMISSION-REF";
				s.Reserve(23u);
				if (Matches(s, "<ACCESS-PERMISSION-REF") && s.IsTagNameEnd(22u))
				{
					s.Position += 22u;
					bool bChildEndTag;
					result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ACCESS-PERMISSION-REF");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ACCESS-PERMISSION-VALIDITY";
				s.Reserve(28u);
				if (Matches(s, "<ACCESS-PERMISSION-VALIDITY") && s.IsTagNameEnd(27u))
				{
					s.Position += 27u;
					bool bChildEndTag;
					result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ACCESS-PERMISSION-VALIDITY");
					}
				}
				s.Depth--;
				// Only whitespace after the last child is consumed. This element's own end tag, or
				// any unmatched content, is left at Position for the caller.
				s.SkipWhitespace();
			}
			else
			{
				// An element with no content gets only whitespace skipped, so every child field
				// stays null, including SHORT-NAME.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
