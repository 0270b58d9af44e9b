/*
 * Reads and writes the XML form of a TIMING-EXTENSION-RESOURCE element. ToXml and ToXmlElement
 * write an opening tag with optional S, T and UUID attributes, then each non-null child element in
 * a fixed sequence, then the end tag. FromXml wraps a string in a scanner and passes it to
 * Xml_TIMING_EXTENSION_RESOURCE. That reader takes attributes in any order, then child elements in
 * the same sequence the writer uses, calling each child type's own reader. It matches tag names by
 * comparing raw UTF-16 characters in the scanner buffer against packed integer constants, and it
 * pushes a name on the scanner's tag stack before trying each child and pops it afterward.
 */
using ValreRex.Xml.Dialects.File_TIMING_EXTENSION_RESOURCE;
using System;
using ValreRex.Xml.Helper;
using ScanClass = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class TIMING_EXTENSION_RESOURCE : ARIdentifiable
	{
		/// <summary>
		/// A null child field means the element is left out when writing and was absent when
		/// reading; the reader assigns only the fields whose tags it finds.
		/// </summary>
		protected TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS m_TIMING_ARGUMENTS = null;
		protected TIMING_EXTENSION_RESOURCETIMING_MODES m_TIMING_MODES = null;
		protected TIMING_EXTENSION_RESOURCETIMING_VARIABLES m_TIMING_VARIABLES = null;
		#region XmlAttributes

		/// <summary>XS-Element: SHORT-NAME-FRAGMENTS</summary>
		public TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>XS-Element: TIMING-ARGUMENTS</summary>
		public TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS TIMING_ARGUMENTS
		{
			get { return m_TIMING_ARGUMENTS; }
			set { m_TIMING_ARGUMENTS = value; }
		}

		/// <summary>XS-Element: TIMING-MODES</summary>
		public TIMING_EXTENSION_RESOURCETIMING_MODES TIMING_MODES
		{
			get { return m_TIMING_MODES; }
			set { m_TIMING_MODES = value; }
		}

		/// <summary>XS-Element: TIMING-VARIABLES</summary>
		public TIMING_EXTENSION_RESOURCETIMING_VARIABLES TIMING_VARIABLES
		{
			get { return m_TIMING_VARIABLES; }
			set { m_TIMING_VARIABLES = value; }
		}

		#endregion XmlAttributes

		/// <summary>Serialisiert Membervariablen als XML-Text</summary>
		/// <param name="sbXml">der XmlStreamHelper</param>
		/// <param name="sTag">XML-Tag-Name (Elementname)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ABaseType.CheckInTypeRange();

			ToXmlElement(sbXml, sTag, sType);
			// The CRLF after the element is written here rather than in ToXmlElement, so the next
			// sibling starts on its own line.
			sbXml.Write('\r', '\n');
		}

		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is an estimate of the opening tag's size, not an exact count. For example, with
			// sTag "TIMING-EXTENSION-RESOURCE" (25 characters) and S, T and UUID all null, it is
			// 5+25+5+5+8+25+12 = 85.
			int iBufferSize = 5 + sTag.Length // Tag Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 25 // Xsi-Type Length
				+ 12 // slack
				;
			// Space for the opening tag is reserved once, before the series of small writes that
			// follow.
			sbXml.ReserveBuffer((uint)iBufferSize);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's type name. When sType already equals
			// "TIMING-EXTENSION-RESOURCE", no attribute appears.
			if (sType != "TIMING-EXTENSION-RESOURCE") sbXml.Write(" xsi:type=\"TIMING-EXTENSION-RESOURCE\"");

			// A null attribute is left out entirely rather than written empty. This method writes
			// the surrounding quotes, and WriteAttributeValue writes only the value between them.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttributeValue(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttributeValue(m_T);
				sbXml.Write('"');
			}

			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttributeValue(m_UUID);
				sbXml.Write('"');
			}
			
			// The opening tag is always closed with '>' and followed by an end tag, even when
			// every child is null, so this writer never emits a self-closing element.
			sbXml.Write('>', '\r', '\n');

			// Children must keep this order, because the reader checks each tag once at a fixed
			// position. A child written out of this sequence would not be picked up where the
			// reader expects it.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_TIMING_ARGUMENTS != null) m_TIMING_ARGUMENTS.ToXml(sbXml, "TIMING-ARGUMENTS");
			if (m_TIMING_MODES != null) m_TIMING_MODES.ToXml(sbXml, "TIMING-MODES");
			if (m_TIMING_VARIABLES != null) m_TIMING_VARIABLES.ToXml(sbXml, "TIMING-VARIABLES");

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created for the "TIMING-EXTENSION-RESOURCE" root and disposed by the
		/// using block. The end-tag flag from the reader is not used here.
		/// </summary>
		public static TIMING_EXTENSION_RESOURCE FromXml(string sXml)
		{
			ABaseType.CheckInTypeRange();
			using (ScanClass s = new ScanClass(sXml, "TIMING-EXTENSION-RESOURCE", false))
			{
				bool bScanEndTag;
				return Xml_TIMING_EXTENSION_RESOURCE(s, out bScanEndTag);
			}
		}

		#region ReadXml

		/// <summary>
		/// Expects the scanner to sit just after the element name of the opening tag. Returns a new
		/// object filled from the attributes and children it recognises. It sets bScanEndTag to
		/// true when the caller still has to consume this element's closing tag.
		/// </summary>
		internal unsafe static TIMING_EXTENSION_RESOURCE Xml_TIMING_EXTENSION_RESOURCE(ScanClass s, out bool bScanEndTag)
		{
			TIMING_EXTENSION_RESOURCE par = new TIMING_EXTENSION_RESOURCE();
			// These flags record which attributes have already been read, so that a repeated
			// attribute can be rejected.
			bool isS = false;
			bool isT = false;
			bool isUUID = false;
			while (true)
			{
				// Five characters are requested because that is the most any attribute comparison
				// below reads. Context names the attribute being tried, which the scanner can use
				// when reporting errors.
				s.SkipSpaces(); s.ReserveBuffer(5); s.Context = "S";
				// Both characters are compared in one 32-bit read. Because '=' is part of the
				// match, no whitespace is accepted between the attribute name and '='.
				if (*(uint*)(s.Buffer + s.i_buffer) == 0x003D0053u) // "S="
				{
					s.i_buffer += 2;
					// A second S attribute throws Error.Vc with the current line before its value
					// is scanned; T and UUID are checked the same way.
					if (isS) throw new XmlScanException(Error.Vc, "S", s.Line);
					par.m_S = s.ScanAttributeValue();
					isS = true;
					continue;
				}
				s.Context = "T";
				if (*(uint*)(s.Buffer + s.i_buffer) == 0x003D0054u) // "T="
				{
					s.i_buffer += 2;
					if (isT) throw new XmlScanException(Error.Vc, "T", s.Line);
					par.m_T = s.ScanAttributeValue();
					isT = true;
					continue;
				}
				s.Context = "UUID";
				// The first character alone is checked as a quick filter. Then all five characters
				// are subtracted from constants and the differences are ORed, so the result is
				// zero only when every character matches.
				if (*(ushort*)(s.Buffer + s.i_buffer) == 0x0055u // "UUID="
					&& ((*(long*)(s.Buffer + s.i_buffer) - 0x0044004900550055) 
					 | (uint)(*(ushort*)(s.Buffer + s.i_buffer + 4) - 0x003D)
					 ) == 0
				   )
				{
					s.i_buffer += 5;
					if (isUUID) throw new XmlScanException(Error.Vc, "UUID", s.Line);
					par.m_UUID = s.ScanAttributeValue();
					isUUID = true;
					continue;
				}
				// The loop stops at '>' or "/>" without consuming either. Any other text is passed
				// to HandleUnknownParameters, and the loop then tries the known attributes again.
				if (*(ushort*)(s.Buffer + s.i_buffer) == '>' || *(ushort*)(s.Buffer + s.i_buffer) == '/' && *(ushort*)(s.Buffer + s.i_buffer + 1) == '>') break;
				s.HandleUnknownParameters();
			}
			s.Context = null;
			bScanEndTag = true;
			// A plain '>' is consumed and children follow. Otherwise the text starts with '/', and
			// ScanEndOfExtendedElement's result decides whether children are read.
			if (*(ushort*)(s.Buffer + s.i_buffer) == '>') s.i_buffer++;
			else bScanEndTag = s.ScanEndOfExtendedElement();
			// Children are read only on the '>' path or when ScanEndOfExtendedElement returned
			// true. bScanEndTag stays true in that case, which tells the caller to read this
			// element's end tag.
			if (bScanEndTag)
			{
				// Tag: SHORT-NAME; XSD: minOccurs="1"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "SHORT-NAME"; s.ReserveBuffer(12);
				// Each child test first checks '<' and the first letter, then compares the rest of
				// the name in 64-bit and 32-bit chunks, and takes the branch only if ExpandBuffer
				// also succeeds. "<SHORT-NAME" is 11 characters, so the cursor moves 11 and leaves
				// the child reader at that tag's attributes. SHORT-NAME is the only child required
				// here: if it does not match, Error.El is thrown.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'S'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0052004F00480053 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x0041004E002D0054 == 0
				 && *(uint *)(s.Buffer + s.i_buffer + 9) == 0x0045004Du
				 && s.ExpandBuffer(11))
				{
					s.i_buffer += 11;
					par.m_SHORT_NAME = IDENTIFIER.Xml_IDENTIFIER(s, out bool bChildEndTag);
					// The child reader reports whether a closing tag follows its content. When it
					// does not, the closing tag is not checked here.
					if (bChildEndTag)
					{
						s.ReserveBuffer(13);
						// The closing tag must be "</" followed by the same name. Any mismatch
						// goes to HandleError_WrongEndTag with the expected name.
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0052004F00480053 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x0041004E002D0054 
						   | *(uint *)(s.Buffer + s.i_buffer + 10) - 0x0045004Du
						) != 0) s.HandleError_WrongEndTag("SHORT-NAME");
						// "</SHORT-NAME" is 12 characters. After skipping them, a '>' that follows
						// at once is consumed directly; anything else is left to ScanEndTag.
						s.i_buffer += 12;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				else throw new XmlScanException(Error.El, "SHORT-NAME", s.Line);
				// The tag name is popped after every child attempt, so the stack depth is restored
				// whether or not the element was present.
				s.i_tagStack--;
				// Tag: SHORT-NAME-FRAGMENTS; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "SHORT-NAME-FRAGMENTS"; s.ReserveBuffer(22);
				// Every child after SHORT-NAME is optional. If its tag does not match, nothing is
				// consumed, the field stays null, and the reader moves on to the next expected
				// tag.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'S'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0052004F00480053 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x0041004E002D0054 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 9) - 0x0046002D0045004D == 0
				 && *(long *)(s.Buffer + s.i_buffer + 13) - 0x004D004700410052 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 17) - 0x00530054004E0045 == 0
				 && s.ExpandBuffer(21))
				{
					// "<SHORT-NAME-FRAGMENTS" is 21 characters, matching the ReserveBuffer(22)
					// above, which allows one character more for the check.
					s.i_buffer += 21;
					par.m_SHORT_NAME_FRAGMENTS = TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS.Xml_TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(23);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0052004F00480053 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x0041004E002D0054 
						   | *(long *)(s.Buffer + s.i_buffer + 10) - 0x0046002D0045004D 
						   | *(long *)(s.Buffer + s.i_buffer + 14) - 0x004D004700410052 
						   | *(long *)(s.Buffer + s.i_buffer + 18) - 0x00530054004E0045 
						) != 0) s.HandleError_WrongEndTag("SHORT-NAME-FRAGMENTS");
						s.i_buffer += 22;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: LONG-NAME; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "LONG-NAME"; s.ReserveBuffer(11);
				// LONG-NAME has nine letters, so with '<' the match covers 10 characters: two
				// 64-bit chunks and one final 16-bit character.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'L'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0047004E004F004C == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x004D0041004E002D == 0
				 && *(ushort*)(s.Buffer + s.i_buffer + 9) == 0x0045
				 && s.ExpandBuffer(10))
				{
					s.i_buffer += 10;
					par.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Xml_MULTILANGUAGE_LONG_NAME(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(12);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0047004E004F004C 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x004D0041004E002D 
						   | (uint)(*(ushort*)(s.Buffer + s.i_buffer + 10) - 0x0045)
						) != 0) s.HandleError_WrongEndTag("LONG-NAME");
						s.i_buffer += 11;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: DESC; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "DESC"; s.ReserveBuffer(6);
				// For DESC, a single 64-bit read at offset 1 covers all four letters, so "<DESC"
				// is five characters.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'D'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0043005300450044 == 0
				 && s.ExpandBuffer(5))
				{
					s.i_buffer += 5;
					par.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Xml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(7);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0043005300450044
						   ) != 0) s.HandleError_WrongEndTag("DESC");
						s.i_buffer += 6;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: CATEGORY; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "CATEGORY"; s.ReserveBuffer(10);
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'C'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0045005400410043 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x00590052004F0047 == 0
				 && s.ExpandBuffer(9))
				{
					s.i_buffer += 9;
					par.m_CATEGORY = CATEGORY_STRING.Xml_CATEGORY_STRING(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(11);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0045005400410043
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x00590052004F0047
						   ) != 0) s.HandleError_WrongEndTag("CATEGORY");
						s.i_buffer += 10;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: ADMIN-DATA; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "ADMIN-DATA"; s.ReserveBuffer(12);
				// ADMIN-DATA and ANNOTATIONS both start with 'A'. Only the comparisons after the
				// first letter tell them apart.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'A'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0049004D00440041 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x00410044002D004E == 0
				 && *(uint *)(s.Buffer + s.i_buffer + 9) == 0x00410054u
				 && s.ExpandBuffer(11))
				{
					s.i_buffer += 11;
					par.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Xml_ADMIN_DATA(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(13);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0049004D00440041 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x00410044002D004E 
						   | *(uint *)(s.Buffer + s.i_buffer + 10) - 0x00410054u
						) != 0) s.HandleError_WrongEndTag("ADMIN-DATA");
						s.i_buffer += 12;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: INTRODUCTION; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "INTRODUCTION"; s.ReserveBuffer(14);
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'I'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x00520054004E0049 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x004300550044004F == 0
				 && *(long *)(s.Buffer + s.i_buffer + 9) - 0x004E004F00490054 == 0
				 && s.ExpandBuffer(13))
				{
					s.i_buffer += 13;
					par.m_INTRODUCTION = DOCUMENTATION_BLOCK.Xml_DOCUMENTATION_BLOCK(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(15);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x00520054004E0049 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x004300550044004F 
						   | *(long *)(s.Buffer + s.i_buffer + 10) - 0x004E004F00490054 
						) != 0) s.HandleError_WrongEndTag("INTRODUCTION");
						s.i_buffer += 14;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: ANNOTATIONS; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "ANNOTATIONS"; s.ReserveBuffer(13);
				// ANNOTATIONS ends with a 32-bit chunk and one 16-bit character, because its 11
				// letters do not fill whole 64-bit reads.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'A'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x004F004E004E0041 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x0049005400410054 == 0
				 && *(uint *)(s.Buffer + s.i_buffer + 9) == 0x004E004Fu
				 && *(ushort*)(s.Buffer + s.i_buffer + 11) == 0x0053
				 && s.ExpandBuffer(12))
				{
					s.i_buffer += 12;
					par.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Xml_ANNOTATIONS(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(14);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x004F004E004E0041 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x0049005400410054 
						   | *(uint *)(s.Buffer + s.i_buffer + 10) - 0x004E004Fu
						   | (uint)(*(ushort*)(s.Buffer + s.i_buffer + 12) - 0x0053)
						) != 0) s.HandleError_WrongEndTag("ANNOTATIONS");
						s.i_buffer += 13;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: TIMING-ARGUMENTS; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "TIMING-ARGUMENTS"; s.ReserveBuffer(18);
				// The three TIMING-* children share the same first 64-bit chunk and differ only
				// from the second chunk on. Their order here must match the order ToXmlElement
				// writes them.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'T'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0049004D00490054 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x0041002D0047004E == 0
				 && *(long *)(s.Buffer + s.i_buffer + 9) - 0x004D005500470052 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 13) - 0x00530054004E0045 == 0
				 && s.ExpandBuffer(17))
				{
					s.i_buffer += 17;
					par.m_TIMING_ARGUMENTS = TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS.Xml_TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(19);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0049004D00490054 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x0041002D0047004E 
						   | *(long *)(s.Buffer + s.i_buffer + 10) - 0x004D005500470052 
						   | *(long *)(s.Buffer + s.i_buffer + 14) - 0x00530054004E0045 
						) != 0) s.HandleError_WrongEndTag("TIMING-ARGUMENTS");
						s.i_buffer += 18;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: TIMING-MODES; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "TIMING-MODES"; s.ReserveBuffer(14);
				// "<TIMING-MODES" is 13 characters, so the closing-tag check further down skips 14
				// characters for "</TIMING-MODES".
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'T'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0049004D00490054 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x004D002D0047004E == 0
				 && *(long *)(s.Buffer + s.i_buffer + 9) - 0x005300450044004F == 0
				 && s.ExpandBuffer(13))
				{
					s.i_buffer += 13;
					par.m_TIMING_MODES = TIMING_EXTENSION_RESOURCETIMING_MODES.Xml_TIMING_EXTENSION_RESOURCETIMING_MODES(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(15);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0049004D00490054 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x004D002D0047004E 
						   | *(long *)(s.Buffer + s.i_buffer + 10) - 0x005300450044004F 
						) != 0) s.HandleError_WrongEndTag("TIMING-MODES");
						s.i_buffer += 14;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Tag: TIMING-VARIABLES; XSD: minOccurs="0"
				s.SkipSpaces(); s.tagStack[++s.i_tagStack] = "TIMING-VARIABLES"; s.ReserveBuffer(18);
				// TIMING-VARIABLES has the same length as TIMING-ARGUMENTS, so both use a reserve
				// of 18, an advance of 17, and 18 for the closing tag.
				if (*(ushort*)(s.Buffer + s.i_buffer    ) == '<'
				 && *(ushort*)(s.Buffer + s.i_buffer + 1) == 'T'
				 && *(long *)(s.Buffer + s.i_buffer + 1) - 0x0049004D00490054 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 5) - 0x0056002D0047004E == 0
				 && *(long *)(s.Buffer + s.i_buffer + 9) - 0x0041004900520041 == 0
				 && *(long *)(s.Buffer + s.i_buffer + 13) - 0x00530045004C0042 == 0
				 && s.ExpandBuffer(17))
				{
					s.i_buffer += 17;
					par.m_TIMING_VARIABLES = TIMING_EXTENSION_RESOURCETIMING_VARIABLES.Xml_TIMING_EXTENSION_RESOURCETIMING_VARIABLES(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.ReserveBuffer(19);
						if ((*(uint *)(s.Buffer + s.i_buffer) - 0x002F003Cu
						   | *(long *)(s.Buffer + s.i_buffer + 2) - 0x0049004D00490054 
						   | *(long *)(s.Buffer + s.i_buffer + 6) - 0x0056002D0047004E 
						   | *(long *)(s.Buffer + s.i_buffer + 10) - 0x0041004900520041 
						   | *(long *)(s.Buffer + s.i_buffer + 14) - 0x00530045004C0042 
						) != 0) s.HandleError_WrongEndTag("TIMING-VARIABLES");
						s.i_buffer += 18;
						if (*(ushort*)(s.Buffer + s.i_buffer  ) == '>') s.i_buffer++;
						else s.ScanEndTag();
					}
				}
				s.i_tagStack--;
				// Trailing whitespace is skipped, so the cursor stops at this element's own
				// closing tag, which the caller consumes.
				s.SkipSpaces();
			}
			else s.SkipSpaces();
			// Any text left before the closing tag, such as an unrecognised child or one out of
			// sequence, is not read here and stays for the caller to handle.
			return par;
		}
		#endregion ReadXml
	}
}
