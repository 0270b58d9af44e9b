/*
 * Converts an ACL_OPERATION between its fields and XML text, in both directions. ToXml and
 * ToXmlInternal write a start tag with the S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the closing tag. FromXml builds a new object by moving a
 * character cursor (__pContext) through the scanner's buffer. It first reads attributes until the
 * start tag ends, then tries each child element once, in the same order the writer uses, and hands
 * that child's content to the child type's own FromXml. Nested calls continue from the same cursor
 * and tag stack (__tags/__pTag), so the order of the checks is part of the format.
 */
using ValreRex.Xml.Dialects.File_ACL_OPERATION_rsr;
using System;




namespace ValreRex.ASLL {



	public partial class ACL_OPERATION {
	
		// ####exported
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Writes the element through ToXmlInternal, then appends a CR LF pair after it;
			// ToXmlInternal itself stops right after Closing_Tag.
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.AddToStream('\r', '\n');
		}
		
		/// <summary>
		/// sType is the type name the caller expects at this position. Children are written only
		/// when non-null, and in the same sequence FromXml checks for them, so FromXml can read
		/// this output back in a single forward pass.
		/// </summary>
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Size estimate: fixed overhead for the markup plus eight output characters per
			// attribute character, leaving room for entity expansion. Example: sTag
			// "ACL-OPERATION" (13), m_S null, m_T of length 2 and m_UUID of length 36 give
			// 5+13+5+0+5+16+8+288+13+12 = 365.
			int capacity=5 + sTag.Length + 5 + (null!=m_S ? m_S.Length<<3 : 0) + 5 + (null!=m_T ? m_T.Length<<3 : 0) + 8 + (null!=m_UUID ? m_UUID.Length<<3 : 0) + 13+12;
			sbXml.SetCapacity((uint)capacity);
			sbXml.AddToStream((char)'<');
			sbXml.AddToStream(sTag);
			// An xsi:type attribute is added only when the caller expects some other type here.
			// Passing "ACL-OPERATION" as sType writes no type attribute; any other value,
			// including null, writes it.
			if (sType != "ACL-OPERATION") {
				sbXml.AddToStream(" xsi:type=\"ACL-OPERATION\"");
			}
			if (null!=m_S) {
				sbXml.AddToStream(" S=\"");
				// Attribute text is escaped through AddToStreamWithEntities; this is the expansion
				// the eight-per-character allowance in the capacity estimate is sized for.
				sbXml.AddToStreamWithEntities(m_S);
				sbXml.AddToStream((char)'"');
			}
			if (null!=m_T) {
				sbXml.AddToStream(" T=\"");
				sbXml.AddToStreamWithEntities(m_T);
				sbXml.AddToStream((char)'"');
			}
			if (null!=m_UUID) {
				sbXml.AddToStream(" UUID=\"");
				sbXml.AddToStreamWithEntities(m_UUID);
				sbXml.AddToStream((char)'"');
			}
			// The start tag is always closed with '>' and a line break, even when every child is
			// null. Such an object comes out as an empty start/closing pair, never as a
			// self-closing tag.
			sbXml.AddToStream('>', '\r', '\n');
			if (null!=m_SHORT_NAME) {
				// Each child gets its element name. Where the call also takes a type name, that
				// name is passed on as that child's sType. The calls with a single string argument
				// take only a tag.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (null!=m_SHORT_NAME_FRAGMENTS) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null!=m_LONG_NAME) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null!=m_DESC) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null!=m_CATEGORY) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null!=m_ADMIN_DATA) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null!=m_INTRODUCTION) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null!=m_ANNOTATIONS) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null!=m_VARIATION_POINT) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (null!=m_BLUEPRINT_POLICYS) {
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (null!=m_SHORT_NAME_PATTERN) {
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (null!=m_IMPLIED_OPERATION_REFS) {
				m_IMPLIED_OPERATION_REFS.ToXml(sbXml, "IMPLIED-OPERATION-REFS");
			}
			// The closing tag reuses the caller's sTag, so a caller-chosen element name appears in
			// both the start and the closing tag.
			sbXml.Closing_Tag(sTag);
			
		}
		
		// ####exported
		public static ACL_OPERATION FromXml(string sXml) {
			// The scanner is disposed by the using block, even when FromXml throws. The end-tag
			// flag only matters to a parent that must then match its own closing tag, so at top
			// level it is dropped.
			using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "ACL-OPERATION", false)) {
				bool b;
				return FromXml(s, out b);
			}
		}

		
		/// <summary>
		/// Precondition: the cursor sits just past "&lt;" and the element name inside the start
		/// tag, as the child blocks below leave it before calling a child's FromXml. On return,
		/// bScanEndTag is true when content and a closing tag follow for the caller to match. A
		/// false value comes from ScanToClosingBracket.
		/// </summary>
		unsafe internal static ACL_OPERATION FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			// Any attribute or child that isn't found leaves its field at the default null.
			ACL_OPERATION x=new ACL_OPERATION();
			{
				// One flag per known attribute, so a repeated attribute throws
				// DoubleAttributeValue instead of silently replacing the first value.
				bool __b_S=false;
				bool __b_T=false;
				bool __b_UUID=false;
				while (true) {
					// Each pass starts at the next attribute name or at the end of the start tag.
					s.Skip_Whitespace_Qickly();
					s.SetCapacity(5);
					s.__get_pointer="S";
				
					// Reads two UTF-16 units as one uint. On a little-endian layout 'S' is the low
					// half and '=' the high half, so one compare matches "S=" exactly. A space
					// before '=' fails this check and those of T and UUID, so that attribute falls
					// through to s.Ignore().
					if (*(uint*)((ushort*)s.__context_string + s.__pContext) == 'S' + ('=' << 16)) {
						// Skips the name and '=' (two units) so that Attribute() reads from the
						// start of the value.
						s.__pContext = (uint)(s.__pContext+2);
						if (__b_S) {
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttributeValue, "S", s.__context);
						}
						x.m_S=s.Attribute();
						__b_S=true;
					} else {
						s.__get_pointer="T";
						// Same single-compare test as S, for "T=".
						if (*(uint*)((ushort*)s.__context_string + s.__pContext) == 'T' + ('=' << 16)) {
							s.__pContext = (uint)(s.__pContext+2);
							if (__b_T) {
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttributeValue, "T", s.__context);
							}
							x.m_T=s.Attribute();
							__b_T=true;
						} else {
							s.__get_pointer="UUID";
							// The first unit is tested on its own as a cheap reject. Then four
							// units read as one long are compared with a constant, and the fifth
							// unit with '='. Both differences are ORed, so a single zero test
							// confirms the match.
							if (((ushort*)s.__context_string)[s.__pContext] == 'U' && ((*(long*)((ushort*)s.__context_string + s.__pContext) - 19140611954507861L) | (long)(uint)(*((ushort*)s.__context_string + s.__pContext + 4) - '=')) == 0L) {
								// Five units: four name characters plus '='.
								s.__pContext = (uint)(s.__pContext+5);
								if (__b_UUID) {
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttributeValue, "UUID", s.__context);
								}
								x.m_UUID=s.Attribute();
								__b_UUID=true;
							} else if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) || ( ((ushort*)s.__context_string)[s.__pContext] == ('/' + (0 << 8) )) && ((ushort*)s.__context_string)[s.__pContext+1] == ('>' + (0 << 8) ) ) {
								break;

							}
							else
							s.Ignore();
						}
					}
				
				}
	
				
			}
			// The attribute name was set before each attribute check; it is cleared once the start
			// tag's attributes are done.
			s.__get_pointer=null;
			
			bScanEndTag = true;
			// For '>', the flag stays true and the cursor steps onto the element content.
			// Otherwise ScanToClosingBracket decides. When it returns false, all child scanning is
			// skipped and x carries attributes only.
			if ( (((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
				s.__pContext++;
			} else {
				bScanEndTag = s.ScanToClosingBracket();
			}
			if (bScanEndTag) {
				s.Skip_Whitespace_Qickly();
				// Every child below follows one pattern. It pushes the expected name onto __tags
				// and calls SetCapacity with one more than the length of "<NAME". It compares the
				// opening tag, advances past the name and calls the child's FromXml. If the child
				// reports content, it matches "</NAME", steps past '>' and pops the stack.
				s.__pTag++;
				s.__tags[s.__pTag]="SHORT-NAME";
				s.SetCapacity(12);
				// The '<' and first letter are checked singly. The rest of the name is compared as
				// packed longs and uints whose differences are ORed, so all of them must be zero.
				// The same first two constants appear in the SHORT-NAME-FRAGMENTS and
				// SHORT-NAME-PATTERN checks, so __test_valid_space(11) at the position after the
				// name must also hold.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'S' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 23081287397408851L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 18296208496590932L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 9) - 4522061u)) == 0L && s.__test_valid_space(11)) {
					s.__pContext = (uint)(s.__pContext+11);
					bool __b;
					// The child parser continues from just past "<SHORT-NAME", where its own
					// attributes begin. Its flag says whether a closing tag must be matched here.
					x.m_SHORT_NAME=IDENTIFIER.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(13);
						// The closing tag is one character longer because of the '/', so every
						// name constant is read one unit further along. The capacity and the later
						// advance are 13 and 12 instead of 12 and 11. A mismatch goes to
						// MissingTag; if that returns, the cursor still advances.
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 23081287397408851L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 18296208496590932L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 10) - 4522061u)) != 0L) {
							s.MissingTag("SHORT-NAME");
						}
						s.__pContext = (uint)(s.__pContext+12);
						// When '>' doesn't directly follow the closing name, ExpectEndTagClosing
						// takes over the rest of the closing tag.
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				} else {
					// SHORT-NAME is the only required child: its absence throws MissingTag with
					// the scanner's context. Every later child is optional and leaves its field
					// null when not found.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", s.__context);
				}
				// Pops the entry pushed for this child whether or not it matched, so __pTag
				// returns to its depth on entry before the next child is tried.
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="SHORT-NAME-FRAGMENTS";
				s.SetCapacity(22);
				// Optional child whose check repeats the SHORT-NAME prefix constants, then
				// compares three more longs. Twenty characters after '<' plus '<' gives the
				// advance of 21.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'S' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 23081287397408851L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 18296208496590932L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 9) - 19703441647796301L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 13) - 21673878153658450L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 17) - 23362783849349189L)) == 0L && s.__test_valid_space(21)) {
					s.__pContext = (uint)(s.__pContext+21);
					bool __b;
					x.m_SHORT_NAME_FRAGMENTS=ACL_OPERATIONSHORT_NAME_FRAGMENTS.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(23);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 23081287397408851L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 18296208496590932L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 10) - 19703441647796301L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 14) - 21673878153658450L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 18) - 23362783849349189L)) != 0L) {
							s.MissingTag("SHORT-NAME-FRAGMENTS");
						}
						s.__pContext = (uint)(s.__pContext+22);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="LONG-NAME";
				s.SetCapacity(11);
				// "<LONG-NAME" is 10 units: after '<', two longs cover eight characters and a
				// single ushort the ninth, hence the advance of 10.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'L' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 19985058359083084L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 21673852384706605L) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+9] - 'E')) == 0L && s.__test_valid_space(10)) {
					s.__pContext = (uint)(s.__pContext+10);
					bool __b;
					x.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(12);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 19985058359083084L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 21673852384706605L) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+10] - 'E')) != 0L) {
							s.MissingTag("LONG-NAME");
						}
						s.__pContext = (uint)(s.__pContext+11);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="DESC";
				s.SetCapacity(6);
				// "<DESC" needs only one long for its four name characters, so there is no
				// trailing uint or ushort part.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'D' && *(long*)((ushort*)s.__context_string + s.__pContext + 1) - 18859179926421572L == 0L && s.__test_valid_space(5)) {
					s.__pContext = (uint)(s.__pContext+5);
					bool __b;
					x.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(7);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 18859179926421572L)) != 0L) {
							s.MissingTag("DESC");
						}
						s.__pContext = (uint)(s.__pContext+6);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="CATEGORY";
				s.SetCapacity(10);
				// Eight name characters fit exactly into two longs, giving an advance of 9.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'C' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 19422134174548035L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 25051625119744071L)) == 0L && s.__test_valid_space(9)) {
					s.__pContext = (uint)(s.__pContext+9);
					bool __b;
					x.m_CATEGORY=CATEGORY_STRING.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(11);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 19422134174548035L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 25051625119744071L)) != 0L) {
							s.MissingTag("CATEGORY");
						}
						s.__pContext = (uint)(s.__pContext+10);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="ADMIN-DATA";
				s.SetCapacity(12);
				// Two longs plus one uint cover ten name characters, giving an advance of 11.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'A' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 20548004016816193L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 18296165546917966L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 9) - 4259924u)) == 0L && s.__test_valid_space(11)) {
					s.__pContext = (uint)(s.__pContext+11);
					bool __b;
					x.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(13);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 20548004016816193L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 18296165546917966L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 10) - 4259924u)) != 0L) {
							s.MissingTag("ADMIN-DATA");
						}
						s.__pContext = (uint)(s.__pContext+12);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="INTRODUCTION";
				s.SetCapacity(14);
				// Three longs cover twelve name characters, giving an advance of 13.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'I' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 23081308872638537L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 18859188516290639L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 9) - 21955387490631764L)) == 0L && s.__test_valid_space(13)) {
					s.__pContext = (uint)(s.__pContext+13);
					bool __b;
					x.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(15);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 23081308872638537L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 18859188516290639L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 10) - 21955387490631764L)) != 0L) {
							s.MissingTag("INTRODUCTION");
						}
						s.__pContext = (uint)(s.__pContext+14);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="ANNOTATIONS";
				s.SetCapacity(13);
				// Eleven name characters: two longs, one uint and a final ushort, giving an
				// advance of 12.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'A' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 22236858172702785L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 20548034081390676L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 9) - 5111887u) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+11] - 'S')) == 0L && s.__test_valid_space(12)) {
					s.__pContext = (uint)(s.__pContext+12);
					bool __b;
					x.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(14);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 22236858172702785L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 20548034081390676L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 10) - 5111887u) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+12] - 'S')) != 0L) {
							s.MissingTag("ANNOTATIONS");
						}
						s.__pContext = (uint)(s.__pContext+13);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="VARIATION-POINT";
				s.SetCapacity(17);
				// Fifteen name characters (4+4+4+2+1 units), giving an advance of 16 and a closing
				// capacity of 18.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'V' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 20548025491456086L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 22236836698259521L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 9) - 22236866760474702L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 13) - 5111881u) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+15] - 'T')) == 0L && s.__test_valid_space(16)) {
					s.__pContext = (uint)(s.__pContext+16);
					bool __b;
					x.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(18);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 20548025491456086L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 22236836698259521L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 10) - 22236866760474702L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 14) - 5111881u) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+16] - 'T')) != 0L) {
							s.MissingTag("VARIATION-POINT");
						}
						s.__pContext = (uint)(s.__pContext+17);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="BLUEPRINT-POLICYS";
				s.SetCapacity(19);
				// Seventeen name characters: four longs and a final ushort, giving an advance of
				// 18.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'B' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 19422138470236226L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 21955361721417808L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 9) - 22236866760474708L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 13) - 25051560694841420L) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+17] - 'S')) == 0L && s.__test_valid_space(18)) {
					s.__pContext = (uint)(s.__pContext+18);
					bool __b;
					x.m_BLUEPRINT_POLICYS=ACL_OPERATIONBLUEPRINT_POLICYS.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(20);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 19422138470236226L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 21955361721417808L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 10) - 22236866760474708L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 14) - 25051560694841420L) | (long)(uint)(((ushort*)s.__context_string)[s.__pContext+18] - 'S')) != 0L) {
							s.MissingTag("BLUEPRINT-POLICYS");
						}
						s.__pContext = (uint)(s.__pContext+19);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="SHORT-NAME-PATTERN";
				s.SetCapacity(20);
				// Shares its first two constants with SHORT-NAME; the extra longs and uint bring
				// it to eighteen name characters and an advance of 19.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'S' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 23081287397408851L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 18296208496590932L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 9) - 22518191414902861L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 13) - 19422134175793217L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 17) - 5111890u)) == 0L && s.__test_valid_space(19)) {
					s.__pContext = (uint)(s.__pContext+19);
					bool __b;
					x.m_SHORT_NAME_PATTERN=STRING.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(21);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 23081287397408851L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 18296208496590932L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 10) - 22518191414902861L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 14) - 19422134175793217L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 18) - 5111890u)) != 0L) {
							s.MissingTag("SHORT-NAME-PATTERN");
						}
						s.__pContext = (uint)(s.__pContext+20);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
				s.__pTag++;
				s.__tags[s.__pTag]="IMPLIED-OPERATION-REFS";
				s.SetCapacity(24);
				// The last child, and the longest name: five longs plus a uint for 22 characters,
				// giving an advance of 23 and 24 for the closing tag.
				if (((ushort*)s.__context_string)[s.__pContext] == '<' && ((ushort*)s.__context_string)[s.__pContext+1] == 'I' && ((*(long*)((ushort*)s.__context_string + s.__pContext + 1) - 21392441832439881L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 5) - 12666666014277705L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 9) - 23081244448260175L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 13) - 22236836698259521L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 17) - 19422125583302734L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 21) - 5439558u)) == 0L && s.__test_valid_space(23)) {
					s.__pContext = (uint)(s.__pContext+23);
					bool __b;
					x.m_IMPLIED_OPERATION_REFS=ACL_OPERATIONIMPLIED_OPERATION_REFS.FromXml(s, out __b);
					if (__b) {
						s.SetCapacity(25);
						if (((long)(*(uint*)((ushort*)s.__context_string + s.__pContext) - 3080252u) | (*(long*)((ushort*)s.__context_string + s.__pContext + 2) - 21392441832439881L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 6) - 12666666014277705L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 10) - 23081244448260175L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 14) - 22236836698259521L) | (*(long*)((ushort*)s.__context_string + s.__pContext + 18) - 19422125583302734L) | (long)(*(uint*)((ushort*)s.__context_string + s.__pContext + 22) - 5439558u)) != 0L) {
							s.MissingTag("IMPLIED-OPERATION-REFS");
						}
						s.__pContext = (uint)(s.__pContext+24);
						if ((((ushort*)s.__context_string)[s.__pContext] == ('>' + (0 << 8) )) ) {
							s.__pContext++;
						} else {
							s.ExpectEndTagClosing();
						}
					}
				}
				// This method never consumes its own closing tag. Like the child blocks above, the
				// parent matches it when bScanEndTag is true.
				s.__pTag--;
				s.Skip_Whitespace_Qickly();
			} else {
				// The content section was skipped, so only whitespace is passed over before
				// returning x with attributes alone.
				s.Skip_Whitespace_Qickly();
			}
			
			// Returns the object even when no optional child was found; only a missing SHORT-NAME
			// or a scanner error ends parsing with an exception.
			return x;
		}
		
		
	} // End of class ACL_OPERATION

} // End of namespace
