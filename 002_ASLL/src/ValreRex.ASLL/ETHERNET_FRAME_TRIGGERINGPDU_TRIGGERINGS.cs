/*
 * Reads and writes a container element whose only content is a list of
 * PDU-TRIGGERING-REF-CONDITIONAL children. ToXmlI writes the start tag, each non-null child and
 * the end tag. FromXmlI repeatedly matches a child start tag, delegates the child to
 * PDU_TRIGGERING_REF_CONDITIONAL.FromXmlI, and then consumes that child's closing tag itself when
 * the child reports one. The scanner's depth and tagarg are raised for the children and lowered
 * afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS
	{
		/// <summary>
		/// This stays null when no child was parsed. It is created on the first child.
		/// </summary>
		protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;
		public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
		{
			get {return m_PDU_TRIGGERING_REF_CONDITIONAL;}
			set {m_PDU_TRIGGERING_REF_CONDITIONAL = value;}
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag) {
			Xsd.AssertValid();
			ToXmlI(sbXml, sTag);
			sbXml.AppendRaw('\r', '\n');
		}
		internal void ToXmlI(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag) {
			// Only the start tag is reserved here. Each child does its own writing through its
			// ToXml.
			int length = 5 + sTag.Length; // &,l,t,;,<l t>l</l t>
			sbXml.Reserve((uint)length);
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			sbXml.AppendRaw('>', '\r', '\n');
			// A null list produces an empty element, and null entries are skipped.
			if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
				foreach (var _it in m_PDU_TRIGGERING_REF_CONDITIONAL)
					if (_it != null)
						_it.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
			sbXml.AppendRawEndTag(sTag);
		}
		public static ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXml(string sXml) {
			Xsd.AssertValid();
			using (XmlScanner scanner = new XmlScanner(sXml, "PDU-TRIGGERINGS", false)) {
				bool bScanEndTag;
				return FromXmlI(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// No attributes are read here. Any character other than '&gt;' is passed to
		/// ScanTag_END_CONTENT, and a false result returns an empty instance without scanning
		/// children.
		/// </summary>
		internal static unsafe ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXmlI(XmlScanner s, out bool bScanEndTag) {
			ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS _this = new ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS();
			bScanEndTag = true; // scan end tag: tag-name '>'
			if (s.pElement[s.offset] == '>')
				s.offset++;
			else
				bScanEndTag = s.ScanTag_END_CONTENT();
			if (bScanEndTag) {
				// The expected child name for the new nesting level is recorded in tagarg before
				// any child is scanned.
				s.depth++;
				s.tagarg[s.depth] = "PDU-TRIGGERING-REF-CONDITIONAL";
				while (true) {
					s.SkipWhiteSpace();
					s.Reserve(32);
					// This matches '<' plus the 30-character child name (31 characters in all)
					// through packed character compares. Ensure must also confirm the 31
					// characters. The first element that does not match ends the loop, for example
					// the parent's closing tag.
					if (s.pElement[s.offset] == '<'  &&  s.pElement[s.offset + 1] == 'P'  &&  ((*(ulong*)(s.pElement + s.offset + 1)) - 0x002D005500440050UL | (*(ulong*)(s.pElement + s.offset + 5)) - 0x0047004900520054UL | (*(ulong*)(s.pElement + s.offset + 9)) - 0x0049005200450047UL | (*(ulong*)(s.pElement + s.offset + 13)) - 0x0052002D0047004EUL | (*(ulong*)(s.pElement + s.offset + 17)) - 0x0043002D00460045UL | (*(ulong*)(s.pElement + s.offset + 21)) - 0x00490044004E004FUL | (*(ulong*)(s.pElement + s.offset + 25)) - 0x004E004F00490054UL | (*(uint*)(s.pElement + s.offset + 29)) - 0x004C0041u) == 0  &&  s.Ensure(31u)) {
						s.offset += 31;
						if (_this.m_PDU_TRIGGERING_REF_CONDITIONAL == null)
							_this.m_PDU_TRIGGERING_REF_CONDITIONAL = new List<PDU_TRIGGERING_REF_CONDITIONAL>();
						bool bScanChildEndTag;
						_this.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.FromXmlI(s, out bScanChildEndTag));
						// When the child has content, its closing tag is read here. When it does
						// not, the loop moves straight to the next sibling.
						if (bScanChildEndTag) {
							s.Reserve(33);
							// A mismatch against "</" plus the child name hands over to
							// ScanTagEnd. The fast path then skips those 32 characters and either
							// a '>' or, through SkipTagEnd, the rest of the tag.
							if (((*(uint*)(s.pElement + s.offset))  -  0x002F003Cu | (*(ulong*)(s.pElement + s.offset + 2)) - 0x002D005500440050UL | (*(ulong*)(s.pElement + s.offset + 6)) - 0x0047004900520054UL | (*(ulong*)(s.pElement + s.offset + 10)) - 0x0049005200450047UL | (*(ulong*)(s.pElement + s.offset + 14)) - 0x0052002D0047004EUL | (*(ulong*)(s.pElement + s.offset + 18)) - 0x0043002D00460045UL | (*(ulong*)(s.pElement + s.offset + 22)) - 0x00490044004E004FUL | (*(ulong*)(s.pElement + s.offset + 26)) - 0x004E004F00490054UL | ((*(uint*)(s.pElement + s.offset + 30)) - 0x004C0041u)) != 0)
								s.ScanTagEnd("PDU-TRIGGERING-REF-CONDITIONAL");
							s.offset += 32;
							if (s.pElement[s.offset] == '>')
								s.offset++;
							else
								s.SkipTagEnd();
						}
						else
							continue;
					}
					else
						break;
				}
				// Releases spare list capacity once parsing is finished.
				if (_this.m_PDU_TRIGGERING_REF_CONDITIONAL != null)
					_this.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
				// Restores the depth raised above, so the parent's own tag handling sees its own
				// level.
				s.depth--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return _this;
		}
	} // ETHERNET_FRAME_TRIGGERINGPDU_TRIGGERINGS
} // ValreRex.ASLL
