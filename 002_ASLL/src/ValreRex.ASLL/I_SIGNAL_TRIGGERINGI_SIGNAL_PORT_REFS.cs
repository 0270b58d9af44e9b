/*
 * Writes and reads a wrapper element whose only content is a list of port-reference child
 * elements. The public ToXml and FromXml call VToolbox.INSTANCE.require() and then delegate to
 * DoToXml and DoFromXml. The internal methods share one writer or scanner with the child type: the
 * parent handles its own tags and passes the same stream to each child. Parsing reads children in
 * a loop until the next token is not a matching child start tag, and it tracks nesting depth on
 * the scanner.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS {
/// <summary>
/// Stays null until the first child is parsed; DoToXml skips a null list and any null entries.
/// </summary>
protected List<I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF> m_I_SIGNAL_PORT_REF;
public List<I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF> I_SIGNAL_PORT_REF { get { return m_I_SIGNAL_PORT_REF; } set { m_I_SIGNAL_PORT_REF = value; } }
public void
ToXml(XmlStreamWriter sbXml, string sTag)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
DoToXml(sbXml, sTag);
sbXml.Append((char)13, (char)10);
}
internal void DoToXml(XmlStreamWriter sbXml, string sTag) {
// The reservation is only a capacity hint for the writer; the appends that follow decide the
// actual output.
int iLength=
5+//<;>;</;>
sTag.Length;
sbXml.EnsureCapacity((uint)iLength);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', (char)13, (char)10);
if(m_I_SIGNAL_PORT_REF!=null)
foreach(I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF oXml in m_I_SIGNAL_PORT_REF)
if(oXml!=null) oXml.ToXml(sbXml,"I-SIGNAL-PORT-REF","I-SIGNAL-TRIGGERINGI-SIGNAL-PORT-REFSI-SIGNAL-PORT-REF");
sbXml.AppendEndTag(sTag);
}
/// <summary> Convert XML to C#-objekt.
///<para>
///<a href="http://www.w3.org/TR/REC-xml" target="_blank">XML-Standard</a>
///</para>
///</summary>
///<param name="sXml"> XML to scan.</param>
public static I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS FromXml(string sXml) {
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
using (XmlStreamReader s=new XmlStreamReader(sXml,"I-SIGNAL-PORT-REFS",false)) {
		bool bScanEndTag;
		return DoFromXml(s,out bScanEndTag);
	}
}
internal static unsafe I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS DoFromXml(XmlStreamReader s,out bool bScanEndTag) {
I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS oXml=new I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS ();
bScanEndTag=true;
// When ScanEndTagNoAttributes returns false, no children are read, the list stays null and the
// caller receives bScanEndTag false.
if(*(ushort*)(s.pBytes+s.i*2)==62L) s.i++;
else bScanEndTag = s.ScanEndTagNoAttributes();
if(bScanEndTag)
{
s.actualTagLevel++;
// Records the expected child name at the new depth; the depth is restored after the loop.
s.lastTags[s.actualTagLevel]="I-SIGNAL-PORT-REF";
while(true)
{
s.SkipWhitespaces();
s.EnsureBytes(19);
// The loop ends at the first token that fails the unit-by-unit comparison or
// TestNameConformity(18), for example the parent's closing tag.
if(*(ushort*)(s.pBytes+s.i*2)!=60 ||
*(ushort*)(s.pBytes+(s.i+1)*2)!=73 ||
(*(long*)(s.pBytes+(s.i+1)*2)-20548029785112649|
*(long*)(s.pBytes+(s.i+5)*2)-21392377407995975|
*(long*)(s.pBytes+(s.i+9)*2)-23081287397933101|
*(long*)(s.pBytes+(s.i+13)*2)-19422125583302740|
*(ushort*)(s.pBytes+(s.i+17)*2)-70)!=0L||!s.TestNameConformity(18))
break;
s.i+=18;
if (oXml.m_I_SIGNAL_PORT_REF == null) oXml.m_I_SIGNAL_PORT_REF = new List<I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF>();
bool b;
// b reports whether the child consumed a start tag that now needs a matching end tag, which the
// block below verifies.
oXml.m_I_SIGNAL_PORT_REF.Add(I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF.DoFromXml(s,out b)); if(b)
{
s.EnsureBytes(20);
// A mismatch is passed to ReportEndTagMismatch; the scan position still advances by 19 units
// afterwards.
if(((uint)*(uint*)(s.pBytes+s.i*2)-3080252u|
*(long*)(s.pBytes+(s.i+2)*2)-20548029785112649|
*(long*)(s.pBytes+(s.i+6)*2)-21392377407995975|
*(long*)(s.pBytes+(s.i+10)*2)-23081287397933101|
*(long*)(s.pBytes+(s.i+14)*2)-19422125583302740|
*(ushort*)(s.pBytes+(s.i+18)*2)-70)!=0)
s.ReportEndTagMismatch("I-SIGNAL-PORT-REF");
s.i+=19;
if(*(ushort*)(s.pBytes+s.i*2)==62L)
s.i++;
else s.ScanClosingBracket();
}
}
// Shrinks list capacity to its count once parsing is done.
if(oXml.m_I_SIGNAL_PORT_REF!=null)
oXml.m_I_SIGNAL_PORT_REF.TrimExcess();
s.actualTagLevel--;
s.SkipWhitespaces();
}
else
{
s.SkipWhitespaces();
}
return oXml;}
public I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS() {
}
}
}
