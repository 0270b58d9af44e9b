/*
 * Reads and writes the XML form of an element with optional S and T attribute strings and one
 * optional NETWORK-SEGMENT-ID child. ToXml writes the start tag, the attributes, the child and the
 * end tag, then a line break. FromXml wraps the string in a scanner and passes it to
 * InternalFromXml. That method walks the attributes, then the child, moving the scanner position
 * uiCurrent forward. While the child is parsed, its name sits on the scanner's element stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NETWORK_SEGMENT_IDENTIFICATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class NETWORK_SEGMENT_IDENTIFICATION : ARObjectBase {
		protected POSITIVE_INTEGER m_NETWORK_SEGMENT_ID;
	
		public POSITIVE_INTEGER NETWORK_SEGMENT_ID {
			get {
				return m_NETWORK_SEGMENT_ID;
			}
			set {
				m_NETWORK_SEGMENT_ID = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			InternalToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Reserves buffer space in one call before appending: fixed overhead, plus the tag
			// length, plus eight units per S or T character. For example, tag "X" with a
			// three-character S and no T gives 5+1+5+24+5+0+30+12 = 82.
			int iMinLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8)
 + 5 + (m_T == null ? 0 : m_T.Length * 8)
 + 30 + 12;
			sbXml.Increase((uint) iMinLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own name.
			if (sType != "NETWORK-SEGMENT-IDENTIFICATION") {
				sbXml.Append(" xsi:type=\"NETWORK-SEGMENT-IDENTIFICATION\"");
			}
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendAsString(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendAsString(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// A null child is skipped, which leaves only the start and end tags.
			if (m_NETWORK_SEGMENT_ID != null) {
				m_NETWORK_SEGMENT_ID.ToXml(sbXml, "NETWORK-SEGMENT-ID", "POSITIVE-INTEGER");
			}
			sbXml.AppendEndTag(sTag); 
		}

		public static NETWORK_SEGMENT_IDENTIFICATION FromXml(string sXml) {
			using (XmlScanner xh = new XmlScanner(sXml, "NETWORK-SEGMENT-IDENTIFICATION", false)) {
				bool bScanEndTag;
				return InternalFromXml(xh, out bScanEndTag);
			}
		}
		internal unsafe static NETWORK_SEGMENT_IDENTIFICATION InternalFromXml(XmlScanner xh, out bool bScanEndTag) {
			NETWORK_SEGMENT_IDENTIFICATION tmp = new NETWORK_SEGMENT_IDENTIFICATION();
			bool bIsS = false;
			bool bIsT = false;
			// Each pass tests the current position: S= and T= are each compared in one four-byte
			// read of two characters. A repeated S or T throws XmlScanException, any other
			// attribute is skipped, and the loop ends at > or />.
			while (true) {
				xh.VerifyIndex();
				xh.VerifyAvailable(2);
				xh.LastReadElementWas = "S";
				if (*(uint*) (xh.inPtr + xh.uiCurrent * 2) == 3997779 /*'S='*/) { // "S="
					xh.uiCurrent += 2;
					if (bIsS) {
						throw new XmlScanException(Error.Attribut, "S", xh.XmlSource);
					}
					tmp.m_S = xh.ReadStringAttribut();
					bIsS = true;
				} else {
					xh.LastReadElementWas = "T";
					if (*(uint*) (xh.inPtr + xh.uiCurrent * 2) == 3997780 /*'T='*/) { // "T="
						xh.uiCurrent += 2;
						if (bIsT) {
							throw new XmlScanException(Error.Attribut, "T", xh.XmlSource);
						}
						tmp.m_T = xh.ReadStringAttribut();
						bIsT = true;
					} else {
						if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 62 /*'>'*/||
							(*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 47 /*'/'*/&& *(ushort*) (xh.inPtr + xh.uiCurrent * 2 + 2) == 62 /*'>'*/)) { // ">" "/>"
							break;
						} else {
							xh.ScanNextAttribut();
						}
					}
				}
			}
			xh.LastReadElementWas = null;
			bScanEndTag  = true;
			// A > means content follows. Otherwise IsEndTag decides, and a false result skips the
			// child block, so NETWORK-SEGMENT-ID stays null.
			if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 62 /*'>'*/) { // ">" 
				xh.uiCurrent += 1;
			} else {
				bScanEndTag = xh.IsEndTag();
			}
			if (bScanEndTag) {
				xh.VerifyIndex();
				// The child name is pushed for the length of the child parse and popped
				// afterwards, whether or not the child was present.
				xh.uiRecursiveElement++;
				xh.stackElements[xh.uiRecursiveElement] = "NETWORK-SEGMENT-ID";
				xh.VerifyAvailable(20);
				// The differences of several wide reads from their constants are ORed, so the test
				// is zero only when every read matches. The child is optional, so a mismatch just
				// leaves the field null. On a match, 19 characters are skipped: the length of
				// <NETWORK-SEGMENT-ID without >.
				if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 60 /*'<'*/&&  // "<NETWORK-SEGMENT-ID"
					*(ushort*) (xh.inPtr + xh.uiCurrent * 2 + 2) == 78 /*'N'*/&&
					(*(long*) (xh.inPtr + xh.uiCurrent * 2 + 2) - 24488683755601998 
 | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 10) - 12666696079900751 
 | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 18) - 21673878153920595 
 | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 26) - 12666734734344261 
 | *(int  *) (xh.inPtr + xh.uiCurrent * 2 + 34) - 4456521) == 0 && xh.IsAvailable(19)) {
					xh.uiCurrent += 19;
					bool bScanEndElement;
					tmp.m_NETWORK_SEGMENT_ID = POSITIVE_INTEGER.InternalFromXml(xh, out bScanEndElement);
					// The closing tag is consumed here only when the child reports one. A mismatch
					// goes to VerifyEndElement; then the 20 characters of </NETWORK-SEGMENT-ID are
					// skipped, and > must follow or GenerateElementExpected is called.
					if (bScanEndElement) {
						xh.VerifyAvailable(21);
						if ((*(int  *) (xh.inPtr + xh.uiCurrent * 2) - 3080252 /*'</'*/
						  | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 4) - 24488683755601998 
						  | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 12) - 12666696079900751 
						  | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 20) - 21673878153920595 
						  | *(long*) (xh.inPtr + xh.uiCurrent * 2 + 28) - 12666734734344261 
						  | *(int  *) (xh.inPtr + xh.uiCurrent * 2 + 36) - 4456521) != 0) {
							xh.VerifyEndElement("NETWORK-SEGMENT-ID");
						}
						xh.uiCurrent += 20; /*'</NETWORK-SEGMENT-ID'*/
						if (*(ushort*) (xh.inPtr + xh.uiCurrent * 2) == 62 /*'>'*/) { // ">" 
							xh.uiCurrent += 1;
						} else {
							xh.GenerateElementExpected();
						}
					}
				}
				xh.uiRecursiveElement--;
				xh.VerifyIndex();
			} else {
				xh.VerifyIndex();
			}
			return tmp;
		}
	}
}
