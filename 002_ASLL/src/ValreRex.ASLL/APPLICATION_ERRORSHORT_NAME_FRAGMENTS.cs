/*
 * Reads and writes a wrapper element holding a list of repeated SHORT-NAME-FRAGMENT children.
 * Writing emits each non-null item in list order. Scanning appends items for as long as the next
 * element matches and stops at the first one that does not. The list is created only when the
 * first item is found, so it stays null when there are none. The wrapper's attributes are passed
 * over by ScanAttrsAndTagEnd.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ERRORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_ERRORSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			__ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int len = 5 + sTag.Length;
			sbXml.ReserveCapacity((uint)len);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (var x in m_SHORT_NAME_FRAGMENT) if (x != null)
					x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.WriteEndTag(sTag);
		}
		public static APPLICATION_ERRORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return __Scan(s, out bool bScanEndTag);
			}
		}
		internal static unsafe APPLICATION_ERRORSHORT_NAME_FRAGMENTS __Scan(XmlScanner s, out bool bScanEndTag)
		{
			APPLICATION_ERRORSHORT_NAME_FRAGMENTS x = new APPLICATION_ERRORSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.s[s.i + 0] == '>')
			{
				s.i += 1;
			}
			else
			{
				// Any attributes on the wrapper are consumed by ScanAttrsAndTagEnd and are not
				// stored.
				bScanEndTag = s.ScanAttrsAndTagEnd();
			}
			if (bScanEndTag)
			{
				// The child name is pushed once for the whole loop, not once per item.
				s.lTagStack++;
				s.asTagStack[s.lTagStack] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.SkipWhitespace();
					s.ReserveCapacity(21);
					if (s.s[s.i + 0] == '<' && s.s[s.i + 1] == 'S'
						&&	(*(long*)(s.s + s.i + 1) - 0x0052_004F_0048_0053L
						|	*(long*)(s.s + s.i + 5) - 0x0041_004E_002D_0054L
						|	*(long*)(s.s + s.i + 9) - 0x0046_002D_0045_004DL
						|	*(long*)(s.s + s.i + 13) - 0x004D_0047_0041_0052L
						|	*(uint*)(s.s + s.i + 17) - 0x004E_0045u
						|	(s.s[s.i + 19] - 0x54) //  U+0054	T	LATIN CAPITAL LETTER T
						) == 0
						&& s.Next((uint)20))
					{
						s.i += 20;
						// Lazy creation keeps the list null when the wrapper is empty.
						if (x.m_SHORT_NAME_FRAGMENT == null) x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__Scan(s, out bool b0));
						if (b0)
						{
							s.ReserveCapacity(22);
							if ((*(uint*)(s.s + s.i) - 0x002F_003Cu
							| *(long*)(s.s + s.i + 2) - 0x0052_004F_0048_0053L
							| *(long*)(s.s + s.i + 6) - 0x0041_004E_002D_0054L
							| *(long*)(s.s + s.i + 10) - 0x0046_002D_0045_004DL
							| *(long*)(s.s + s.i + 14) - 0x004D_0047_0041_0052L
							| *(uint*)(s.s + s.i + 18) - 0x004E_0045u
							| (s.s[s.i + 20] - 0x54)) != 0)
								s.SkipToEndTagAndReport("SHORT-NAME-FRAGMENT");
							// Skips '</' plus the 19 name chars, then the '>' or whatever precedes
							// it.
							s.i += 21;
							if (s.s[s.i] == '>')
								s.i++;
							else
								s.SkipToEndTag();
						}
						continue;
					}
					// The first non-matching element ends the list, and s.i is left on it for the
					// caller.
					break;
				}
				// TrimExcess releases spare capacity left from the Add calls.
				if (x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.lTagStack--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return x;
		}
	}
}
