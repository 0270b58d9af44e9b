/*
 * Converts the DIAGNOSTIC-PARAMETER-IDENTIFIER XML element to and from objects of the class below.
 * ToXml and WriteElement write the inherited S, T and UUID attributes, then each non-null child in
 * a fixed order. FromXml and Scan read the same shape back by comparing raw buffer memory against
 * packed constants through unsafe pointers. Scan accepts the attributes in any order, then tries
 * each child once, in the order WriteElement writes them; SHORT-NAME is required and the rest are
 * optional. Each child is written and read by its own type's ToXml and Scan, which this class
 * calls in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETER_IDENTIFIER;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public class DIAGNOSTIC_PARAMETER_IDENTIFIER : ARIdentifiable
	{
		/// <summary>
		/// A null field means the child element is absent. WriteElement omits null fields, and Scan
		/// leaves a field null when its element is not found at the expected place.
		/// </summary>
		protected DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS m_DATA_ELEMENTS = null;
		protected POSITIVE_INTEGER m_ID = null;
		protected POSITIVE_INTEGER m_PID_SIZE = null;
		protected DIAGNOSTIC_SUPPORT_INFO_BYTE m_SUPPORT_INFO_BYTE = null;

		public DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS DATA_ELEMENTS {
			get { return m_DATA_ELEMENTS; }
			set { m_DATA_ELEMENTS = value; }
		}
		public POSITIVE_INTEGER ID {
			get { return m_ID; }
			set { m_ID = value; }
		}
		public POSITIVE_INTEGER PID_SIZE {
			get { return m_PID_SIZE; }
			set { m_PID_SIZE = value; }
		}
		public DIAGNOSTIC_SUPPORT_INFO_BYTE SUPPORT_INFO_BYTE {
			get { return m_SUPPORT_INFO_BYTE; }
			set { m_SUPPORT_INFO_BYTE = value; }
		}

		/// <summary>
		/// Runs StartupGuard.Check before writing, and after the element adds a carriage return and
		/// line feed. WriteElement on its own does neither.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			StartupGuard.Check();
			WriteElement (sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag and its attributes only: fixed counts plus 8 per
			// attribute character. For example, a 10-character tag, an S of 3 characters, no T and
			// a 36-character UUID give 5+10+5+24+5+0+8+288+31+12 = 388.
			int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 31 + 12;

			sbXml.Ensure((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller's declared type differs from this
			// element's own type, so a reader can tell which concrete type was stored.
			if (sType != "DIAGNOSTIC-PARAMETER-IDENTIFIER") {
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-PARAMETER-IDENTIFIER\"");
			}
			// Attribute values go through AppendEscaped, while the attribute names and tag are
			// appended as given.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			sbXml.Append('>', (char)13, (char)10);
			// The children are written in the order that Scan expects when it reads them back.
			// Reordering these blocks without changing Scan would make written output fail to
			// reload, or lose fields.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_DATA_ELEMENTS != null) {
				m_DATA_ELEMENTS.ToXml(sbXml, "DATA-ELEMENTS");
			}
			if (m_ID != null) {
				m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
			}
			if (m_PID_SIZE != null) {
				m_PID_SIZE.ToXml(sbXml, "PID-SIZE", "POSITIVE-INTEGER");
			}
			if (m_SUPPORT_INFO_BYTE != null) {
				m_SUPPORT_INFO_BYTE.ToXml(sbXml, "SUPPORT-INFO-BYTE", "DIAGNOSTIC-SUPPORT-INFO-BYTE");
			}
			// Every child is written between the start tag and this end tag, so the element is
			// never written self-closing.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Hides the base FromXml. The scanner is disposed by the using block, and the flag that
		/// tells whether the element had content is discarded.
		/// </summary>
		public new unsafe static DIAGNOSTIC_PARAMETER_IDENTIFIER FromXml(string sXml)
		{
			StartupGuard.Check();

			using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-PARAMETER-IDENTIFIER", false)) {
				return Scan(s, out _);
			}
		}

		/// <summary>
		/// Reads one element whose tag name the caller has already consumed. It reads the
		/// attributes, then, if the start tag opens content, the children in order. bScanEnde
		/// reports to the caller whether an end tag is still to be checked.
		/// </summary>
		internal unsafe static DIAGNOSTIC_PARAMETER_IDENTIFIER Scan(XmlScanner s, out bool bScanEnde)
		{
			DIAGNOSTIC_PARAMETER_IDENTIFIER ergebnis = new DIAGNOSTIC_PARAMETER_IDENTIFIER();

			// These flags let a repeated S, T or UUID attribute raise DOUBLE_ATTRIBUTE instead of
			// silently overwriting the first value.
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveUuid = false;

			// Each pass either reads one known attribute, skips one unknown attribute, or stops at
			// the end of the start tag.
			while(true) {
				s.SkipWhitespace();
				// Ensure(5) makes sure enough characters are buffered for the widest read below,
				// the UUID test, which reads a long (4 chars) plus one more char.
				s.Ensure(5);
				s.CurrentAttribute = "S";
				// The next two chars are read as a single 32-bit word and compared with a
				// constant. On a match the position steps over those 2 chars and
				// ReadAttributeValue reads the value.
				if(*((uint*)((char*)s.Buffer + s.Position)) == 3997779U) {
					s.Position += 2;
					if(bHaveS) {
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "S", s.Location);
					}
					ergebnis.m_S = s.ReadAttributeValue();
					bHaveS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				// Same two-char word test as for S, with its own constant.
				if(*((uint*)((char*)s.Buffer + s.Position)) == 3997780U) {
					s.Position += 2;
					if(bHaveT) {
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "T", s.Location);
					}
					ergebnis.m_T = s.ReadAttributeValue();
					bHaveT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// Tests the first char alone, then the next 4 chars as a long plus the fifth char.
				// Subtracting each constant and OR-ing the results gives zero only when every part
				// matches.
				if(*((char*)s.Buffer + s.Position) == 85 && (*((long*)((char*)s.Buffer + s.Position)) - 19140611954507861L | (uint)(*((char*)s.Buffer + s.Position + 4) - 61)) == 0) {
					s.Position += 5;
					if(bHaveUuid) {
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "UUID", s.Location);
					}
					ergebnis.m_UUID = s.ReadAttributeValue();
					bHaveUuid = true;
					continue;
				}
				// Ends the attribute loop at the end of the start tag, written either as a single
				// character or as a two-character form.
				if(*((char*)s.Buffer + s.Position) == 62 || (*((char*)s.Buffer + s.Position) == 47 && *((char*)s.Buffer + s.Position + 1) == 62)) {
					break;
				}
				// An attribute that is not recognised is passed over rather than rejected.
				s.SkipAttribute();
			}

			// Cleared so that later errors are not attributed to the last attribute tried.
			s.CurrentAttribute = null;

			// A start tag ended by the single character has content. Otherwise ReadStartTagEnd
			// decides, and a false result means no children are read.
			bScanEnde = true;
			if(*((char*)s.Buffer + s.Position) == 62) {
				s.Position++;
			} else {
				bScanEnde = s.ReadStartTagEnd();
			}

			if(bScanEnde) {
				s.SkipWhitespace();
				// Before each child test the depth is raised and the expected name is put in
				// ElementPath. The depth is lowered after the test, so it is back to this
				// element's level between children.
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				// Ensure(12) covers the reads that follow: a char at +1, longs at +1 and +5 (chars
				// up to +8), a uint at +9 (chars up to +10), and IsNameEnd at +11.
				s.Ensure(12);
				// The longs and uint are subtracted from constants and OR-ed together, so the
				// whole test is zero only if every part matches. IsNameEnd then rules out a longer
				// tag name that merely starts the same way.
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 83 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 23081287397408851L | *((long*)((char*)s.Buffer + s.Position + 5)) - 18296208496590932L | (*((uint*)((char*)s.Buffer + s.Position + 9)) - 4522061U)) == 0 && s.IsNameEnd(11)) {
					s.Position += 11;
					bool bChildEnde;
					// The child scanner reads the child's attributes and content. bChildEnde false
					// means it ended without content, so there is no end tag to check.
					ergebnis.m_SHORT_NAME = IDENTIFIER.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(13);
						// The end tag is checked with the same packed-constant idiom, with a
						// closing prefix word in front. Any difference raises ThrowEndTagMismatch
						// naming the expected child.
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 23081287397408851L | *((long*)((char*)s.Buffer + s.Position + 6)) - 18296208496590932L | (*((uint*)((char*)s.Buffer + s.Position + 10)) - 4522061U)) != 0) {
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						s.Position += 12;
						// The terminating character is stepped over directly when it comes right
						// after the name. Otherwise SkipToTagEnd moves past whatever remains of
						// the end tag.
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				} else {
					// SHORT-NAME is the only child whose absence raises an exception; it must be
					// the first child.
					throw new XmlScanException(Error.MANDATORY_ELEMENT, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// This and every later child is optional: if the test fails, nothing is consumed
				// and the field stays null. The next test then runs at the same position.
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 83 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 23081287397408851L | *((long*)((char*)s.Buffer + s.Position + 5)) - 18296208496590932L | *((long*)((char*)s.Buffer + s.Position + 9)) - 19703441647796301L | *((long*)((char*)s.Buffer + s.Position + 13)) - 21673878153658450L | *((long*)((char*)s.Buffer + s.Position + 17)) - 23362783849349189L) == 0 && s.IsNameEnd(21)) {
					s.Position += 21;
					bool bChildEnde;
					ergebnis.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(23);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 23081287397408851L | *((long*)((char*)s.Buffer + s.Position + 6)) - 18296208496590932L | *((long*)((char*)s.Buffer + s.Position + 10)) - 19703441647796301L | *((long*)((char*)s.Buffer + s.Position + 14)) - 21673878153658450L | *((long*)((char*)s.Buffer + s.Position + 18)) - 23362783849349189L) != 0) {
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.Ensure(11);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 76 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 19985058359083084L | *((long*)((char*)s.Buffer + s.Position + 5)) - 21673852384706605L | (uint)(*((char*)s.Buffer + s.Position + 9) - 69)) == 0 && s.IsNameEnd(10)) {
					s.Position += 10;
					bool bChildEnde;
					ergebnis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(12);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 19985058359083084L | *((long*)((char*)s.Buffer + s.Position + 6)) - 21673852384706605L | (uint)(*((char*)s.Buffer + s.Position + 10) - 69)) != 0) {
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position += 11;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.Ensure(6);
				// The name is short enough that one long after the first char covers it, so no OR
				// chain is needed.
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 68 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 18859179926421572L == 0 && s.IsNameEnd(5))) {
					s.Position += 5;
					bool bChildEnde;
					ergebnis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(7);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 18859179926421572L) != 0) {
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position += 6;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.Ensure(10);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 67 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 19422134174548035L | *((long*)((char*)s.Buffer + s.Position + 5)) - 25051625119744071L) == 0 && s.IsNameEnd(9)) {
					s.Position += 9;
					bool bChildEnde;
					ergebnis.m_CATEGORY = CATEGORY_STRING.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(11);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 19422134174548035L | *((long*)((char*)s.Buffer + s.Position + 6)) - 25051625119744071L) != 0) {
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position += 10;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.Ensure(12);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 65 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 20548004016816193L | *((long*)((char*)s.Buffer + s.Position + 5)) - 18296165546917966L | (*((uint*)((char*)s.Buffer + s.Position + 9)) - 4259924U)) == 0 && s.IsNameEnd(11)) {
					s.Position += 11;
					bool bChildEnde;
					ergebnis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(13);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 20548004016816193L | *((long*)((char*)s.Buffer + s.Position + 6)) - 18296165546917966L | (*((uint*)((char*)s.Buffer + s.Position + 10)) - 4259924U)) != 0) {
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.Ensure(14);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 73 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 23081308872638537L | *((long*)((char*)s.Buffer + s.Position + 5)) - 18859188516290639L | *((long*)((char*)s.Buffer + s.Position + 9)) - 21955387490631764L) == 0 && s.IsNameEnd(13)) {
					s.Position += 13;
					bool bChildEnde;
					ergebnis.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(15);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 23081308872638537L | *((long*)((char*)s.Buffer + s.Position + 6)) - 18859188516290639L | *((long*)((char*)s.Buffer + s.Position + 10)) - 21955387490631764L) != 0) {
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.Ensure(13);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 65 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 22236858172702785L | *((long*)((char*)s.Buffer + s.Position + 5)) - 20548034081390676L | (*((uint*)((char*)s.Buffer + s.Position + 9)) - 5111887U) | (uint)(*((char*)s.Buffer + s.Position + 11) - 83)) == 0 && s.IsNameEnd(12)) {
					s.Position += 12;
					bool bChildEnde;
					ergebnis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(14);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 22236858172702785L | *((long*)((char*)s.Buffer + s.Position + 6)) - 20548034081390676L | (*((uint*)((char*)s.Buffer + s.Position + 10)) - 5111887U) | (uint)(*((char*)s.Buffer + s.Position + 12) - 83)) != 0) {
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "VARIATION-POINT";
				s.Ensure(17);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 86 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 20548025491456086L | *((long*)((char*)s.Buffer + s.Position + 5)) - 22236836698259521L | *((long*)((char*)s.Buffer + s.Position + 9)) - 22236866760474702L | (*((uint*)((char*)s.Buffer + s.Position + 13)) - 5111881U) | (uint)(*((char*)s.Buffer + s.Position + 15) - 84)) == 0 && s.IsNameEnd(16)) {
					s.Position += 16;
					bool bChildEnde;
					ergebnis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(18);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 20548025491456086L | *((long*)((char*)s.Buffer + s.Position + 6)) - 22236836698259521L | *((long*)((char*)s.Buffer + s.Position + 10)) - 22236866760474702L | (*((uint*)((char*)s.Buffer + s.Position + 14)) - 5111881U) | (uint)(*((char*)s.Buffer + s.Position + 16) - 84)) != 0) {
							s.ThrowEndTagMismatch("VARIATION-POINT");
						}
						s.Position += 17;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DATA-ELEMENTS";
				s.Ensure(15);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 68 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 18296234267705412L | *((long*)((char*)s.Buffer + s.Position + 5)) - 19422099815071789L | *((long*)((char*)s.Buffer + s.Position + 9)) - 23644233055666253L | (uint)(*((char*)s.Buffer + s.Position + 13) - 83)) == 0 && s.IsNameEnd(14)) {
					s.Position += 14;
					bool bChildEnde;
					ergebnis.m_DATA_ELEMENTS = DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(16);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 18296234267705412L | *((long*)((char*)s.Buffer + s.Position + 6)) - 19422099815071789L | *((long*)((char*)s.Buffer + s.Position + 10)) - 23644233055666253L | (uint)(*((char*)s.Buffer + s.Position + 14) - 83)) != 0) {
							s.ThrowEndTagMismatch("DATA-ELEMENTS");
						}
						s.Position += 15;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ID";
				s.Ensure(4);
				// A single uint after the first char holds the whole two-char name. Ensure(4)
				// covers that uint plus the IsNameEnd check at +3.
				if(*((char*)s.Buffer + s.Position) == 60 && *((uint*)((char*)s.Buffer + s.Position + 1)) == 4456521U && s.IsNameEnd(3)) {
					s.Position += 3;
					bool bChildEnde;
					ergebnis.m_ID = POSITIVE_INTEGER.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(5);
						// The end tag is compared as two separate words with != and ||, instead of
						// the OR-of-differences form used elsewhere.
						if(*((uint*)((char*)s.Buffer + s.Position)) != 3080252U || *((uint*)((char*)s.Buffer + s.Position + 2)) != 4456521U) {
							s.ThrowEndTagMismatch("ID");
						}
						s.Position += 4;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "PID-SIZE";
				s.Ensure(10);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 80 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 12666666014539856L | *((long*)((char*)s.Buffer + s.Position + 5)) - 19422159944876115L) == 0 && s.IsNameEnd(9)) {
					s.Position += 9;
					bool bChildEnde;
					// Uses the same POSITIVE_INTEGER scanner as ID; only the tag name around it
					// differs.
					ergebnis.m_PID_SIZE = POSITIVE_INTEGER.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(11);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 12666666014539856L | *((long*)((char*)s.Buffer + s.Position + 6)) - 19422159944876115L) != 0) {
							s.ThrowEndTagMismatch("PID-SIZE");
						}
						s.Position += 10;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SUPPORT-INFO-BYTE";
				s.Ensure(19);
				if(*((char*)s.Buffer + s.Position) == 60 && *((char*)s.Buffer + s.Position + 1) == 83 && (*((long*)((char*)s.Buffer + s.Position + 1)) - 22518341739806803L | *((long*)((char*)s.Buffer + s.Position + 5)) - 12666734734606415L | *((long*)((char*)s.Buffer + s.Position + 9)) - 22236823812964425L | *((long*)((char*)s.Buffer + s.Position + 13)) - 23644280300109869L | (uint)(*((char*)s.Buffer + s.Position + 17) - 69)) == 0 && s.IsNameEnd(18)) {
					s.Position += 18;
					bool bChildEnde;
					ergebnis.m_SUPPORT_INFO_BYTE = DIAGNOSTIC_SUPPORT_INFO_BYTE.Scan(s, out bChildEnde);
					if(bChildEnde) {
						s.Ensure(20);
						if(((*((uint*)((char*)s.Buffer + s.Position)) - 3080252U) | *((long*)((char*)s.Buffer + s.Position + 2)) - 22518341739806803L | *((long*)((char*)s.Buffer + s.Position + 6)) - 12666734734606415L | *((long*)((char*)s.Buffer + s.Position + 10)) - 22236823812964425L | *((long*)((char*)s.Buffer + s.Position + 14)) - 23644280300109869L | (uint)(*((char*)s.Buffer + s.Position + 18) - 69)) != 0) {
							s.ThrowEndTagMismatch("SUPPORT-INFO-BYTE");
						}
						s.Position += 19;
						if(*((char*)s.Buffer + s.Position) == 62) {
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				// Any child that appears out of the order tested above is not consumed here and is
				// left at the scanner's position.
				s.Depth--;
				s.SkipWhitespace();
			} else {
				// With no content, only the trailing whitespace is skipped, and every child field
				// stays null, including SHORT-NAME.
				s.SkipWhitespace();
			}
			// Returned even when optional children were not found, so callers must allow null
			// child fields.
			return ergebnis;
		}
	}
}
