/*
 * Reads and writes a COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING XML element. ToXml and WriteXmlContent
 * write a start tag with optional S, T and UUID attributes, then each non-null child element in a
 * fixed order, then the end tag. FromXml wraps the string in a scanner and calls Scan. Scan reads
 * the attributes, then walks the same child order, hands each child to its own type's Scan and
 * checks that child's end tag. Scan and the helpers share the scanner's position, depth and
 * element path, and each direct buffer read is preceded by an EnsureCapacity call for the
 * characters it touches.
 */
using ValreRex.Xml.Dialects.File_COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// A null child field means the element is left out when writing and was absent when
		/// scanning.
		/// </summary>
		protected COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

		protected VARIATION_POINT m_VARIATION_POINT = null;

		protected COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF m_CRYPTO_SERVICE_KEY_REF = null;

		protected COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF m_KEY_SLOT_REF = null;

		public COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF CRYPTO_SERVICE_KEY_REF
		{
			get
			{
				return m_CRYPTO_SERVICE_KEY_REF;
			}
			set
			{
				m_CRYPTO_SERVICE_KEY_REF = value;
			}
		}

		public COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF KEY_SLOT_REF
		{
			get
			{
				return m_KEY_SLOT_REF;
			}
			set
			{
				m_KEY_SLOT_REF = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Run();
			WriteXmlContent(sbXml, sTag, sType);
			// WriteXmlContent stops right after the end tag, so the trailing CRLF is added only in
			// this public entry point.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size: fixed room for the tag, plus eight characters for each
			// attribute character. For example, a 10-character tag with only a 36-character UUID
			// gives 5+10+5, then +5, then +8+288, then +46, which is 367.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0);
			capacity = capacity + 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
			capacity = capacity + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0);
			capacity = capacity + 34 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING")
			{
				sbXml.Append(" xsi:type=\"COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING\"");
			}
			// Attribute values are escaped, and each attribute is written only when its field is
			// non-null.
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
			// This child order must match the order Scan expects, because Scan matches children in
			// a single forward pass.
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
			if (m_CRYPTO_SERVICE_KEY_REF != null)
			{
				m_CRYPTO_SERVICE_KEY_REF.ToXml(sbXml, "CRYPTO-SERVICE-KEY-REF", "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-SERVICE-KEY-REF");
			}
			if (m_KEY_SLOT_REF != null)
			{
				m_KEY_SLOT_REF.ToXml(sbXml, "KEY-SLOT-REF", "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF");
			}
			// Closes the element named by sTag, so the caller's tag name is used for both the
			// start tag and the end tag.
			sbXml.AppendEndTag(sTag);
		}

		public static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING FromXml(string sXml)
		{
			RuntimeCheck.Run();
			// The scanner is given the expected root name and is disposed when the using block
			// ends. The end-tag flag from Scan is not used here.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads a UTF-16 character from the raw buffer at the current position plus an offset.
		/// Nothing here checks bounds, so callers first call EnsureCapacity for at least offset+1
		/// characters.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return ((char*)(void*)s.Buffer)[s.Position + offset];
		}

		/// <summary>
		/// Compares text character by character at the given offset and stops at the first
		/// mismatch. The caller must already have ensured capacity for text.Length characters.
		/// </summary>
		private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, offset + (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Finishes an end tag after its name: a '&gt;' that follows directly is consumed, and
		/// anything else, such as whitespace before '&gt;', is left for SkipToTagEnd.
		/// </summary>
		private static void SkipEndTagClose(global::Native.XmlStreamScanner s)
		{
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		/// <summary>
		/// Parses the element from just after its start-tag name. The out flag tells the caller
		/// whether children and an end tag follow, and the caller, not this method, consumes the
		/// matching end tag.
		/// </summary>
		internal unsafe static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING result = new COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING();
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters cover "UUID=", the longest attribute name probed below.
				s.EnsureCapacity(5u);
				// CurrentAttribute is set to the name being tested before each match attempt.
				s.CurrentAttribute = "S";
				if (MatchesAt(s, 0u, "S="))
				{
					s.Position += 2u;
					// Repeating an attribute is an error, for example S="a" S="b" throws instead
					// of overwriting the first value.
					if (hasS)
					{
						throw new XmlScanException(Error.AttributeDuplicated, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (MatchesAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.AttributeDuplicated, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				if (MatchesAt(s, 0u, "UUID="))
				{
					s.Position += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(Error.AttributeDuplicated, "UUID", s.Location);
					}
					result.m_UUID = s.ReadAttributeValue();
					hasUuid = true;
					continue;
				}
				// The attribute loop ends at '>' or "/>".
				if (CharAt(s, 0u) == '>')
				{
					break;
				}
				if (MatchesAt(s, 0u, "/>"))
				{
					break;
				}
				// Unknown attributes are skipped instead of rejected.
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// When the start tag ends with a plain '>', content follows. Otherwise ScanStartTagEnd
			// decides the flag.
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth and ElementPath track the child being probed. Every Depth++ is paired with
				// a Depth-- after its block.
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				// Twelve characters are "<SHORT-NAME" (11) plus one more for the IsNameEnd check.
				s.EnsureCapacity(12u);
				// IsNameEnd at offset 11 requires that the matched text is the whole name. Without
				// it, "<SHORT-NAME-FRAGMENTS" would also match this prefix.
				if (MatchesAt(s, 0u, "<SHORT-NAME") && s.IsNameEnd(11u))
				{
					s.Position += 11u;
					bool shortNameEndTag = false;
					result.m_SHORT_NAME = IDENTIFIER.Scan(s, out shortNameEndTag);
					// When the child reports an end tag, "</SHORT-NAME" must come next. Capacity
					// 13 includes the character that SkipEndTagClose inspects.
					if (shortNameEndTag)
					{
						s.EnsureCapacity(13u);
						if (!MatchesAt(s, 0u, "</SHORT-NAME"))
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						s.Position += 12u;
						SkipEndTagClose(s);
					}
				}
				else
				{
					// SHORT-NAME is the only required child, and a missing one stops the parse.
					throw new XmlScanException(Error.NodeNotFoundInXml, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22u);
				// The children from here on are optional. If one is absent or out of order it is
				// not matched and its field stays null.
				if (MatchesAt(s, 0u, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
				{
					s.Position += 21u;
					bool fragmentsEndTag = false;
					result.m_SHORT_NAME_FRAGMENTS = COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.Scan(s, out fragmentsEndTag);
					if (fragmentsEndTag)
					{
						s.EnsureCapacity(23u);
						if (!MatchesAt(s, 0u, "</SHORT-NAME-FRAGMENTS"))
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11u);
				if (MatchesAt(s, 0u, "<LONG-NAME") && s.IsNameEnd(10u))
				{
					s.Position += 10u;
					bool longNameEndTag = false;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out longNameEndTag);
					if (longNameEndTag)
					{
						s.EnsureCapacity(12u);
						if (!MatchesAt(s, 0u, "</LONG-NAME"))
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position += 11u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.EnsureCapacity(6u);
				if (MatchesAt(s, 0u, "<DESC") && s.IsNameEnd(5u))
				{
					s.Position += 5u;
					bool descEndTag = false;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out descEndTag);
					if (descEndTag)
					{
						s.EnsureCapacity(7u);
						if (!MatchesAt(s, 0u, "</DESC"))
						{
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position += 6u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10u);
				if (MatchesAt(s, 0u, "<CATEGORY") && s.IsNameEnd(9u))
				{
					s.Position += 9u;
					bool categoryEndTag = false;
					result.m_CATEGORY = CATEGORY_STRING.Scan(s, out categoryEndTag);
					if (categoryEndTag)
					{
						s.EnsureCapacity(11u);
						if (!MatchesAt(s, 0u, "</CATEGORY"))
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position += 10u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12u);
				if (MatchesAt(s, 0u, "<ADMIN-DATA") && s.IsNameEnd(11u))
				{
					s.Position += 11u;
					bool adminDataEndTag = false;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out adminDataEndTag);
					if (adminDataEndTag)
					{
						s.EnsureCapacity(13u);
						if (!MatchesAt(s, 0u, "</ADMIN-DATA"))
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14u);
				if (MatchesAt(s, 0u, "<INTRODUCTION") && s.IsNameEnd(13u))
				{
					s.Position += 13u;
					bool introductionEndTag = false;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out introductionEndTag);
					if (introductionEndTag)
					{
						s.EnsureCapacity(15u);
						if (!MatchesAt(s, 0u, "</INTRODUCTION"))
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13u);
				if (MatchesAt(s, 0u, "<ANNOTATIONS") && s.IsNameEnd(12u))
				{
					s.Position += 12u;
					bool annotationsEndTag = false;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out annotationsEndTag);
					if (annotationsEndTag)
					{
						s.EnsureCapacity(14u);
						if (!MatchesAt(s, 0u, "</ANNOTATIONS"))
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				s.EnsureCapacity(17u);
				if (MatchesAt(s, 0u, "<VARIATION-POINT") && s.IsNameEnd(16u))
				{
					s.Position += 16u;
					bool variationPointEndTag = false;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out variationPointEndTag);
					if (variationPointEndTag)
					{
						s.EnsureCapacity(18u);
						if (!MatchesAt(s, 0u, "</VARIATION-POINT"))
						{
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CRYPTO-SERVICE-KEY-REF";
				s.EnsureCapacity(24u);
				if (MatchesAt(s, 0u, "<CRYPTO-SERVICE-KEY-REF") && s.IsNameEnd(23u))
				{
					s.Position += 23u;
					bool serviceKeyRefEndTag = false;
					result.m_CRYPTO_SERVICE_KEY_REF = COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF.Scan(s, out serviceKeyRefEndTag);
					if (serviceKeyRefEndTag)
					{
						s.EnsureCapacity(25u);
						if (!MatchesAt(s, 0u, "</CRYPTO-SERVICE-KEY-REF"))
						{
							s.ThrowEndTagMismatch("CRYPTO-SERVICE-KEY-REF");
						}
						s.Position += 24u;
						SkipEndTagClose(s);
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "KEY-SLOT-REF";
				s.EnsureCapacity(14u);
				if (MatchesAt(s, 0u, "<KEY-SLOT-REF") && s.IsNameEnd(13u))
				{
					s.Position += 13u;
					bool keySlotRefEndTag = false;
					result.m_KEY_SLOT_REF = COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF.Scan(s, out keySlotRefEndTag);
					if (keySlotRefEndTag)
					{
						s.EnsureCapacity(15u);
						if (!MatchesAt(s, 0u, "</KEY-SLOT-REF"))
						{
							s.ThrowEndTagMismatch("KEY-SLOT-REF");
						}
						s.Position += 14u;
						SkipEndTagClose(s);
					}
				}
				// After KEY-SLOT-REF, the parent's own end tag is left in place for the caller, as
				// this method does for each of its children.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// A self-closing element has no children, so every child field stays null.
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
