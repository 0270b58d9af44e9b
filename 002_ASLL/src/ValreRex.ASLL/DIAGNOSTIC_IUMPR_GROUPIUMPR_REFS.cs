/*
 * Converts a list of IUMPR-REF child elements to XML text and parses it back. ToXml calls WriteXml
 * and then appends a CRLF. WriteXml writes the opening tag, each non-null element through that
 * element's own ToXml, and a closing call for sTag. FromXml wraps the string in a scanner for
 * "IUMPR-REFS" and passes it to ReadXml. ReadXml loops while the text begins with "<IUMPR-REF" and
 * adds each parsed child to a list that it creates only when needed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS;
using System.Collections.Generic;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS {

protected System.Collections.Generic.List<DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF> m_IUMPR_REF;

public System.Collections.Generic.List<DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF> IUMPR_REF {
get { return m_IUMPR_REF; }
set { m_IUMPR_REF = value; }
}

public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
WriteXml(sbXml, sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}

internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
// The value is the tag length plus 5. For example, "IUMPR-REFS" gives 15.
int nLen = 5 + sTag.Length;
sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
sbXml.__n34ba19e9bfdbd1b774bd8080('<');
sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
// A null list still yields an empty element. Null entries in the list are skipped.
if (m_IUMPR_REF != null) {
	foreach (DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF element in m_IUMPR_REF) {
		if (element != null) {
			element.ToXml(sbXml, "IUMPR-REF", "DIAGNOSTIC-IUMPR-GROUPIUMPR-REFSIUMPR-REF");
		}
	}
}
sbXml.__n6d83278b37037cb5896dce68(sTag);
}

public static DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS FromXml(string sXml)
{
d.h.oop.__n27e57941036901c1dd22e0d4();
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IUMPR-REFS", false)) {
	bool bScanEndTag;
	return ReadXml(s, out bScanEndTag);
}
}

private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
{
for (int i = 0; i < sText.Length; i++) {
	// Compares each character of sText with the scanner's characters starting at the current
	// position plus nOffset. An empty sText matches.
	if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + nOffset + (uint)i] != sText[i])
		return false;
}
return true;
}

internal static unsafe DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
var obj = new DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS();
bScanEndTag = true;
// A '>' at the current position is consumed directly. Otherwise the scanner call's result sets
// bScanEndTag.
if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
	++s.__nfbf985a0b409cfd823ca7453;
else
	bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
if (bScanEndTag)
{
	// This increment is paired with the decrement after the loop, so the two must stay together.
	s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
	s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IUMPR-REF";
	while (true)
	{
		s.__n5e747b5623309ecb8547ce49();
		s.__n25847212264bcb4a2fbc2383(11);
		if (!IsAt(s, 0u, "<IUMPR-REF") || !s.__nc8d19c0233e2ff22d8e08c18(10u))
			break;
		// 10 is the length of "<IUMPR-REF", so the position moves past it.
		s.__nfbf985a0b409cfd823ca7453 += 10u;
		if (obj.m_IUMPR_REF == null)
			obj.m_IUMPR_REF = new System.Collections.Generic.List<DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF>();
		bool bScanEndTag_;
		obj.m_IUMPR_REF.Add(DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF.eiv(s, out bScanEndTag_));
		if (bScanEndTag_)
		{
			s.__n25847212264bcb4a2fbc2383(12);
			if (!IsAt(s, 0u, "</IUMPR-REF"))
				s.__ne0e72642323c3b9944a1ee93("IUMPR-REF");
			// 11 is the length of "</IUMPR-REF".
			s.__nfbf985a0b409cfd823ca7453 += 11u;
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
				++s.__nfbf985a0b409cfd823ca7453;
			else
				s.__nf4a8642634f5dd9ed1159f35();
		}
	}
	// With no children the list stays null, so there is nothing to trim.
	if (obj.m_IUMPR_REF != null)
		obj.m_IUMPR_REF.TrimExcess();
	s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 - 1;
	s.__n5e747b5623309ecb8547ce49();
}
else
	s.__n5e747b5623309ecb8547ce49();
return obj;
}

}

} // ns
