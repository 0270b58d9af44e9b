/*
 * Holds one reference: a required DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes inherited from ARRefBase, and text content. Writing emits the attributes in
 * a fixed order and skips null ones. Parsing accepts the attributes in any order, throws on a
 * repeated one, requires DEST and then reads the text. The parent list type calls the internal
 * methods directly with a shared stream.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public class I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF:ARRefBase
{
protected I_SIGNAL_PORT__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public I_SIGNAL_PORT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
public string Value { get { return m_Value; } set { m_Value = value; } }
public override void
ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
DoToXml( sbXml, sTag, sType);
sbXml.Append((char)13, (char)10);
}
internal void DoToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
// Reserves 8 units per character of each non-null attribute value plus fixed overhead; this is
// only a capacity hint.
int iLength=
5+//<;>;</;>
sTag.Length+
8+//xsi:type=;
13+
5+//DEST=;
(m_S==null?0:m_S.Length*8)+
5+//S=;
(m_T==null?0:m_T.Length*8)+
8+//BASE=;
(m_BASE==null?0:m_BASE.Length*8)+
19+//BLUEPRINT-VALUE=;
(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+
9+//INDEX=;
(m_INDEX==null?0:m_INDEX.Length*8)+
54+
12;//Zeilenschaltung
sbXml.EnsureCapacity((uint)iLength);
sbXml.Append('<');
sbXml.Append(sTag);
// The list parent passes this exact string, so xsi:type is omitted there; any other expected type
// causes it to be written.
if(sType!="I-SIGNAL-TRIGGERINGI-SIGNAL-PORT-REFSI-SIGNAL-PORT-REF")
{
sbXml.Append(" xsi:type=\"I-SIGNAL-TRIGGERINGI-SIGNAL-PORT-REFSI-SIGNAL-PORT-REF\"");
}
sbXml.Append(" DEST=\"");
// Only a DEST value below 1 is written as a name; for a value of 1 or more, DEST is written as an
// empty quoted string.
if((int)m_DEST<1)
sbXml.AppendRaw(EnumNames.I_SIGNAL_PORT__SUBTYPES_ENUM__NamesMap[(int)m_DEST]);
sbXml.Append('"');
if(m_S!=null)
{
sbXml.Append(" S=\"");
sbXml.AppendConv(m_S);
sbXml.Append('"');
}
if(m_T!=null)
{
sbXml.Append(" T=\"");
sbXml.AppendConv(m_T);
sbXml.Append('"');
}
if(m_BASE!=null)
{
sbXml.Append(" BASE=\"");
sbXml.AppendConv(m_BASE);
sbXml.Append('"');
}
if(m_BLUEPRINT_VALUE!=null)
{
sbXml.Append(" BLUEPRINT-VALUE=\"");
sbXml.AppendConv(m_BLUEPRINT_VALUE);
sbXml.Append('"');
}
if(m_INDEX!=null)
{
sbXml.Append(" INDEX=\"");
sbXml.AppendConv(m_INDEX);
sbXml.Append('"');
}
sbXml.Append('>');
// A null Value gives the start tag followed directly by the end tag.
if(m_Value!=null)
sbXml.AppendConv(m_Value);
sbXml.AppendEndTag(sTag);
}
/// <summary> Convert XML to C#-objekt.
///<para>
///<a href="http://www.w3.org/TR/REC-xml" target="_blank">XML-Standard</a>
///</para>
///</summary>
///<param name="sXml"> XML to scan.</param>
public static I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF FromXml(string sXml) {
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
using (XmlStreamReader s=new XmlStreamReader(sXml,"I-SIGNAL-PORT-REF",false)) {
		bool bScanEndTag;
		return DoFromXml(s,out bScanEndTag);
	}
}

internal static unsafe I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF DoFromXml(XmlStreamReader s,out bool bScanEndTag ) {
I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF oXml=new I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF ();
// Each flag marks an attribute already read, so a second occurrence throws DOUBLE_TAG.
bool bDEST=false;
bool bS=false;
bool bT=false;
bool bBASE=false;
bool bBLUEPRINT_VALUE=false;
bool bINDEX=false;
while(true)
{
s.SkipWhitespaces();
// Sixteen units cover the widest comparison below, which reads units i through i+15.
s.EnsureBytes(16);
s.strike="DEST"; 
// The single-unit test at i+1 cheaply rejects most tokens before the wider OR-ed block comparison.
if(*(ushort*)(s.pBytes+(s.i+1)*2)==69 && (*(long*)(s.pBytes+s.i*2)-23644254530502724|*(ushort*)(s.pBytes+(s.i+4)*2)-61)==0L) {
s.i+=5;
if(bDEST) throw new XmlScanException(Error.DOUBLE_TAG,"DEST",s.p);
// ScanList returns an index into the same NamesMap that ToXml uses when writing.
oXml.m_DEST=(I_SIGNAL_PORT__SUBTYPES_ENUM)s.ScanList(EnumNames.I_SIGNAL_PORT__SUBTYPES_ENUM__NamesMap);
bDEST=true;
continue;
}
s.strike="S"; 
if(*(uint*)(s.pBytes+s.i*2)==3997779u) {
s.i+=2;
if(bS) throw new XmlScanException(Error.DOUBLE_TAG,"S",s.p);
oXml.m_S=s.ScanREF();
bS=true;
continue;
}
s.strike="T"; 
if(*(uint*)(s.pBytes+s.i*2)==3997780u) {
s.i+=2;
if(bT) throw new XmlScanException(Error.DOUBLE_TAG,"T",s.p);
oXml.m_T=s.ScanREF();
bT=true;
continue;
}
s.strike="BASE"; 
if(*(ushort*)(s.pBytes+(s.i+1)*2)==65 && (*(long*)(s.pBytes+s.i*2)-19422129879580738|*(ushort*)(s.pBytes+(s.i+4)*2)-61)==0L) {
s.i+=5;
if(bBASE) throw new XmlScanException(Error.DOUBLE_TAG,"BASE",s.p);
oXml.m_BASE=s.ScanREF();
bBASE=true;
continue;
}
s.strike="BLUEPRINT-VALUE"; 
if(*(ushort*)(s.pBytes+(s.i+1)*2)==76 && (*(long*)(s.pBytes+s.i*2)-19422138470236226|*(long*)(s.pBytes+(s.i+4)*2)-21955361721417808|*(long*)(s.pBytes+(s.i+8)*2)-18296242856329300|*(long*)(s.pBytes+(s.i+12)*2)-17170269937664076)==0L) {
s.i+=16;
if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.DOUBLE_TAG,"BLUEPRINT-VALUE",s.p);
oXml.m_BLUEPRINT_VALUE=s.ScanREF();
bBLUEPRINT_VALUE=true;
continue;
}
s.strike="INDEX"; 
if(*(ushort*)(s.pBytes+(s.i+1)*2)==78 && (*(long*)(s.pBytes+s.i*2)-19422065455923273|*(uint*)(s.pBytes+(s.i+4)*2)-3997784)==0L) {
s.i+=6;
if(bINDEX) throw new XmlScanException(Error.DOUBLE_TAG,"INDEX",s.p);
oXml.m_INDEX=s.ScanREF();
bINDEX=true;
continue;
}
// Stops at the end of the start tag or at a self-closing end; any other token is skipped by
// ScanUnknownToken.
if(*(ushort*)(s.pBytes+s.i*2)==62L||*(ushort*)(s.pBytes+s.i*2)==47&&*(ushort*)(s.pBytes+(s.i+1)*2)==62) break;
s.ScanUnknownToken();
}
s.strike = null;
// DEST is mandatory, so an element without it fails even if every other attribute is present.
if(!bDEST)throw new XmlScanException(Error.MISSING_TAG,"I-SIGNAL-TRIGGERINGI-SIGNAL-PORT-REFSI-SIGNAL-PORT-REF",s.p);
bScanEndTag=true;
if(*(ushort*)(s.pBytes+s.i*2)==62L) s.i++;
else bScanEndTag = s.ScanEndTag();
if(bScanEndTag)
{
// The text is the ScanUntil result followed by the ScanUnicode result.
string sValue=s.ScanUntil();
oXml.m_Value=sValue+s.ScanUnicode();
s.SkipWhitespaces();
}
else
{
// With no content, Value stays null.
s.SkipWhitespaces();
}
return oXml;}
public I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF() {
}
}
}
