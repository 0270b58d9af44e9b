/*
 * Writes a VARIABLE-ACCESS element as XML and reads it back from a string with a character-level
 * scanner aliased here as XmlScanReader. ToXml writes the start tag with optional S, T and UUID
 * attributes, then each non-null child in a fixed order, and hands each child to its own ToXml.
 * FromXml wraps the input in a scanner and calls __FromXml, which reads the attributes and then
 * tries the child elements in the same fixed order, passing each body to the child type's
 * __FromXml. Parent and child share the scanner's cursor, its tag stack and an out flag that tells
 * the caller whether a closing tag still has to be consumed.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_Autogen;
namespace ValreRex.ASLL {
	using System.Runtime.CompilerServices;
	using System.Xml;
	using ToolsTop;
	using ToolsTop.Attributes;
	using ValreRex.Xml.Helper;
	public partial class VARIABLE_ACCESS : ARIdentifiable {
		/// <summary>
		/// Each of these child fields stays null until it is set or parsed, and ToXml_0 writes no
		/// element for a null child.
		/// </summary>
		protected VARIABLE_ACCESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;
		protected AUTOSAR_VARIABLE_REF m_ACCESSED_VARIABLE;
		protected VARIABLE_ACCESS_SCOPE_ENUM m_SCOPE;
		protected VARIATION_POINT m_VARIATION_POINT;
		 public VARIABLE_ACCESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { 
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		 public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION { 
			get {
				return m_RETURN_VALUE_PROVISION;
			}
			set {
				m_RETURN_VALUE_PROVISION = value;
			}
		}
		 public AUTOSAR_VARIABLE_REF ACCESSED_VARIABLE { 
			get {
				return m_ACCESSED_VARIABLE;
			}
			set {
				m_ACCESSED_VARIABLE = value;
			}
		}
		 public VARIABLE_ACCESS_SCOPE_ENUM SCOPE { 
			get {
				return m_SCOPE;
			}
			set {
				m_SCOPE = value;
			}
		}
		 public VARIATION_POINT VARIATION_POINT { 
			get {
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}
		/// <summary>
		/// Public entry for writing: it runs the license check, writes the element through ToXml_0
		/// and then ends it with a line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// The check runs before anything is written, so if it throws, sbXml is left untouched.
			ToolsTop.Attributes.LicenseCheck.CheckCodePackLicense();
			ToXml_0(sbXml, sTag, sType);
			// ToXml_0 stops right after the end tag, so this trailing line break is added only
			// here.
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Builds the element in one pass: the start tag and attributes first, then the children in
		/// the order __FromXml expects them, then the end tag.
		/// </summary>
		internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType) {
			// Reserves room up front: fixed overheads plus eight units for each character of S, T
			// and UUID. For sTag "VARIABLE-ACCESS" (15 characters), S and T null and a
			// 36-character UUID, the sum is 5+15+5+0+5+0+8+288+15+12 = 353.
			int stringBuilderCapacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 15 + 12;
			sbXml.EnsureCapacity((uint)stringBuilderCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// VARIABLE-ACCESS. This lets the element sit in a slot typed as something more general
			// and still be identified.
			if(sType != "VARIABLE-ACCESS") {
				sbXml.Write(" xsi:type=\"VARIABLE-ACCESS\"");
			}
			// Attribute values go through WriteEscape, while the fixed names and quotes are
			// written as they are. A null attribute is left out entirely, which is not the same as
			// an empty value.
			if(this.m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteEscape(this.m_S);
				sbXml.Write('"');
			}
			if(this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteEscape(this.m_T);
				sbXml.Write('"');
			}
			if(this.m_UUID != null) {
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscape(this.m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed and followed by a line break, even when every child
			// is null, so an element with no children is never self-closing here.
			sbXml.Write('>', '\r', '\n');
			// The child order below matches the order in which __FromXml checks for elements. If
			// either list is reordered, the other must change too, or output written here will not
			// parse back.
			if(this.m_SHORT_NAME != null) {
			 	this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(this.m_SHORT_NAME_FRAGMENTS != null) {
			 	this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(this.m_LONG_NAME != null) {
			 	this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(this.m_DESC != null) {
			 	this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(this.m_CATEGORY != null) {
			 	this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(this.m_ADMIN_DATA != null) {
			 	this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(this.m_INTRODUCTION != null) {
			 	this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(this.m_ANNOTATIONS != null) {
			 	this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(this.m_RETURN_VALUE_PROVISION != null) {
			 	this.m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM");
			}
			if(this.m_ACCESSED_VARIABLE != null) {
			 	this.m_ACCESSED_VARIABLE.ToXml(sbXml, "ACCESSED-VARIABLE", "AUTOSAR-VARIABLE-REF");
			}
			if(this.m_SCOPE != null) {
			 	this.m_SCOPE.ToXml(sbXml, "SCOPE", "VARIABLE-ACCESS-SCOPE-ENUM");
			}
			if(this.m_VARIATION_POINT != null) {
			 	this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Closes the element with the same tag name that opened it.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole string whose root is expected to be VARIABLE-ACCESS and returns the
		/// populated object.
		/// </summary>
		public static VARIABLE_ACCESS FromXml(string sXml) {
			ToolsTop.Attributes.LicenseCheck.CheckCodePackLicense();
			// The using block disposes the scanner whether parsing returns or throws.
			using(XmlScanReader s = new XmlScanReader(sXml, "VARIABLE-ACCESS", false)) {
				bool bScanEndTag;
				// At the top level the end-tag flag has no caller to act on it, so it is
				// discarded.
				return VARIABLE_ACCESS.__FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads with the cursor just past the opening tag name. It returns the new object and sets
		/// bScanEndTag to tell the caller whether a matching closing tag still follows: false means
		/// ScanEnd found no content to read, and no children are parsed.
		/// </summary>
		internal unsafe static VARIABLE_ACCESS __FromXml(XmlScanReader s, out bool bScanEndTag) {
			VARIABLE_ACCESS to = new VARIABLE_ACCESS();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Loops once per attribute. Each pass skips spacing, tries the S, T and UUID names in
			// turn, and leaves the loop only when the end-of-attributes test succeeds.
			for(;;) {
				s.SkSp();
				s.MoveNext(5);
				// m_Key1 holds the name of the attribute currently being tried, and it is reset to
				// null once the loop ends.
				s.m_Key1 = "S";
				// Compares two characters at the cursor in a single read of a uint. On a match the
				// cursor moves past both, and GetAttribValue reads the value from there.
				if(*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == 3997779U) {
					s.m_iCurrentCharOffset += 2;
					// A second S attribute is rejected with DuplicateAttribute instead of
					// overwriting the first value. T and UUID are guarded the same way by their
					// own flags.
					if(bHasS) {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_source);
					}
					to.m_S = s.GetAttribValue();
					bHasS = true;
				} else {
					s.m_Key1 = "T";
					if(*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == 3997780U) {
						s.m_iCurrentCharOffset += 2;
						if(bHasT) {
							throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_source);
						}
						to.m_T = s.GetAttribValue();
						bHasT = true;
					} else {
						s.m_Key1 = "UUID";
						// UUID is matched by testing one character, then comparing a long and a
						// ushort read at the cursor. The two differences are ORed together, so the
						// result is zero only when every character matches, and the cursor then
						// moves five characters.
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)85 && ((*(long*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 19140611954507861L) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 4)) - 61)) == 0L) {
							s.m_iCurrentCharOffset += 5;
							if(bHasUUID) {
								throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.m_source);
							}
							to.m_UUID = s.GetAttribValue();
							bHasUUID = true;
						} else {
							// This is the end-of-attributes test: either one character matches, or
							// two consecutive characters match. It must be tried last, because it
							// would otherwise end the loop before a real attribute was read.
							if((*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) || (*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)47 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)62)) {
								break;
							}
							// Any other text in attribute position goes to ErrorAttrib. An unknown
							// attribute is therefore not skipped.
							s.ErrorAttrib();
						}
					}
				}
			}
			// Clears the attribute name once the loop is done, so that later errors do not report
			// a stale attribute key.
			s.m_Key1 = null;

			//-- tags: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, RETURN-VALUE-PROVISION, ACCESSED-VARIABLE, SCOPE, VARIATION-POINT

			bScanEndTag = true;
			// If the same single character that ended the attribute loop is at the cursor, the tag
			// has a body: the cursor steps over that character and bScanEndTag stays true.
			// Otherwise ScanEnd decides whether content follows.
			if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
				s.m_iCurrentCharOffset++;
			} else {
				// When ScanEnd returns false, the else branch near the end of this method skips
				// all child parsing, and every child field stays null.
				bScanEndTag = s.ScanEnd();
			}


			//-- tag: SHORT-NAME

			if(bScanEndTag) {
				// The children are tried in a fixed sequence, and each slot is checked only once.
				// An element that appears out of order, or a second copy of one, matches no
				// earlier slot and is left unconsumed when this method returns.
				s.SkSp();
				// Pushes the expected tag name before its element is parsed and pops it
				// afterwards, so the stack depth is the same at the end of every slot.
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "SHORT-NAME";
				// "<SHORT-NAME" is 11 characters. MoveNext is asked for 12 here, one more than the
				// opening-tag length, and each later slot follows the same opening-tag length plus
				// one rule.
				s.MoveNext(12);
				// Two single-character tests come first and turn away most non-matching text
				// cheaply. The wider reads then compare the rest of the name in overlapping
				// windows, ORing their differences so that any mismatch gives a nonzero result.
				// MoveTest must also pass before the tag is accepted.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)83 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 23081287397408851L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 18296208496590932L) | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 4522061)) == 0L && s.MoveTest(11)) {
					// The cursor moves past the tag name only. The child's __FromXml then reads
					// its attributes and body from this point.
					s.m_iCurrentCharOffset += 11;
					bool bShortNameEnd;
					// The child sets bShortNameEnd the same way this method sets bScanEndTag. Only
					// when it is true does a closing tag follow that must be checked here.
					to.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bShortNameEnd);
					if(bShortNameEnd) {
						s.MoveNext(13);
						// The closing tag is checked as a shared two-character prefix plus the
						// same name windows, each shifted by one. For "</SHORT-NAME" (12
						// characters), MoveNext asks for 13, and the cursor then moves 12.
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 23081287397408851L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 18296208496590932L | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 4522061))!=0) {
							s.ErrorTagEnd("SHORT-NAME");
						}
						s.m_iCurrentCharOffset += 12;
						// After the closing name, exactly one terminating character must follow.
						// Any other character is reported through ErrorChar.
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				} else {
					// SHORT-NAME is the only required child, and its absence throws MissingTag.
					// Every slot after it is optional and leaves its field null when it does not
					// match.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", s.m_source);
				}
				// Pops SHORT-NAME so the next optional slot can push its own name at the same
				// depth.
				s.m_iStack--;


				//-- tag: SHORT-NAME-FRAGMENTS

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "SHORT-NAME-FRAGMENTS";
				// From here on, a slot that does not match leaves the cursor where it was, so the
				// next slot tests the same text.
				s.MoveNext(22);
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)83 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 23081287397408851L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 18296208496590932L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 19703441647796301L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 13)) - 21673878153658450L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 17)) - 23362783849349189L)) == 0L && s.MoveTest(21)) {
					s.m_iCurrentCharOffset += 21;
					bool bShortNameFragmentsEnd;
					to.m_SHORT_NAME_FRAGMENTS = VARIABLE_ACCESSSHORT_NAME_FRAGMENTS.__FromXml(s, out bShortNameFragmentsEnd);
					if(bShortNameFragmentsEnd) {
						s.MoveNext(23);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 23081287397408851L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 18296208496590932L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 19703441647796301L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 14)) - 21673878153658450L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 18)) - 23362783849349189L)!=0) {
							s.ErrorTagEnd("SHORT-NAME-FRAGMENTS");
						}
						s.m_iCurrentCharOffset += 22;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				// The stack is popped whether or not SHORT-NAME-FRAGMENTS was present, which keeps
				// the depth balanced across optional slots.
				s.m_iStack--;


				//-- tag: LONG-NAME

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "LONG-NAME";
				s.MoveNext(11);
				// LONG-NAME, with its opening tag of 10 characters, follows the same match,
				// delegate and closing-tag pattern, and its body is read by
				// MULTILANGUAGE_LONG_NAME.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)76 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 19985058359083084L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 21673852384706605L) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 69)) == 0L && s.MoveTest(10)) {
					s.m_iCurrentCharOffset += 10;
					bool bLongNameEnd;
					to.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bLongNameEnd);
					if(bLongNameEnd) {
						s.MoveNext(12);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 19985058359083084L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 21673852384706605L | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 69))!=0) {
							s.ErrorTagEnd("LONG-NAME");
						}
						s.m_iCurrentCharOffset += 11;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: DESC

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "DESC";
				s.MoveNext(6);
				// DESC is short enough that a single long read covers the name after the
				// single-character tests. Its closing tag is 6 characters, so MoveNext asks for 7.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)68 && (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 18859179926421572L) == 0L && s.MoveTest(5)) {
					s.m_iCurrentCharOffset += 5;
					bool bDescEnd;
					to.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bDescEnd);
					if(bDescEnd) {
						s.MoveNext(7);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 18859179926421572L)!=0) {
							s.ErrorTagEnd("DESC");
						}
						s.m_iCurrentCharOffset += 6;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: CATEGORY

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "CATEGORY";
				s.MoveNext(10);
				// CATEGORY needs two overlapping long reads. It is optional, so when it does not
				// match, m_CATEGORY stays null.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)67 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 19422134174548035L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 25051625119744071L)) == 0L && s.MoveTest(9)) {
					s.m_iCurrentCharOffset += 9;
					bool bCategoryEnd;
					to.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bCategoryEnd);
					if(bCategoryEnd) {
						s.MoveNext(11);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 19422134174548035L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 25051625119744071L)!=0) {
							s.ErrorTagEnd("CATEGORY");
						}
						s.m_iCurrentCharOffset += 10;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: ADMIN-DATA

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "ADMIN-DATA";
				s.MoveNext(12);
				// ADMIN-DATA is read by the ADMIN_DATA type, given in its fully qualified form
				// because the field shares the name.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)65 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 20548004016816193L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 18296165546917966L) | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 4259924)) == 0L && s.MoveTest(11)) {
					s.m_iCurrentCharOffset += 11;
					bool bAdminDataEnd;
					to.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bAdminDataEnd);
					if(bAdminDataEnd) {
						s.MoveNext(13);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 20548004016816193L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 18296165546917966L | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 4259924))!=0) {
							s.ErrorTagEnd("ADMIN-DATA");
						}
						s.m_iCurrentCharOffset += 12;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: INTRODUCTION

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "INTRODUCTION";
				s.MoveNext(14);
				// INTRODUCTION is read as a DOCUMENTATION_BLOCK. Its closing tag "</INTRODUCTION"
				// is 14 characters, which matches the offset step below.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)73 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 23081308872638537L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 18859188516290639L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 21955387490631764L)) == 0L && s.MoveTest(13)) {
					s.m_iCurrentCharOffset += 13;
					bool bIntroductionEnd;
					to.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bIntroductionEnd);
					if(bIntroductionEnd) {
						s.MoveNext(15);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 23081308872638537L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 18859188516290639L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 21955387490631764L)!=0) {
							s.ErrorTagEnd("INTRODUCTION");
						}
						s.m_iCurrentCharOffset += 14;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: ANNOTATIONS

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "ANNOTATIONS";
				s.MoveNext(13);
				// ANNOTATIONS ends its comparison with a uint and a ushort read that overlap by
				// one character to cover an odd-length name.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)65 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 22236858172702785L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 20548034081390676L) | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 5111887) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 11)) - 83)) == 0L && s.MoveTest(12)) {
					s.m_iCurrentCharOffset += 12;
					bool bAnnotationsEnd;
					to.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bAnnotationsEnd);
					if(bAnnotationsEnd) {
						s.MoveNext(14);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 22236858172702785L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 20548034081390676L | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 5111887) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 12)) - 83))!=0) {
							s.ErrorTagEnd("ANNOTATIONS");
						}
						s.m_iCurrentCharOffset += 13;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: RETURN-VALUE-PROVISION

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "RETURN-VALUE-PROVISION";
				s.MoveNext(24);
				// RETURN-VALUE-PROVISION is the longest name here, so it needs 24 characters
				// available and six windows in the comparison.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)82 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 23925733802180690L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 24207041275756626L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 19422138470236225L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 13)) - 22236875352703021L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 17)) - 20548029786947670L) | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 21)) - 5111887)) == 0L && s.MoveTest(23)) {
					s.m_iCurrentCharOffset += 23;
					bool bReturnValueProvisionEnd;
					to.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.__FromXml(s, out bReturnValueProvisionEnd);
					if(bReturnValueProvisionEnd) {
						s.MoveNext(25);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 23925733802180690L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 24207041275756626L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 19422138470236225L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 14)) - 22236875352703021L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 18)) - 20548029786947670L | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 22)) - 5111887))!=0) {
							s.ErrorTagEnd("RETURN-VALUE-PROVISION");
						}
						s.m_iCurrentCharOffset += 24;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: ACCESSED-VARIABLE

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "ACCESSED-VARIABLE";
				s.MoveNext(19);
				// ACCESSED-VARIABLE holds an AUTOSAR_VARIABLE_REF, and its opening tag is 18
				// characters long.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)65 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 19422061160235073L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 19140594774507603L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 23081227268784173L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 13)) - 21392381702111305L) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 17)) - 69)) == 0L && s.MoveTest(18)) {
					s.m_iCurrentCharOffset += 18;
					bool bAccessedVariableEnd;
					to.m_ACCESSED_VARIABLE = AUTOSAR_VARIABLE_REF.__FromXml(s, out bAccessedVariableEnd);
					if(bAccessedVariableEnd) {
						s.MoveNext(20);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 19422061160235073L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 19140594774507603L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 23081227268784173L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 14)) - 21392381702111305L | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 18)) - 69))!=0) {
							s.ErrorTagEnd("ACCESSED-VARIABLE");
						}
						s.m_iCurrentCharOffset += 19;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: SCOPE

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "SCOPE";
				s.MoveNext(7);
				// SCOPE is parsed into VARIABLE_ACCESS_SCOPE_ENUM. As with the other enum-typed
				// children, a missing element leaves the field null instead of a default value.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)83 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 22518337443659859L) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 69)) == 0L && s.MoveTest(6)) {
					s.m_iCurrentCharOffset += 6;
					bool bScopeEnd;
					to.m_SCOPE = VARIABLE_ACCESS_SCOPE_ENUM.__FromXml(s, out bScopeEnd);
					if(bScopeEnd) {
						s.MoveNext(8);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 22518337443659859L | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 69))!=0) {
							s.ErrorTagEnd("SCOPE");
						}
						s.m_iCurrentCharOffset += 7;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;


				//-- tag: VARIATION-POINT

				s.SkSp();
				s.m_iStack++;
				s.m_tagStack[s.m_iStack] = "VARIATION-POINT";
				s.MoveNext(17);
				// VARIATION-POINT is the last slot, so anything that matched none of the slots is
				// still at the cursor when parsing returns.
				if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)60 && *(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) == (ushort)86 && ((*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 1)) - 20548025491456086L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 5)) - 22236836698259521L) | (*(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 9)) - 22236866760474702L) | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 13)) - 5111881) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 15)) - 84)) == 0L && s.MoveTest(16)) {
					s.m_iCurrentCharOffset += 16;
					bool bVariationPointEnd;
					to.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bVariationPointEnd);
					if(bVariationPointEnd) {
						s.MoveNext(18);
						if((*(uint*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) - 3080252U | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 2)) - 20548025491456086L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 6)) - 22236836698259521L | *(long*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 10)) - 22236866760474702L | (uint)(*(uint*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 14)) - 5111881) | (uint)(*(ushort*)(s.m_ptrCharacters + (s.m_iCurrentCharOffset + 16)) - 84))!=0) {
							s.ErrorTagEnd("VARIATION-POINT");
						}
						s.m_iCurrentCharOffset += 17;
						if(*(ushort*)(s.m_ptrCharacters + s.m_iCurrentCharOffset) == (ushort)62) {
							s.m_iCurrentCharOffset++;
						} else {
							s.ErrorChar();
						}
					}
				}
				s.m_iStack--;
				// Skips the spacing after the last child, so the caller's closing-tag check starts
				// right at the next tag.
				s.SkSp();
			} else {
				// With no body to read, only the spacing is skipped. The caller receives
				// bScanEndTag false and does not look for a closing tag.
				s.SkSp();
			}
		
			// The object is returned whether or not any optional child was found, so any child
			// field may be null.
			return to;
		}
	}
}
