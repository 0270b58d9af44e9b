/*
 * Writes and reads a container of TD-PDU-TRIGGERING-FILTER-REF reference elements, held in a list
 * that is created only when the first child is found. ToXml calls WriteXmlContent, which places
 * each non-null entry's ToXml output between the container's start and end tags. FromXml builds a
 * scanner, and ScanXml walks it: each recognised child start is handed to the child type's
 * ScanXml. When that call reports a pending end tag, the container verifies and consumes the
 * child's closing tag. All steps share the scanner's cursor, so each one must leave it just past
 * what it read.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS;
namespace ValreRex.ASLL {
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS {

		protected System.Collections.Generic.List<TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF> m_TD_PDU_TRIGGERING_FILTER_REF;
		public System.Collections.Generic.List<TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF> TD_PDU_TRIGGERING_FILTER_REF
		{
			get
			{
				return this.m_TD_PDU_TRIGGERING_FILTER_REF;
			}
			set
			{
				this.m_TD_PDU_TRIGGERING_FILTER_REF = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// The count is 5 plus the tag length, for example 34 for the 29-character tag
			// TD-PDU-TRIGGERING-FILTER-REFS.
			int l = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)l);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (this.m_TD_PDU_TRIGGERING_FILTER_REF != null) {
				foreach (TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF item in this.m_TD_PDU_TRIGGERING_FILTER_REF) {
					// Passing the child's own type name as sType makes the child leave out its
					// xsi:type attribute, because it writes one only when sType differs from that
					// name.
					if (item != null)
						item.ToXml(sbXml, "TD-PDU-TRIGGERING-FILTER-REF", "TD-EVENT-FRAME-ETHERNETTD-PDU-TRIGGERING-FILTER-REFSTD-PDU-TRIGGERING-FILTER-REF");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "TD-PDU-TRIGGERING-FILTER-REFS", false)) {
				bool dummy;
				return ScanXml(helper, out dummy);
			}
		}

		internal unsafe static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS result = new TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS();
			bScanEndTag = true;
			// A unit equal to 62 is consumed; otherwise __nb20b79d72fb45f4d02c9b038 decides
			// bScanEndTag, and false skips child parsing, so the list stays null.
			if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62u) {
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			} else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TD-PDU-TRIGGERING-FILTER-REF";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(30u);
					// The comparison spans 29 units from the cursor: one unit, then seven long
					// reads at offsets 1 through 25. __nc8d19c0233e2ff22d8e08c18(29u) must also
					// hold before the cursor moves by 29.
					if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60u && *(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 84u && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 22518191414837332L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 23644091322794052L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19985028293918802L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 21955361721417797L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 20547973950537799L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21)) - 23081244448522316L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25)) - 19703544727863341L) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(29u)) {
						s.__nfbf985a0b409cfd823ca7453 += 29u;
						if (result.m_TD_PDU_TRIGGERING_FILTER_REF == null) {
							result.m_TD_PDU_TRIGGERING_FILTER_REF = new System.Collections.Generic.List<TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF>();
						}
						bool bScan;
						// The child's ScanXml consumes its attributes and text and reports through
						// bScan whether a closing tag still follows; only then does this loop
						// check that tag.
						result.m_TD_PDU_TRIGGERING_FILTER_REF.Add(TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFSTD_PDU_TRIGGERING_FILTER_REF.ScanXml(s, out bScan));
						if (bScan) {
							s.__n25847212264bcb4a2fbc2383(31u);
							// A leading uint compare is followed by the same seven constants as
							// the opening check, each shifted one unit right. A mismatch passes
							// the child name to __ne0e72642323c3b9944a1ee93, and the cursor then
							// moves by 30.
							if ((((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 22518191414837332L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 23644091322794052L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19985028293918802L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 21955361721417797L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 20547973950537799L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22)) - 23081244448522316L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26)) - 19703544727863341L)) != 0L) {
								s.__ne0e72642323c3b9944a1ee93("TD-PDU-TRIGGERING-FILTER-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 30u;
							if ((*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 62u) {
								s.__nfbf985a0b409cfd823ca7453 += 1u;
							} else {
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					} else {
						break;
					}
				}
				if (result.m_TD_PDU_TRIGGERING_FILTER_REF != null) {
					result.m_TD_PDU_TRIGGERING_FILTER_REF.TrimExcess();
				}
				// The depth pushed before the loop is popped here, and __n5e747b5623309ecb8547ce49
				// runs as it does on the other branch.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			} else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
