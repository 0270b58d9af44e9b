/*
 * Writes and reads a container element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * delegates to cvz, which writes the start tag, each non-null fragment and the end tag. FromXml
 * opens a scanner on the string and calls cwa, which reads fragments one by one through
 * SHORT_NAME_FRAGMENT.aef and checks each closing name. While the child loop runs, the child name
 * is stored in the scanner's name array at a raised depth.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Created only when the first fragment is parsed, so input without fragments leaves this
		/// null, not empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set {
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.cvz(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void cvz(XmlStreamWriter sbXml, string sTag) {
			// Covers only the tag markup: a 20-char tag gives 25.
			int length = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null or empty list writes only the start and end tags; null fragments are skipped.
			if (this.m_SHORT_NAME_FRAGMENT != null) {
				List<SHORT_NAME_FRAGMENT>.Enumerator enumerator = this.m_SHORT_NAME_FRAGMENT.GetEnumerator();
				while (enumerator.MoveNext()) {
					SHORT_NAME_FRAGMENT current = enumerator.Current;
					if (current != null) {
						current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n6045912dfca806d1449910ff scanner;
			CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS result;
			using (scanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool scanEndTag;
				result = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS.cwa(scanner, out scanEndTag);
			}
			return result;
		}

		internal unsafe static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS cwa(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS result = new CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A single-char match is consumed here; otherwise __nb20b79d72fb45f4d02c9b038 decides
			// whether fragments follow. If none follow, the method returns with the list still
			// null.
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The depth is raised before the name is stored, so the name sits at the new
				// depth; the decrement after the loop undoes this.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// The open-tag test reads 20 chars, up to offset 19, and 20u is passed to
					// __nc8d19c0233e2ff22d8e08c18. Either test failing ends the fragment list.
					if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 60 || *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) != 83 || (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23081287397408851L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 18296208496590932L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 19703441647796301L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 21673878153658450L | (long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 5111877u)) | (long)((ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 19u) * 2uL)) - 84))) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool childScanEndTag;
					// aef reports whether the fragment's end tag is still pending; only in that
					// case is the closing name compared below.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out childScanEndTag));
					if (childScanEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// Uses the same middle constants as the opening test, shifted by two chars
						// instead of one: 21 chars in all. A mismatch goes to
						// __ne0e72642323c3b9944a1ee93 with the fragment name.
						if (((long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u)) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23081287397408851L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 18296208496590932L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 19703441647796301L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 21673878153658450L | (long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 5111877u)) | (long)((ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 20u) * 2uL)) - 84))) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						// Consumes the end of the tag when it is the single char tested here;
						// otherwise __nf4a8642634f5dd9ed1159f35 handles the rest.
						if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1u;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Cuts the list's capacity down to the number of fragments read.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
