/*
 * Writes and reads an XML element whose only children are SHORT-NAME-FRAGMENT elements. ToXml
 * writes a start tag named by the caller, each non-null list entry through that entry's own ToXml,
 * and then the closing step. FromXml wraps the string in a scanner and calls ReadXml, which keeps
 * parsing consecutive SHORT-NAME-FRAGMENT children until the next tag does not match that name.
 * The list stays null when no child is read.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLOCK_STATESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BLOCK_STATESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null and empty both mean no children, and both are written the same way. ReadXml creates
		/// the list only when it reads the first child.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

		/// <summary>
		/// The trailing CR LF is added only here. WriteXmlContent leaves it off.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#region hash___
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#endregion

			WriteXmlContent(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.__n25847212264bcb4a2fbc2383((uint)(5 + sTag.Length));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var el in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so writing and then reading back drops them.
					if (el != null)
						el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static BLOCK_STATESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			#region hash___
			d.h.oop.__n27e57941036901c1dd22e0d4();
			#endregion

			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded, because FromXml only returns the parsed object.
				return ReadXml(s, out bScanEndTag);
			}
		}
		internal unsafe static BLOCK_STATESHORT_NAME_FRAGMENTS ReadXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			BLOCK_STATESHORT_NAME_FRAGMENTS o = new BLOCK_STATESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003e)
			{ ++s.__nfbf985a0b409cfd823ca7453; }
			else
			{ bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }

			// When this flag is false the child loop is skipped, and an object with a null list is
			// returned.
			if (bScanEndTag)
			{
				// Pushes the expected child name onto an array indexed by this counter. The
				// decrement after the loop pops it, so the two must stay paired.
				++s.__n422bc3492ff34cb974613531;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				// Each pass either parses one child or breaks when the next tag is not
				// SHORT-NAME-FRAGMENT.
				for (; ; )
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);

					// <SHORT-NAME-FRAGMENT ... > ... </SHORT-NAME-FRAGMENT >
					if (!(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003c
						&& s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x0053 // S
						&& *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0052004f00480053 // SHOR
						&& *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0041004e002d0054 // T-NA
						&& *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x0046002d0045004d // ME-F
						&& *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x004d004700410052 // RAGM
						&& *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x004e0045 // EN
						&& s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19] == 0x0054 // T
						&& s.__nc8d19c0233e2ff22d8e08c18(1 + 19)
					))
					{
						break; // for (;;)
					}

					// Advances past the opening character and the 19-character name. The offsets
					// 1, 5, 9, 13, 17 and 19 above cover 4+4+4+4+2+1 = 19 characters.
					s.__nfbf985a0b409cfd823ca7453 += 1u + 19; // 1u + '"SHORT-NAME-FRAGMENT"'.Length
					if (o.m_SHORT_NAME_FRAGMENT == null) { o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
					// The child parser reports whether its end tag still has to be consumed here.
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bScanChildEndTag));
					if (bScanChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// The end tag is checked as a 2-character prefix plus the 19-character
						// name, which is 21 positions and explains the step of 21 below.
						if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) != 0x002f003c // </
							|| *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0052004f00480053 // SHOR
							|| *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0041004e002d0054 // T-NA
							|| *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x0046002d0045004d // ME-F
							|| *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x004d004700410052 // RAGM
							|| *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x004e0045 // EN
							|| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20] != 0x0054) // T
						{ s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"); }
						s.__nfbf985a0b409cfd823ca7453 += 21;
						if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003e)
						{ ++s.__nfbf985a0b409cfd823ca7453; } else { s.__nf4a8642634f5dd9ed1159f35(); }
					}
				} // for (;;)

				// Shrinks the list capacity to its final count.
				if (o.m_SHORT_NAME_FRAGMENT != null) { o.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				--s.__n422bc3492ff34cb974613531;
				s.__n5e747b5623309ecb8547ce49();

			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}

			// o is returned even when nothing was read.
			return o;
		}

	}
}
