/*
 * Writes and reads a SHORT-NAME-FRAGMENTS container whose only content is a sequence of
 * SHORT_NAME_FRAGMENT children. ToXml2 emits the start tag, each non-null child through its own
 * ToXml, and then the end tag. Read skips attributes, repeatedly matches child start tags, hands
 * each body to SHORT_NAME_FRAGMENT.Read, and verifies its closing tag.
 */
using XmlScannerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS
{



/// <summary>
/// Stays null when no child element was read; null entries are skipped on write.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{get{return m_SHORT_NAME_FRAGMENT;}set{m_SHORT_NAME_FRAGMENT = value;}}



public void ToXml(XmlStreamWriter sbXml, string sTag)
{
	StackAlloc.CheckSp();
	ToXml2(sbXml, sTag);
	sbXml.Append('\r', '\n');
}

internal void ToXml2(XmlStreamWriter sbXml, string sTag)
{
	// Reserves room for the start tag only; each child reserves its own space.
	int nLen = 5 + sTag.Length;
	sbXml.Reserve((uint)nLen);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append('>', '\r', '\n');
	if(m_SHORT_NAME_FRAGMENT != null)
	{
		foreach(var obj in m_SHORT_NAME_FRAGMENT)
		{
			obj?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		}
	}
	sbXml.AppendEndTag(sTag);
}



public static ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
	StackAlloc.CheckSp();
	using(var s = new XmlScannerBase(sXml, "SHORT-NAME-FRAGMENTS", false))
	{
	bool bScanEndTag;
	return Read(s, out bScanEndTag);
	}
}

internal static unsafe ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS Read(
                                 XmlScannerBase s, out bool bScanEndTag)
{
	var res = new ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS();
	// The container keeps no attributes, so any present are skipped up to the tag end.
	if(*(ushort*)(s.p + s.n) != '>')
	{
		bScanEndTag = s.SkipAttributesUntilTagEnd();
	}
	else
	{
		s.n++;
		bScanEndTag = true;
	}

	if(bScanEndTag)
	{
	// A single push covers the whole loop because every child has the same name.
	s.nDepth++;
	s.aTagStack[s.nDepth] = "SHORT-NAME-FRAGMENT";
	while(true)
	{
		s.SkipWs();
		s.Expect(21); // max. length of "<SHORT-NAME-FRAGMENT"
		// Checks '<' and the first name character, then block-compares the full name with ORed
		// differences, and requires ScanCI(20).
		if(*(ushort*)(s.p + s.n) == '<' &&
		   *(ushort*)(s.p + s.n + 1) == 'S' &&
		   ((*(long*)(s.p + s.n + 1) - 0x0052004F00480053L) |
		    (*(long*)(s.p + s.n + 5) - 0x0041004E002D0054L) |
		    (*(long*)(s.p + s.n + 9) - 0x0046002D0045004DL) |
		    (*(long*)(s.p + s.n + 13) - 0x004D004700410052L) |
		    (long)(*(uint*)(s.p + s.n + 17) - 0x004E0045u) |
		    (uint)(*(ushort*)(s.p + s.n + 19) - 'T')) == 0 &&
		   s.ScanCI(20))
		{
			s.n += 20;
			// The list is created lazily, so an empty container leaves it null.
			if(res.m_SHORT_NAME_FRAGMENT == null)
				res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
			bool bScanEndTag_;
			res.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Read(s, out bScanEndTag_));
			if(bScanEndTag_)
			{
				s.Expect(22); // max. length of "</SHORT-NAME-FRAGMENT>"
				// A mismatched closing tag goes to UnespectedCloseTagWithinClass; otherwise the
				// scanner moves past the name and the '>'.
				if(((long)(*(uint*)(s.p + s.n) - 0x002F003Cu) |
				   (*(long*)(s.p + s.n + 2) - 0x0052004F00480053L) |
				   (*(long*)(s.p + s.n + 6) - 0x0041004E002D0054L) |
				   (*(long*)(s.p + s.n + 10) - 0x0046002D0045004DL) |
				   (*(long*)(s.p + s.n + 14) - 0x004D004700410052L) |
				   (long)(*(uint*)(s.p + s.n + 18) - 0x004E0045u) |
				   (uint)(*(ushort*)(s.p + s.n + 20) - 'T')) != 0)
				  s.UnespectedCloseTagWithinClass(
				           "SHORT-NAME-FRAGMENT");
				s.n += 21;
				if(*(ushort*)(s.p + s.n) == '>')
					s.n++;
				else s.ScanEndTag();
			}
		}
		else break;
	}
	if(res.m_SHORT_NAME_FRAGMENT != null)
		res.m_SHORT_NAME_FRAGMENT.TrimExcess();
	// Pops the child tag pushed before the loop, after the first non-matching input.
	s.nDepth--;
	s.SkipWs();
	}
	else
		s.SkipWs();
	
	return res;
}

}
}
