/*
 * Holds a list of SHORT_NAME_FRAGMENT elements and reads and writes it as XML. WriteXml writes the
 * container tag, each non-null fragment under the SHORT-NAME-FRAGMENT tag, then the end tag.
 * ReadXml loops over child start tags, passes each fragment's body to a static method of
 * SHORT_NAME_FRAGMENT, and checks the fragment's end tag when that method reports content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public class COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// Stays null until the first fragment is read; null and an empty list both write no children.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT= value; }
	}
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		LibraryGuard.Check();
		WriteXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
		int iTagLen= 5 + sTag.Length;
		sbXml.Ensure((uint)iTagLen);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// Null entries are skipped, and the tag and type arguments passed are the same name.
		if (m_SHORT_NAME_FRAGMENT != null)	foreach(var item in m_SHORT_NAME_FRAGMENT) if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		sbXml.AppendEndTag(sTag);
	}
	public static unsafe COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		LibraryGuard.Check();
		using(XmlScan s= new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return ReadXml(s, out bScanEndTag);
		}
	}
	internal static unsafe COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS ReadXml(XmlScan s, out bool bScanEndTag)
	{
		COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS v= new COUPLING_PORT_SCHEDULERSHORT_NAME_FRAGMENTS();
		bScanEndTag= true;
		// A '>' right after the tag name means the element has content; otherwise SkipAttr decides
		// between content and a self-closing tag.
		if (s.sec[s.iPos] == '>')
			s.iPos += 1;
		else
			bScanEndTag= s.SkipAttr();
		if (bScanEndTag)
		{
			s.depth++;
			s.tags[s.depth]= "SHORT-NAME-FRAGMENT";
			for(;;)
			{
				s.SkipSpaces();
				s.Ensure(21);
				// The text at the cursor is compared with fixed packed values, and the name must
				// end at offset 20; anything else ends the list.
				if (s.sec[s.iPos] != '<' || s.sec[s.iPos + 1] != 'S' || ((*(long*)(s.sec + s.iPos + 1) - 23081287397408851L | *(long*)(s.sec + s.iPos + 5) - 18296208496590932L | *(long*)(s.sec + s.iPos + 9) - 19703441647796301L | *(long*)(s.sec + s.iPos + 13) - 21673878153658450L | (*(int*)(s.sec + s.iPos + 17) - 5111877) | *(short*)(s.sec + s.iPos + 19) - 84) != 0) || !s.IsTagEnd(20))
					break;
				s.iPos += 20;
				if (v.m_SHORT_NAME_FRAGMENT == null) v.m_SHORT_NAME_FRAGMENT= new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
				bool bScanEndTag2;
				v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
				// When the fragment had content, a mismatched end tag calls ScanEndTagError, and a
				// missing '>' calls ScanGreaterError.
				if (bScanEndTag2)
				{
					s.Ensure(22);
					if (((*(int*)(s.sec + s.iPos) - 3080252) | *(long*)(s.sec + s.iPos + 2) - 23081287397408851L | *(long*)(s.sec + s.iPos + 6) - 18296208496590932L | *(long*)(s.sec + s.iPos + 10) - 19703441647796301L | *(long*)(s.sec + s.iPos + 14) - 21673878153658450L | (*(int*)(s.sec + s.iPos + 18) - 5111877) | *(short*)(s.sec + s.iPos + 20) - 84) != 0) s.ScanEndTagError("SHORT-NAME-FRAGMENT");
					s.iPos += 21;
					if (s.sec[s.iPos] == '>')
						s.iPos += 1;
					else
						s.ScanGreaterError();
				}
			}
			// The list is trimmed to its final size after the last fragment.
			if (v.m_SHORT_NAME_FRAGMENT != null)
				v.m_SHORT_NAME_FRAGMENT.TrimExcess();
			s.depth--;
			s.SkipSpaces();
		}
		else
			s.SkipSpaces();
		return v;
	}
}
}
