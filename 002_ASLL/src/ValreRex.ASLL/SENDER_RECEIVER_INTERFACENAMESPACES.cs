/*
 * Handles the SYMBOL_PROPS list held in a NAMESPACES element: ToXml1 writes the element and its
 * children, and FromXml1 reads them from a scanner. The reader checks each child's opening run,
 * calls SYMBOL_PROPS.mli on the shared scanner, then checks the closing run, and repeats until a
 * run does not match.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL {
	public partial class SENDER_RECEIVER_INTERFACENAMESPACES {
		/// <summary>
		/// Only assigned by parsing when the first SYMBOL-PROPS child matches.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
		public List<SYMBOL_PROPS> SYMBOL_PROPS {
			get {
				return m_SYMBOL_PROPS;
			}
			set {
				m_SYMBOL_PROPS = value;
			}
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXml1(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// For the 10-character "NAMESPACES", 15 is passed.
			int lenAdd = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)lenAdd);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// An absent list writes an empty element; null entries are skipped.
			if (this.m_SYMBOL_PROPS != null) {
				foreach (ValreRex.ASLL.SYMBOL_PROPS item in this.m_SYMBOL_PROPS) {
					if (item != null) {
						item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		public static SENDER_RECEIVER_INTERFACENAMESPACES FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner gets the root name "NAMESPACES" and is disposed on return.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "NAMESPACES", false)) {
				bool bScanEndTag;
				return FromXml1(s, out bScanEndTag);
			}
		}
		internal unsafe static SENDER_RECEIVER_INTERFACENAMESPACES FromXml1(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			SENDER_RECEIVER_INTERFACENAMESPACES local = new SENDER_RECEIVER_INTERFACENAMESPACES();
			bScanEndTag = true;
			// A match with the fixed code moves the cursor one place; otherwise the scanner call
			// sets bScanEndTag.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// Depth goes up by one and holds the child name until the loop ends.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL-PROPS";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(14);
					// Checks 13 positions: 0 and 1 singly, then 1 through 12 through three
					// eight-byte reads in one OR, plus the scanner check given 13.
					if (((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 ? true : *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 83 ? true : (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18577679181217875L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 22518191415361615L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23362766669545554L) != 0L ? true : !s.__nc8d19c0233e2ff22d8e08c18(13u)))) {
						break;
					}
					// Skips the 13 matched positions.
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					if (local.m_SYMBOL_PROPS == null) {
						local.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
					}
					bool bScanEndTag2;
					local.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.mli(s, out bScanEndTag2));
					// No closing run is checked when the child reports false.
					if (!bScanEndTag2) {
						continue;
					}
					s.__n25847212264bcb4a2fbc2383(15);
					// Compares 14 positions, 0 through 13; the same three eight-byte constants
					// reappear one position later.
					if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18577679181217875L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 22518191415361615L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23362766669545554L) != 0L) {
						s.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");
					}
					// Moves past the 14 positions even after a reported mismatch, if that call
					// returns.
					s.__nfbf985a0b409cfd823ca7453 += 14u;
					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else {
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// The list is non-null only if a child was added.
				if (local.m_SYMBOL_PROPS != null) {
					local.m_SYMBOL_PROPS.TrimExcess();
				}
				// Balances the depth increase made before the loop.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// Without children the list stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return local;
		}
	}
}
