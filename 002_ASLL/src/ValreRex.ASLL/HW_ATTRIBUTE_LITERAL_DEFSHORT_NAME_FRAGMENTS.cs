/*
 * Writes and reads an XML element whose children are repeated SHORT_NAME_FRAGMENT elements. ToXml
 * and hfx emit an opening tag, each non-null child and a closing tag through the writer. FromXml
 * wraps the string in a scanner and passes it to hfy, which moves the scanner position over each
 * child start tag and hands the child body to SHORT_NAME_FRAGMENT.aef. The list field stays null
 * until the first child is read. The character helpers read the scanner buffer in two-byte units
 * through raw pointers.
 */
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS
{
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
	/// Adds a line break after the element that hfx writes.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		hfx(sbXml, sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	internal void hfx(XmlStreamWriter sbXml, string sTag)
	{
		// The figure is the tag length plus five, so a 20-character tag gives 25.
		int num = 5 + sTag.Length;
		sbXml.__n25847212264bcb4a2fbc2383((uint)num);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
		// With a null list, only the opening and closing tags are written.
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

	public static HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using global::Native.XmlStreamScanner xmlPointer = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
		bool bScanEndTag;
		return hfy(xmlPointer, out bScanEndTag);
	}

	internal static HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS hfy(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS = new HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS();
		// If the current character matches the fixed code, the position moves past it and children
		// are scanned. Otherwise the scanner call decides, and a false result returns an empty
		// object.
		bScanEndTag = true;
		if (CharAt(s, s.__nfbf985a0b409cfd823ca7453) == 62)
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		}
		if (bScanEndTag)
		{
			// The depth counter and the name stored at that depth are undone at the decrement
			// after the loop, so the two must stay paired.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(21);
				// IsFragmentStartTag checks 20 characters, so the position advances by 20 to skip
				// exactly the matched start tag.
				if (!IsFragmentStartTag(s) || !s.__nc8d19c0233e2ff22d8e08c18(20u))
				{
					break;
				}
				s.__nfbf985a0b409cfd823ca7453 += 20u;
				if (hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
				{
					hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
				bool bScanEndTag2;
				hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
				// When the child reports no end tag left to scan, the loop goes straight to the
				// next child.
				if (!bScanEndTag2)
				{
					continue;
				}
				s.__n25847212264bcb4a2fbc2383(22);
				if (!IsFragmentEndTag(s))
				{
					s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
				}
				// IsFragmentEndTag checks 21 characters, so the position advances by 21 to skip
				// the end tag.
				s.__nfbf985a0b409cfd823ca7453 += 21u;
				if (CharAt(s, s.__nfbf985a0b409cfd823ca7453) == 62)
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
					s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			if (hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
			{
				hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return hW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS;
	}

	// Checks for "<SHORT-NAME-FRAGMENT" at the current position.
	private static bool IsFragmentStartTag(global::Native.XmlStreamScanner s)
	{
		ulong pos = s.__nfbf985a0b409cfd823ca7453;
		// The reads overlap to cover positions 0 through 19. Each long covers four characters and
		// the uint covers two. Short-circuiting stops at the first mismatch.
		return CharAt(s, pos) == 60
			&& CharAt(s, pos + 1) == 83
			&& LongAt(s, pos + 1) == 23081287397408851L
			&& LongAt(s, pos + 5) == 18296208496590932L
			&& LongAt(s, pos + 9) == 19703441647796301L
			&& LongAt(s, pos + 13) == 21673878153658450L
			&& UIntAt(s, pos + 17) == 5111877u
			&& CharAt(s, pos + 19) == 84;
	}

	// Checks for "</SHORT-NAME-FRAGMENT" at the current position.
	private static bool IsFragmentEndTag(global::Native.XmlStreamScanner s)
	{
		ulong pos = s.__nfbf985a0b409cfd823ca7453;
		// The reads cover positions 0 through 20: a uint at 0, longs at 2 through 17, a uint at 18
		// and a character at 20.
		return UIntAt(s, pos) == 3080252u
			&& LongAt(s, pos + 2) == 23081287397408851L
			&& LongAt(s, pos + 6) == 18296208496590932L
			&& LongAt(s, pos + 10) == 19703441647796301L
			&& LongAt(s, pos + 14) == 21673878153658450L
			&& UIntAt(s, pos + 18) == 5111877u
			&& CharAt(s, pos + 20) == 84;
	}

	private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, ulong index)
	{
		// The index is doubled because each character takes two bytes, so index 3 reads at byte
		// offset 6.
		return *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(index * 2ul));
	}

	private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, ulong index)
	{
		// Uses the same offset as CharAt but returns two consecutive characters in one value.
		return *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(index * 2ul));
	}

	private static unsafe long LongAt(global::Native.XmlStreamScanner s, ulong index)
	{
		// Returns four consecutive characters starting at the index.
		return *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(index * 2ul));
	}
}
