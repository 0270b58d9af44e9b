/*
 * Serializes and parses one XML element that holds a list of fragment children. ToXml writes the
 * start tag, each non-null list entry through that entry's own ToXml, and then the end tag.
 * FromXml opens a scanner over a string and passes it to the static elt. That method reads the
 * scanner's shared text buffer, cursor and element stack, and adds one child for each matching
 * start tag until other content appears.
 */
using XMLScannerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        elt(sbXml, sTag);
        sbXml.Append("\r\n");
    }
    internal void elt(XmlStreamWriter sbXml, string sTag)
    {
        // The reservation covers the tag plus the bracket and line-break characters appended after
        // it; a 10-character tag reserves 15.
        int iXmlSize = 5 + sTag.Length;
		sbXml.VerifySize((uint)iXmlSize);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");
		// A null list writes an empty element, and null entries inside the list are skipped.
		if(m_SHORT_NAME_FRAGMENT != null)
		{
			foreach(SHORT_NAME_FRAGMENT tmp in m_SHORT_NAME_FRAGMENT)
			{
				if(tmp != null)
				{
             		tmp.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
        sbXml.AppendEndTag(sTag);
    }
    public static DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        using (XMLScannerBase xs = new XMLScannerBase(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            Boolean bScanEndTag;
            return elt(xs, out bScanEndTag);
        }
    }
    internal unsafe static DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS elt(XMLScannerBase xs, out Boolean bScanEndTag)
    {
        DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS();
        // The flag stays true unless FindGreater fails, and no children are read when it is false.
        bScanEndTag = true;
        if(xs._pText[xs._iPos] == (char)62)
		{
			xs._iPos++;
		}
		else if (!xs.FindGreater())
        {
            bScanEndTag = false;
        }
        if(bScanEndTag)
		{
		// The name pushed here is popped after the loop, so the depth stays balanced on every path
		// out of the loop.
		xs.m_iElementDepth++;
		xs.m_eaElementStack[xs.m_iElementDepth] = "SHORT-NAME-FRAGMENT";
		while (true)
		{
		xs.SkipInsignificant();
		xs.AssurePos(21);
			// Each OR-ed term subtracts a constant from chars read as raw 64-, 32- or 16-bit
			// words, so the whole expression is zero only when every word matches exactly.
			if ((xs._pText[xs._iPos] == (char)60) && (xs._pText[xs._iPos + 1] == (char)83) && ((*(long*)&xs._pText[xs._iPos + 1] - 23081287397408851L) | (*(long*)&xs._pText[xs._iPos + 5] - 18296208496590932L) | (*(long*)&xs._pText[xs._iPos + 9] - 19703441647796301L) | (*(long*)&xs._pText[xs._iPos + 13] - 21673878153658450L) | ((long)*(uint*)&xs._pText[xs._iPos + 17] - 0x4E0045L) | ((long)*(ushort*)&xs._pText[xs._iPos + 19] - 0x54)) == 0 && xs.AssurePos(20))
			{
				xs._iPos += 20;
				if(obj.m_SHORT_NAME_FRAGMENT == null)
				{
					obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}
				bool bDummy;
				obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Generate(xs, out bDummy));
				// A true result from Generate leaves the child's end tag for this loop, which
				// compares it, reports a mismatch, and then consumes the closing character.
				if(bDummy)
				{
            xs.AssurePos(22);
			if ((((long)*(uint*)&xs._pText[xs._iPos] - 0x2F003CL) | ((*(long*)&xs._pText[xs._iPos + 2] - 23081287397408851L) | (*(long*)&xs._pText[xs._iPos + 6] - 18296208496590932L) | (*(long*)&xs._pText[xs._iPos + 10] - 19703441647796301L) | (*(long*)&xs._pText[xs._iPos + 14] - 21673878153658450L) | ((long)*(uint*)&xs._pText[xs._iPos + 18] - 0x4E0045L) | ((long)*(ushort*)&xs._pText[xs._iPos + 20] - 0x54))) != 0)
            {
                xs.ScanEndTagFailed("SHORT-NAME-FRAGMENT");
            }
			xs._iPos += 21;
					if(xs._pText[xs._iPos] == (char)62)
					{
						xs._iPos++;
					}
					else
					{
						xs.FindGreaterFailed();
					}
				}
			}
			else
			{
				// Anything other than a matching start tag ends the list.
				break;
			}
		}
		if(obj.m_SHORT_NAME_FRAGMENT != null)
		{
			// TrimExcess drops the spare capacity left from growing the list while parsing.
			obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
		}
		xs.m_iElementDepth--;
		xs.SkipInsignificant();
		}
		else
		{
			xs.SkipInsignificant();
		}
        return obj;
    }
}
}
