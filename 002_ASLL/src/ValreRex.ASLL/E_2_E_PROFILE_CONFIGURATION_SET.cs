/*
 * Writes an E-2-E profile configuration set as an XML element, and reads one back with a
 * hand-written scanner that matches tag names with raw pointer reads over UTF-16 data. ToXml
 * writes the optional S, T and UUID attributes and then each non-null child element in a fixed
 * order. FromXml and FromXmlInternal first read attributes in any order, then expect the children
 * in that same order. SHORT-NAME is the only child that must be present. Both directions depend on
 * the writer's child order and the parser's child order staying the same, or written output will
 * not read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATION_SET;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// E-2-E PROFILE CONFIGURATION-SET
	/// </summary>
	public class E_2_E_PROFILE_CONFIGURATION_SET : ARIdentifiable
	{
		/// <summary>
		/// Optional child for SHORT-NAME-FRAGMENTS; stays null when the element is absent, and
		/// ToXml then skips it.
		/// </summary>
		protected E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		/// <summary>
		/// Optional VARIATION-POINT child; null means nothing is written or was read.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;
		/// <summary>
		/// Optional E-2-E-PROFILE-CONFIGURATIONS child, written and read last among the children.
		/// </summary>
		protected E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS m_E_2_E_PROFILE_CONFIGURATIONS = null;
		
		#region Attributes

		#region SHORT-NAME-FRAGMENTS

		public E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		#endregion

		#region VARIATION-POINT

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		#endregion

		#region E-2-E-PROFILE-CONFIGURATIONS

		public E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS E_2_E_PROFILE_CONFIGURATIONS
		{
			get { return m_E_2_E_PROFILE_CONFIGURATIONS; }
			set { m_E_2_E_PROFILE_CONFIGURATIONS = value; }
		}

		#endregion

		#endregion
		
		#region XML
		
		/// <summary>
		/// Writes the element through ToXmlInternal, then adds a CRLF after its end tag.
		/// </summary>
		override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AbstractCollection.CallFromConstructors();
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		
		/// <summary>
		/// Emits the start tag with attributes, then the inherited and local children in the order
		/// FromXmlInternal expects, then the end tag.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough buffer size: fixed overhead plus the tag length, plus 8 per attribute
			// character. Example: tag "E-2-E-PROFILE-CONFIGURATION-SET" (31 chars) with only a
			// 36-char UUID gives 5+31+5+5+8+288+31+12 = 385.
			int nTotalLength =
				5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 31 + 12;
			sbXml.EnsureCapacity((uint)nTotalLength); 

			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's element type, so a plain use omits it.
			if (sType != "E-2-E-PROFILE-CONFIGURATION-SET")
			{
				sbXml.Write(" xsi:type=\"E-2-E-PROFILE-CONFIGURATION-SET\"");
			}
			// Each attribute is written only when non-null, and its value is escaped so quotes and
			// markup characters cannot end the attribute early.
			if (m_S != null)
			{

				sbXml.Write(" S=\"");
				sbXml.WriteEscapedText(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{

				sbXml.Write(" T=\"");
				sbXml.WriteEscapedText(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{

				sbXml.Write(" UUID=\"");
				sbXml.WriteEscapedText(m_UUID);
				sbXml.Write('"');
			}

			// The start tag is always closed with '>' and a line break, even when no children
			// follow, so the element is never self-closing on output.
			sbXml.Write('>', '\r', '\n');

			// The child order here must match the scan order in FromXmlInternal, because the
			// parser only accepts children in one sequence.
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
			if (m_E_2_E_PROFILE_CONFIGURATIONS != null)
			{
				m_E_2_E_PROFILE_CONFIGURATIONS.ToXml(sbXml, "E-2-E-PROFILE-CONFIGURATIONS");
			}

			// The end tag uses the same sTag as the start tag, so a renamed element stays
			// balanced.
			sbXml.WriteEndElement(sTag);
		}
		
		#endregion
		
		#region Miracle
		
		/// <summary>
		/// Parses a full XML string whose root must be this element, and returns the populated
		/// object. The end-tag flag from FromXmlInternal is not used here.
		/// </summary>
		public static E_2_E_PROFILE_CONFIGURATION_SET FromXml(string sXml)
		{
			AbstractCollection.CallFromConstructors();
			// The scanner is disposed when parsing ends, including when a scan exception is
			// thrown.
			using (XmlScanner scanner = new XmlScanner(sXml, "E-2-E-PROFILE-CONFIGURATION-SET", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(scanner, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Assumes the scanner sits just after the element name inside the start tag. It reads the
		/// attributes, then the children, and leaves the position after the last child it consumed.
		/// bScanEndTag reports whether the start tag was closed with '&gt;' or, failing that, what
		/// ScanEndTag returned.
		/// </summary>
		internal static E_2_E_PROFILE_CONFIGURATION_SET FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			E_2_E_PROFILE_CONFIGURATION_SET _tmp = new E_2_E_PROFILE_CONFIGURATION_SET();
			

			// One flag per known attribute, used to reject a second occurrence with EleRepeated.
			bool bDefined_m_S	= false;
			bool bDefined_m_T	= false;
			bool bDefined_m_UUID	= false;

			ulong nClose1;
			unsafe
			{
				// Each pass skips whitespace and tries S, then T, then UUID. It stops at '>' or
				// '/'. Any other attribute is consumed by ScanUnamedAttributes, so unknown
				// attributes do not stop parsing.
				while(true)
				{
					s.ScanWhiteSpace();
					s.EnsureCapacity(5);
					// CurrentAttributeName is set before each test, so a failure inside the scan
					// can report which attribute was being read.
					s.CurrentAttributeName = "S";
					// A single 32-bit read compares two UTF-16 characters at once with a fixed
					// constant. On a match the position moves past those 2 characters, and the
					// quoted value is read next.
					if (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) == 0x003D0053)
					{
						s.m_nDataPos += 2;
						if(bDefined_m_S)
						{
							throw new XmlScanException(Error.EleRepeated, "S", s.m_sData);
						}
						
						// ScanQuotationStringToDelimiter reads the quoted value. The flag is set
						// only after a successful read.
						_tmp.m_S = s.ScanQuotationStringToDelimiter();
                        bDefined_m_S = true;
						continue;
					}
					
				
					s.CurrentAttributeName = "T";
					if (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) == 0x003D0054)
					{
						s.m_nDataPos += 2;
						if(bDefined_m_T)
						{
							throw new XmlScanException(Error.EleRepeated, "T", s.m_sData);
						}
						
						_tmp.m_T = s.ScanQuotationStringToDelimiter();
                        bDefined_m_T = true;
						continue;
					}
					
				
					s.CurrentAttributeName = "UUID";
					// The first check on 'U' fails fast before the 64-bit compare. The third check
					// requires '=' at offset 4, so the match covers 5 characters, which matches
					// the advance of 5 below.
					if(*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) 'U'
						&& *((ulong*) ((char*) s.m_pData + s.m_nDataPos)) == 0x0044004900550055
						&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 4)) == (ushort) '=')
					{
						s.m_nDataPos += 5;
						if(bDefined_m_UUID)
						{
							throw new XmlScanException(Error.EleRepeated, "UUID", s.m_sData);
						}
						_tmp.m_UUID = s.ScanQuotationStringToDelimiter();
                        bDefined_m_UUID = true;
						continue;
					}
					
				
					// A '>' ends the attribute list of a start tag that has content. A '/' with
					// the check that follows ends the list for the self-closing form.
					if(*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>'
						|| *((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '/' && *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) '>')
					{
						break;
					}
					else
					{
						s.ScanUnamedAttributes();
					}
				}

				// The attribute name is cleared so later errors are not reported against the last
				// attribute tried.
				s.CurrentAttributeName = null;
				bScanEndTag = true;
				// With '>', the start tag is consumed and children follow. Otherwise ScanEndTag
				// decides, and a false result skips all child parsing and leaves every child null.
				if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>') ++s.m_nDataPos;
				else bScanEndTag = s.ScanEndTag();
				if (bScanEndTag)
				{

				s.ScanWhiteSpace();

				// The child's tag name is pushed on the scanner's tag stack while it is matched
				// and parsed, and it is popped after this step. Every optional step below follows
				// the same push, match, parse, check-close and pop pattern.
				s.m_tags[++s.m_nStackTop] = "SHORT-NAME";
				// EnsureCapacity is called before the raw pointer reads of this step, and each
				// later step repeats it with its own count.
				s.EnsureCapacity(12);
				// The opening tag is matched by comparing '<' and the name characters in 64-bit
				// and 32-bit chunks against fixed constants. IsEndOfName then confirms the name
				// ends there, so a longer name that starts with the same letters is not taken.
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'S' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0052004F00480053 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x0041004E002D0054 &&
					*((uint*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x0045004D &&
					s.IsEndOfName(11))
				{
					// Advances past '<' plus the 10 characters of SHORT-NAME, which leaves the
					// scanner inside the child's start tag for the child's own FromXmlInternal.
					s.m_nDataPos += 11;
					bool bCloseExactly;
						_tmp.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bCloseExactly);
					// When the child reports false, no closing tag is read here. When it reports
					// true, the closing tag must follow directly.
					if (bCloseExactly)
					{
						s.EnsureCapacity(13);
						// Each chunk is XORed with its expected constant and the results are ORed
						// together. Any differing character leaves a nonzero bit, so a single test
						// on nClose1 checks the whole closing name.
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0052004F00480053) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x0041004E002D0054) |
							(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^
									0x0045004D);
						if (nClose1 != 0)
						{
							s.AlertScanException("SHORT-NAME");
						}
						// Skips the 12 characters of '</' plus the name. The next character must
						// be '>', or AlertException is raised.
						s.m_nDataPos += 12;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				else throw new XmlScanException(Error.EleLost, "SHORT-NAME", s.m_sData);
				// The pop happens whether or not the optional element matched, so the tag stack
				// depth stays balanced across steps.
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'S' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0052004F00480053 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x0041004E002D0054 &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x0046002D0045004D &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 13)) == 0x004D004700410052 &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 17)) == 0x00530054004E0045 &&
					s.IsEndOfName(21))
				{
					// Skips '<' and the 20-character name SHORT-NAME-FRAGMENTS. When the tag is
					// absent, the field stays null and the step is skipped.
					s.m_nDataPos += 21;
					bool bCloseExactly;
						_tmp.m_SHORT_NAME_FRAGMENTS = E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(23);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0052004F00480053) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x0041004E002D0054) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^
									0x0046002D0045004D) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 14)) ^
									0x004D004700410052) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 18)) ^
									0x00530054004E0045);
						if (nClose1 != 0)
						{
							s.AlertScanException("SHORT-NAME-FRAGMENTS");
						}
						s.m_nDataPos += 22;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "LONG-NAME";
				s.EnsureCapacity(11);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'L' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0047004E004F004C && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x004D0041004E002D &&
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos + 9)) == (uint) 'E' &&
					s.IsEndOfName(10))
				{
					s.m_nDataPos += 10;
					bool bCloseExactly;
						_tmp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(12);
						// For the last single character, a subtraction replaces XOR. It is zero
						// only when the character is 'E'. Any other value is nonzero after the
						// uint cast, and a negative difference wraps to a large value, so nClose1
						// still flags the mismatch.
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0047004E004F004C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x004D0041004E002D) |
							((uint) (*((ushort*) ((char*) s.m_pData + s.m_nDataPos + 10)) - 'E'));
						if (nClose1 != 0)
						{
							s.AlertScanException("LONG-NAME");
						}
						s.m_nDataPos += 11;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "DESC";
				s.EnsureCapacity(6);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'D' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0043005300450044 &&
					s.IsEndOfName(5))
				{
					// DESC has a 4-character name, so one 64-bit read after '<' covers it, and the
					// advance is 1 + 4 = 5.
					s.m_nDataPos += 5;
					bool bCloseExactly;
						_tmp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(7);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0043005300450044);
						if (nClose1 != 0)
						{
							s.AlertScanException("DESC");
						}
						s.m_nDataPos += 6;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "CATEGORY";
				s.EnsureCapacity(10);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'C' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0045005400410043 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x00590052004F0047 &&
					s.IsEndOfName(9)
				)
				{
					// Skips '<' and the 8 characters of CATEGORY. The closing check below then
					// reads '</' plus those 8, advancing 10.
					s.m_nDataPos += 9;
					bool bCloseExactly;
						_tmp.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(11);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0045005400410043) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x00590052004F0047);
						if (nClose1 != 0)
						{
							s.AlertScanException("CATEGORY");
						}
						s.m_nDataPos += 10;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'A' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0049004D00440041 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x00410044002D004E &&
					*((uint*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x00410054 &&
					s.IsEndOfName(11))
				{
					// The fully qualified type name separates the parsed type from the inherited
					// ADMIN_DATA member of the same name.
					s.m_nDataPos += 11;
					bool bCloseExactly;
						_tmp.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(13);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0049004D00440041) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x00410044002D004E) |
							(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^ 0x00410054);
						if (nClose1 != 0)
						{
							s.AlertScanException("ADMIN-DATA");
						}
						s.m_nDataPos += 12;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'I' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x00520054004E0049 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x004300550044004F &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x004E004F00490054 &&
					s.IsEndOfName(13))
				{
					s.m_nDataPos += 13;
					bool bCloseExactly;
						_tmp.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(15);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x00520054004E0049) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x004300550044004F) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^
									0x004E004F00490054);
						if (nClose1 != 0)
						{
							s.AlertScanException("INTRODUCTION");
						}
						s.m_nDataPos += 14;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'A' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x004F004E004E0041 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x0049005400410054 &&
					*((uint*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x004E004F &&
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos + 11)) == (uint) 'S' &&
					s.IsEndOfName(12))
				{
					s.m_nDataPos += 12;
					bool bCloseExactly;
						// Also fully qualified, like ADMIN_DATA, because ANNOTATIONS is used as
						// both a member name and a type name.
						_tmp.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(14);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x004F004E004E0041) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x0049005400410054) |
							(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^ 0x004E004F) |
							((uint) (*((ushort*) ((char*) s.m_pData + s.m_nDataPos + 12)) - 'S'));
						if (nClose1 != 0)
						{
							s.AlertScanException("ANNOTATIONS");
						}
						s.m_nDataPos += 13;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'V' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x0049005200410056 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x004F004900540041 &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x004F0050002D004E &&
					*((uint*) ((char*) s.m_pData + s.m_nDataPos + 13)) == 0x004E0049 &&
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos + 15)) == (uint) 'T' &&
					s.IsEndOfName(16))
				{
					s.m_nDataPos += 16;
					bool bCloseExactly;
						// Fully qualified for the same reason, since VARIATION_POINT is also a
						// property of this class.
						_tmp.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(18);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x0049005200410056) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x004F004900540041) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^
									0x004F0050002D004E) |
							(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos + 14)) ^ 0x004E0049) |
							((uint) (*((ushort*) ((char*) s.m_pData + s.m_nDataPos + 16)) - 'T'));
						if (nClose1 != 0)
						{
							s.AlertScanException("VARIATION-POINT");
						}
						s.m_nDataPos += 17;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				s.ScanWhiteSpace();

				s.m_tags[++s.m_nStackTop] = "E-2-E-PROFILE-CONFIGURATIONS";
				// The longest name in this method: '<' plus 28 characters plus the one character
				// IsEndOfName inspects gives the 30 requested.
				s.EnsureCapacity(30);
				if (
					*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '<'
					&& *((ushort*) ((char*) s.m_pData + s.m_nDataPos + 1)) == (ushort) 'E' &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 1)) ==
					0x002D0032002D0045 && *((ulong*) ((char*) s.m_pData + s.m_nDataPos + 5)) == 0x00520050002D0045 &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 9)) == 0x004C00490046004F &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 13)) == 0x004F0043002D0045 &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 17)) == 0x004700490046004E &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 21)) == 0x0054004100520055 &&
					*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 25)) == 0x0053004E004F0049 &&
					s.IsEndOfName(29))
				{
					// Advances 29 = '<' + 28 name characters, then the child collection parses its
					// own attributes and items.
					s.m_nDataPos += 29;
					bool bCloseExactly;
						_tmp.m_E_2_E_PROFILE_CONFIGURATIONS = E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS.FromXmlInternal(s, out bCloseExactly);
					if (bCloseExactly)
					{
						s.EnsureCapacity(31);
						nClose1 =
						(ulong) (*((uint*) ((char*) s.m_pData + s.m_nDataPos)) ^ 0x002F003C) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 2)) ^
									0x002D0032002D0045) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 6)) ^
									0x00520050002D0045) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 10)) ^
									0x004C00490046004F) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 14)) ^
									0x004F0043002D0045) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 18)) ^
									0x004700490046004E) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 22)) ^
									0x0054004100520055) |
							(*((ulong*) ((char*) s.m_pData + s.m_nDataPos + 26)) ^
									0x0053004E004F0049);
						if (nClose1 != 0)
						{
							s.AlertScanException("E-2-E-PROFILE-CONFIGURATIONS");
						}
						// Skips '</' and the 28-character name, 30 in all, then requires '>'.
						s.m_nDataPos += 30;
						if (*((ushort*) ((char*) s.m_pData + s.m_nDataPos)) == (ushort) '>')
							++s.m_nDataPos;
						else s.AlertException();
					}
				}
				--s.m_nStackTop;

				// Trailing whitespace before the parent's end tag is consumed. The end tag itself
				// is left for the caller.
				s.ScanWhiteSpace();
				}
				else
				{
					// When ScanEndTag returned false, only whitespace is skipped, and the object
					// is returned with just its attributes set.
					s.ScanWhiteSpace();
				}
			}
			// The result holds only what was present in the input. Absent optional children and
			// attributes stay null.
			return _tmp;

		}

		#endregion
	}
}
