/*
 * Writes and reads a container element that holds a list of MEMORY-RANGE-REF child entries. ToXml
 * goes through few, which writes the start tag, hands each non-null entry to the child type's
 * ToXml, and closes the tag. FromXml opens a scanner on the string and passes it to fex. fex reads
 * children in a loop, calling the child type's fev for each one, and leaves the list null when no
 * child appears. While the loop runs, the child tag name sits in the scanner's name array, so the
 * increment before the loop and the decrement after it must stay paired.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS
    {
		/// <summary>
		/// Stays null until fex reads the first child; few writes an empty element for both a null
		/// list and an empty one.
		/// </summary>
		protected List<DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF> m_MEMORY_RANGE_REF;

		public List<DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF> MEMORY_RANGE_REF { get { return this.m_MEMORY_RANGE_REF; } set { this.m_MEMORY_RANGE_REF = value; } }

		/// <summary>
		/// Adds a CR LF after the element that few writes; few alone stops right after the closing
		/// tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.few(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void few(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "MEMORY-RANGE-REFS" (17 characters) this gives 22; the value goes to
			// __n25847212264bcb4a2fbc2383 before any text is written.
			int iLength = (
			5 + sTag.Length);

			sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Null entries are skipped, so a list of only nulls also gives an empty element.
			if (m_MEMORY_RANGE_REF != null)
			{
				foreach (DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF o in m_MEMORY_RANGE_REF)
				{
					if (o != null)
					{
						// The type string equals the name the child compares sType against, so no
						// xsi:type attribute is written for entries in this list.
						o.ToXml(sbXml, "MEMORY-RANGE-REF", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSMEMORY-RANGE-REFSMEMORY-RANGE-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MEMORY-RANGE-REFS", false))
			{
				return DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS.fex(s, out _);
			}
		}
		internal static unsafe DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS fex(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS o = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS();
			// A '>' at the cursor means the start tag is closed: the cursor steps past it and
			// children may follow. Otherwise __nb20b79d72fb45f4d02c9b038 decides, and false skips
			// the child loop entirely.
			bScanEndTag = true; if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { ++s.__nfbf985a0b409cfd823ca7453; }
			else { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
			if (bScanEndTag)
			{
				// Raises the depth counter and stores the child name at the new slot; the
				// decrement after the loop restores it.
				++s.__n422bc3492ff34cb974613531; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MEMORY-RANGE-REF";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(18);
					// The loop ends unless the cursor is on '<' and the next character matches,
					// followed by four 8-byte reads that each compare four UTF-16 characters. The
					// single-character test rejects a mismatch before the wide reads, and
					// __nc8d19c0233e2ff22d8e08c18(17u) must also return true.
					if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'M' || ((*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x4F004D0045004DUL) |
					(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x52002D00590052UL) |
					(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x450047004E0041UL) |
					(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 0x4600450052002DUL)) != 0UL || !s.__nc8d19c0233e2ff22d8e08c18(17u))
					{
						break;
					}
					// 17 covers the '<' plus the sixteen characters the four reads compared.
					s.__nfbf985a0b409cfd823ca7453 += 17u;
					if (o.m_MEMORY_RANGE_REF == null) { o.m_MEMORY_RANGE_REF = new List<DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF>(); }
					// bScanEndTagCompleted is true when the child was not self-closed, so its end
					// tag still has to be consumed here.
					o.m_MEMORY_RANGE_REF.Add(DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF.fev(s, out bool bScanEndTagCompleted));
					if (bScanEndTagCompleted)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						// One 4-byte read (two characters) plus four 8-byte reads (sixteen) check
						// 18 characters of end tag; a mismatch is reported with the child name.
						if ((((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu)) |
						(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x4F004D0045004DUL) |
						(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x52002D00590052UL) |
						(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x450047004E0041UL) |
						(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 0x4600450052002DUL)) != 0UL)
						{
							s.__ne0e72642323c3b9944a1ee93("MEMORY-RANGE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 18u;
						// After the 18 compared characters, a '>' is skipped directly; anything
						// else is handed to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { ++s.__nfbf985a0b409cfd823ca7453; }
						else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				}
				// Trims the list's spare capacity down to its count once no more children can be
				// added.
				if (o.m_MEMORY_RANGE_REF != null) { o.m_MEMORY_RANGE_REF.TrimExcess(); }
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// A self-closed container returns with a null list.
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}
