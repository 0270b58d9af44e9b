/*
 * Writes and reads one XML element holding an identifiable set with the attributes S, T and UUID,
 * a required SHORT-NAME child and optional children in a fixed order that ends with
 * ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS. WriteElement emits the attributes and then hands each
 * non-null child to that child's own ToXml. The string FromXml opens a scanner and passes it to
 * the scanner-based FromXml, which reads the attributes and then tries each child in the same
 * order the writer uses, calling that child type's FromXml. Both parse methods share the scanner's
 * state: Position moves past consumed characters, and Depth and TagStack follow the nesting. Every
 * child parse reports through an out flag whether its closing tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
#pragma warning disable 0169, 0414, 0649
	/// <summary>
	/// The attribute fields m_S, m_T and m_UUID, and the children from m_SHORT_NAME through
	/// m_ANNOTATIONS, are not declared here and so come from the ARIdentifiable base; this class
	/// adds the three members below.
	/// </summary>
	public unsafe class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET : ARIdentifiable
	{
		/// <summary>
		/// Optional child; a null value leaves it out of the output, and it stays null when the
		/// input has no such element.
		/// </summary>
		protected ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// Optional last child element; it is written and parsed after VARIATION-POINT.
		/// </summary>
		protected ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS;
		public ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS
		{
			get { return m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS; }
			set { m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			// Ends the element with CRLF; WriteElement itself stops right after the end tag.
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Up-front size estimate for the writer: fixed counts plus eight characters per
			// attribute character (length << 3). Example: a 10-char tag, S = "ab", T and UUID null
			// gives 5+10+5+16+5+0+8+0+44+12 = 105.
			int i = 5 + sTag.Length
				+ 5 + ((m_S == null) ? 0 : (m_S.Length << 3))
				+ 5 + ((m_T == null) ? 0 : (m_T.Length << 3))
				+ 8 + ((m_UUID == null) ? 0 : (m_UUID.Length << 3))
				+ 44 
				+ 12;
			unchecked
			{
				// The unchecked cast turns the int estimate into the uint that Reserve takes.
				sbXml.Reserve((uint)i);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// An xsi:type attribute is added only when the caller's type name differs from
				// this element's own, so a tag written under a different declared type still names
				// its concrete type.
				if (sType != "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET")
				{
					sbXml.Append(" xsi:type=\"ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET\"");
				}
				// Each attribute is written only when set, and its value goes through
				// AppendEscaped so the XML stays well formed.
				if (m_S != null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(m_S);
					sbXml.Append('\u0022');
				}
				if (m_T != null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(m_T);
					sbXml.Append('\u0022');
				}
				if (m_UUID != null)
				{
					sbXml.Append(" UUID=\"");
					sbXml.AppendEscaped(m_UUID);
					sbXml.Append('\u0022');
				}
				// Children start on a new line after the start tag is closed.
				sbXml.Append('>', '\r', '\n');
				{
					// Children are written in exactly the order FromXml expects them; changing
					// this order makes the output unreadable by the parser below.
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
					if (m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS != null)
					{
						m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS.ToXml(sbXml, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS");
					}
				}
				// Closes the element with the same tag name the caller supplied, which may differ
				// from the type name.
				sbXml.AppendEndTag(sTag);
			}
		}
		/// <summary>
		/// load
		/// </summary>
		public static ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is given the expected root tag name and is disposed when parsing ends,
			// even if an exception is thrown.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed here, because no parent element has to consume a
				// closing tag.
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads a character at an offset from the current position straight from the scanner's
		/// buffer, with no bounds check, so a Reserve call covering that offset must come first.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *((char*)s.Buffer + s.Position + offset);
		}
		/// <summary>
		/// Compares the text against the buffer character by character without checking length;
		/// callers reserve at least text.Length characters first, for example Reserve(5) before
		/// matching "UUID=".
		/// </summary>
		private static unsafe bool Matches(global::Native.XmlStreamScanner s, string text)
		{
			char* p = (char*)s.Buffer + s.Position;
			for (int k = 0; k < text.Length; k++)
			{
				if (p[k] != text[k]) return false;
			}
			return true;
		}
		/// <summary>
		/// Expects the position to be just past the element name inside the start tag. Returns the
		/// parsed object and sets bScanEndTag to false when the element closed itself and no
		/// children or end tag follow.
		/// </summary>
		internal static unsafe ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET ret = new ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET();
			// These flags make a repeated S, T or UUID attribute an error rather than letting a
			// later value overwrite an earlier one.
			bool bReadS = false;
			bool bReadT = false;
			bool bReadUUID = false;
			for (;;)
			{
				s.SkipWhitespace();
				// Five characters cover the longest attribute prefix tested below, "UUID=".
				s.Reserve(5);
				s.CurrentAttribute = "S";
				// A match skips the name and '=' and reads the value, then loops to look for the
				// next attribute.
				if (Matches(s, "S="))
				{
					s.Position += 2;
					if (bReadS) throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "S", s.Location);
					ret.m_S = s.ReadAttributeValue();
					bReadS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (Matches(s, "T="))
				{
					s.Position += 2;
					if (bReadT) throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "T", s.Location);
					ret.m_T = s.ReadAttributeValue();
					bReadT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				if (Matches(s, "UUID="))
				{
					s.Position += 5;
					if (bReadUUID) throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "UUID", s.Location);
					ret.m_UUID = s.ReadAttributeValue();
					bReadUUID = true;
					continue;
				}
				// The attribute loop stops at '>' or '/>'; any other unrecognised attribute is
				// skipped whole by SkipAttribute, so unknown attributes are ignored.
				if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) break;
				s.SkipAttribute();
			}
			// Clears the attribute name that was set before each attribute test.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ScanTagClose handles the rest of the
			// tag and reports whether content and an end tag follow.
			if (CharAt(s, 0) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child attempt stores its tag name at the next depth level, and the
				// decrement after it restores the depth, so between children the depth is back at
				// this element's own level.
				++s.Depth;
				s.TagStack[s.Depth] = "SHORT-NAME";
				s.Reserve(12);
				// Reserve(12) covers the 11-character "<SHORT-NAME" plus IsNameEnd's test at
				// offset 11, the character just past the name.
				if (Matches(s, "<SHORT-NAME") && s.IsNameEnd(11))
				{
					s.Position += 11;
					bool b;
					ret.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
					if (b)
					{
						s.Reserve(13);
						if (!Matches(s, "</SHORT-NAME"))
						{
							s.EndTagMismatch("SHORT-NAME");
						}
						// Skips "</SHORT-NAME" (12 characters); a directly following '>' is
						// consumed, and anything else is handed to SkipToTagEnd.
						s.Position += 12;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later child is
					// tried and simply left null when its tag is not found.
					throw new XmlScanException(Error.TAG_EXPECTED, "SHORT-NAME", s.Location);
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// IsNameEnd(21) keeps a longer tag name that starts with the same characters from
				// being taken for SHORT-NAME-FRAGMENTS.
				if (Matches(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
				{
					s.Position += 21;
					bool b;
					ret.m_SHORT_NAME_FRAGMENTS = ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETSHORT_NAME_FRAGMENTS.FromXml(s, out b);
					if (b)
					{
						s.Reserve(23);
						if (!Matches(s, "</SHORT-NAME-FRAGMENTS"))
						{
							s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (Matches(s, "<LONG-NAME") && s.IsNameEnd(10))
				{
					s.Position += 10;
					bool b;
					ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b);
					if (b)
					{
						s.Reserve(12);
						if (!Matches(s, "</LONG-NAME"))
						{
							s.EndTagMismatch("LONG-NAME");
						}
						s.Position += 11;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "DESC";
				s.Reserve(6);
				if (Matches(s, "<DESC") && s.IsNameEnd(5))
				{
					s.Position += 5;
					bool b;
					ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b);
					if (b)
					{
						s.Reserve(7);
						if (!Matches(s, "</DESC"))
						{
							s.EndTagMismatch("DESC");
						}
						s.Position += 6;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (Matches(s, "<CATEGORY") && s.IsNameEnd(9))
				{
					s.Position += 9;
					bool b;
					ret.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b);
					if (b)
					{
						s.Reserve(11);
						if (!Matches(s, "</CATEGORY"))
						{
							s.EndTagMismatch("CATEGORY");
						}
						s.Position += 10;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				if (Matches(s, "<ADMIN-DATA") && s.IsNameEnd(11))
				{
					s.Position += 11;
					bool b;
					ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b);
					if (b)
					{
						s.Reserve(13);
						if (!Matches(s, "</ADMIN-DATA"))
						{
							s.EndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (Matches(s, "<INTRODUCTION") && s.IsNameEnd(13))
				{
					s.Position += 13;
					bool b;
					ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
					if (b)
					{
						s.Reserve(15);
						if (!Matches(s, "</INTRODUCTION"))
						{
							s.EndTagMismatch("INTRODUCTION");
						}
						s.Position += 14;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (Matches(s, "<ANNOTATIONS") && s.IsNameEnd(12))
				{
					s.Position += 12;
					bool b;
					ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b);
					if (b)
					{
						s.Reserve(14);
						if (!Matches(s, "</ANNOTATIONS"))
						{
							s.EndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "VARIATION-POINT";
				s.Reserve(17);
				if (Matches(s, "<VARIATION-POINT") && s.IsNameEnd(16))
				{
					s.Position += 16;
					bool b;
					ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b);
					if (b)
					{
						s.Reserve(18);
						if (!Matches(s, "</VARIATION-POINT"))
						{
							s.EndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[s.Depth] = "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS";
				s.Reserve(43);
				// The last optional child uses the same pattern: 42 characters for the start tag,
				// Reserve(43) so the character after the name can also be checked, and 43
				// characters for the closing tag prefix.
				if (Matches(s, "<ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS") && s.IsNameEnd(42))
				{
					s.Position += 42;
					bool b;
					ret.m_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS = ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SETETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGS.FromXml(s, out b);
					if (b)
					{
						s.Reserve(44);
						if (!Matches(s, "</ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS"))
						{
							s.EndTagMismatch("ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS");
						}
						s.Position += 43;
						if (CharAt(s, 0) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// After the last child, the caller still has to consume this element's own end
				// tag, because bScanEndTag was left true.
				--s.Depth;
				s.SkipWhitespace();
			}
			else
			{
				// A self-closed element has no children, so every child member of the result stays
				// null.
				s.SkipWhitespace();
			}
			return ret;
		}

		#region deserialization
		/// <summary>
		/// Parameterless constructor that FromXml uses to create the object before filling its
		/// fields.
		/// </summary>
		public ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET() { }
		#endregion deserialization

	}
#pragma warning restore 0169, 0414, 0649
}
