/*
 * Serializes two list-holding types to and from XML. Each writes an element containing its
 * non-null records and reads one back from a scanner over a UTF-16 character buffer. ToXml wraps
 * WriteXml and adds a line break; FromXml opens a scanner on a string and passes it to ReadXml,
 * which walks the buffer by character index using raw pointer reads. ReadXml shares the scanner's
 * cursor, depth counter and per-depth name array with each child type's ReadXml, which it calls
 * for every matched start tag before checking for the end tag at the cursor. Both types follow the
 * same steps and differ only in tag names and lengths.
 */
using ValreRex.Xml.Dialects.File_REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;

using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
using CodeInfo = d.h.oop;

namespace ValreRex.ASLL
{
    public partial class REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until ReadXml matches a first child, and WriteXml treats null like an empty
		/// list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CodeInfo.__n27e57941036901c1dd22e0d4();

			WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// The reservation is the tag length plus 5; for a tag of 8 characters that is 13.
			uint requiredMemory = (uint)(5 + sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383(requiredMemory);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
				// A null list and null entries are skipped, so an element with no records still
				// gets the writes before and after this block.
				if (m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (var rec in m_SHORT_NAME_FRAGMENT)
					{
						if (rec != null)
						{
							rec.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			CodeInfo.__n27e57941036901c1dd22e0d4();

			// The scanner is disposed when ReadXml returns, and the end-tag flag it reports is not
			// used here.
			using (var scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;

				return ReadXml(scanner, out bScanEndTag);
			}
		}

		internal static unsafe REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS target = new REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// Character index times 2 gives the byte offset into the UTF-16 buffer. A '>' here
			// means the opening tag has just ended, so the cursor steps past it; otherwise the
			// scanner's call decides whether there is content to read.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Enters a level by raising the depth by one and recording the child tag name at
				// that depth; the decrement after the loop undoes this, so the two must stay
				// paired.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(21u);
				// Each wide read minus a fixed constant is ORed in, so the result is zero only
				// when every piece matches, and the '<' and 'S' tests reject most mismatches
				// before the wide reads. The reads cover characters 0 through 19: longs at 1, 5, 9
				// and 13 take four characters each, the uint at 17 takes two and the ushort at 19
				// takes one. Any mismatch, or a false result from the call given 20, ends the
				// child loop.
				if (
					*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) != '<' ||
					*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2u) != 'S' ||
					((
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2u) - 23081287397408851L) |
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2u) - 18296208496590932L) |
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2u) - 19703441647796301L) |
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2u) - 21673878153658450L) |
						(long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2u) - 5111877u) |
						(long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2u) - 84)) != 0) ||
					s.__nc8d19c0233e2ff22d8e08c18(20u) == false)
				{
					break;
				}
				// Consumes the 20 matched characters so the child reader starts right after them.
				s.__nfbf985a0b409cfd823ca7453 += 20u;

				{
					// The list is created lazily, so a parent with no matching children keeps a
					// null list rather than an empty one.
					if (target.m_SHORT_NAME_FRAGMENT == null)
					{
						target.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool newScanEndTag;

					target.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out newScanEndTag));
					// An end tag is expected only when the child reports content; otherwise
					// nothing more is consumed for it.
					if (newScanEndTag)
					{
			s.__n25847212264bcb4a2fbc2383(22u); // sizeof("</SHORT-NAME-FRAGMENT>")
			// Uses the same zero-if-all-match test over characters 0 through 20: a uint at 0,
			// longs at 2, 6, 10 and 14, a uint at 18 and a ushort at 20. A mismatch hands the
			// expected name to the scanner.
			if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252u) |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2u) - 23081287397408851L |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2u) - 18296208496590932L |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2u) - 19703441647796301L |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2u) - 21673878153658450L |
				(long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2u) - 5111877u) |
				(long)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2u) - 84)) != 0)
			{
				s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
			}
				s.__nfbf985a0b409cfd823ca7453 += 21u; // sizeof("</SHORT-NAME-FRAGMENT>") - 1
				// After those 21 characters, a '>' is stepped over directly, and any other
				// character is left to the scanner's call.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
				{
					s.__nfbf985a0b409cfd823ca7453 += 1u;
				}
				else
				{
					s.__nf4a8642634f5dd9ed1159f35();
				}

					}
				}
			}
			// TrimExcess drops spare capacity left by list growth, and is skipped when no child
			// was read.
			if (target.m_SHORT_NAME_FRAGMENT != null)
				target.m_SHORT_NAME_FRAGMENT.TrimExcess();
			// Leaves the level entered before the loop, restoring the depth the caller had.
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49();

			}
			else
			{
			// No content was found, so no children are read and the list stays null.
			s.__n5e747b5623309ecb8547ce49();

			}

			return target;
		}
	}
	public partial class REST_RESOURCE_DEFELEMENTS
	{
		/// <summary>
		/// Stays null until ReadXml matches a first child, as with the other type.
		/// </summary>
		protected List<REST_ELEMENT_DEF> m_REST_ELEMENT_DEF;
		public List<REST_ELEMENT_DEF> REST_ELEMENT_DEF { get { return m_REST_ELEMENT_DEF; } set { m_REST_ELEMENT_DEF = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CodeInfo.__n27e57941036901c1dd22e0d4();

			WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			uint requiredMemory = (uint)(5 + sTag.Length);
			sbXml.__n25847212264bcb4a2fbc2383(requiredMemory);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
				if (m_REST_ELEMENT_DEF != null)
				{
					foreach (var rec in m_REST_ELEMENT_DEF)
					{
						if (rec != null)
						{
							rec.ToXml(sbXml, "REST-ELEMENT-DEF", "REST-ELEMENT-DEF");
						}
					}
				}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static REST_RESOURCE_DEFELEMENTS FromXml(string sXml)
		{
			CodeInfo.__n27e57941036901c1dd22e0d4();

			// The root name given to the scanner is "ELEMENTS", while children are matched as
			// "REST-ELEMENT-DEF".
			using (var scanner = new XmlScanner(sXml, "ELEMENTS", false))
			{
				bool bScanEndTag;

				return ReadXml(scanner, out bScanEndTag);
			}
		}

		internal static unsafe REST_RESOURCE_DEFELEMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			REST_RESOURCE_DEFELEMENTS target = new REST_RESOURCE_DEFELEMENTS();

			bScanEndTag = true;

			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REST-ELEMENT-DEF";
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(18u);
				// This is the same match as in the other type but over 17 characters: '<' at 0 and
				// longs at 1, 5, 9 and 13 covering characters 1 through 16. The call given 17 must
				// also succeed, or the loop ends.
				if (
					*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) != '<' ||
					*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2u) != 'R' ||
					((
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2u) - 23644254530502738L) |
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2u) - 19422099815071789L) |
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2u) - 23644233055666253L) |
						(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2u) - 19703544726945837L)) != 0) ||
					s.__nc8d19c0233e2ff22d8e08c18(17u) == false)
				{
					break;
				}
				s.__nfbf985a0b409cfd823ca7453 += 17u;

				{
					if (target.m_REST_ELEMENT_DEF == null)
					{
						target.m_REST_ELEMENT_DEF = new List<REST_ELEMENT_DEF>();
					}

					bool newScanEndTag;

					// Each matched child is parsed by its own ReadXml from the shared scanner and
					// appended in document order.
					target.m_REST_ELEMENT_DEF.Add(ValreRex.ASLL.REST_ELEMENT_DEF.ReadXml(s, out newScanEndTag));
					if (newScanEndTag)
					{
			s.__n25847212264bcb4a2fbc2383(19u); // sizeof("</REST-ELEMENT-DEF>")
			// The end-tag test covers characters 0 through 17 (a uint at 0 and longs at 2, 6, 10
			// and 14), which matches the 18 characters consumed below.
			if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252u) |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2u) - 23644254530502738L |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2u) - 19422099815071789L |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2u) - 23644233055666253L |
				*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2u) - 19703544726945837L) != 0)
			{
				s.__ne0e72642323c3b9944a1ee93("REST-ELEMENT-DEF");
			}
				s.__nfbf985a0b409cfd823ca7453 += 18u; // sizeof("</REST-ELEMENT-DEF>") - 1
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
				{
					s.__nfbf985a0b409cfd823ca7453 += 1u;
				}
				else
				{
					s.__nf4a8642634f5dd9ed1159f35();
				}

					}
				}
			}
			if (target.m_REST_ELEMENT_DEF != null)
				target.m_REST_ELEMENT_DEF.TrimExcess();
			// Restores the depth raised before the loop, so the caller sees its own level again.
			s.__n422bc3492ff34cb974613531 -= 1;
			s.__n5e747b5623309ecb8547ce49();

			}
			else
			{
			s.__n5e747b5623309ecb8547ce49();

			}

			return target;
		}
	}
}
