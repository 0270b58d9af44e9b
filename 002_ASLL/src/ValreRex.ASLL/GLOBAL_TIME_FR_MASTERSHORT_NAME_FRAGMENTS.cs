/*
 * Reads and writes a SHORT-NAME-FRAGMENTS container that has no attributes and holds a list of
 * SHORT_NAME_FRAGMENT children. ToXml writes the start tag on its own line, hands each non-null
 * list entry to SHORT_NAME_FRAGMENT.ToXml, and closes the tag. The scanner-based FromXml keeps
 * reading children while the next start tag is SHORT-NAME-FRAGMENT. It lets
 * SHORT_NAME_FRAGMENT.FromXml parse each child and then matches the child's end tag itself. During
 * that loop, the child name is stored in the scanner's __n47583fe7b7ca5a7c666238e6 array at an
 * index raised beforehand and lowered afterwards.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.SYSTEM_KOMPONENTEN_UND_VARIANTENMANAGEMENT;
using d = ValreRex.ASLL.AUTOSAR_CLASSIC_PLATFORM;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	/// <include file='ASLL.xml' path='ArModelAPI/AR-ELEMENT[@TYPE-NAME="GLOBAL-TIME-FR-MASTERSHORT-NAME-FRAGMENTS"]/*' />
	public partial class	GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Null when no fragment was read; the writer then emits only the start and end tags.
		/// </summary>
		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;		///<include file='ASLL.xml' path='ArModelAPI/AR-ELEMENT[@TYPE-NAME="GLOBAL-TIME-FR-MASTERSHORT-NAME-FRAGMENTS"]/SHORT-NAME-FRAGMENT/*' />

		public	List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT { set { m_SHORT_NAME_FRAGMENT = value; } get { return m_SHORT_NAME_FRAGMENT; } }

		/// <summary>
		/// Serialize this object to XML with embeddded start and end tags
		/// </summary>
		public	void	ToXml(	XmlStreamWriter	sbXml,
								string			sTag)
		{
			Debug.Assert((object) sbXml != null);
			global::d.h.oop.__n27e57941036901c1dd22e0d4();

			WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal	void	WriteXml(	XmlStreamWriter	sbXml,
							 string			sTag)
		{
			// Children are not counted; for tag "SHORT-NAME-FRAGMENTS" (20 chars) the estimate is
			// 5 + 20 = 25.
			int	nLength = 5;
			nLength += sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The CRLF after '>' puts the first child on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
				if (m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
					{
						// Null entries are skipped. The same name is passed as both tag and type.
						if (fragment != null)
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Deserialize an XML string containing this object and all relevant children
		/// </summary>
		public static	GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS	FromXml(string sXml)
		{
			Debug.Assert((object) sXml != null);
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built with root name "SHORT-NAME-FRAGMENTS", and the end-tag flag is
			// discarded.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,	"SHORT-NAME-FRAGMENTS", false))
				return	FromXml(scanner, out bool bDummy);
		}

		internal static unsafe GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS	FromXml(global::Native.XmlStreamScanner s, 
																									  out bool bScanEndTag)
		{
			GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS result = new GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// '>' means children may follow, so bScanEndTag stays true. Otherwise
			// __nb20b79d72fb45f4d02c9b038 decides whether the loop runs at all.
			if (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag != false)
			{
				// This increment must stay paired with the decrement after the loop, so that
				// __n422bc3492ff34cb974613531 returns to its prior value.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// "<SHORT-NAME-FRAGMENT"
					if (   *(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((ulong) s.__nfbf985a0b409cfd823ca7453 << 1)) != '<'
						|| *(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1)) != 'S'
						|| 0UL != ((*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
							+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1))
							^ 0x0052004F00480053UL)
							| (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
							+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 5UL) << 1))
							^ 0x0041004E002D0054UL)
							| (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
							+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 9UL) << 1))
							^ 0x0046002D0045004DUL)
							| (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
							+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 13UL) << 1))
							^ 0x004D004700410052UL)
							| (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1
							+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 17UL) << 1))
							^ 0x004E0045U)
							| (ulong) (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
							+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 19UL) << 1))
							^ 'T'))
						|| !s.__nc8d19c0233e2ff22d8e08c18((uint) 20))
					{
						// Twenty chars are compared: '<' and 'S' singly, then four 64-bit reads
						// from the 'S' onward (16 chars), a 32-bit read (2 chars) and one final
						// char. Any mismatch, or __nc8d19c0233e2ff22d8e08c18 returning false for
						// 20, ends the list.
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += ((uint) 20);
					// The list is created only on the first child, so a container with no children
					// keeps a null list.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanned));
					// When the child reports true, its end tag is still unread and is matched
					// here.
					if (bScanned)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// "</SHORT-NAME-FRAGMENT"
						if (
							0UL != (
							  (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((ulong) s.__nfbf985a0b409cfd823ca7453 << 1)) ^ 0x002F003CU)
							 | (*(ulong*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 2UL) << 1)) ^ 0x0052004F00480053UL)
							 | (*(ulong*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 6UL) << 1)) ^ 0x0041004E002D0054UL)
							 | (*(ulong*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 10UL) << 1)) ^ 0x0046002D0045004DUL)
							 | (*(ulong*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 14UL) << 1)) ^ 0x004D004700410052UL)
							 | (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 18UL) << 1)) ^ 0x004E0045U)
							 | (ulong) (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 + 20UL) << 1)) ^ 'T')
							)
						)
						{
							// If the 21 chars differ from the expected end tag,
							// __ne0e72642323c3b9944a1ee93 is called with the child name.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						// The position skips "</" plus the 19-char name, which is 21 chars.
						s.__nfbf985a0b409cfd823ca7453 += (((uint) 21));
						if (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
                        {
							s.__nf4a8642634f5dd9ed1159f35();
                        }
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
                {
					// Drops spare list capacity left over from growth while adding children.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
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
