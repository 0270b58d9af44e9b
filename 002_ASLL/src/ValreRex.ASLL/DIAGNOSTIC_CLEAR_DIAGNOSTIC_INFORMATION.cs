/*
 * Converts one diagnostic clear-information element between XML text and an object. WriteXmlBody
 * writes a start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * sequence. ScanXml reads the same attributes and then the same children, in that sequence, from
 * an XmlScanner. Four child fields are declared here; the others (short name, long name,
 * description, category, admin data, introduction, annotations) are inherited from ARIdentifiable.
 * ToXml and FromXml are the public entry points, and each calls RuntimeCheck.Run before
 * delegating. Parsing reads raw characters through the scanner's pc buffer at its pos cursor, and
 * a PathCheck call sized to the span comes before each group of reads.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Child elements are written and scanned in this order: SHORT-NAME, SHORT-NAME-FRAGMENTS,
    /// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
    /// ACCESS-PERMISSION-REF, CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF. Writer and reader must keep
    /// this same order, because ScanXml only looks for each child once, at its place in the
    /// sequence.
    /// </summary>
    public class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION: ARIdentifiable {
        /// <summary>
        /// These four fields may each be null; a null field writes no element, and it stays null
        /// when ScanXml finds no matching child.
        /// </summary>
        protected DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF;
		public DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {return m_SHORT_NAME_FRAGMENTS;}
			set {m_SHORT_NAME_FRAGMENTS = value;}
		}
		public VARIATION_POINT VARIATION_POINT {
			get {return m_VARIATION_POINT;}
			set {m_VARIATION_POINT = value;}
		}
		public DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
			get {return m_ACCESS_PERMISSION_REF;}
			set {m_ACCESS_PERMISSION_REF = value;}
		}
		public DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF {
			get {return m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF;}
			set {m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF = value;}
		}

		
        /// <summary>
        /// Writes the full element and ends it with a CR LF pair; WriteXmlBody on its own leaves
        /// off that line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Run();
            WriteXmlBody(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal unsafe void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves space for the start tag only, allowing eight positions per attribute
            // character. For a 10-character tag with only a 36-character UUID:
            // 5+10+5+0+5+0+8+288+39+12 = 372. The last two terms add up to 51, the length of the
            // xsi:type attribute text written below. Children reserve nothing here.
            int iMaxXmlLength =
					5 + sTag.Length + 
					5 + (m_S == null ? 0 : m_S.Length<<3) +
					5 + (m_T == null ? 0 : m_T.Length<<3) +
					8 + (m_UUID == null ? 0 : m_UUID.Length<<3) +
					39 + 12;
			sbXml.Reserve((uint)iMaxXmlLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name, so a reader can tell which concrete type to build.
			if (sType != "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION") {
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION\"");
			}
			// A null attribute is left out entirely; an empty string is still written as an
			// attribute with an empty value.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEnc(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEnc(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEnc(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag always has content, so a closing tag from AppendEnd always follows,
			// even when every child is null.
			sbXml.Append('>', '\r', '\n');
			// m_SHORT_NAME
			if (m_SHORT_NAME != null) {
				// ScanXml throws E009 when SHORT-NAME is missing from an element that has content,
				// so a null short name produces output this class cannot read back.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// m_SHORT_NAME_FRAGMENTS
			if (m_SHORT_NAME_FRAGMENTS != null) {
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS take no type argument in their ToXml call,
				// unlike the other children.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			// m_LONG_NAME
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			// m_DESC
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			// m_CATEGORY
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			// m_ADMIN_DATA
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			// m_INTRODUCTION
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			// m_ANNOTATIONS
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// m_VARIATION_POINT
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// m_ACCESS_PERMISSION_REF
			if (m_ACCESS_PERMISSION_REF != null) {
				// The type strings for the two reference children are the names of their
				// element-specific classes, not shared type names.
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONACCESS-PERMISSION-REF");
			}
			// m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF
			if (m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF != null) {
				m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF.ToXml(sbXml, "CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF", "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONCLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF");
			}
			sbXml.AppendEnd(sTag);
        }
        
		/// <summary>
		/// Parses a whole string whose root must be this element. The scanner is disposed when
		/// parsing ends, and whether a closing tag was consumed is not passed on to the caller.
		/// </summary>
		public static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION FromXml(string sXml) {
            RuntimeCheck.Run();
            using (XmlScanner sXml2 = new XmlScanner(sXml, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION", false)) {
				bool bScanEndTag;
				return ScanXml(sXml2, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Expects s.pos at the first attribute position after the tag name. Returns a new item
		/// whose attributes and children are whatever was found; on return s.pos is past the last
		/// matched child and any whitespace after it.
		/// </summary>
		internal unsafe static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION ScanXml(XmlScanner s, out bool bScanEndTag) {
			DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION item = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION();
			// These flags catch a repeated attribute: a second S, T or UUID throws E029 instead of
			// overwriting the first value.
			bool bIsS = false;
		
			bool bIsT = false;
		
			bool bIsUUID = false;
		
			while (true) {
				// Each pass skips whitespace, then tries the known attributes in turn; a match
				// consumes the name and its value and starts the next pass.
				s.ScanSpaces();
				s.PathCheck(5);
				s.Help = "S";
				// A single 32-bit read compares two characters at once; on a match pos moves past
				// both, and scan_name reads the value.
				if ((*(UInt32*)&s.pc[s.pos])==3997779) {
					s.pos+=2;
					if (bIsS) {
						throw new XmlScanException(Error.E029_DUPLICATE_ATTRIBUTE, "S", s.ErrorPos);
					}
					item.m_S = s.scan_name();
					bIsS = true;
					continue;
				} // m_S found
		
				s.Help = "T";
				if ((*(UInt32*)&s.pc[s.pos])==3997780) {
					s.pos+=2;
					if (bIsT) {
						throw new XmlScanException(Error.E029_DUPLICATE_ATTRIBUTE, "T", s.ErrorPos);
					}
					item.m_T = s.scan_name();
					bIsT = true;
					continue;
				} // m_T found
		
				s.Help = "UUID";
				// UUID needs three overlapping reads to cover its five characters, so pos advances
				// by 5 before the value is read.
				if (((*(UInt16*)&s.pc[s.pos])==85) && ((*(UInt64*)&s.pc[s.pos])==19140611954507861) && ((*(UInt16*)&s.pc[s.pos+4])==61)) {
					s.pos+=5;
					if (bIsUUID) {
						throw new XmlScanException(Error.E029_DUPLICATE_ATTRIBUTE, "UUID", s.ErrorPos);
					}
					item.m_UUID = s.scan_name();
					bIsUUID = true;
					continue;
				} // m_UUID found
		
				// Because && binds tighter than ||, this breaks either on the one-character end of
				// the start tag or on the two-character form, where both characters must match.
				if (((*(UInt16*)&s.pc[s.pos])==62) || ((*(UInt16*)&s.pc[s.pos])==47) && ((*(UInt16*)&s.pc[s.pos+1])==62)) {
					break;
				}
				// Any other attribute is skipped, not rejected, so unknown attributes do not stop
				// the parse.
				s.SkipUnknownXml();
			} // while
		
			bScanEndTag = true;
			s.Help = null;
			// Fast path: one matching character is consumed directly. Otherwise ScanGT's result
			// decides whether child content and a closing tag follow.
			if ((*(UInt16*)&s.pc[s.pos])==62) {
				s.pos++;
			} else {
				bScanEndTag = s.ScanGT();
			}
		
			// Each child section pushes its expected tag name onto s.UXmlTags and pops it when
			// done. Both steps depend on the same unchanged bScanEndTag, so the stack stays
			// balanced.
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "SHORT-NAME";
			}
			if (bScanEndTag) {
				// check <SHORT-NAME>
					s.PathCheck(12);
					// Overlapping 16-, 32- and 64-bit reads compare the 11 characters of the
					// opening tag prefix. IsTagEnd(11) is part of the match, so a longer tag name
					// that starts the same way is not taken as SHORT-NAME.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==72) && ((*(UInt64*)&s.pc[s.pos+1])==23081287397408851) && ((*(UInt64*)&s.pc[s.pos+5])==18296208496590932) && ((*(UInt32*)&s.pc[s.pos+9])==4522061) && s.IsTagEnd(11)) {
						s.pos+=11;
						bool b;
						item.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out b);
						if (b) {
							// When the child reports a closing tag, that tag must match exactly or
							// ScanEndTagErrorL is called. pos then skips the 12 characters of the
							// closing prefix and either consumes one character or uses SkipTillGT.
							s.PathCheck(13);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=23081287397408851) || ((*(UInt64*)&s.pc[s.pos+6])!=18296208496590932) || ((*(UInt32*)&s.pc[s.pos+10])!=4522061)) {
								s.ScanEndTagErrorL("SHORT-NAME");
							}
							s.pos+=12;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <SHORT-NAME>
					else {
						// SHORT-NAME is the only mandatory child. The other sections have no else
						// branch and leave pos unchanged when their tag is absent.
						throw new XmlScanException (Error.E009_MISSING_ELEMENT, "SHORT-NAME", s.ErrorPos);
					}
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "SHORT-NAME-FRAGMENTS";
			}
			// From here every child is optional. An element that appears out of the fixed order is
			// not matched by a later section and is left at s.pos.
			if (bScanEndTag) {
				// check <SHORT-NAME-FRAGMENTS>
					s.PathCheck(22);
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==72) && ((*(UInt64*)&s.pc[s.pos+1])==23081287397408851) && ((*(UInt64*)&s.pc[s.pos+5])==18296208496590932) && ((*(UInt64*)&s.pc[s.pos+9])==19703441647796301) && ((*(UInt64*)&s.pc[s.pos+13])==21673878153658450) && ((*(UInt64*)&s.pc[s.pos+17])==23362783849349189) && s.IsTagEnd(21)) {
						s.pos+=21;
						bool b;
						item.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS.ScanXml(s, out b);
						if (b) {
							s.PathCheck(23);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=23081287397408851) || ((*(UInt64*)&s.pc[s.pos+6])!=18296208496590932) || ((*(UInt64*)&s.pc[s.pos+10])!=19703441647796301) || ((*(UInt64*)&s.pc[s.pos+14])!=21673878153658450) || ((*(UInt64*)&s.pc[s.pos+18])!=23362783849349189)) {
								s.ScanEndTagErrorL("SHORT-NAME-FRAGMENTS");
							}
							s.pos+=22;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <SHORT-NAME-FRAGMENTS>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "LONG-NAME";
			}
			if (bScanEndTag) {
				// check <LONG-NAME>
					s.PathCheck(11);
					// Same pattern as SHORT-NAME with a 10-character prefix: on a match, pos
					// advances by 10 before MULTILANGUAGE_LONG_NAME scans the content.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==79) && ((*(UInt64*)&s.pc[s.pos+1])==19985058359083084) && ((*(UInt64*)&s.pc[s.pos+5])==21673852384706605) && ((*(UInt16*)&s.pc[s.pos+9])==69) && s.IsTagEnd(10)) {
						s.pos+=10;
						bool b;
						item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out b);
						if (b) {
							s.PathCheck(12);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=19985058359083084) || ((*(UInt64*)&s.pc[s.pos+6])!=21673852384706605) || ((*(UInt16*)&s.pc[s.pos+10])!=69)) {
								s.ScanEndTagErrorL("LONG-NAME");
							}
							s.pos+=11;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <LONG-NAME>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "DESC";
			}
			if (bScanEndTag) {
				// check <DESC>
					s.PathCheck(6);
					// DESC is the shortest tag here. The match reads 5 characters and the closing
					// check spans 7 under PathCheck.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==69) && ((*(UInt64*)&s.pc[s.pos+1])==18859179926421572) && s.IsTagEnd(5)) {
						s.pos+=5;
						bool b;
						item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out b);
						if (b) {
							s.PathCheck(7);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=18859179926421572)) {
								s.ScanEndTagErrorL("DESC");
							}
							s.pos+=6;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <DESC>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "CATEGORY";
			}
			if (bScanEndTag) {
				// check <CATEGORY>
					s.PathCheck(10);
					// CATEGORY content is parsed as CATEGORY_STRING, and its closing tag is
					// checked over 11 characters before pos moves on by 10.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==65) && ((*(UInt64*)&s.pc[s.pos+1])==19422134174548035) && ((*(UInt64*)&s.pc[s.pos+5])==25051625119744071) && s.IsTagEnd(9)) {
						s.pos+=9;
						bool b;
						item.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out b);
						if (b) {
							s.PathCheck(11);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=19422134174548035) || ((*(UInt64*)&s.pc[s.pos+6])!=25051625119744071)) {
								s.ScanEndTagErrorL("CATEGORY");
							}
							s.pos+=10;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <CATEGORY>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "ADMIN-DATA";
			}
			if (bScanEndTag) {
				// check <ADMIN-DATA>
					s.PathCheck(12);
					// ADMIN-DATA uses the same overlapping reads; the closing-tag check must use
					// the same constants, shifted by one position for the extra character of the
					// closing tag.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==68) && ((*(UInt64*)&s.pc[s.pos+1])==20548004016816193) && ((*(UInt64*)&s.pc[s.pos+5])==18296165546917966) && ((*(UInt32*)&s.pc[s.pos+9])==4259924) && s.IsTagEnd(11)) {
						s.pos+=11;
						bool b;
						item.m_ADMIN_DATA = ADMIN_DATA.ScanXml(s, out b);
						if (b) {
							s.PathCheck(13);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=20548004016816193) || ((*(UInt64*)&s.pc[s.pos+6])!=18296165546917966) || ((*(UInt32*)&s.pc[s.pos+10])!=4259924)) {
								s.ScanEndTagErrorL("ADMIN-DATA");
							}
							s.pos+=12;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <ADMIN-DATA>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "INTRODUCTION";
			}
			if (bScanEndTag) {
				// check <INTRODUCTION>
					s.PathCheck(14);
					// INTRODUCTION content is handed to DOCUMENTATION_BLOCK.ScanXml, which sets b
					// to show whether a closing tag still has to be matched here.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==78) && ((*(UInt64*)&s.pc[s.pos+1])==23081308872638537) && ((*(UInt64*)&s.pc[s.pos+5])==18859188516290639) && ((*(UInt64*)&s.pc[s.pos+9])==21955387490631764) && s.IsTagEnd(13)) {
						s.pos+=13;
						bool b;
						item.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out b);
						if (b) {
							s.PathCheck(15);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=23081308872638537) || ((*(UInt64*)&s.pc[s.pos+6])!=18859188516290639) || ((*(UInt64*)&s.pc[s.pos+10])!=21955387490631764)) {
								s.ScanEndTagErrorL("INTRODUCTION");
							}
							s.pos+=14;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <INTRODUCTION>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "ANNOTATIONS";
			}
			if (bScanEndTag) {
				// check <ANNOTATIONS>
					s.PathCheck(13);
					// The type name is fully qualified because the inherited field ANNOTATIONS is
					// in scope; the same applies to VARIATION_POINT below.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==78) && ((*(UInt64*)&s.pc[s.pos+1])==22236858172702785) && ((*(UInt64*)&s.pc[s.pos+5])==20548034081390676) && ((*(UInt32*)&s.pc[s.pos+9])==5111887) && ((*(UInt16*)&s.pc[s.pos+11])==83) && s.IsTagEnd(12)) {
						s.pos+=12;
						bool b;
						item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out b);
						if (b) {
							s.PathCheck(14);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=22236858172702785) || ((*(UInt64*)&s.pc[s.pos+6])!=20548034081390676) || ((*(UInt32*)&s.pc[s.pos+10])!=5111887) || ((*(UInt16*)&s.pc[s.pos+12])!=83)) {
								s.ScanEndTagErrorL("ANNOTATIONS");
							}
							s.pos+=13;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <ANNOTATIONS>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "VARIATION-POINT";
			}
			if (bScanEndTag) {
				// check <VARIATION-POINT>
					s.PathCheck(17);
					// VARIATION-POINT fills a field declared in this class, unlike the inherited
					// children scanned before it.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==65) && ((*(UInt64*)&s.pc[s.pos+1])==20548025491456086) && ((*(UInt64*)&s.pc[s.pos+5])==22236836698259521) && ((*(UInt64*)&s.pc[s.pos+9])==22236866760474702) && ((*(UInt32*)&s.pc[s.pos+13])==5111881) && ((*(UInt16*)&s.pc[s.pos+15])==84) && s.IsTagEnd(16)) {
						s.pos+=16;
						bool b;
						item.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out b);
						if (b) {
							s.PathCheck(18);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=20548025491456086) || ((*(UInt64*)&s.pc[s.pos+6])!=22236836698259521) || ((*(UInt64*)&s.pc[s.pos+10])!=22236866760474702) || ((*(UInt32*)&s.pc[s.pos+14])!=5111881) || ((*(UInt16*)&s.pc[s.pos+16])!=84)) {
								s.ScanEndTagErrorL("VARIATION-POINT");
							}
							s.pos+=17;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <VARIATION-POINT>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "ACCESS-PERMISSION-REF";
			}
			if (bScanEndTag) {
				// check <ACCESS-PERMISSION-REF>
					s.PathCheck(23);
					// The element-specific reference class parses the content. If it reports no
					// closing tag, nothing more is consumed for this child.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==67) && ((*(UInt64*)&s.pc[s.pos+1])==19422061160235073) && ((*(UInt64*)&s.pc[s.pos+5])==22518191415820371) && ((*(UInt64*)&s.pc[s.pos+9])==20548004017733701) && ((*(UInt64*)&s.pc[s.pos+13])==22236836698194003) && ((*(UInt64*)&s.pc[s.pos+17])==19422125583302734) && ((*(UInt16*)&s.pc[s.pos+21])==70) && s.IsTagEnd(22)) {
						s.pos+=22;
						bool b;
						item.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF.ScanXml(s, out b);
						if (b) {
							s.PathCheck(24);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=19422061160235073) || ((*(UInt64*)&s.pc[s.pos+6])!=22518191415820371) || ((*(UInt64*)&s.pc[s.pos+10])!=20548004017733701) || ((*(UInt64*)&s.pc[s.pos+14])!=22236836698194003) || ((*(UInt64*)&s.pc[s.pos+18])!=19422125583302734) || ((*(UInt16*)&s.pc[s.pos+22])!=70)) {
								s.ScanEndTagErrorL("ACCESS-PERMISSION-REF");
							}
							s.pos+=23;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <ACCESS-PERMISSION-REF>
				--s.ixEndTag;
			} // if bScanEndTag
		
			if (bScanEndTag) {
				s.ScanSpaces();
				++s.ixEndTag;
				s.UXmlTags[s.ixEndTag] = "CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF";
			}
			if (bScanEndTag) {
				// check <CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF>
					s.PathCheck(40);
					// The longest tag: 39 characters are compared, so PathCheck is given 40 for
					// the start tag and 41 for the closing tag.
					if (((*(UInt16*)&s.pc[s.pos])==60) && ((*(UInt16*)&s.pc[s.pos+2])==76) && ((*(UInt64*)&s.pc[s.pos+1])==18296169843916867) && ((*(UInt64*)&s.pc[s.pos+5])==20547965360603218) && ((*(UInt64*)&s.pc[s.pos+9])==22236858172244033) && ((*(UInt64*)&s.pc[s.pos+13])==18859136977731667) && ((*(UInt64*)&s.pc[s.pos+17])==19703583381979181) && ((*(UInt64*)&s.pc[s.pos+21])==18296204204048463) && ((*(UInt64*)&s.pc[s.pos+25])==21955387490631764) && ((*(UInt64*)&s.pc[s.pos+29])==18296199908098093) && ((*(UInt64*)&s.pc[s.pos+33])==23081141369241683) && ((*(UInt32*)&s.pc[s.pos+37])==4587589) && s.IsTagEnd(39)) {
						s.pos+=39;
						bool b;
						item.m_CLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF = DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF.ScanXml(s, out b);
						if (b) {
							s.PathCheck(41);
							if (((*(UInt32*)&s.pc[s.pos])!=3080252) || ((*(UInt64*)&s.pc[s.pos+2])!=18296169843916867) || ((*(UInt64*)&s.pc[s.pos+6])!=20547965360603218) || ((*(UInt64*)&s.pc[s.pos+10])!=22236858172244033) || ((*(UInt64*)&s.pc[s.pos+14])!=18859136977731667) || ((*(UInt64*)&s.pc[s.pos+18])!=19703583381979181) || ((*(UInt64*)&s.pc[s.pos+22])!=18296204204048463) || ((*(UInt64*)&s.pc[s.pos+26])!=21955387490631764) || ((*(UInt64*)&s.pc[s.pos+30])!=18296199908098093) || ((*(UInt64*)&s.pc[s.pos+34])!=23081141369241683) || ((*(UInt32*)&s.pc[s.pos+38])!=4587589)) {
								s.ScanEndTagErrorL("CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF");
							}
							s.pos+=40;
							if ((*(UInt16*)&s.pc[s.pos])==62) {
								s.pos++;
							} else {
								s.SkipTillGT();
							}
						}
					} // check <CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF>
				// Pops the last pushed tag name, leaving ixEndTag where it was before the first
				// child section.
				--s.ixEndTag;
			} // if bScanEndTag
			// Trailing whitespace is skipped either way, so the caller sees the next significant
			// character at s.pos.
			if (bScanEndTag) {
				s.ScanSpaces();
			} else {
				s.ScanSpaces();
			}
			// Returns the item even when no child was found; fields without a matching element
			// stay null.
			return item;
		}
	} // class
} // namespace
