/*
 * Writes and reads a container element whose only content is a list of SHORT_NAME_FRAGMENT
 * children. ToXml_2 writes the opening tag and a line break, calls each non-null item's ToXml, and
 * closes the tag. FromXml_2 reads no attributes. It pushes the child tag name onto the scanner's
 * name array, then matches child start tags by packed character compares. Each child is parsed by
 * SHORT_NAME_FRAGMENT.FromXml_2 and its end tag consumed, until the next text is not a child tag.
 */
using ValreRex.Xml.Dialects.File_SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS_1;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using Optimization = d.h.oop;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null when parsing found no children, because the list is created only on the first one.
		/// Null entries are skipped when writing.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Optimization.__n27e57941036901c1dd22e0d4();
			this.ToXml_2(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXml_2(XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag length counts here. For example, a 20-character sTag gives 25.
			int estimatedLength = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)estimatedLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Optimization.__n27e57941036901c1dd22e0d4();
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool scanEndTag;
				return SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS.FromXml_2(scanner, out scanEndTag);
			}
		}

		internal static SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXml_2(XmlScanner s, out bool bScanEndTag)
		{
			SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS result = new SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// With no attributes to read, a plain '>' is consumed directly. Otherwise
			// __nb20b79d72fb45f4d02c9b038 decides whether content follows.
			if (PeekChar(s, 0u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The counter and array work as a stack: the child name is pushed here and the
				// counter is decremented after the loop.
				s.__n422bc3492ff34cb974613531 += 1u;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21u);
					// The check starts with a '<' and 'S' test, then a 19-character match at
					// offset 1 and a __nc8d19c0233e2ff22d8e08c18(20u) check. Together these span
					// the 20 characters the cursor then skips.
					if (PeekChar(s, 0u) != '<' || PeekChar(s, 1u) != 'S' || !MatchesFragmentTag(s, 1u) || !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool fragmentHasEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_2(s, out fragmentHasEndTag));
					if (fragmentHasEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22u);
						// The end-tag test is two characters plus the 19-character match at offset
						// 2, making 21. The cursor advances 21 even after
						// __ne0e72642323c3b9944a1ee93 is called on a mismatch.
						if (PeekUInt(s, 0u) != 3080252u || !MatchesFragmentTag(s, 2u))
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if (PeekChar(s, 0u) == '>')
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
					// Drops the spare capacity left after the last Add.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531 -= 1u;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}

		/// <summary>
		/// Compares 4+4+4+4+2+1 = 19 characters starting at offset, so one method serves both the
		/// start tag at offset 1 and the end tag at offset 2.
		/// </summary>
		private static bool MatchesFragmentTag(XmlScanner s, uint offset)
		{
			return PeekLong(s, offset) == 23081287397408851L
				&& PeekLong(s, offset + 4u) == 18296208496590932L
				&& PeekLong(s, offset + 8u) == 19703441647796301L
				&& PeekLong(s, offset + 12u) == 21673878153658450L
				&& PeekUInt(s, offset + 16u) == 5111877u
				&& PeekChar(s, offset + 18u) == 'T';
		}

		/// <summary>
		/// Character-offset reads: the byte address is (cursor + offset) * 2.
		/// </summary>
		private static unsafe ushort PeekChar(XmlScanner s, uint offset)
		{
			byte* buffer = (byte*)s.__nc02178d24f5ed778c06f45b1;
			return *(ushort*)(buffer + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}

		private static unsafe uint PeekUInt(XmlScanner s, uint offset)
		{
			byte* buffer = (byte*)s.__nc02178d24f5ed778c06f45b1;
			return *(uint*)(buffer + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}

		private static unsafe long PeekLong(XmlScanner s, uint offset)
		{
			byte* buffer = (byte*)s.__nc02178d24f5ed778c06f45b1;
			return *(long*)(buffer + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
	}
}
