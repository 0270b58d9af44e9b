/*
 * Writes and reads the XML element BINARY-MANIFEST-RESOURCE-DEFINITION for this class. ToXml
 * writes the start tag with the S, T and UUID attributes, then each child that is not null in a
 * fixed order, then the close tag. FromXml wraps a string in a scanner and hands it to FromXming.
 * FromXming reads the attributes in any order, then the child elements in the same fixed order the
 * writer uses. SHORT-NAME is the only child the reader requires, and both directions share the m_
 * fields.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_RESOURCE_DEFINITION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BINARY_MANIFEST_RESOURCE_DEFINITION : ARIdentifiable
	{
		/// <summary>
		/// Optional child, written and read second, right after SHORT-NAME; it stays null when the
		/// element is absent.
		/// </summary>
		protected BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Optional child, written and read last, after ANNOTATIONS; it stays null when the element
		/// is absent.
		/// </summary>
		protected BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS m_ITEM_DEFINITIONS;

		public BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS ITEM_DEFINITIONS
		{
			get
			{
				return m_ITEM_DEFINITIONS;
			}
			set
			{
				m_ITEM_DEFINITIONS = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			// ToXming leaves the line after the close tag unterminated, so the top-level call adds
			// the line break itself.
			ToXming(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXming(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the whole start tag up front, with each attribute value counted at
			// eight times its length to leave space for XML escaping. For example, with tag "X", S
			// "ab" and no T or UUID: 5+1+5+16+5+0+8+0+35+9+3 = 87.
			int num = 5 + sTag.Length + 5 + (((m_S != null) ? m_S.Length : 0) << 3) + 5 + (((m_T != null) ? m_T.Length : 0) << 3) + 8 + (((m_UUID != null) ? m_UUID.Length : 0) << 3) + 35 + 9 + 3;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different declared
			// type. Callers that already name this type get a bare tag.
			if (!string.Equals(sType, "BINARY-MANIFEST-RESOURCE-DEFINITION"))
			{
				sbXml.Append(" xsi:type=\"BINARY-MANIFEST-RESOURCE-DEFINITION\"");
			}
			// Each attribute is written only when its value is not null, and its value is escaped
			// through Append_XMLEncode.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append_XMLEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append_XMLEncode(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Append_XMLEncode(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order FromXming expects them. A reader that checks
			// order fails to find any child that is moved here.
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
			if (m_ITEM_DEFINITIONS != null)
			{
				m_ITEM_DEFINITIONS.ToXml(sbXml, "ITEM-DEFINITIONS");
			}
			// The close tag is written even when no child was written, so the element is never
			// emitted in self-closing form.
			sbXml.Append_XMLCloseTag(sTag);
		}

		public static BINARY_MANIFEST_RESOURCE_DEFINITION FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes of the scanner after parsing. The bScanEndTag flag is not
			// needed at the top level, so it is dropped.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BINARY-MANIFEST-RESOURCE-DEFINITION", false))
			{
				bool bScanEndTag;
				return FromXming(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// The scanner position s.i counts UTF-16 chars, so the sum is shifted left by one to turn
		/// it into a byte offset from s.pb.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, int offset)
		{
			return *(char*)((byte*)s.pb + ((ulong)(s.i + (uint)offset) << 1));
		}

		/// <summary>
		/// Compares the text char by char from the current position without moving s.i. Callers
		/// first call ScanBufferToLesserWithinLoop with a count at least as long as the text.
		/// </summary>
		private static bool IsAt(global::Native.XmlStreamScanner s, string text)
		{
			for (int k = 0; k < text.Length; k++)
			{
				if (CharAt(s, k) != text[k])
				{
					return false;
				}
			}
			return true;
		}

		internal static BINARY_MANIFEST_RESOURCE_DEFINITION FromXming(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BINARY_MANIFEST_RESOURCE_DEFINITION result = new BINARY_MANIFEST_RESOURCE_DEFINITION();
			// These flags record which attributes have been seen, so that a second copy of the
			// same attribute throws AttributeDuplicate.
			bool bScanS = false;
			bool bScanT = false;
			bool bScanUUID = false;
			while (true)
			{
				// Each pass moves to the next attribute or to the end of the start tag, then looks
				// for the name plus '='. The position moves past that prefix before the value is
				// read.
				s.ScanElementStartOrScanEndTagWithIndent();
				s.ScanBufferToLesserWithinLoop(5);
				// s.sTag holds the name of the attribute being tried and is cleared once the
				// attribute loop ends.
				s.sTag = "S";
				if (IsAt(s, "S="))
				{
					s.i += 2u;
					if (bScanS)
					{
						throw new XmlScanException(Error.AttributeDuplicate, "S", s.line);
					}
					result.m_S = s.ScanAttributeValueAndWhite();
					bScanS = true;
					continue;
				}
				s.sTag = "T";
				if (IsAt(s, "T="))
				{
					s.i += 2u;
					if (bScanT)
					{
						throw new XmlScanException(Error.AttributeDuplicate, "T", s.line);
					}
					result.m_T = s.ScanAttributeValueAndWhite();
					bScanT = true;
					continue;
				}
				s.sTag = "UUID";
				if (IsAt(s, "UUID="))
				{
					s.i += 5u;
					if (bScanUUID)
					{
						throw new XmlScanException(Error.AttributeDuplicate, "UUID", s.line);
					}
					result.m_UUID = s.ScanAttributeValueAndWhite();
					bScanUUID = true;
					continue;
				}
				// The loop ends at '>' or '/>'. Any other attribute goes to ScanAttributeXsi, and
				// the loop then tries the next one.
				if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
				{
					break;
				}
				s.ScanAttributeXsi();
			}
			s.sTag = null;
			bScanEndTag = true;
			// A plain '>' means children may follow. For '/>', the flag returned by
			// ScanAttributeEndOf decides whether child elements are read.
			if (CharAt(s, 0) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttributeEndOf();
			}
			if (bScanEndTag)
			{
				// Each child block pushes the child tag name onto s.sTags at one deeper indent and
				// reads the child. It then pops the indent, so the depth is back where it started
				// before the next block.
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "SHORT-NAME";
				// The count is one more than the length of "<SHORT-NAME". HasLength checks that
				// the 11 chars the position moves past are there.
				s.ScanBufferToLesserWithinLoop(12);
				if (IsAt(s, "<SHORT-NAME") && s.HasLength(11u))
				{
					s.i += 11u;
					bool bScan;
					result.m_SHORT_NAME = IDENTIFIER.FromXming(s, out bScan);
					// The close tag is checked only when the child's own FromXming reports that it
					// has one. The position then moves past "</SHORT-NAME", and a trailing '>' or
					// the rest of the tag is consumed.
					if (bScan)
					{
						s.ScanBufferToLesserWithinLoop(13);
						if (!IsAt(s, "</SHORT-NAME"))
						{
							s.ScanBufferScannedHasLesser("SHORT-NAME");
						}
						s.i += 12u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				else
				{
					// SHORT-NAME is mandatory, so a first child with any other name throws here.
					// Every later child is optional and stays null when its tag is not found at
					// its place.
					throw new XmlScanException(Error.ElementMandatoryMissing, "SHORT-NAME", s.line);
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "SHORT-NAME-FRAGMENTS";
				s.ScanBufferToLesserWithinLoop(22);
				if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.HasLength(21u))
				{
					s.i += 21u;
					bool bScan2;
					result.m_SHORT_NAME_FRAGMENTS = BINARY_MANIFEST_RESOURCE_DEFINITIONSHORT_NAME_FRAGMENTS.FromXming(s, out bScan2);
					if (bScan2)
					{
						s.ScanBufferToLesserWithinLoop(23);
						if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
						{
							s.ScanBufferScannedHasLesser("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				// Optional children are matched only in this fixed order. A child that appears
				// after the place where it belongs does not match its block.
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "LONG-NAME";
				s.ScanBufferToLesserWithinLoop(11);
				if (IsAt(s, "<LONG-NAME") && s.HasLength(10u))
				{
					s.i += 10u;
					bool bScan3;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXming(s, out bScan3);
					if (bScan3)
					{
						s.ScanBufferToLesserWithinLoop(12);
						if (!IsAt(s, "</LONG-NAME"))
						{
							s.ScanBufferScannedHasLesser("LONG-NAME");
						}
						s.i += 11u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "DESC";
				s.ScanBufferToLesserWithinLoop(6);
				if (IsAt(s, "<DESC") && s.HasLength(5u))
				{
					s.i += 5u;
					bool bScan4;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXming(s, out bScan4);
					if (bScan4)
					{
						s.ScanBufferToLesserWithinLoop(7);
						if (!IsAt(s, "</DESC"))
						{
							s.ScanBufferScannedHasLesser("DESC");
						}
						s.i += 6u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "CATEGORY";
				s.ScanBufferToLesserWithinLoop(10);
				if (IsAt(s, "<CATEGORY") && s.HasLength(9u))
				{
					s.i += 9u;
					bool bScan5;
					result.m_CATEGORY = CATEGORY_STRING.FromXming(s, out bScan5);
					if (bScan5)
					{
						s.ScanBufferToLesserWithinLoop(11);
						if (!IsAt(s, "</CATEGORY"))
						{
							s.ScanBufferScannedHasLesser("CATEGORY");
						}
						s.i += 10u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "ADMIN-DATA";
				s.ScanBufferToLesserWithinLoop(12);
				if (IsAt(s, "<ADMIN-DATA") && s.HasLength(11u))
				{
					s.i += 11u;
					bool bScan6;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXming(s, out bScan6);
					if (bScan6)
					{
						s.ScanBufferToLesserWithinLoop(13);
						if (!IsAt(s, "</ADMIN-DATA"))
						{
							s.ScanBufferScannedHasLesser("ADMIN-DATA");
						}
						s.i += 12u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "INTRODUCTION";
				s.ScanBufferToLesserWithinLoop(14);
				if (IsAt(s, "<INTRODUCTION") && s.HasLength(13u))
				{
					s.i += 13u;
					bool bScan7;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXming(s, out bScan7);
					if (bScan7)
					{
						s.ScanBufferToLesserWithinLoop(15);
						if (!IsAt(s, "</INTRODUCTION"))
						{
							s.ScanBufferScannedHasLesser("INTRODUCTION");
						}
						s.i += 14u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "ANNOTATIONS";
				s.ScanBufferToLesserWithinLoop(13);
				if (IsAt(s, "<ANNOTATIONS") && s.HasLength(12u))
				{
					s.i += 12u;
					bool bScan8;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXming(s, out bScan8);
					if (bScan8)
					{
						s.ScanBufferToLesserWithinLoop(14);
						if (!IsAt(s, "</ANNOTATIONS"))
						{
							s.ScanBufferScannedHasLesser("ANNOTATIONS");
						}
						s.i += 13u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
				s.indent++;
				s.sTags[s.indent] = "ITEM-DEFINITIONS";
				s.ScanBufferToLesserWithinLoop(18);
				if (IsAt(s, "<ITEM-DEFINITIONS") && s.HasLength(17u))
				{
					s.i += 17u;
					bool bScan9;
					result.m_ITEM_DEFINITIONS = BINARY_MANIFEST_RESOURCE_DEFINITIONITEM_DEFINITIONS.FromXming(s, out bScan9);
					if (bScan9)
					{
						s.ScanBufferToLesserWithinLoop(19);
						if (!IsAt(s, "</ITEM-DEFINITIONS"))
						{
							s.ScanBufferScannedHasLesser("ITEM-DEFINITIONS");
						}
						s.i += 18u;
						if (CharAt(s, 0) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				// After the last child, the scanner moves on to this element's own end tag.
				s.indent--;
				s.ScanElementStartOrScanEndTagWithIndent();
			}
			else
			{
				// When there are no children, the scanner only moves to the next element or end
				// tag, and all child fields remain null.
				s.ScanElementStartOrScanEndTagWithIndent();
			}
			return result;
		}
	}
}
