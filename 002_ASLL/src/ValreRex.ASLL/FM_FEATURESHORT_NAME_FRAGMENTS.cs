/*
 * Writes and reads a wrapper element whose body is a sequence of SHORT-NAME-FRAGMENT children,
 * kept in m_SHORT_NAME_FRAGMENT. ToXml writes the start tag, each non-null fragment through its
 * own ToXml, and the end tag. FromXml opens a scanner on the root name and calls gwl. gwl reads no
 * attributes; it matches each fragment start tag in the scanner's buffer, hands the fragment body
 * to SHORT_NAME_FRAGMENT.aef, and checks the closing tag itself.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
	public partial class FM_FEATURESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until gwl parses the first fragment, so an empty wrapper leaves it null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// Takes no type argument, so no xsi:type attribute is ever written for this element.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();
			gwk(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void gwk(XmlStreamWriter sbXml, string sTag)
		{
			// The count is the tag length plus 5; for a 20-character tag that is 25.
			int length = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// A line-break pair follows the start tag, so each child begins on its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null list entries are skipped and produce no output.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static FM_FEATURESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return gwl(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name. The out flag tells the caller
		/// whether a closing tag remains to be checked.
		/// </summary>
		internal unsafe static FM_FEATURESHORT_NAME_FRAGMENTS gwl(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			FM_FEATURESHORT_NAME_FRAGMENTS result = new FM_FEATURESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A 62 is consumed directly. Otherwise __nb20b79d72fb45f4d02c9b038 decides whether a
			// body follows.
			if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The name is stored once for the whole loop, and the counter is decremented only
				// after the loop ends.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21u);
					// The loop ends on the first failing part: the first character is not 60, the
					// next character is not 83, a packed comparison differs, or
					// __nc8d19c0233e2ff22d8e08c18(20) is false. Any other content therefore ends
					// the fragment list.
					if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 60 || *(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 83 || ((long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19703441647796301L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 21673878153658450L) | (long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 5111877) | (long)(ulong)(uint)(*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) - 84)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					// aef is called after the offset has skipped the 20 matched characters. Its
					// result is added without a null check.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool fragmentEndTag));
					if (fragmentEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22u);
						// A mismatched closing tag calls __ne0e72642323c3b9944a1ee93 with the
						// expected name. Either way, the offset then skips 21 characters.
						if (((long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19703441647796301L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 21673878153658450L) | (long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 5111877) | (long)(ulong)(uint)(*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - 84)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21;
						if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Shrinks the list's capacity to its count once all fragments have been read.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches call __n5e747b5623309ecb8547ce49 before returning the result.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
