/*
 * Writes and reads a list of INVALIDATION_POLICY children, in the same way as the other list
 * wrappers here. ToXml1 emits an opening tag, every non-null child through its own ToXml and a
 * closing tag, and ToXml adds a final CR LF. FromXml1 matches each child's opening and closing
 * character runs directly in the scanner buffer, calls the child parser between them, and collects
 * the results into a list that is created only when the first child appears.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL {
	public partial class SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS {
		/// <summary>
		/// Null after parsing unless at least one INVALIDATION-POLICY child matched.
		/// </summary>
		protected List<INVALIDATION_POLICY> m_INVALIDATION_POLICY;
		public List<INVALIDATION_POLICY> INVALIDATION_POLICY {
			get {
				return m_INVALIDATION_POLICY;
			}
			set {
				m_INVALIDATION_POLICY = value;
			}
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXml1(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// For the 20-character "INVALIDATION-POLICYS" this gives 25.
			int lenAdd = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)lenAdd);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Entries that are null are not written, so they do not survive a round trip.
			if (this.m_INVALIDATION_POLICY != null) {
				foreach (ValreRex.ASLL.INVALIDATION_POLICY item in this.m_INVALIDATION_POLICY) {
					if (item != null) {
						item.ToXml(sbXml, "INVALIDATION-POLICY", "INVALIDATION-POLICY");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		public static SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even if parsing throws.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "INVALIDATION-POLICYS", false)) {
				bool bScanEndTag;
				return FromXml1(s, out bScanEndTag);
			}
		}
		internal unsafe static SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS FromXml1(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS local = new SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS();
			bScanEndTag = true;
			// Compares the two-byte character at the cursor with a fixed code; on a match the
			// cursor steps over it, otherwise the scanner call sets bScanEndTag.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else {
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) {
				// The name stored at the new depth is the child tag the loop expects.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INVALIDATION-POLICY";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// Positions 0 and 1 are compared one by one, then positions 1 through 19 are
					// compared as a single OR of differences, so 20 positions must match; the
					// scanner check given 20 must pass as well, or the loop stops.
					if (((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 ? true : *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 73 ? true : (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18296242858491977L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296165548752972L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 21955387490631764L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21392437537669165L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 4390985u) | (long)(ulong)((uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 89))) != 0L ? true : !s.__nc8d19c0233e2ff22d8e08c18(20u)))) {
						break;
					}
					// Moves past the 20 matched positions before the child parser runs.
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if (local.m_INVALIDATION_POLICY == null) {
						local.m_INVALIDATION_POLICY = new List<INVALIDATION_POLICY>();
					}
					bool bScanEndTag2;
					// Each parsed child is appended in document order.
					local.m_INVALIDATION_POLICY.Add(ValreRex.ASLL.INVALIDATION_POLICY.htd(s, out bScanEndTag2));
					// A false flag means the child has no closing run to check here.
					if (!bScanEndTag2) {
						continue;
					}
					s.__n25847212264bcb4a2fbc2383(22);
					// Compares 21 positions, 0 through 20, against constants that repeat the
					// opening test's, shifted one position later.
					if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18296242858491977L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296165548752972L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 21955387490631764L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21392437537669165L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 4390985u) | (long)(ulong)((uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 89))) != 0L) {
						// Reported with the child name; if it returns, the 21-position skip below
						// still happens.
						s.__ne0e72642323c3b9944a1ee93("INVALIDATION-POLICY");
					}
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					// Steps over the fixed code if present; otherwise the scanner handles what
					// follows.
					if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) {
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else {
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				if (local.m_INVALIDATION_POLICY != null) {
					// Reached only when the loop has ended on a mismatch.
					local.m_INVALIDATION_POLICY.TrimExcess();
				}
				// Pairs with the increase made before the loop.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else {
				// The list stays null here as well.
				s.__n5e747b5623309ecb8547ce49();
			}
			return local;
		}
	}
}
