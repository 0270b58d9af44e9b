/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML text. WriteXml writes the
 * opening tag, then each non-null child through that child's ToXml, then the closing tag, and
 * ToXml adds a CR LF pair. ReadXml matches each child start tag against fixed character codes at
 * the scanner's position, passes the body to SHORT_NAME_FRAGMENT.aef and then checks the child's
 * closing tag. The only state the methods share is the writer or scanner passed in.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS;
using System;
namespace ValreRex.ASLL
{
	public partial class BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until at least one child is read, so input with no children gives a null list
		/// rather than an empty one.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXml(sbXml, sTag);
			// The CR LF pair comes after the closing tag that WriteXml has written.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For the tag "SHORT-NAME-FRAGMENTS" (20 characters) this is 25, however many children
			// follow.
			int nLength = sTag.Length + 5;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list and null entries are skipped, leaving just the opening and closing tags.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed once ReadXml returns; the out flag from ReadXml is not used
			// here.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS binaryManifestRequireResourceshortNameFragments = new BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the UTF-16 unit at the position index; a match steps past it, and otherwise
			// __nb20b79d72fb45f4d02c9b038 decides whether a body follows.
			if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The counter raised here is lowered after the loop, so the name slot and counter
				// stay balanced around the children.
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					scanner.__n5e747b5623309ecb8547ce49();
					// The argument is one more than the 20 units the next test reads.
					scanner.__n25847212264bcb4a2fbc2383(21u);
					// Twenty units are compared: offset 0 on its own, 8-byte loads at offsets 1,
					// 5, 9 and 13, a 4-byte load at 17 and a 2-byte unit at 19. The differences
					// are OR-ed, so the result is zero only when every unit matches. A mismatch,
					// or false from __nc8d19c0233e2ff22d8e08c18(20u), ends the child loop.
					if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) != 83 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2ul))) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 17) * 2ul))) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 19) * 2ul))) - 84)) != 0 || !scanner.__nc8d19c0233e2ff22d8e08c18(20u))
					{
						break;
					}
					// Skips the 20 matched units before aef reads the child.
					scanner.__nfbf985a0b409cfd823ca7453 += 20u;
					if (binaryManifestRequireResourceshortNameFragments.m_SHORT_NAME_FRAGMENT == null)
					{
						binaryManifestRequireResourceshortNameFragments.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bItemScanEndTag;
					// aef reports through its out flag whether this fragment's closing tag is
					// still to be scanned here.
					binaryManifestRequireResourceshortNameFragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(scanner, out bItemScanEndTag));
					if (bItemScanEndTag)
					{
						scanner.__n25847212264bcb4a2fbc2383(22u);
						// The closing pattern is 21 units: a 4-byte load at offset 0, 8-byte loads
						// at 2, 6, 10 and 14, a 4-byte load at 18 and a 2-byte unit at 20. On a
						// mismatch, __ne0e72642323c3b9944a1ee93 is called with the expected name.
						if ((((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u)) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2ul))) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 18) * 2ul))) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked((scanner.__nfbf985a0b409cfd823ca7453 + 20) * 2ul))) - 84)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 21u;
						// One character matching the fixed code is stepped over; anything else is
						// passed to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + checked((nint)unchecked(scanner.__nfbf985a0b409cfd823ca7453 * 2ul))) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (binaryManifestRequireResourceshortNameFragments.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases unused list capacity after the last child.
					binaryManifestRequireResourceshortNameFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Lowers the counter raised before the loop.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return binaryManifestRequireResourceshortNameFragments;
		}
	}
}
