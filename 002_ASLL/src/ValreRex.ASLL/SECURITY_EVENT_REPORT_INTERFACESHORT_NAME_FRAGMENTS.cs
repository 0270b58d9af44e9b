/*
 * Serializes and parses an element holding a repeated run of SHORT_NAME_FRAGMENT children. ToXml
 * delegates to kyv, which writes the opening tag and each non-null item under a fixed tag. FromXml
 * builds a scanner and calls kyw. kyw pushes the child name once, then repeatedly matches the
 * child's start tag against the raw character buffer and appends each parsed item until the next
 * content is not that tag.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
	public partial class SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Items in document order. It stays null when the parsed element had none.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			kyv(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void kyv(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// For example, "SHORT-NAME-FRAGMENTS" (20 characters) gives 5 + 20 = 25.
			int iSize = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383(
				(uint)iSize
			);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so the output can hold fewer children than the
					// list count.
					if (item != null) {
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner once kyw returns or throws. The end-tag flag is
			// discarded.
			using (global::Native.XmlStreamScanner tScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS.kyw(tScanner, out bScanEndTag);
			}
		}

		internal unsafe static SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS kyw(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS oXml = new SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (((char*)s.__nc02178d24f5ed778c06f45b1)[(int)s.__nfbf985a0b409cfd823ca7453] == '>') {
				++s.__nfbf985a0b409cfd823ca7453;
			} else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// The child name is pushed once for the whole loop and popped after it ends,
				// rather than once per attempt.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					// 21 is one more than the 20 characters the start-tag comparison reads.
					s.__n25847212264bcb4a2fbc2383(21);
					// Checks '<' and offset 1 first. The wide reads then cover offsets 1–18, with
					// offset 19 checked last: 20 characters, which is the advance below.
					if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
						((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S' &&
						(*(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0052004F00480053L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0041004E002D0054L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x0046002D0045004DL && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x004D004700410052L && *(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x004E0045U && (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 19] == 'T' && s.__nc8d19c0233e2ff22d8e08c18(20))) {
						s.__nfbf985a0b409cfd823ca7453 += 20U;
						if (oXml.m_SHORT_NAME_FRAGMENT == null) {
							oXml.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
						}
						bool bGotItem;
						// Whatever aef returns is appended even when bGotItem is false. Only the
						// closing-tag check depends on the flag.
						oXml.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bGotItem));
						if (bGotItem) {
							s.__n25847212264bcb4a2fbc2383(22);
							// The closing compare spans offsets 0–20, 21 characters. On a mismatch
							// the expected name goes to the scanner before the cursor advances by
							// 21.
							if ((*(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453]) != 0x2F003CU || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0052004F00480053L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0041004E002D0054L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x0046002D0045004DL || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x004D004700410052L || *(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x004E0045U || (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 20] != 'T')) {
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
							}
							s.__nfbf985a0b409cfd823ca7453 += 21U;
							if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') {
								++s.__nfbf985a0b409cfd823ca7453;
							} else {
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					} else {
						// Stops at the first content that is not a matching start tag, leaving the
						// cursor there.
						break;
					}
				}
				if (oXml.m_SHORT_NAME_FRAGMENT != null) {
					// Drops the spare capacity left from list growth once all items are read.
					oXml.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			} else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return oXml;
		}
	}
}
