/*
 * Serializes two element types to XML text and parses them back from UTF-16 text. Each ToXml calls
 * ToXmlCore, which writes the start tag, any attributes, the child elements in a fixed order and
 * the close tag, and then appends CRLF. Each FromXml wraps the input string in an XmlStreamScanner
 * and passes it to FromXmlCore. FromXmlCore expects s.Ndx just past '<' and the element name,
 * matches tag names by reading raw character memory at s.Ndx, and advances s.Ndx past everything
 * it consumes. FromXmlCore leaves the element's own end tag to its caller and reports through
 * bScanEndTag whether one must be consumed, and the nested child calls here follow that contract.
 */
using ValreRex.Xml.Dialects.File_EVENT_OBD_READINESS_GROUP;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    
    public partial class EVENT_OBD_READINESS_GROUP : ARObjectBase {
		/// <summary>
		/// Nested EVENT-OBD-READINESS-GROUP child. When null it is not written, and it stays null
		/// after reading if the child is absent.
		/// </summary>
		protected NMTOKEN_STRING m_EVENT_OBD_READINESS_GROUP1;
		
		/// <summary>
		/// Optional VARIATION-POINT child. It is written and read after the group child and stays
		/// null when absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		
		public NMTOKEN_STRING EVENT_OBD_READINESS_GROUP1 {
			get {
				return m_EVENT_OBD_READINESS_GROUP1;
			}
			set {
				m_EVENT_OBD_READINESS_GROUP1 = value;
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
		/// Public entry point that ends the element with CRLF. ToXmlCore on its own leaves the
		/// writer right after the close tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
			// Reserves room for the start tag and its attributes, budgeting eight units per
			// attribute character so that encoded values fit. For example, tag "X", S "ab" and T
			// null give 5+1+5+16+5+0+25+12 = 69.
			int iMaxLen = (5 + sTag.Length + 5 + ((string.IsNullOrEmpty(m_S) == true) ? 0 : (m_S.Length * 8)) + 5 + ((string.IsNullOrEmpty(m_T) == true) ? 0 : (m_T.Length * 8)) + 25 + 12);
			sbXml.EnsureRemainingBufferLocation((uint)(iMaxLen));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs. ToXml(w, "X",
			// "EVENT-OBD-READINESS-GROUP") omits it.
			if ((sType != "EVENT-OBD-READINESS-GROUP")) {
				sbXml.Append(" xsi:type=\"EVENT-OBD-READINESS-GROUP\"");
			}
			// S and T are written only when non-null, and their values pass through
			// AppendXmlEncodeAttr. An empty string still produces an empty attribute.
			if ((m_S != null)) {
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncodeAttr(m_S);
				sbXml.Append('"');
			}
			if ((m_T != null)) {
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncodeAttr(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order FromXmlCore reads them: the group value
			// first, then VARIATION-POINT.
			if ((m_EVENT_OBD_READINESS_GROUP1 != null)) {
				m_EVENT_OBD_READINESS_GROUP1.ToXml(sbXml, "EVENT-OBD-READINESS-GROUP", "NMTOKEN-STRING");
			}
			if ((m_VARIATION_POINT != null)) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendXmlCloseTag(sTag);
		}
		
		/// <summary>
		/// Parses a document whose root is EVENT-OBD-READINESS-GROUP. The using block disposes the
		/// scanner, and bScanEndTag is discarded here.
		/// </summary>
		public static EVENT_OBD_READINESS_GROUP FromXml(string sXml) {
            unsafe
            {
                using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "EVENT-OBD-READINESS-GROUP", false))
                {
                    bool bScanEndTag;
                    return FromXmlCore(p, out bScanEndTag);
                }
            }
		}
		
		/// <summary>
		/// Reads the attributes first, then the optional children in fixed order. On return,
		/// bScanEndTag tells the caller whether an end tag follows; the child blocks below show the
		/// caller doing that check.
		/// </summary>
		internal static unsafe EVENT_OBD_READINESS_GROUP FromXmlCore(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			EVENT_OBD_READINESS_GROUP objEVENT_OBD_READINESS_GROUP1 = new EVENT_OBD_READINESS_GROUP();
			// These flags record whether S or T has already been seen, so a repeated attribute
			// throws XmlScanException instead of overwriting the first value.
			bool blnS1 = false;
			bool blnT1 = false;
			for (;;) {
				s.LdSkipWhiteSpace();
				s.LdSetElementNameStop(2);
				s.strElementCurrentNameForException = "S";
				// Reads two UTF-16 characters at s.Ndx as one 32-bit value. A match consumes both
				// characters, and ScanXmlDecodeAttr then reads the value.
				if ((*((uint*)(((byte*)(s.p)) 
								+ (s.Ndx * 2)))) == 0x003d0053) {
					s.Ndx += 2;
					if (blnS1) {
						throw new XmlScanException(Error.expectedAnyNonSpecifiedAttribute, "S", s.strLine);
					}
					objEVENT_OBD_READINESS_GROUP1.m_S = s.ScanXmlDecodeAttr();
					blnS1 = true;
				} else {
					s.strElementCurrentNameForException = "T";
					if ((*((uint*)(((byte*)(s.p)) 
									+ (s.Ndx * 2)))) == 0x003d0054) {
						s.Ndx += 2;
						if (blnT1) {
							throw new XmlScanException(Error.expectedAnyNonSpecifiedAttribute, "T", s.strLine);
						}
						objEVENT_OBD_READINESS_GROUP1.m_T = s.ScanXmlDecodeAttr();
						blnT1 = true;
					} else {
						// The loop exits only at '>' or "/>". Any other attribute is passed to
						// DiagnoseUnknowALLOW, and the loop continues.
						if (((*((ushort*)(((byte*)(s.p)) 
											+ (s.Ndx * 2)))) == '>') 
									|| (((*((ushort*)(((byte*)(s.p)) 
											+ (s.Ndx * 2)))) == '/') 
										&& ((*((ushort*)(((byte*)(s.p)) 
											+ ((s.Ndx + 1) * 2)))) == '>'))) {
							break;
						}
						s.DiagnoseUnknowALLOW();
					}
				}
			}
			// Clears the attribute name used in error messages before the tag end is scanned.
			s.strElementCurrentNameForException = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise the tag ends with "/>", the only other
			// way out of the loop, and the result of ScanStartTagEnd decides whether children are
			// scanned.
			if ((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '>') {
				s.Ndx += 1;
			} else {
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag) {
				s.LdSkipWhiteSpace();
				// Pushes the expected child name before matching and pops it afterwards. The push
				// and pop stay paired on every path through each child block.
				s.stack_elements_pos += 1;
				s.stack_elements[s.stack_elements_pos] = "EVENT-OBD-READINESS-GROUP";
				s.LdSetElementNameStop(27);
				// Matches '<' plus the 25-character name by XORing 64-bit chunks at s.Ndx with the
				// expected characters and ORing the results, which gives zero only if every chunk
				// matches. The single-character checks short-circuit most mismatches, and a match
				// consumes 26 characters.
				if (((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '<') 
							&& ((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 1) * 2)))) == 'E') 
							&& ((((*((long*)(((byte*)(s.p)) + ((s.Ndx + 1) * 2)))) ^ 0x004E004500560045L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 5) * 2)))) ^ 0x0042004F002D0054L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 9) * 2)))) ^ 0x00450052002D0044L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 13) * 2)))) ^ 0x004E004900440041L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 17) * 2)))) ^ 0x002D005300530045L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 21) * 2)))) ^ 0x0055004F00520047L) 
								| (uint)((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 25) * 2)))) ^ 'P')) == 0) 
							&& s.HasRemainingChars(26)) {
					s.Ndx += 26;
					bool blnEVENT_OBD_READINESS_GROUP11;
					objEVENT_OBD_READINESS_GROUP1.m_EVENT_OBD_READINESS_GROUP1 = NMTOKEN_STRING.FromXmlCore(s, 
								out blnEVENT_OBD_READINESS_GROUP11);
					// The close tag is required only when the child reported one: "</" plus the
					// 25-character name makes 27 characters, and '>' is then checked separately.
					if (blnEVENT_OBD_READINESS_GROUP11) {
						s.LdSetElementNameStop(28);
						if ((((*((uint*)(((byte*)(s.p)) + (s.Ndx * 2)))) ^ 0x002F003Cu) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 2) * 2)))) ^ 0x004E004500560045L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 6) * 2)))) ^ 0x0042004F002D0054L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 10) * 2)))) ^ 0x00450052002D0044L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 14) * 2)))) ^ 0x004E004900440041L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 18) * 2)))) ^ 0x002D005300530045L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 22) * 2)))) ^ 0x0055004F00520047L) 
								| (uint)((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 26) * 2)))) ^ 'P')) != 0) {
							s.DiagnoseExpectedEndTag("EVENT-OBD-READINESS-GROUP");
						}
						s.Ndx += 27;
						if ((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '>') {
							s.Ndx += 1;
						} else {
							s.DiagnoseEndTagError();
						}
					}
				}
				// A missing child is not an error. If the group tag did not match, s.Ndx is
				// unchanged and the VARIATION-POINT check runs at the same position.
				s.stack_elements_pos -= 1;
				s.LdSkipWhiteSpace();
				s.stack_elements_pos += 1;
				s.stack_elements[s.stack_elements_pos] = "VARIATION-POINT";
				s.LdSetElementNameStop(17);
				// Uses the same chunked compare for '<' plus the 15-character name, consuming 16
				// characters; the close tag is "</" plus 15, hence 17. Because each child is
				// checked once, in this order, a group element that comes after VARIATION-POINT is
				// not matched.
				if (((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '<') 
							&& ((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 1) * 2)))) == 'V') 
							&& ((((*((long*)(((byte*)(s.p)) + ((s.Ndx + 1) * 2)))) ^ 0x0049005200410056L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 5) * 2)))) ^ 0x004F004900540041L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 9) * 2)))) ^ 0x004F0050002D004EL) 
								| ((*((uint*)(((byte*)(s.p)) + ((s.Ndx + 13) * 2)))) ^ 0x004E0049u) 
								| (uint)((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 15) * 2)))) ^ 'T')) == 0) 
							&& s.HasRemainingChars(16)) {
					s.Ndx += 16;
					bool blnVARIATION_POINT1;
					objEVENT_OBD_READINESS_GROUP1.m_VARIATION_POINT = VARIATION_POINT.FromXmlCore(s, 
								out blnVARIATION_POINT1);
					if (blnVARIATION_POINT1) {
						s.LdSetElementNameStop(18);
						if ((((*((uint*)(((byte*)(s.p)) + (s.Ndx * 2)))) ^ 0x002F003Cu) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 2) * 2)))) ^ 0x0049005200410056L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 6) * 2)))) ^ 0x004F004900540041L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 10) * 2)))) ^ 0x004F0050002D004EL) 
								| ((*((uint*)(((byte*)(s.p)) + ((s.Ndx + 14) * 2)))) ^ 0x004E0049u) 
								| (uint)((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 16) * 2)))) ^ 'T')) != 0) {
							s.DiagnoseExpectedEndTag("VARIATION-POINT");
						}
						s.Ndx += 17;
						if ((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '>') {
							s.Ndx += 1;
						} else {
							s.DiagnoseEndTagError();
						}
					}
				}
				// Returns with s.Ndx past any whitespace, where the caller checks this element's
				// end tag.
				s.stack_elements_pos -= 1;
				s.LdSkipWhiteSpace();
			} else {
				s.LdSkipWhiteSpace();
			}
            return objEVENT_OBD_READINESS_GROUP1;
        }
	}
	
	public partial class EXCLUSIVE_AREASHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Holds the repeated SHORT-NAME-FRAGMENT children in document order. It stays null when
		/// there are none, because FromXmlCore creates the list only on the first child.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return m_SHORT_NAME_FRAGMENT;
			}
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlCore(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) {
			// Reserves room for '<' and the tag only, because this element has no attributes.
			int iMaxLen = (5 + sTag.Length);
			sbXml.EnsureRemainingBufferLocation((uint)(iMaxLen));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if ((m_SHORT_NAME_FRAGMENT != null)) {
				foreach (SHORT_NAME_FRAGMENT objSHORT_NAME_FRAGMENT1 in m_SHORT_NAME_FRAGMENT) {
					// Null list entries are skipped, so a list that holds only nulls produces an
					// empty element.
					if ((objSHORT_NAME_FRAGMENT1 != null)) {
						objSHORT_NAME_FRAGMENT1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendXmlCloseTag(sTag);
		}
		
		/// <summary>
		/// Parses a document whose root element is SHORT-NAME-FRAGMENTS. The using block disposes
		/// the scanner.
		/// </summary>
		public static EXCLUSIVE_AREASHORT_NAME_FRAGMENTS FromXml(string sXml) {
            unsafe
            {
                using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool bScanEndTag;
                    return FromXmlCore(p, out bScanEndTag);
                }
            }
		}
		
		internal static unsafe EXCLUSIVE_AREASHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			EXCLUSIVE_AREASHORT_NAME_FRAGMENTS objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1 = new EXCLUSIVE_AREASHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if ((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '>') {
				s.Ndx += 1;
			} else {
				// Any character other than '>' goes directly to ScanStartTagEndNoAttributes, which
				// decides bScanEndTag.
				bScanEndTag = s.ScanStartTagEndNoAttributes();
			}
			if (bScanEndTag) {
				// The child name is pushed once for the whole loop, because every child has the
				// same name, and popped after the loop.
				s.stack_elements_pos += 1;
				s.stack_elements[s.stack_elements_pos] = "SHORT-NAME-FRAGMENT";
				for (;;) {
					s.LdSkipWhiteSpace();
					s.LdSetElementNameStop(21);
					// The loop stops at the first position that is not '<' plus the 19-character
					// SHORT-NAME-FRAGMENT name. For example, the parent's close tag stops it, and
					// s.Ndx is left there for the caller.
					if (!(((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '<') 
								&& ((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 1) * 2)))) == 'S') 
								&& ((((*((long*)(((byte*)(s.p)) + ((s.Ndx + 1) * 2)))) ^ 0x0052004F00480053L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 5) * 2)))) ^ 0x0041004E002D0054L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 9) * 2)))) ^ 0x0046002D0045004DL) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 13) * 2)))) ^ 0x004D004700410052L) 
								| ((*((uint*)(((byte*)(s.p)) + ((s.Ndx + 17) * 2)))) ^ 0x004E0045u) 
								| (uint)((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 19) * 2)))) ^ 'T')) == 0) 
								&& s.HasRemainingChars(20))) {
						break;
					}
					// Skips '<' and the name (1 + 19 = 20) so the child parser starts at its
					// attributes.
					s.Ndx += 20;
					if ((objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT == null)) {
						objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool blnSHORT_NAME_FRAGMENT1;
					objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCore(s, 
								out blnSHORT_NAME_FRAGMENT1));
					// Checks the close tag: "</" plus 19 characters makes 21, and '>' is then
					// required.
					if (blnSHORT_NAME_FRAGMENT1) {
						s.LdSetElementNameStop(22);
						if ((((*((uint*)(((byte*)(s.p)) + (s.Ndx * 2)))) ^ 0x002F003Cu) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 2) * 2)))) ^ 0x0052004F00480053L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 6) * 2)))) ^ 0x0041004E002D0054L) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 10) * 2)))) ^ 0x0046002D0045004DL) 
								| ((*((long*)(((byte*)(s.p)) + ((s.Ndx + 14) * 2)))) ^ 0x004D004700410052L) 
								| ((*((uint*)(((byte*)(s.p)) + ((s.Ndx + 18) * 2)))) ^ 0x004E0045u) 
								| (uint)((*((ushort*)(((byte*)(s.p)) + ((s.Ndx + 20) * 2)))) ^ 'T')) != 0) {
							s.DiagnoseExpectedEndTag("SHORT-NAME-FRAGMENT");
						}
						s.Ndx += 21;
						if ((*((ushort*)(((byte*)(s.p)) + (s.Ndx * 2)))) == '>') {
							s.Ndx += 1;
						} else {
							s.DiagnoseEndTagError();
						}
					}
				}
				// Shrinks the list's capacity to its count once all children are read.
				if ((objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT != null)) {
					objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.stack_elements_pos -= 1;
				s.LdSkipWhiteSpace();
			} else {
				s.LdSkipWhiteSpace();
			}
            return objEXCLUSIVE_AREASHORT_NAME_FRAGMENTS1;
        }
	}
}
