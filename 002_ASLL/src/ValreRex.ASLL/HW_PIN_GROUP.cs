/*
 * Converts a hardware pin group element between an in-memory object and XML text, in both
 * directions. ToXml writes an opening tag with optional S, T and UUID attributes, then each
 * non-null child element in one fixed order, then closes the tag. FromXml drives an XmlScan over
 * the text. It reads attributes in any order, then tries the child elements in the same fixed
 * order ToXml writes them, matching tag names by comparing raw UTF-16 characters through integer
 * reads. Child parsers share the scanner's position, TagDepth and Tags stack, and each reports
 * through an out flag whether its caller still has to consume the child's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_GROUP;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class HW_PIN_GROUP : ARIdentifiable
	{
		/// <summary>
		/// One slot per child element. A null slot means the element is absent: ToXml skips it, and
		/// FromXml leaves it null when the tag is not found at its expected place.
		/// </summary>
		protected HW_PIN_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected HW_PIN_GROUPHW_TYPE_REF m_HW_TYPE_REF;
		protected HW_PIN_GROUPHW_CATEGORY_REFS m_HW_CATEGORY_REFS;
		protected HW_PIN_GROUPHW_ATTRIBUTE_VALUES m_HW_ATTRIBUTE_VALUES;
		protected HW_PIN_GROUP_CONTENT m_HW_PIN_GROUP_CONTENT;
		protected VARIATION_POINT m_VARIATION_POINT;
	
		public HW_PIN_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public HW_PIN_GROUPHW_TYPE_REF HW_TYPE_REF
		{
			get { return m_HW_TYPE_REF; }
			set { m_HW_TYPE_REF = value; }
		}

		public HW_PIN_GROUPHW_CATEGORY_REFS HW_CATEGORY_REFS
		{
			get { return m_HW_CATEGORY_REFS; }
			set { m_HW_CATEGORY_REFS = value; }
		}

		public HW_PIN_GROUPHW_ATTRIBUTE_VALUES HW_ATTRIBUTE_VALUES
		{
			get { return m_HW_ATTRIBUTE_VALUES; }
			set { m_HW_ATTRIBUTE_VALUES = value; }
		}

		public HW_PIN_GROUP_CONTENT HW_PIN_GROUP_CONTENT
		{
			get { return m_HW_PIN_GROUP_CONTENT; }
			set { m_HW_PIN_GROUP_CONTENT = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Writes the whole element through ToXmlInner, then a CR LF pair so the next sibling
		/// starts on a new line.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag,
		                            string sType)
		{
			H.S();

			ToXmlInner(sbXml, sTag, sType);
			sbXml.Add('\r','\n');
		}

		internal void ToXmlInner (XmlStreamWriter sbXml, string sTag,
		                                   string sType)
		{
			// Size estimate handed to Indent: fixed overheads plus the tag length, plus eight per
			// character of each non-null attribute. For example, tag "HW-PIN-GROUP" (12), null S
			// and T, and a 36-character UUID give 5+12+5+5+8+288+12+12 = 347.
			int iCapacity = (int)(5 + //"<" + sTag + " "
			                      sTag.Length +
			                      5 + (m_S == null ? 0 : m_S.Length) * 8 + //"S=\"" + S + "\""
			                      5 + (m_T == null ? 0 : m_T.Length) * 8 + //"T=\"" + T + "\""
			                      8 + (m_UUID == null ? 0 : m_UUID.Length) * 8 + //"UUID=\"" + UUID + "\""
			                      12 + //"xsi:type=\"" + sType + "\""
			                      12); //">\r\n"

			sbXml.Indent((uint)iCapacity);

			sbXml.Add('<');
			sbXml.Add(sTag);

			// An xsi:type attribute is emitted only when the caller expects a different type name
			// than this class's own, so the reader can tell which concrete type the element holds.
			if (sType != "HW-PIN-GROUP")
				sbXml.Add(" xsi:type=\"HW-PIN-GROUP\"");

			// Each attribute is written only when set, with its value passed through AddAmp rather
			// than Add.
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddAmp(m_S);
				sbXml.Add('\"');
			}

			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddAmp(m_T);
				sbXml.Add('\"');
			}

			if (m_UUID != null)
			{
				sbXml.Add(" UUID=\"");
				sbXml.AddAmp(m_UUID);
				sbXml.Add('\"');
			}

			sbXml.Add('>','\r','\n');

			// The children must be written in exactly this order, because FromXml tries each tag
			// once, in the same sequence. A reordered element would not be matched when read back.
			// SHORT-NAME is optional here but required by FromXml.
			if (null != m_SHORT_NAME)
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );

			if (null != m_SHORT_NAME_FRAGMENTS)
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

			if (null != m_LONG_NAME)
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );

			if (null != m_DESC)
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

			if (null != m_CATEGORY)
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

			if (null != m_ADMIN_DATA)
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

			if (null != m_INTRODUCTION)
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

			if (null != m_ANNOTATIONS)
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );

			if (null != m_HW_TYPE_REF)
				m_HW_TYPE_REF.ToXml( sbXml, "HW-TYPE-REF", "HW-PIN-GROUPHW-TYPE-REF" );

			if (null != m_HW_CATEGORY_REFS)
				m_HW_CATEGORY_REFS.ToXml( sbXml, "HW-CATEGORY-REFS" );

			if (null != m_HW_ATTRIBUTE_VALUES)
				m_HW_ATTRIBUTE_VALUES.ToXml( sbXml, "HW-ATTRIBUTE-VALUES" );

			if (null != m_HW_PIN_GROUP_CONTENT)
				m_HW_PIN_GROUP_CONTENT.ToXml( sbXml, "HW-PIN-GROUP-CONTENT", "HW-PIN-GROUP-CONTENT" );

			if (null != m_VARIATION_POINT)
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			
			// Close receives the same tag as the opening, so a nested write cannot mismatch the
			// closing name.
			sbXml.Close(sTag);
		}

		/// <summary>
		/// Convenience entry for a standalone string. The scanner is disposed after parsing, and
		/// the end-tag flag is discarded because no enclosing parser needs it.
		/// </summary>
		public static HW_PIN_GROUP FromXml(string sXml)
		{
			H.S();

			using (XmlScan s = new XmlScan(sXml, "HW-PIN-GROUP", false))
				return FromXml(s, out _);
		}

		/// <summary>
		/// Expects s.Pos just after the element name inside the opening tag. bScanEndTag tells the
		/// caller whether this element's closing tag is still ahead of s.Pos; this method never
		/// consumes it itself.
		/// </summary>
		internal static unsafe HW_PIN_GROUP FromXml(XmlScan s, out bool bScanEndTag)
		{
			HW_PIN_GROUP e = new HW_PIN_GROUP();
		
			// Per-attribute flags, so a repeated attribute throws Duplicated instead of silently
			// overwriting the first value.
			bool bScannedS = false, bScannedT = false, bScannedUUID = false;

			while(true)
			{
				s.SkipWhiteSpace();
				// Length is called before each peek with the number of characters the following
				// compares read. Here that is 5, the longest candidate being "UUID=".
				s.Length(5);
				s.InTag = "S";
				// The uint read packs two UTF-16 characters, with the first in the low half. 'S'
				// (83) plus '=' (61) shifted up 16 bits gives 61*65536+83 = 3997779. "T=" below
				// works the same way: 61*65536+84 = 3997780.
				if(*(uint *)(s.Buffer + s.Pos) == 3997779u) // "S="
				{
					s.Pos+=2;
				
					// The position is advanced past the name before the duplicate test, so the
					// exception reports the line of the second occurrence.
					if(bScannedS) 
						throw new XmlScanException(Error.Duplicated, @"S", s.LineNumber);

					e.m_S = s.ValAndInc();

					bScannedS = true;
				}
			
				else
				{
					s.InTag = "T";
					if(*(uint *)(s.Buffer + s.Pos) == 3997780u) // "T="
					{
						s.Pos+=2;
						if(bScannedT) 
							throw new XmlScanException(Error.Duplicated, @"T", s.LineNumber);

						e.m_T = s.ValAndInc();

						bScannedT = true;
					}
				
					else
					{
						s.InTag = "UUID";
						// A single-character check on 'U' runs before the wider reads. The long
						// compares four characters and the ushort at +4 the '=', so Pos advances
						// by 5.
						if(*(ushort *)(s.Buffer + s.Pos) == 85 // 'U'
							&& *(long *)(s.Buffer + s.Pos) == 19140611954507861L // "UUID"
							&& *(ushort *)(s.Buffer + s.Pos + 4) == 61) // '='
						{
							s.Pos+=5;
							if(bScannedUUID) 
								throw new XmlScanException(Error.Duplicated, @"UUID", s.LineNumber);

							e.m_UUID = s.ValAndInc();

							bScannedUUID = true;
						}
				
						else
						{
							// Attribute scanning stops at '>' or "/>", leaving s.Pos on that
							// character for the end-tag handling below.
							if(s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
							{
								break;
							}

							// Any other attribute is consumed by ScanUnknownAttr, so the loop can
							// continue with the next one.
							s.ScanUnknownAttr();
						}
					}
				}
			}
			// InTag is reset to null once attributes are done, so later errors are not tagged with
			// the last attribute name tried.
			s.InTag = null;
			bScanEndTag = true;

			// With '>', the element has content and children are parsed. Otherwise ScanEndTag's
			// result decides both whether children are read and what the caller is told.
			if (s.Buffer[s.Pos] == '>') s.Pos+=1;
			else
				bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
			s.SkipWhiteSpace();

			// Every child attempt pushes its name onto s.Tags at a raised TagDepth and pops it
			// afterwards. Depth is back at its entry value whether or not the child matched.
			s.TagDepth++;
			s.Tags[s.TagDepth] = "SHORT-NAME";
			// Twelve characters: '<' plus the ten of the name plus one more.
			s.Length(12);
			// The '<' and one labelled letter are checked first. The wide reads at +1, +5 and +9
			// then cover name characters 1 through 10. s.Scan(11) is evaluated only after every
			// character compare succeeds.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 82 // 'R'
				&& *(long *)(s.Buffer + s.Pos + 1) == 23081287397408851L
				&& *(long *)(s.Buffer + s.Pos + 5) == 18296208496590932L
				&& *(uint *)(s.Buffer + s.Pos + 9) == 4522061u
				&& s.Scan(11))
			{
				s.Pos += 11;
			
				bool bScanEndTag_forward;
				// The child parser continues from just after "<SHORT-NAME" and returns its own
				// flag saying whether the closing tag remains.
				e.m_SHORT_NAME =  IDENTIFIER.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(13);
					// The closing check reuses the opening constants shifted one position right,
					// because "</" is one character longer than "<". That puts the reads at +2, +6
					// and +10, 12 characters in total, which matches the advance of 12.
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 23081287397408851L
						|| *(long *)(s.Buffer + s.Pos + 6) != 18296208496590932L
						|| *(uint *)(s.Buffer + s.Pos + 10) != 4522061u)
							s.ScanWrongTagClosing("SHORT-NAME");
					s.Pos += 12;
				
					// A '>' directly after the name is stepped over. Anything else is left to
					// SkipToTagEnd.
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			else throw new XmlScanException(Error.NotContained, "SHORT-NAME", s.LineNumber);
			// SHORT-NAME is the only mandatory child. When it is missing, the else branch above
			// throws NotContained before this pop runs.
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
			// From here on every child is optional. When the opening compare fails, nothing is
			// consumed, and the next candidate is tried at the same position.
			s.Length(22);
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 82 // 'R'
				&& *(long *)(s.Buffer + s.Pos + 1) == 23081287397408851L
				&& *(long *)(s.Buffer + s.Pos + 5) == 18296208496590932L
				&& *(long *)(s.Buffer + s.Pos + 9) == 19703441647796301L
				&& *(long *)(s.Buffer + s.Pos + 13) == 21673878153658450L
				&& *(long *)(s.Buffer + s.Pos + 17) == 23362783849349189L
				&& s.Scan(21))
			{
				s.Pos += 21;
			
				bool bScanEndTag_forward;
				e.m_SHORT_NAME_FRAGMENTS =  HW_PIN_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(23);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 23081287397408851L
						|| *(long *)(s.Buffer + s.Pos + 6) != 18296208496590932L
						|| *(long *)(s.Buffer + s.Pos + 10) != 19703441647796301L
						|| *(long *)(s.Buffer + s.Pos + 14) != 21673878153658450L
						|| *(long *)(s.Buffer + s.Pos + 18) != 23362783849349189L)
							s.ScanWrongTagClosing("SHORT-NAME-FRAGMENTS");
					s.Pos += 22;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "LONG-NAME";
			// LONG-NAME has nine characters, so the opening spans 10 (Scan(10), Pos+=10) and the
			// closing spans 11. The ushort at +9 checks the final character.
			s.Length(11);
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 71 // 'G'
				&& *(long *)(s.Buffer + s.Pos + 1) == 19985058359083084L
				&& *(long *)(s.Buffer + s.Pos + 5) == 21673852384706605L
				&& *(ushort *)(s.Buffer + s.Pos + 9) == 69
				&& s.Scan(10))
			{
				s.Pos += 10;
			
				bool bScanEndTag_forward;
				e.m_LONG_NAME =  MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(12);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 19985058359083084L
						|| *(long *)(s.Buffer + s.Pos + 6) != 21673852384706605L
						|| *(ushort *)(s.Buffer + s.Pos + 10) != 69)
							s.ScanWrongTagClosing("LONG-NAME");
					s.Pos += 11;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "DESC";
			// DESC is the shortest tag: one long at +1 covers all four letters, giving an opening
			// of 5 characters and a closing of 6.
			s.Length(6);
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 67 // 'C'
				&& *(long *)(s.Buffer + s.Pos + 1) == 18859179926421572L
				&& s.Scan(5))
			{
				s.Pos += 5;
			
				bool bScanEndTag_forward;
				e.m_DESC =  MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(7);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 18859179926421572L)
							s.ScanWrongTagClosing("DESC");
					s.Pos += 6;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "CATEGORY";
			// CATEGORY: two longs cover the eight letters, so the opening advances 9 and the
			// closing 10.
			s.Length(10);
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 69 // 'E'
				&& *(long *)(s.Buffer + s.Pos + 1) == 19422134174548035L
				&& *(long *)(s.Buffer + s.Pos + 5) == 25051625119744071L
				&& s.Scan(9))
			{
				s.Pos += 9;
			
				bool bScanEndTag_forward;
				e.m_CATEGORY =  CATEGORY_STRING.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(11);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 19422134174548035L
						|| *(long *)(s.Buffer + s.Pos + 6) != 25051625119744071L)
							s.ScanWrongTagClosing("CATEGORY");
					s.Pos += 10;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "ADMIN-DATA";
			s.Length(12);
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 73 // 'I'
				&& *(long *)(s.Buffer + s.Pos + 1) == 20548004016816193L
				&& *(long *)(s.Buffer + s.Pos + 5) == 18296165546917966L
				&& *(uint *)(s.Buffer + s.Pos + 9) == 4259924u
				&& s.Scan(11))
			{
				s.Pos += 11;
			
				bool bScanEndTag_forward;
				e.m_ADMIN_DATA =  ADMIN_DATA.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(13);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 20548004016816193L
						|| *(long *)(s.Buffer + s.Pos + 6) != 18296165546917966L
						|| *(uint *)(s.Buffer + s.Pos + 10) != 4259924u)
							s.ScanWrongTagClosing("ADMIN-DATA");
					s.Pos += 12;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "INTRODUCTION";
			// INTRODUCTION: three longs cover twelve letters, giving 13 for the opening and 14 for
			// the closing.
			s.Length(14);
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 82 // 'R'
				&& *(long *)(s.Buffer + s.Pos + 1) == 23081308872638537L
				&& *(long *)(s.Buffer + s.Pos + 5) == 18859188516290639L
				&& *(long *)(s.Buffer + s.Pos + 9) == 21955387490631764L
				&& s.Scan(13))
			{
				s.Pos += 13;
			
				bool bScanEndTag_forward;
				e.m_INTRODUCTION =  DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(15);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 23081308872638537L
						|| *(long *)(s.Buffer + s.Pos + 6) != 18859188516290639L
						|| *(long *)(s.Buffer + s.Pos + 10) != 21955387490631764L)
							s.ScanWrongTagClosing("INTRODUCTION");
					s.Pos += 14;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "ANNOTATIONS";
			s.Length(13);
			// The uint at +9 and ushort at +11 finish the eleven letters of ANNOTATIONS after the
			// two longs, giving an advance of 12.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 79 // 'O'
				&& *(long *)(s.Buffer + s.Pos + 1) == 22236858172702785L
				&& *(long *)(s.Buffer + s.Pos + 5) == 20548034081390676L
				&& *(uint *)(s.Buffer + s.Pos + 9) == 5111887u
				&& *(ushort *)(s.Buffer + s.Pos + 11) == 83
				&& s.Scan(12))
			{
				s.Pos += 12;
			
				bool bScanEndTag_forward;
				e.m_ANNOTATIONS =  ANNOTATIONS.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(14);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 22236858172702785L
						|| *(long *)(s.Buffer + s.Pos + 6) != 20548034081390676L
						|| *(uint *)(s.Buffer + s.Pos + 10) != 5111887u
						|| *(ushort *)(s.Buffer + s.Pos + 12) != 83)
							s.ScanWrongTagClosing("ANNOTATIONS");
					s.Pos += 13;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "HW-TYPE-REF";
			s.Length(13);
			// HW-TYPE-REF is parsed by a type specific to this element rather than a shared
			// reference type. The closing compare mirrors the opening one shifted by one.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 84 // 'T'
				&& *(long *)(s.Buffer + s.Pos + 1) == 23644091322925128L
				&& *(long *)(s.Buffer + s.Pos + 5) == 12666670309965913L
				&& *(uint *)(s.Buffer + s.Pos + 9) == 4522066u
				&& *(ushort *)(s.Buffer + s.Pos + 11) == 70
				&& s.Scan(12))
			{
				s.Pos += 12;
			
				bool bScanEndTag_forward;
				e.m_HW_TYPE_REF =  HW_PIN_GROUPHW_TYPE_REF.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(14);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 23644091322925128L
						|| *(long *)(s.Buffer + s.Pos + 6) != 12666670309965913L
						|| *(uint *)(s.Buffer + s.Pos + 10) != 4522066u
						|| *(ushort *)(s.Buffer + s.Pos + 12) != 70)
							s.ScanWrongTagClosing("HW-TYPE-REF");
					s.Pos += 13;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "HW-CATEGORY-REFS";
			s.Length(18);
			// Four longs cover the sixteen characters of HW-CATEGORY-REFS, giving 17 for the
			// opening and 18 for the closing.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 67 // 'C'
				&& *(long *)(s.Buffer + s.Pos + 1) == 18859016718843976L
				&& *(long *)(s.Buffer + s.Pos + 5) == 19985019704705089L
				&& *(long *)(s.Buffer + s.Pos + 9) == 12666756209442895L
				&& *(long *)(s.Buffer + s.Pos + 13) == 23362723719217234L
				&& s.Scan(17))
			{
				s.Pos += 17;
			
				bool bScanEndTag_forward;
				e.m_HW_CATEGORY_REFS =  HW_PIN_GROUPHW_CATEGORY_REFS.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(19);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 18859016718843976L
						|| *(long *)(s.Buffer + s.Pos + 6) != 19985019704705089L
						|| *(long *)(s.Buffer + s.Pos + 10) != 12666756209442895L
						|| *(long *)(s.Buffer + s.Pos + 14) != 23362723719217234L)
							s.ScanWrongTagClosing("HW-CATEGORY-REFS");
					s.Pos += 18;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "HW-ATTRIBUTE-VALUES";
			s.Length(21);
			// HW-ATTRIBUTE-VALUES has nineteen characters: four longs, a uint and a ushort, giving
			// an advance of 20 on the opening and 21 on the closing.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 65 // 'A'
				&& *(long *)(s.Buffer + s.Pos + 1) == 18296066765422664L
				&& *(long *)(s.Buffer + s.Pos + 5) == 20548025492701268L
				&& *(long *)(s.Buffer + s.Pos + 9) == 19422134175858754L
				&& *(long *)(s.Buffer + s.Pos + 13) == 21392377408520237L
				&& *(uint *)(s.Buffer + s.Pos + 17) == 4522069u
				&& *(ushort *)(s.Buffer + s.Pos + 19) == 83
				&& s.Scan(20))
			{
				s.Pos += 20;
			
				bool bScanEndTag_forward;
				e.m_HW_ATTRIBUTE_VALUES =  HW_PIN_GROUPHW_ATTRIBUTE_VALUES.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(22);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 18296066765422664L
						|| *(long *)(s.Buffer + s.Pos + 6) != 20548025492701268L
						|| *(long *)(s.Buffer + s.Pos + 10) != 19422134175858754L
						|| *(long *)(s.Buffer + s.Pos + 14) != 21392377408520237L
						|| *(uint *)(s.Buffer + s.Pos + 18) != 4522069u
						|| *(ushort *)(s.Buffer + s.Pos + 20) != 83)
							s.ScanWrongTagClosing("HW-ATTRIBUTE-VALUES");
					s.Pos += 21;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "HW-PIN-GROUP-CONTENT";
			s.Length(22);
			// HW-PIN-GROUP-CONTENT has twenty characters, covered by five longs, so the opening
			// advances 21 and the closing 22.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 80 // 'P'
				&& *(long *)(s.Buffer + s.Pos + 1) == 22518191416082504L
				&& *(long *)(s.Buffer + s.Pos + 5) == 19984916625096777L
				&& *(long *)(s.Buffer + s.Pos + 9) == 22518363214250066L
				&& *(long *)(s.Buffer + s.Pos + 13) == 21955387490238509L
				&& *(long *)(s.Buffer + s.Pos + 17) == 23644233055666260L
				&& s.Scan(21))
			{
				s.Pos += 21;
			
				bool bScanEndTag_forward;
				e.m_HW_PIN_GROUP_CONTENT =  HW_PIN_GROUP_CONTENT.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(23);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 22518191416082504L
						|| *(long *)(s.Buffer + s.Pos + 6) != 19984916625096777L
						|| *(long *)(s.Buffer + s.Pos + 10) != 22518363214250066L
						|| *(long *)(s.Buffer + s.Pos + 14) != 21955387490238509L
						|| *(long *)(s.Buffer + s.Pos + 18) != 23644233055666260L)
							s.ScanWrongTagClosing("HW-PIN-GROUP-CONTENT");
					s.Pos += 22;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			s.TagDepth--;
			s.SkipWhiteSpace();

			s.TagDepth++;
			s.Tags[s.TagDepth] = "VARIATION-POINT";
			s.Length(17);
			// VARIATION-POINT is the last child tried. Whatever follows it, including any element
			// that appeared out of order, is left unread at s.Pos for the caller.
			if (*(ushort *)(s.Buffer + s.Pos) == 60 // '<'
				&& *(ushort *)(s.Buffer + s.Pos + 4) == 73 // 'I'
				&& *(long *)(s.Buffer + s.Pos + 1) == 20548025491456086L
				&& *(long *)(s.Buffer + s.Pos + 5) == 22236836698259521L
				&& *(long *)(s.Buffer + s.Pos + 9) == 22236866760474702L
				&& *(uint *)(s.Buffer + s.Pos + 13) == 5111881u
				&& *(ushort *)(s.Buffer + s.Pos + 15) == 84
				&& s.Scan(16))
			{
				s.Pos += 16;
			
				bool bScanEndTag_forward;
				e.m_VARIATION_POINT =  VARIATION_POINT.FromXml(s, out bScanEndTag_forward);
				if (bScanEndTag_forward)
				{
					s.Length(18);
					if (*(uint *)(s.Buffer + s.Pos) != 3080252u // "</"
						|| *(long *)(s.Buffer + s.Pos + 2) != 20548025491456086L
						|| *(long *)(s.Buffer + s.Pos + 6) != 22236836698259521L
						|| *(long *)(s.Buffer + s.Pos + 10) != 22236866760474702L
						|| *(uint *)(s.Buffer + s.Pos + 14) != 5111881u
						|| *(ushort *)(s.Buffer + s.Pos + 16) != 84)
							s.ScanWrongTagClosing("VARIATION-POINT");
					s.Pos += 17;
				
					if (s.Buffer[s.Pos] == '>') s.Pos+=1;
					else
						s.SkipToTagEnd();
				}
			}
			// This final pop balances the push above, so TagDepth is back at the value it had on
			// entry.
			s.TagDepth--;

			// Whitespace before the parent's closing tag is skipped, so the caller's "</" compare
			// starts on that tag.
			s.SkipWhiteSpace();

			}
			else s.SkipWhiteSpace();

			// For a self-closing element, the returned object carries only the attributes read
			// above, and every child slot stays null.
			return e;
		}

	}
}
