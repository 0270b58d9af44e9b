/*
 * Reads and writes one PSK identity to key slot mapping element as XML: its S, T and UUID
 * attributes and a fixed sequence of child elements. ToXml wraps ToXmlElement, which writes the
 * start tag with attributes, then each non-null child through that child's own ToXml, then the end
 * tag. FromXml opens a scanner on a string and passes it to FromXmlStream. FromXmlStream fills a
 * new object attribute by attribute and then child by child, handing each child to its type's
 * FromXmlStream on the same scanner position. The write order and the read order of the children
 * match and must stay in step, because reading tries each child only once, in sequence.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PSK_IDENTITY_TO_KEY_SLOT_MAPPING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	/**
	<summary>
		PSK Identity to Key Slot Correlation defines the Correlation of Pre Shared Key (PSK) Identities and Key Slot Identifiers.
	</summary>
*/
	public partial class PSK_IDENTITY_TO_KEY_SLOT_MAPPING: ARIdentifiable {
		/// <summary>
		/// Holds the optional SHORT-NAME-FRAGMENTS child; when null it is not written, and it stays
		/// null when the element is absent on reading.
		/// </summary>
		protected PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		/**
		<summary>
			serializes the PSK_IDENTITY_TO_KEY_SLOT_MAPPING with its subElements into an XML string.
			Element overrides base class method.
			XML type set only if different from AUTOSAR default.
		</summary>
		<param name="sbXml">XML stream</param>
		<param name="sTag">XML element tag name to be used</param>
		<param name="sType">XML element type name to be used; xsi:type is written if it differs from the AUTOSAR default</param>
	*/

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeCheck.SelfTest();
			// ToXmlElement stops right after the end tag; only this public entry point adds the
			// trailing CR LF.
			ToXmlElement(sbXml, sTag, sType);
			sbXml.AppendRaw('\r', '\n');
		}
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
			// Size estimate handed to PreAllocate, growing with each non-null attribute; for
			// example, sTag "X" with m_S "ab" and T and UUID null gives 5+1+5+16+5+8+32+12 = 84.
			int xl = 5+sTag.Length								// "<tag>"
				+5+(m_S==null?0:m_S.Length*8)							// " S=\"m_S\""
				+5+(m_T==null?0:m_T.Length*8)							// " T=\"m_T\""
				+8+(m_UUID==null?0:m_UUID.Length*8)					// " UUID=\"m_UUID\""
				+32							// " xsi:type=\"PSK-IDENTITY-TO-KEY-SLOT-MAPPING\""
				+12
				;
			sbXml.PreAllocate((uint)xl);
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type, so a caller passing this exact type gets a bare tag.
			if (sType!="PSK-IDENTITY-TO-KEY-SLOT-MAPPING") {
				sbXml.AppendRaw(" xsi:type=\"PSK-IDENTITY-TO-KEY-SLOT-MAPPING\"");
			}
			// Each attribute is written only when its field is non-null, with its value escaped;
			// an empty string still yields an empty attribute.
			if (m_S!=null) {
				sbXml.AppendRaw(" S=\"");
				sbXml.AppendEscapedString(m_S);
				sbXml.AppendRaw('\"');
			}
			if (m_T!=null) {
				sbXml.AppendRaw(" T=\"");
				sbXml.AppendEscapedString(m_T);
				sbXml.AppendRaw('\"');
			}
			if (m_UUID!=null) {
				sbXml.AppendRaw(" UUID=\"");
				sbXml.AppendEscapedString(m_UUID);
				sbXml.AppendRaw('\"');
			}
			sbXml.AppendRaw('>', '\r', '\n');
			// Children are written in the same order FromXmlStream expects, and each null child is
			// skipped.
			if (m_SHORT_NAME!=null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
			// children also receive a type name.
			if (m_SHORT_NAME_FRAGMENTS!=null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME!=null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC!=null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY!=null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA!=null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION!=null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS!=null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			sbXml.AppendEndTag(sTag);
		}
		/**
		<summary>
			Creates new object and deserializes the PSK_IDENTITY_TO_KEY_SLOT_MAPPING with its subElements from a given XML string, starting from the PSK_IDENTITY_TO_KEY_SLOT_MAPPING tag.
			</summary>
		<param name="sXml">XML fragment to be scanned. Leading whitespace or comments can be contained</param>
		<returns>PSK_IDENTITY_TO_KEY_SLOT_MAPPING object corresponding to the XML string.</returns>
*/

		public static PSK_IDENTITY_TO_KEY_SLOT_MAPPING FromXml(string sXml) {
			RuntimeCheck.SelfTest();

			// The scanner is bound to the expected root tag and is disposed when parsing ends,
			// whether it returns or throws.
			using (XmlStreamScanner xs = new XmlStreamScanner(sXml, "PSK-IDENTITY-TO-KEY-SLOT-MAPPING", false)) {
				// The end-tag flag is discarded, so FromXml itself does not check a closing tag.
				return FromXmlStream(xs, out bool dummy);
			}

		}
		//deserialize - "fromXml" part; recursive
		internal static unsafe PSK_IDENTITY_TO_KEY_SLOT_MAPPING FromXmlStream(XmlStreamScanner s, out bool bScanEndTag) {
			// Entered with the scanner just past this element's tag name. Returns after the last
			// recognised child and leaves this element's own close tag for the caller to match, as
			// this method does for its children.
			PSK_IDENTITY_TO_KEY_SLOT_MAPPING ne = new PSK_IDENTITY_TO_KEY_SLOT_MAPPING();
			// These flags make a second S, T or UUID attribute throw XmlMultipleAttributes.
			bool bS=false;
			bool bT=false;
			bool bUUID=false;
			while (true) {
				// RequireMargin(5) makes the peek up to s.i+4 for "UUID=" valid; strExpect names
				// the attribute being tested and is reset to null once the attribute list ends.
				s.EatWhiteSpace(); s.RequireMargin(5);s.strExpect = "S";if (s.p0[s.i]=='S' && s.p0[s.i+1]=='=') {
					s.i += 2; if (bS) throw new XmlScanException(Error.XmlMultipleAttributes, "S", s.curPos);
					ne.m_S = s.FetchEscapedString(); bS = true;
				} else { s.strExpect = "T";if (s.p0[s.i]=='T' && s.p0[s.i+1]=='=') {
					s.i += 2; if (bT) throw new XmlScanException(Error.XmlMultipleAttributes, "T", s.curPos);
					ne.m_T = s.FetchEscapedString(); bT = true;
				} else { s.strExpect = "UUID";if (s.p0[s.i]=='U' && s.p0[s.i+1]=='U' && s.p0[s.i+2]=='I' && s.p0[s.i+3]=='D' && s.p0[s.i+4]=='=') {
					s.i += 5; if (bUUID) throw new XmlScanException(Error.XmlMultipleAttributes, "UUID", s.curPos);
					ne.m_UUID = s.FetchEscapedString(); bUUID = true;
				} else { if (s.p0[s.i]=='>' || s.p0[s.i]=='/' && s.p0[s.i+1]=='>') break;
				s.ScanUnknownAttrib(); }}}
			}
			s.strExpect = null;
			// '>' means content follows, so children are scanned; otherwise ScanAttribEnd's result
			// decides, and a false result returns the object with attributes only.
			if (s.p0[s.i]=='>') {
				bScanEndTag=true;
				s.i++;
			} else {
				bScanEndTag = s.ScanAttribEnd();
			}
			if (bScanEndTag) {
				s.EatWhiteSpace();
				// pLevel and pElem record which child is being looked for; each block raises the
				// level, names the child, and lowers the level again afterward.
				s.pLevel++;
				s.pElem[s.pLevel]="SHORT-NAME";
				s.RequireMargin(12);
				// The packed compares check the rest of the tag name, together with
				// FitsBufferToken(11). SHORT-NAME is the only required child, so a mismatch here
				// throws XmlSubelementMissing.
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='S' && *(long*)(s.p0+s.i+1)==0x0052004F00480053L && *(long*)(s.p0+s.i+5)==0x0041004E002D0054L && *(uint*)(s.p0+s.i+9)==0x0045004Du && s.FitsBufferToken(11)) {
					// 11 skips '<' plus the ten characters of SHORT-NAME.
					s.i += 11;
					ne.m_SHORT_NAME=IDENTIFIER.FromXmlStream(s, out var bScanEndTag1);
					// When the child reports content, its close tag must come next: '</' plus ten
					// name characters is 12, and RequireMargin(13) covers the further look at the
					// character after it.
					if (bScanEndTag1) {
						s.RequireMargin(13);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x0052004F00480053L || *(long*)(s.p0+s.i+6) != 0x0041004E002D0054L || *(uint*)(s.p0+s.i+10) != 0x0045004Du) {
							s.ErrorExit("SHORT-NAME");
						}
						s.i += 12;
						// A '>' right after the name closes the tag; anything else is passed to
						// ScanEndTagEnd.
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				} else {
					throw new XmlScanException(Error.XmlSubelementMissing, "SHORT-NAME", s.curPos);
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="SHORT-NAME-FRAGMENTS";
				s.RequireMargin(22);
				// Optional child: if the next tag is not SHORT-NAME-FRAGMENTS, the field stays
				// null and scanning moves on. A child placed out of order is therefore not matched
				// by this block.
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='S' && *(long*)(s.p0+s.i+1)==0x0052004F00480053L && *(long*)(s.p0+s.i+5)==0x0041004E002D0054L && *(long*)(s.p0+s.i+9)==0x0046002D0045004DL && *(long*)(s.p0+s.i+13)==0x004D004700410052L && *(long*)(s.p0+s.i+17)==0x00530054004E0045L && s.FitsBufferToken(21)) {
					s.i += 21;
					ne.m_SHORT_NAME_FRAGMENTS = PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(23);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x0052004F00480053L || *(long*)(s.p0+s.i+6) != 0x0041004E002D0054L || *(long*)(s.p0+s.i+10) != 0x0046002D0045004DL || *(long*)(s.p0+s.i+14) != 0x004D004700410052L || *(long*)(s.p0+s.i+18) != 0x00530054004E0045L) {
							s.ErrorExit("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="LONG-NAME";
				s.RequireMargin(11);
				// LONG-NAME and the blocks after it follow the same pattern: match the open tag,
				// parse the child, check the close tag, and advance by the close tag's length.
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='L' && *(long*)(s.p0+s.i+1)==0x0047004E004F004CL && *(long*)(s.p0+s.i+5)==0x004D0041004E002DL && s.p0[s.i+9]=='E' && s.FitsBufferToken(10)) {
					s.i += 10;
					ne.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(12);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x0047004E004F004CL || *(long*)(s.p0+s.i+6) != 0x004D0041004E002DL || s.p0[s.i+10] != 'E') {
							s.ErrorExit("LONG-NAME");
						}
						s.i += 11;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="DESC";
				s.RequireMargin(6);
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='D' && *(long*)(s.p0+s.i+1)==0x0043005300450044L && s.FitsBufferToken(5)) {
					s.i += 5;
					ne.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(7);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x0043005300450044L) {
							s.ErrorExit("DESC");
						}
						s.i += 6;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="CATEGORY";
				s.RequireMargin(10);
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='C' && *(long*)(s.p0+s.i+1)==0x0045005400410043L && *(long*)(s.p0+s.i+5)==0x00590052004F0047L && s.FitsBufferToken(9)) {
					s.i += 9;
					ne.m_CATEGORY=CATEGORY_STRING.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(11);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x0045005400410043L || *(long*)(s.p0+s.i+6) != 0x00590052004F0047L) {
							s.ErrorExit("CATEGORY");
						}
						s.i += 10;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="ADMIN-DATA";
				s.RequireMargin(12);
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='A' && *(long*)(s.p0+s.i+1)==0x0049004D00440041L && *(long*)(s.p0+s.i+5)==0x00410044002D004EL && *(uint*)(s.p0+s.i+9)==0x00410054u && s.FitsBufferToken(11)) {
					s.i += 11;
					ne.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(13);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x0049004D00440041L || *(long*)(s.p0+s.i+6) != 0x00410044002D004EL || *(uint*)(s.p0+s.i+10) != 0x00410054u) {
							s.ErrorExit("ADMIN-DATA");
						}
						s.i += 12;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="INTRODUCTION";
				s.RequireMargin(14);
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='I' && *(long*)(s.p0+s.i+1)==0x00520054004E0049L && *(long*)(s.p0+s.i+5)==0x004300550044004FL && *(long*)(s.p0+s.i+9)==0x004E004F00490054L && s.FitsBufferToken(13)) {
					s.i += 13;
					ne.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(15);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x00520054004E0049L || *(long*)(s.p0+s.i+6) != 0x004300550044004FL || *(long*)(s.p0+s.i+10) != 0x004E004F00490054L) {
							s.ErrorExit("INTRODUCTION");
						}
						s.i += 14;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				s.EatWhiteSpace();
				s.pLevel++;
				s.pElem[s.pLevel]="ANNOTATIONS";
				s.RequireMargin(13);
				// ANNOTATIONS is the last child tried; nothing after it is scanned as a child of
				// this element.
				if (s.p0[s.i]=='<' && s.p0[s.i+1]=='A' && *(long*)(s.p0+s.i+1)==0x004F004E004E0041L && *(long*)(s.p0+s.i+5)==0x0049005400410054L && *(uint*)(s.p0+s.i+9)==0x004E004Fu && s.p0[s.i+11]=='S' && s.FitsBufferToken(12)) {
					s.i += 12;
					ne.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXmlStream(s, out var bScanEndTag1);
					if (bScanEndTag1) {
						s.RequireMargin(14);
						if (s.p0[s.i]!='<' || s.p0[s.i+1]!='/' || *(long*)(s.p0+s.i+2) != 0x004F004E004E0041L || *(long*)(s.p0+s.i+6) != 0x0049005400410054L || *(uint*)(s.p0+s.i+10) != 0x004E004Fu || s.p0[s.i+12] != 'S') {
							s.ErrorExit("ANNOTATIONS");
						}
						s.i += 13;
						if (s.p0[s.i]=='>') {
							s.i++;
						} else {
							s.ScanEndTagEnd();
						}
					}
				}
				s.pLevel--;
				// After the last optional child, only whitespace is consumed. Whatever follows,
				// normally this element's close tag, is left for the caller.
				s.EatWhiteSpace();
			} else {
				// With no content to scan, only trailing whitespace is consumed.
				s.EatWhiteSpace();
			}
			// Fields for children that were not found stay null.
			return ne;
		}
	}//PSK_IDENTITY_TO_KEY_SLOT_MAPPING
}//ValreRex.ASLL
