/*
 * Converts a wrapper element that holds a repeated list of COMMUNICATION_CONTROLLER_MAPPING
 * children to and from XML. ToXml runs LibraryGuard.Check, writes the element through WriteXml and
 * adds a CRLF. FromXml opens a scanner on the root tag name and calls Scan. Scan collects matching
 * children in document order until the next element does not match. The wrapper itself keeps no
 * attributes; on reading, any it has are skipped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS
{
protected List<COMMUNICATION_CONTROLLER_MAPPING> m_COMMUNICATION_CONTROLLER_MAPPING;
public List<COMMUNICATION_CONTROLLER_MAPPING> COMMUNICATION_CONTROLLER_MAPPING { get { return m_COMMUNICATION_CONTROLLER_MAPPING; } set { m_COMMUNICATION_CONTROLLER_MAPPING = value; } }
public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
LibraryGuard.Check();
WriteXml(sbXml, sTag);
sbXml.Append("\r\n");
}
internal unsafe void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag){
// Only the opening tag is counted in the size estimate. Each child's ToXml is responsible for its
// own output.
int nLen =5 + sTag.Length;
sbXml.Reserve((uint)nLen);
sbXml.Append("<");
sbXml.Append(sTag);
sbXml.Append(">\r\n");
// A null list writes just the open and close tags of the wrapper. Null entries inside the list are
// skipped, so they do not survive a write and read back.
if(null!=m_COMMUNICATION_CONTROLLER_MAPPING){foreach (var z in m_COMMUNICATION_CONTROLLER_MAPPING){
if(z!=null){z.ToXml(sbXml,"COMMUNICATION-CONTROLLER-MAPPING","COMMUNICATION-CONTROLLER-MAPPING");}
}}
sbXml.AppendEnd(sTag);
}
public static ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS FromXml(string sXml)
{
LibraryGuard.Check();
using (XmlScanner s=new XmlScanner(sXml, "COMM-CONTROLLER-MAPPINGS", false)){ return Scan(s, out _); }
}
internal unsafe static ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS Scan(XmlScanner s, out bool bScanEndTag)
	{
		ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS tf = new ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS();
		bScanEndTag = true;
		// The wrapper's attributes are not stored. SkipAttributesToTagEnd passes over them and
		// reports whether element content follows.
		if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { bScanEndTag = s.SkipAttributesToTagEnd(); }
		if (bScanEndTag)
	{
			s.Depth++; s.Tags[s.Depth] = "COMMUNICATION-CONTROLLER-MAPPING";
		// The loop breaks on the first element whose leading characters do not match the fixed
		// values, or when PushOfs(33) fails. That element is left for the caller at the current
		// index.
		for(;;) {
		s.SkipWhitespace();
		s.MinChars(34);
		if (*(UInt16*)(s.Chars + s.i) != '<' || *(UInt16*)(s.Chars + s.i + 1) != 'C'
		    || *(UInt64*)(s.Chars + s.i + 1) != 21673903924379715 || *(UInt64*)(s.Chars + s.i + 5) != 18859136977338453 
		    || *(UInt64*)(s.Chars + s.i + 9) != 22236836698259521 || *(UInt64*)(s.Chars + s.i + 13) != 22236810925899854 
		    || *(UInt64*)(s.Chars + s.i + 17) != 22236875352965198 || *(UInt64*)(s.Chars + s.i + 21) != 23081244447998028 
		    || *(UInt64*)(s.Chars + s.i + 25) != 22518277314773037 || *(UInt64*)(s.Chars + s.i + 29) != 19985058358689872 
		    || !s.PushOfs(33)) { break; }
	// The list is created only when the first child is found. An empty wrapper therefore leaves
	// the property null rather than an empty list.
	s.i += 33;if (tf.m_COMMUNICATION_CONTROLLER_MAPPING == null) { tf.m_COMMUNICATION_CONTROLLER_MAPPING = new List<COMMUNICATION_CONTROLLER_MAPPING>(); }Boolean b_bScanEndTag;tf.m_COMMUNICATION_CONTROLLER_MAPPING.Add(ValreRex.ASLL.COMMUNICATION_CONTROLLER_MAPPING.Scan(s, out b_bScanEndTag));
						// The OR of all the differences is zero only when every compared part of
						// the closing tag matches. Any nonzero part sends the scan to
						// PopAndResetExpectedFaults.
						if (b_bScanEndTag)
					{s.MinChars(35); if (((UInt32)(*(UInt32*)(s.Chars + s.i) - 3080252) | *(UInt64*)(s.Chars + s.i + 2) - 21673903924379715 | *(UInt64*)(s.Chars + s.i + 6) - 18859136977338453 | *(UInt64*)(s.Chars + s.i + 10) - 22236836698259521 | *(UInt64*)(s.Chars + s.i + 14) - 22236810925899854 | *(UInt64*)(s.Chars + s.i + 18) - 22236875352965198 | *(UInt64*)(s.Chars + s.i + 22) - 23081244447998028 | *(UInt64*)(s.Chars + s.i + 26) - 22518277314773037 | *(UInt64*)(s.Chars + s.i + 30) - 19985058358689872) != 0) { s.PopAndResetExpectedFaults("COMMUNICATION-CONTROLLER-MAPPING"); }s.i += 34;if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { s.SkipUntilFoundChar(); }
			}
	}
		// TrimExcess drops spare capacity once no more children will be added.
		if (tf.m_COMMUNICATION_CONTROLLER_MAPPING != null) { tf.m_COMMUNICATION_CONTROLLER_MAPPING.TrimExcess(); }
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
