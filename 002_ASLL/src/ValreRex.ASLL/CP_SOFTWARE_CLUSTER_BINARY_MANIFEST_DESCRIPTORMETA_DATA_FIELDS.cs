/*
 * Writes and reads a container element that holds a list of BINARY_MANIFEST_META_DATA_FIELD
 * children. ToXml delegates to cwc, which writes the start tag, then each non-null child through
 * that child's own ToXml, then the end tag. FromXml opens a scanner on the string and calls cwd,
 * which reads the children one by one through BINARY_MANIFEST_META_DATA_FIELD.avn and checks each
 * child's closing name. Before the child loop, cwd raises a depth counter on the scanner and
 * stores the child name in the scanner's name array; after the loop it lowers the counter again.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS {
		/// <summary>
		/// cwd creates the list only when it meets the first child, so an element with no children
		/// parses to null rather than to an empty list.
		/// </summary>
		protected List<BINARY_MANIFEST_META_DATA_FIELD> m_BINARY_MANIFEST_META_DATA_FIELD;

		public List<BINARY_MANIFEST_META_DATA_FIELD> BINARY_MANIFEST_META_DATA_FIELD {
			get {
				return this.m_BINARY_MANIFEST_META_DATA_FIELD;
			}
			set {
				this.m_BINARY_MANIFEST_META_DATA_FIELD = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.cwc(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void cwc(XmlStreamWriter sbXml, string sTag) {
			// Counts only the tag markup, not the children: for a 16-char tag this is 5 + 16 = 21.
			int length = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and an empty list both produce only the start and end tags; null entries
			// inside the list are skipped.
			if (this.m_BINARY_MANIFEST_META_DATA_FIELD != null) {
				List<BINARY_MANIFEST_META_DATA_FIELD>.Enumerator enumerator = this.m_BINARY_MANIFEST_META_DATA_FIELD.GetEnumerator();
				while (enumerator.MoveNext()) {
					BINARY_MANIFEST_META_DATA_FIELD current = enumerator.Current;
					if (current != null) {
						current.ToXml(sbXml, "BINARY-MANIFEST-META-DATA-FIELD", "BINARY-MANIFEST-META-DATA-FIELD");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n6045912dfca806d1449910ff scanner;
			CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS result;
			using (scanner = new __n6045912dfca806d1449910ff(sXml, "META-DATA-FIELDS", false)) {
				bool scanEndTag;
				result = CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS.cwd(scanner, out scanEndTag);
			}
			return result;
		}

		/// <summary>
		/// Expects the scanner positioned after the element name. If the single-char test matches,
		/// that char is consumed; otherwise __nb20b79d72fb45f4d02c9b038 reports whether children
		/// follow. With no children, the returned object's list is null.
		/// </summary>
		internal unsafe static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS cwd(__n6045912dfca806d1449910ff s, out bool bScanEndTag) {
			CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS result = new CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS();
			bScanEndTag = true;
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
				// The increment comes first, so the child name is stored at the new depth; the
				// decrement after the loop restores the previous depth.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BINARY-MANIFEST-META-DATA-FIELD";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The open-tag test reads 32 chars, up to offset 31. The loop ends at the
					// first text that fails this test or fails __nc8d19c0233e2ff22d8e08c18(32u).
					s.__n25847212264bcb4a2fbc2383(33);
					if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 60 || *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) != 66 || (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 18296208498425922L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 21673766486081618L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 19703561907470401L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 12666734734671941L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 18296234267967565L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 21u) * 2uL)) - 23644177221025837L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 25u) * 2uL)) - 20547973950537793L | (long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 29u) * 2uL)) - 4980805u)) | (long)((ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 31u) * 2uL)) - 68))) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(32u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 32u;
					if (result.m_BINARY_MANIFEST_META_DATA_FIELD == null)
					{
						result.m_BINARY_MANIFEST_META_DATA_FIELD = new List<BINARY_MANIFEST_META_DATA_FIELD>();
					}
					bool childScanEndTag;
					// The child parser reports whether an end tag still has to be consumed; only
					// in that case is the closing name checked here.
					result.m_BINARY_MANIFEST_META_DATA_FIELD.Add(ValreRex.ASLL.BINARY_MANIFEST_META_DATA_FIELD.avn(s, out childScanEndTag));
					if (childScanEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(34);
						// Uses the same middle constants as the opening test, but shifted by two
						// chars instead of one. It therefore matches the same name after a
						// two-char prefix, 33 chars in all. A mismatch is passed to
						// __ne0e72642323c3b9944a1ee93 with the child name.
						if (((long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u)) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 18296208498425922L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 21673766486081618L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 19703561907470401L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 12666734734671941L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 18296234267967565L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 22u) * 2uL)) - 23644177221025837L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 26u) * 2uL)) - 20547973950537793L | (long)((ulong)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 30u) * 2uL)) - 4980805u)) | (long)((ulong)(uint)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 32u) * 2uL)) - 68))) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("BINARY-MANIFEST-META-DATA-FIELD");
						}
						s.__nfbf985a0b409cfd823ca7453 += 33u;
						// After the name, the single-char test consumes the end of the tag
						// directly; anything else goes to __nf4a8642634f5dd9ed1159f35.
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
				if (result.m_BINARY_MANIFEST_META_DATA_FIELD != null)
				{
					// Shrinks the list's capacity to its count once no more children will be
					// added.
					result.m_BINARY_MANIFEST_META_DATA_FIELD.TrimExcess();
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
