/*
 * Serializes META_DATA_ITEM_SET children inside a named element and parses them back from a
 * scanner over the XML text. ToXml and FromXml are the entry points; their internal counterparts
 * do the work and can also be called with a scanner or writer that is already in use. Parsing
 * tracks a cursor into a two-byte character buffer and a depth-indexed name array, both held on
 * the scanner, and each matched run moves the cursor by a fixed count.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL {
	public partial class SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS {
		/// <summary>
		/// Left null by parsing when no children are found, so an empty element comes back as null.
		/// </summary>
		protected List<META_DATA_ITEM_SET> m_META_DATA_ITEM_SET;
		public List<META_DATA_ITEM_SET> META_DATA_ITEM_SET {
			get {
				return m_META_DATA_ITEM_SET;
			}
			set {
				m_META_DATA_ITEM_SET = value;
			}
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXml1(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// With "META-DATA-ITEM-SETS", 19 characters, this is 24.
			int lenAdd = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)lenAdd);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Null entries are skipped; a null list writes only the tag pair.
			if (this.m_META_DATA_ITEM_SET != null) {
				foreach (ValreRex.ASLL.META_DATA_ITEM_SET item in this.m_META_DATA_ITEM_SET) {
					if (item != null) {
						item.ToXml(sbXml, "META-DATA-ITEM-SET", "META-DATA-ITEM-SET");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		public static SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The root name given to the scanner is "META-DATA-ITEM-SETS".
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "META-DATA-ITEM-SETS", false)) {
				bool bScanEndTag;
				return FromXml1(s, out bScanEndTag);
			}
		}
		internal unsafe static SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS FromXml1(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS local = new SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS();
			bScanEndTag = true;
			// The cursor indexes two-byte characters, hence the factor of 2; a match is skipped,
			// otherwise the scanner call decides whether children are read.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				s.__n422bc3492ff34cb974613531++;
				// Records the child name at the raised depth before scanning children.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "META-DATA-ITEM-SET";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(20);
					// Unlike the other lists here, this test ends on a four-byte read: positions 0
					// and 1 singly, then 1 through 18 in one OR, 19 in all, followed by the
					// scanner check given 19.
					if (((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 ? true : *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 77 ? true : (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18296234267967565L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 23644177221025837L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23644211579256897L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23362616345559109L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5505093u)) != 0L ? true : !s.__nc8d19c0233e2ff22d8e08c18(19u)))) {
						break;
					}
					// Advances over the 19 matched positions.
					s.__nfbf985a0b409cfd823ca7453 += 19u;
					if (local.m_META_DATA_ITEM_SET == null) {
						local.m_META_DATA_ITEM_SET = new List<META_DATA_ITEM_SET>();
					}
					bool bScanEndTag2;
					// The child parser consumes from the same cursor and sets bScanEndTag2.
					local.m_META_DATA_ITEM_SET.Add(ValreRex.ASLL.META_DATA_ITEM_SET.imz(s, out bScanEndTag2));
					// When false, the closing run is not checked and the next sibling is tried.
					if (!bScanEndTag2) {
						continue;
					}
					s.__n25847212264bcb4a2fbc2383(21);
					// Tests 20 positions, 0 through 19; mismatches are OR-ed so one differing
					// character is enough.
					if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18296234267967565L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 23644177221025837L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23644211579256897L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23362616345559109L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5505093u)) != 0L) {
						// The cursor still moves 20 afterwards if this call returns.
						s.__ne0e72642323c3b9944a1ee93("META-DATA-ITEM-SET");
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					// Steps over the fixed code, or leaves the rest to the scanner.
					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else {
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				if (local.m_META_DATA_ITEM_SET != null) {
					// Releases unused list capacity after the last child.
					local.m_META_DATA_ITEM_SET.TrimExcess();
				}
				// Returns the depth to its value before the loop.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// No children are read and no list is created.
				s.__n5e747b5623309ecb8547ce49();
			}
			return local;
		}
	}
}
