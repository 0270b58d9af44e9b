/*
 * Writes and reads a container element whose content is a run of TD-HEADER-ID-RANGE children, kept
 * in a list that stays null until the first child is parsed. ToXml goes through WriteXmlContent to
 * each child's ToXml. FromXml builds a scanner, and ScanXml passes each matched child start to
 * TD_HEADER_ID_RANGE.mxm, then checks that child's closing tag itself. Every step moves the shared
 * scanner cursor __nfbf985a0b409cfd823ca7453, so each step must leave it just past what it
 * consumed.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS;
namespace ValreRex.ASLL {
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS {

		protected System.Collections.Generic.List<TD_HEADER_ID_RANGE> m_TD_HEADER_ID_RANGE;
		public System.Collections.Generic.List<TD_HEADER_ID_RANGE> TD_HEADER_ID_RANGE
		{
			get
			{
				return this.m_TD_HEADER_ID_RANGE;
			}
			set
			{
				this.m_TD_HEADER_ID_RANGE = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// The count is 5 plus the tag length, for example 25 for the 20-character tag
			// TD-HEADER-ID-FILTERS.
			int l = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)l);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and an empty list both yield bare start and end tags, and null entries
			// are skipped, so reading the output back gives a null list.
			if (this.m_TD_HEADER_ID_RANGE != null) {
				foreach (TD_HEADER_ID_RANGE item in this.m_TD_HEADER_ID_RANGE) {
					if (item != null)
						item.ToXml(sbXml, "TD-HEADER-ID-RANGE", "TD-HEADER-ID-RANGE");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner helper = new global::Native.XmlStreamScanner(sXml, "TD-HEADER-ID-FILTERS", false)) {
				bool dummy;
				return ScanXml(helper, out dummy);
			}
		}

		internal unsafe static TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS result = new TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS();
			bScanEndTag = true;
			// A unit equal to 62 is consumed; otherwise __nb20b79d72fb45f4d02c9b038 sets
			// bScanEndTag, and false returns an empty result with no children read.
			if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62u) {
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			} else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// The depth __n422bc3492ff34cb974613531 and the expected child name are pushed
				// here; the decrement after the loop must stay paired with this increment.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TD-HEADER-ID-RANGE";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(20u);
					// A child start needs the 19 units from the cursor to match fixed constants
					// and __nc8d19c0233e2ff22d8e08c18(19u) to hold; anything else ends the loop.
					if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60u && *(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 84u && (((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 20266391601152084L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 19422065455071301L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19140611951886418L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 21955327361679405L) | *(int*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 4522055) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(19u)) {
						s.__nfbf985a0b409cfd823ca7453 += 19u;
						if (result.m_TD_HEADER_ID_RANGE == null) {
							result.m_TD_HEADER_ID_RANGE = new System.Collections.Generic.List<TD_HEADER_ID_RANGE>();
						}
						bool bScan;
						result.m_TD_HEADER_ID_RANGE.Add(ValreRex.ASLL.TD_HEADER_ID_RANGE.mxm(s, out bScan));
						if (bScan) {
							s.__n25847212264bcb4a2fbc2383(21u);
							// The closing check reuses the opening check's long and int constants,
							// shifted one unit right behind a leading uint compare, so renaming
							// the child means editing both checks; a mismatch calls
							// __ne0e72642323c3b9944a1ee93 with the child name.
							if ((((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 20266391601152084L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 19422065455071301L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19140611951886418L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 21955327361679405L) | *(int*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 4522055) != 0L) {
								s.__ne0e72642323c3b9944a1ee93("TD-HEADER-ID-RANGE");
							}
							s.__nfbf985a0b409cfd823ca7453 += 20u;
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
				if (result.m_TD_HEADER_ID_RANGE != null) {
					// Capacity is cut to the count once no more children can be added.
					result.m_TD_HEADER_ID_RANGE.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			} else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
