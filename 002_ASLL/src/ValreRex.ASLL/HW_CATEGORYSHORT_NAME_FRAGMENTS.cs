/*
 * Holds a list of SHORT-NAME-FRAGMENT items and converts it to and from an element that wraps
 * them. The wrapper has no attributes of its own. ToXml writes every non-null entry in list order.
 * FromXml reads consecutive SHORT-NAME-FRAGMENT children from a shared XmlStreamScanner until the
 * next element does not match.
 */
using ValreRex.Xml.Dialects.File_HW_CATEGORYSHORT_NAME_FRAGMENTS;
using System;
using System.Xml;
using System.Collections.Generic;
namespace ValreRex.ASLL{
public  class HW_CATEGORYSHORT_NAME_FRAGMENTS
{
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
	    get { return this.m_SHORT_NAME_FRAGMENT; }
	    set { this.m_SHORT_NAME_FRAGMENT = value; }
	}

	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		ToolboxRuntime.Check();
		ToXml_XmlStreamWriter_string(sbXml, sTag);
		sbXml.Write('\r', '\n');
	}
	
	internal void ToXml_XmlStreamWriter_string(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		// A size hint only, covering the start tag's brackets and name. The child elements reserve
		// their own space when they are written.
		Int32 iAlloc = 5 + sTag.Length;
		sbXml.Allocate((uint)iAlloc);
		sbXml.Write('<');
		sbXml.Write(sTag);
		sbXml.Write('>', '\r', '\n');
		//Optional list of types
		if(m_SHORT_NAME_FRAGMENT != null)
		{
			for(int iIdx = 0; iIdx < m_SHORT_NAME_FRAGMENT.Count; iIdx++)
			{
				// Null entries are skipped, so they do not survive a write and read round trip. A
				// null list and an empty list both produce an empty element.
				if(m_SHORT_NAME_FRAGMENT[iIdx] != null)
				{
					m_SHORT_NAME_FRAGMENT[iIdx].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		sbXml.WriteEndTag(sTag);
	}
	
	// parses an Xml string
	public static HW_CATEGORYSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		ToolboxRuntime.Check();
		using(global::Native.XmlStreamScanner c = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return HW_CATEGORYSHORT_NAME_FRAGMENTS.FromXml(c, out bScanEndTag);
		}
	}
	
	// parses the element at the current scan position
	internal static unsafe HW_CATEGORYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		HW_CATEGORYSHORT_NAME_FRAGMENTS c = new HW_CATEGORYSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
		{
			s._iInstrIdx += 1;
		}
		else
		{
			// Any attributes on the wrapper are skipped. As with the other element parsers, a
			// false result means there is no child content to read.
			bScanEndTag = s.SkipAttributesAndParseEndTag();
		}
		if(bScanEndTag)
		{
			s._iFATIdx++;
			// The path entry is pushed once for the whole loop rather than once per item, and it
			// is popped after the loop.
			s._szScanFATPath[s._iFATIdx] = "SHORT-NAME-FRAGMENT";
			while(true)
			{
				s.ResetFATLength();
				s.CheckFASize(21);
				// The loop stops at the first input that is not a '<' followed by the 19-character
				// name, or when CanRead(20) fails. Anything after that point is left for the
				// caller.
				if((*(ushort*)(s._pInString + (s._iInstrIdx * 2)) != '<') || (*(ushort*)(s._pInString + ((s._iInstrIdx + 1) * 2)) != 'S') || ((*(ulong*)(s._pInString + ((s._iInstrIdx + 1) * 2)) ^ (ulong )23081287397408851) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 5) * 2)) ^ (ulong )18296208496590932) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 9) * 2)) ^ (ulong )19703441647796301) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 13) * 2)) ^ (ulong )21673878153658450) | (*(uint*)(s._pInString + ((s._iInstrIdx + 17) * 2)) ^ 5111877) | (*(ushort*)(s._pInString + ((s._iInstrIdx + 19) * 2)) ^ 84u)) != 0 || !s.CanRead(20))
					break;
				s._iInstrIdx += 20;
				// The list is created only on the first match. A wrapper with no fragments
				// therefore keeps a null list rather than an empty one.
				if(c.m_SHORT_NAME_FRAGMENT == null)
					c.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				bool bScanChildTagEnd;
				c.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanChildTagEnd));
				if(bScanChildTagEnd)
				{
					s.CheckFASize(22);
					if(((*(uint*)(s._pInString + (s._iInstrIdx * 2)) ^ 3080252) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 2) * 2)) ^ (ulong )23081287397408851) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 6) * 2)) ^ (ulong )18296208496590932) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 10) * 2)) ^ (ulong )19703441647796301) | (*(ulong*)(s._pInString + ((s._iInstrIdx + 14) * 2)) ^ (ulong )21673878153658450) | (*(uint*)(s._pInString + ((s._iInstrIdx + 18) * 2)) ^ 5111877) | (*(ushort*)(s._pInString + ((s._iInstrIdx + 20) * 2)) ^ 84u)) != 0)
						s.ReportParsingExpected("SHORT-NAME-FRAGMENT");
					// Skips "</" plus the 19-character name, 21 characters in total, and then
					// requires '>'.
					s._iInstrIdx += 21;
					if(*(ushort*)(s._pInString + (s._iInstrIdx * 2)) == '>')
						s._iInstrIdx++;
					else
						s.ReportParsingErrorIncompleteTag();
				}
			}
			if(c.m_SHORT_NAME_FRAGMENT != null)
				c.m_SHORT_NAME_FRAGMENT.TrimExcess();
			s._iFATIdx--;
			s.ResetFATLength();
		}
		else
		{
			s.ResetFATLength();
		}
		return c;
	}
}
}
