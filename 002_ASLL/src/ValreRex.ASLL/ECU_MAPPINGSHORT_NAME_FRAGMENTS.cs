/*
 * Converts a wrapper element that holds a repeated list of SHORT_NAME_FRAGMENT children to and
 * from XML. Writing goes through ToXml and WriteXml. Reading goes through FromXml and Scan, which
 * loops over matching children in document order and stops at the first element that does not
 * match. Attributes on the wrapper are skipped when reading and are never written.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_MAPPINGSHORT_NAME_FRAGMENTS
{
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
LibraryGuard.Check();
WriteXml(sbXml, sTag);
sbXml.Append("\r\n");
}
internal unsafe void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag){
int nLen =5 + sTag.Length;
sbXml.Reserve((uint)nLen);
sbXml.Append("<");
sbXml.Append(sTag);
sbXml.Append(">\r\n");
// A null list yields an empty wrapper. Null list entries are omitted from the output.
if(null!=m_SHORT_NAME_FRAGMENT){foreach (var z in m_SHORT_NAME_FRAGMENT){
if(z!=null){z.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");}
}}
sbXml.AppendEnd(sTag);
}
public static ECU_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
LibraryGuard.Check();
using (XmlScanner s=new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)){ return Scan(s, out _); }
}
internal unsafe static ECU_MAPPINGSHORT_NAME_FRAGMENTS Scan(XmlScanner s, out bool bScanEndTag)
	{
		ECU_MAPPINGSHORT_NAME_FRAGMENTS tf = new ECU_MAPPINGSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// Unless the next character is '>', SkipAttributesToTagEnd passes over the wrapper's
		// attributes and sets bScanEndTag, which decides whether children are scanned.
		if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { bScanEndTag = s.SkipAttributesToTagEnd(); }
		if (bScanEndTag)
	{
			s.Depth++; s.Tags[s.Depth] = "SHORT-NAME-FRAGMENT";
		for(;;) {
		s.SkipWhitespace();
		s.MinChars(21);
		// A child matches only when all the fixed-value comparisons pass and PushOfs(20) succeeds.
		// Anything else ends the loop.
		if (*(UInt16*)(s.Chars + s.i) != '<' || *(UInt16*)(s.Chars + s.i + 1) != 'S'
		    || *(UInt64*)(s.Chars + s.i + 1) != 23081287397408851 || *(UInt64*)(s.Chars + s.i + 5) != 18296208496590932 
		    || *(UInt64*)(s.Chars + s.i + 9) != 19703441647796301 || *(UInt64*)(s.Chars + s.i + 13) != 21673878153658450 
		    || *(UInt32*)(s.Chars + s.i + 17) != 5111877 || *(UInt16*)(s.Chars + s.i + 19) != 84 || !s.PushOfs(20)) { break; }
	// The list is allocated on the first match, so a wrapper with no children returns a null
	// SHORT_NAME_FRAGMENT.
	s.i += 20;if (tf.m_SHORT_NAME_FRAGMENT == null) { tf.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }Boolean b_bScanEndTag;tf.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out b_bScanEndTag));
						// A closing-tag mismatch goes to PopAndResetExpectedFaults. The index
						// still moves 21 characters before the '>' check.
						if (b_bScanEndTag)
					{s.MinChars(22); if (*(UInt32*)(s.Chars + s.i) != 3080252 || *(UInt64*)(s.Chars + s.i + 2) != 23081287397408851 || *(UInt64*)(s.Chars + s.i + 6) != 18296208496590932 || *(UInt64*)(s.Chars + s.i + 10) != 19703441647796301 || *(UInt64*)(s.Chars + s.i + 14) != 21673878153658450 || *(UInt32*)(s.Chars + s.i + 18) != 5111877 || *(UInt16*)(s.Chars + s.i + 20) != 84) { s.PopAndResetExpectedFaults("SHORT-NAME-FRAGMENT"); }s.i += 21;if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { s.SkipUntilFoundChar(); }
			}
	}
		// Spare capacity is released once the list is complete. s.Depth is then restored to its
		// value on entry.
		if (tf.m_SHORT_NAME_FRAGMENT != null) { tf.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
		s.Depth--;
		s.SkipWhitespace();
			}
		else
	{
	s.SkipWhitespace(); }
		return tf;
	}
}
}
