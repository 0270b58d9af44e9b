/*
 * Converts a container element with no attributes and a list of SHORT-NAME-FRAGMENT children to
 * and from XML. WriteXmlContent writes the start tag, each non-null child through its own ToXml,
 * and the end tag, and ToXml adds a line break after it. FromXml wraps the string in a scanner for
 * ScanXml, which collects children until the next element is not a SHORT-NAME-FRAGMENT start tag.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


using d.h;

#pragma warning disable CS0649
#pragma warning disable CS0162
#pragma warning disable CS8073
#pragma warning disable SA1513
#pragma warning disable SA1202
#pragma warning disable SA1507
#pragma warning disable SA1011
#pragma warning disable SA1312
#pragma warning disable SA1515
#pragma warning disable SA1108
#pragma warning disable SA1649
#pragma warning disable SA1209
#pragma warning disable CS8073

namespace ValreRex.ASLL
{
   public partial class SOCKET_ADDRESSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null after a scan that finds no children, because the list is created only when
		/// the first child is read.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();
			WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag and its fixed characters are counted here; a 20-character tag gives 25.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list writes an empty element, and null entries are skipped. Each child gets
			// the same string as both tag and type name.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT mSHORTNAMEFRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (mSHORTNAMEFRAGMENT != null)
					{
						mSHORTNAMEFRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SOCKET_ADDRESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe SOCKET_ADDRESSSHORT_NAME_FRAGMENTS ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			SOCKET_ADDRESSSHORT_NAME_FRAGMENTS oData = new SOCKET_ADDRESSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// With no attributes to read, either the start tag closes at the cursor and the cursor
			// steps past it, or __nb20b79d72fb45f4d02c9b038 decides whether content follows.
			if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 62)
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			else
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			if (bScanEndTag)
			{
				// This increment, and the name stored at that index of
				// __n47583fe7b7ca5a7c666238e6, pair with the decrement after the loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				bool bScanEndTag2;
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// The loop continues only while the cursor holds a SHORT-NAME-FRAGMENT start
					// tag, checked by 16-bit comparisons and __nc8d19c0233e2ff22d8e08c18(20u).
					// Anything else, including the container's own end tag, ends the loop.
					if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 60 || *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) != 83 || (*(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL)) - 23081287397408851L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2uL)) - 18296208496590932L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2uL)) - 19703441647796301L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2uL)) - 21673878153658450L | (long)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2uL)) - 5111877) | (long)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 19) * 2uL)) - 84)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					if (oData.m_SHORT_NAME_FRAGMENT == null)
					{
						oData.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					// Each child is parsed by SHORT_NAME_FRAGMENT.aef, which reports through
					// bScanEndTag2 whether a separate end tag must be consumed here.
					oData.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// A mismatch with the expected child end tag is passed to
						// __ne0e72642323c3b9944a1ee93 with the child name. The cursor then moves
						// 21 units and the closing check runs.
						if (((long)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252) | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2uL)) - 23081287397408851L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2uL)) - 18296208496590932L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2uL)) - 19703441647796301L | *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2uL)) - 21673878153658450L | (long)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2uL)) - 5111877) | (long)(*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + 20) * 2uL)) - 84)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if (*(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 * 2uL)) != 62)
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
						else
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
					}
				}
				if (oData.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the spare capacity that Add left while the list grew.
					oData.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Undoes the increment above before __n5e747b5623309ecb8547ce49 runs, so the
				// counter is back at the value it had on entry.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return oData;
		}
	}
}
