/*
 * Supplies raw reads of the scanner's UTF-16 buffer to the parsers and maps a list of short-name
 * fragments to and from XML. Writing emits a start tag, then each non-null child through that
 * child's ToXml, then a closing call for the tag. Parsing pushes the child tag name onto the
 * scanner's name stack. It then repeatedly matches a child start tag at the current position,
 * parses the child and checks the child's end tag. It pops the stack when no further child tag
 * matches.
 */
using ValreRex.Xml.Dialects.File_TdEventVfbReferenceScanBuffer;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.TdEventVfbReferenceScanBuffer;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Offsets are counted in UTF-16 units: the address is buffer base plus (position + offset) * 2
	/// bytes, and the three readers return 1, 2 or 4 units at once, so one LongAt compares four
	/// characters. For example, position 10 with offset 4 reads bytes 28 through 35.
	/// </summary>
	internal static unsafe class TdEventVfbReferenceScanBuffer
	{
		internal static ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
		}
		internal static uint UIntAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
		}
		internal static long LongAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
		}
	}
	public partial class TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// The list stays null until ParseXml adds its first child; it is then created and, after
		/// the loop, trimmed to its size.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{return m_SHORT_NAME_FRAGMENT;}
			set{m_SHORT_NAME_FRAGMENT = value;}
		}
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			WriteXmlContent(sbXml,sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml,string sTag)
		{
			// Five fixed units plus the tag length; the children add nothing to this figure.
			int __tmp = 5/*<.../>.Length*/ + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)__tmp);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and null entries are both skipped, so either yields the start tag and
			// closing call with no children between them; each child gets SHORT-NAME-FRAGMENT as
			// both its tag and its type.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT __tmpV in m_SHORT_NAME_FRAGMENT)
					if (__tmpV != null)
						__tmpV.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag; return TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS.ParseXml(s,out bScanEndTag);
			}
		}
		internal static TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS __return = new TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// '>' lets children follow; otherwise __nb20b79d72fb45f4d02c9b038 decides, and a false
			// result skips child parsing and leaves the list null.
			if ((ushort)'>' == CharAt(s, 0))
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The child name goes in at the next stack index, and the matching decrement after
				// the loop restores the stack depth on this path.
				s.__n47583fe7b7ca5a7c666238e6[++s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// A child is accepted only when all 20 leading characters match and
					// __nc8d19c0233e2ff22d8e08c18 holds at offset 20; the first mismatch ends the
					// loop.
					if ((ushort)'<' != CharAt(s, 0) || (ushort)'S' != CharAt(s, 1)
						|| 23081287397408851L != LongAt(s, 1) || 18296208496590932L != LongAt(s, 5)
						|| 19703441647796301L != LongAt(s, 9) || 21673878153658450L != LongAt(s, 13)
						|| 5111877u != UIntAt(s, 17) || (ushort)'T' != CharAt(s, 19)
						|| !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if (__return.m_SHORT_NAME_FRAGMENT == null)
						__return.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanFragmentEndTag;
					// The child parser reports whether the child had a separate end tag, and only
					// then is a 21-character closing sequence checked.
					__return.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanFragmentEndTag));
					if (bScanFragmentEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// On a mismatch, __ne0e72642323c3b9944a1ee93 receives the child name; then
						// the position moves by 21, and a following '>' is stepped over or
						// __nf4a8642634f5dd9ed1159f35 is called.
						if (3080252u != UIntAt(s, 0)
							|| 23081287397408851L != LongAt(s, 2) || 18296208496590932L != LongAt(s, 6)
							|| 19703441647796301L != LongAt(s, 10) || 21673878153658450L != LongAt(s, 14)
							|| 5111877u != UIntAt(s, 18) || (ushort)'T' != CharAt(s, 20))
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if ((ushort)'>' == CharAt(s, 0))
						{
							++s.__nfbf985a0b409cfd823ca7453;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Trimming happens only when at least one child was added.
				if (__return.m_SHORT_NAME_FRAGMENT != null)
					__return.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return __return;
		}
	}
}
