/*
 * Serializes and parses a wrapper element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. ToXml writes the wrapper with each non-null child emitted through that child's own
 * ToXml; FromXml wraps a string in a scanner, and FromScanner reads consecutive child start tags,
 * hands each child to SHORT_NAME_FRAGMENT.aef and checks its end tag. A wrapper with no children
 * parses to a null list, which writes back as an empty wrapper.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null and empty lists both serialize as a wrapper with no children; null entries are
		/// skipped on write.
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
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteContent(XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is sized here; for the 20-character tag SHORT-NAME-FRAGMENTS the
			// total is 25.
			int num = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The line break after the start tag puts the first child on its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT current in m_SHORT_NAME_FRAGMENT)
				{
					if (current != null)
					{
						current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff xmlScanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromScanner(xmlScanner, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS FromScanner(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS();
			// No attributes are read: only the one-character terminator is checked and consumed,
			// otherwise __nb20b79d72fb45f4d02c9b038 decides.
			bScanEndTag = true;
			if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Paired with the decrement after the loop, so the entry at this index names the
				// expected child only while children are read.
				s.__n422bc3492ff34cb974613531 += 1u;
				s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					// 21 is one more than the 20 characters compared and consumed on a match
					// below.
					s.__n25847212264bcb4a2fbc2383(21u);
					// The loop stops at the first position not holding a complete child start
					// sequence; the final __nc8d19c0233e2ff22d8e08c18 call gets 20, the count
					// consumed on success.
					if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != 60 || *(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) != 83 || ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) - 23081287397408851L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2) - 18296208496590932L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2) - 19703441647796301L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2) - 21673878153658450L | (long)(ulong)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19u) * 2) - 84))) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					// Created on the first child, so zero children leave the list null.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool hasEndTag;
					// aef parses one child starting just past its name and reports whether an end
					// tag follows.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out hasEndTag));
					if (hasEndTag)
					{
						// 22 covers the 21-character closing sequence plus the one character
						// examined after it.
						s.__n25847212264bcb4a2fbc2383(22u);
						if (((long)(ulong)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2) - 23081287397408851L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2) - 18296208496590932L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2) - 19703441647796301L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2) - 21673878153658450L | (long)(ulong)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20u) * 2) - 84)) != 0L)
						{
							// On a mismatch the expected child name is passed to
							// __ne0e72642323c3b9944a1ee93.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						// The character after the closing sequence is consumed when it is the
						// terminator; otherwise __nf4a8642634f5dd9ed1159f35 handles it.
						if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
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
					// Drops spare capacity left by the repeated Add calls.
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
	}
}
