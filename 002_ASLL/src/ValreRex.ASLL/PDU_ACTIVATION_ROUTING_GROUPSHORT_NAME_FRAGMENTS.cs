/*
 * Writes and reads three XML element shapes by hand: a container of SHORT-NAME-FRAGMENT children,
 * a reference element with a required DEST attribute, optional attributes and text, and a
 * container of those reference elements. Each ToXml reserves room in an XmlStreamWriter before
 * appending, and each container passes every non-null list entry to the child's ToXml. Each
 * FromXmlImpl works on one shared XmlScanner, moving its pos and element stack forward in place. A
 * container reads the child's opening name, lets the child read its attributes and content, and
 * then reads the child's closing tag only when the child reports that one follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
public partial class PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS
{
/// <summary>
/// Stays null until the first child element is read, and stays null when none is read, so an
/// element with no children comes back with a null list, not an empty one.
/// </summary>
protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT=value; } }
/// <summary>
/// <para>Serializes this object to an XML string. </para>
/// </summary>
/// <param name="sbXml">The place where the serialized XML string will be written</param>
/// <param name="sTag">The XML tag to use but without the angle brackets.</param>
public void ToXml ( XmlStreamWriter sbXml, string sTag )
{
// The public entry point calls EnsureRegistration before writing, and then ends the element with a
// CR LF pair that ToXmlImpl itself does not add.
oop.EnsureRegistration();
ToXmlImpl(sbXml, sTag);
sbXml.Append((char)13, (char)10);
}
internal void ToXmlImpl ( XmlStreamWriter sbXml, string sTag )
{
uint i=5+(uint)sTag.Length;
sbXml.EnsureCapacity(i);
sbXml.Append((char)60);
sbXml.Append(sTag);
sbXml.Append((char)62, (char)13, (char)10);
if(m_SHORT_NAME_FRAGMENT!=null)
{
// Null entries are skipped silently, so a list holding only nulls produces the same output as an
// empty list.
foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
{
if ( e != null )
{
e.ToXml( sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT" );
}
}
}
sbXml.EnsureCapacity(3+(uint)sTag.Length);
sbXml.Append(@"</");
sbXml.Append(sTag);
sbXml.Append((char)62);
}
/// <summary>
/// <para>Deserialize an XML string into .NET.</para>
/// </summary>
/// <param name="sXml">An XML string to parse.</param>
public static PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS FromXml ( string sXml )
{
oop.EnsureRegistration();
// The scanner is disposed when the using block ends. Its end-tag flag has no one to report to at
// the root, so it is thrown away.
using (XmlScanner xm=new XmlScanner( sXml, @"SHORT-NAME-FRAGMENTS", false ))
{
bool bTempScanEnd;
return FromXmlImpl( xm, out bTempScanEnd );
}
}
internal static unsafe PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS FromXmlImpl( XmlScanner xm, out bool bScanEndTag )
{
// On entry, pos sits just past the element name that the caller already read, so only the rest of
// the start tag is left to handle.
PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS e=new PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS();
bScanEndTag=true;
// If a plain close bracket follows, children come next. Otherwise bGtNext decides, and its result
// also goes back through bScanEndTag, which tells the caller whether a closing tag still has to be
// read.
if (xm.Text[xm.pos]==(char)62)
{
xm.pos++;
}
else
{
bScanEndTag=xm.bGtNext();
}
if (bScanEndTag)
{
xm.stackpos++;
xm.arrStack[xm.stackpos]= @"SHORT-NAME-FRAGMENT";
for (;;)
{
xm.SkipWS();
// Guarantees the characters that the unsafe reads below reach, up to pos+20, before they happen.
xm.Ensure(21);
// A quick check of the first two characters comes first. After it, 64-bit and 32-bit XORs ORed
// together give zero only when the next run of characters matches the expected child name exactly,
// and IsName(20) then rejects a longer name that merely starts the same way.
if(xm.Text[xm.pos]==(char)60 && xm.Text[xm.pos+1]==(char)83 && (*(long*)(xm.Text+xm.pos+1)^(long)0x0052004F00480053 | *(long*)(xm.Text+xm.pos+5)^(long)0x0041004E002D0054 | *(long*)(xm.Text+xm.pos+9)^(long)0x0046002D0045004D | *(long*)(xm.Text+xm.pos+13)^(long)0x004D004700410052 | (long)(*(uint*)(xm.Text+xm.pos+17)^(uint)0x004E0045) | (long)(xm.Text[xm.pos+19]^(char)84)) == (long)0 && xm.IsName(20))
{
// Skips the opening bracket and the name, so the child parser starts at its attributes or its
// close bracket.
xm.pos+=20;
if(e.m_SHORT_NAME_FRAGMENT==null)
{
e.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
}
bool bScanEnd;
// The child advances the scanner past its own content. bScanEnd reports whether its closing tag is
// still waiting to be read here.
e.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(xm, out bScanEnd));
if(bScanEnd)
{
xm.Ensure(22);
// Fast comparison of the closing tag, including its leading two characters. Any mismatch falls
// back to ExpectEndName, which handles the slow or error path.
if((*(uint*)(xm.Text+xm.pos)^(uint)0x2F003C | *(long*)(xm.Text+xm.pos+2)^(long)0x0052004F00480053 | *(long*)(xm.Text+xm.pos+6)^(long)0x0041004E002D0054 | *(long*)(xm.Text+xm.pos+10)^(long)0x0046002D0045004D | *(long*)(xm.Text+xm.pos+14)^(long)0x004D004700410052 | (long)(*(uint*)(xm.Text+xm.pos+18)^(uint)0x004E0045) | (long)(xm.Text[xm.pos+20]^(char)84))!=(long)0)
{
xm.ExpectEndName( @"SHORT-NAME-FRAGMENT");
}
// Moves past the two opening characters and the name. The close bracket is read next, or left to
// ExpectEndTag1.
xm.pos+=21;
if (xm.Text[ xm.pos ] == (char)62 )
{
xm.pos ++;
}
else
{
xm.ExpectEndTag1();
}
}
}
else
{
// Anything other than the expected child ends the loop without consuming it, so a different
// element or the container's own closing tag is left for the caller.
break;
}
}
if(e.m_SHORT_NAME_FRAGMENT!=null)
{
// Trims list capacity once parsing is done, because items were added one at a time.
e.m_SHORT_NAME_FRAGMENT.TrimExcess();
}
xm.stackpos--;
xm.SkipWS();
}
else
{
xm.SkipWS();
}
return e;
}
}
public class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF : ARRefBase
{
protected SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
public string Value { get { return m_Value; } set { m_Value=value; } }
/// <summary>
/// <para>Serializes this object to an XML string. </para>
/// </summary>
/// <param name="sbXml">The place where the serialized XML string will be written</param>
/// <param name="sTag">The XML tag to use but without the angle brackets.</param>
public override void ToXml ( XmlStreamWriter sbXml, string sTag, string sType )
{
oop.EnsureRegistration();
ToXmlImpl(sbXml, sTag, sType);
sbXml.Append((char)13, (char)10);
}
internal void ToXmlImpl ( XmlStreamWriter sbXml, string sTag, string sType )
{
// Worst-case capacity estimate. Each optional attribute reserves eight characters per source
// character so that escaping has room. For example, with tag I-PDU-IDENTIFIER-TCP-REF (24
// characters) and every optional field null, the sum is 195. A two-character m_S adds 16.
uint i=5+(uint)sTag.Length+8+(uint)(23)+5+(m_S!=null?(uint)m_S.Length*8:0)+5+(m_T!=null?(uint)m_T.Length*8:0)+8+(m_BASE!=null?(uint)m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?(uint)m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?(uint)m_INDEX.Length*8:0)+77+12;
sbXml.EnsureCapacity(i);
sbXml.Append((char)60);
sbXml.Append(sTag);
// When the caller passes a type name different from this class's own, an extra fixed attribute is
// written before DEST. Containers in this document pass the matching name, so they leave it out.
if (sType!=@"PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-TCP-REFSI-PDU-IDENTIFIER-TCP-REF")
{
sbXml.Append((char)32, (char)120, (char)115, (char)105, (char)58, (char)116, (char)121, (char)112, (char)101, (char)61, (char)34, (char)80, (char)68, (char)85, (char)45, (char)65, (char)67, (char)84, (char)73, (char)86, (char)65, (char)84, (char)73, (char)79, (char)78, (char)45, (char)82, (char)79, (char)85, (char)84, (char)73, (char)78, (char)71, (char)45, (char)71, (char)82, (char)79, (char)85, (char)80, (char)73, (char)45, (char)80, (char)68, (char)85, (char)45, (char)73, (char)68, (char)69, (char)78, (char)84, (char)73, (char)70, (char)73, (char)69, (char)82, (char)45, (char)84, (char)67, (char)80, (char)45, (char)82, (char)69, (char)70, (char)83, (char)73, (char)45, (char)80, (char)68, (char)85, (char)45, (char)73, (char)68, (char)69, (char)78, (char)84, (char)73, (char)70, (char)73, (char)69, (char)82, (char)45, (char)84, (char)67, (char)80, (char)45, (char)82, (char)69, (char)70, (char)34);
}
sbXml.Append((char)32, (char)68, (char)69, (char)83, (char)84, (char)61, (char)34);
// A table entry is written between the quotes only when m_DEST is below 1. Any other value writes
// DEST with nothing between the quotes.
if(m_DEST<(SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM)1)
{
sbXml.AppendRaw(eStrings.g_SO_CON_I_PDU_IDENTIFIER__SUBTYPES_TBL[(int) m_DEST]);
}
sbXml.Append((char)34);
// Each optional attribute is written only when it is non-null, and its value goes through
// AppendEscaped.
if(m_S!=null)
{
sbXml.Append((char)32, (char)83, (char)61, (char)34);
sbXml.AppendEscaped(m_S);
sbXml.Append((char)34);
}
if(m_T!=null)
{
sbXml.Append((char)32, (char)84, (char)61, (char)34);
sbXml.AppendEscaped(m_T);
sbXml.Append((char)34);
}
if(m_BASE!=null)
{
sbXml.Append((char)32, (char)66, (char)65, (char)83, (char)69, (char)61, (char)34);
sbXml.AppendEscaped(m_BASE);
sbXml.Append((char)34);
}
if(m_BLUEPRINT_VALUE!=null)
{
sbXml.Append((char)32, (char)66, (char)76, (char)85, (char)69, (char)80, (char)82, (char)73, (char)78, (char)84, (char)45, (char)86, (char)65, (char)76, (char)85, (char)69, (char)61, (char)34);
sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
sbXml.Append((char)34);
}
if(m_INDEX!=null)
{
sbXml.Append((char)32, (char)73, (char)78, (char)68, (char)69, (char)88, (char)61, (char)34);
sbXml.AppendEscaped(m_INDEX);
sbXml.Append((char)34);
}
sbXml.Append((char)62);
// Text content is written right after the start tag with no line break. A null m_Value produces an
// empty element with separate open and close tags.
if (m_Value!=null)
{
sbXml.AppendEscaped(m_Value);
}
sbXml.EnsureCapacity(3+(uint)sTag.Length);
sbXml.Append(@"</");
sbXml.Append(sTag);
sbXml.Append((char)62);
}
/// <summary>
/// <para>Deserialize an XML string into .NET.</para>
/// </summary>
/// <param name="sXml">An XML string to parse.</param>
public static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF FromXml ( string sXml )
{
oop.EnsureRegistration();
using (XmlScanner xm=new XmlScanner( sXml, @"I-PDU-IDENTIFIER-TCP-REF", false ))
{
bool bTempScanEnd;
return FromXmlImpl( xm, out bTempScanEnd );
}
}
internal static unsafe PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF FromXmlImpl( XmlScanner xm, out bool bScanEndTag )
{
PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF e=new PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF();
// These flags track which attributes have been seen. They catch duplicates inside the loop and a
// missing DEST after it.
bool bDEST=false, bS=false, bT=false, bBASE=false, bBLUEPRINT_VALUE=false, bINDEX=false;
// Reads one attribute per pass, in any order, until the start tag ends. A name that matches no
// branch goes to ReportError.
for(;;)
{
xm.SkipWS();
xm.Ensure(16);
xm.sTagInProgress= @"DEST";
// The single-character test at pos+1 filters cheaply before the 8-byte read. The XOR test accepts
// the name only when it is followed directly by its separator, and the advance of 5 covers both.
if (xm.Text[ xm.pos+1 ] == (char)69 && (*(long*)(xm.Text+xm.pos)^(long)0x0054005300450044 | (long)(xm.Text[ xm.pos+4 ]^(char)61))==(long)0L)
{
xm.pos+=5;
if(bDEST)
{
// A repeated attribute is rejected with an exception instead of overwriting the earlier value.
throw new XmlScanException( Error.xeMultipleOccurancesOfAttribute,@"DEST", xm.sTextName);
}
// ScanEnumeration maps the quoted text onto an index into the same table that ToXml uses for
// writing.
e.m_DEST=(SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM)xm.ScanEnumeration(eStrings.g_SO_CON_I_PDU_IDENTIFIER__SUBTYPES_TBL);
bDEST=true;
}
else
{
xm.sTagInProgress= @"S";
// A single 32-bit read compares two characters at once: the one-letter name and its separator.
if(*(uint*)(xm.Text+xm.pos)==(uint)0x003D0053)
{
xm.pos+=2;
if(bS)
{
throw new XmlScanException( Error.xeMultipleOccurancesOfAttribute,@"S", xm.sTextName);
}
e.m_S=xm.ScanString();
bS=true;
}
else
{
xm.sTagInProgress= @"T";
if(*(uint*)(xm.Text+xm.pos)==(uint)0x003D0054)
{
xm.pos+=2;
if(bT)
{
throw new XmlScanException( Error.xeMultipleOccurancesOfAttribute,@"T", xm.sTextName);
}
e.m_T=xm.ScanString();
bT=true;
}
else
{
xm.sTagInProgress= @"BASE";
if(xm.Text[ xm.pos+1 ] == (char)65 && (*(long*)(xm.Text+xm.pos)^(long)0x0045005300410042 | (long)(xm.Text[ xm.pos+4 ]^(char)61))==(long)0L)
{
xm.pos+=5;
if(bBASE)
{
throw new XmlScanException( Error.xeMultipleOccurancesOfAttribute,@"BASE", xm.sTextName);
}
e.m_BASE=xm.ScanString();
bBASE=true;
}
else
{
xm.sTagInProgress= @"BLUEPRINT-VALUE";
// The 16-character attribute name and its separator are matched as four 64-bit chunks, which is
// why pos moves forward by 16.
if(xm.Text[ xm.pos+1 ] == (char)76 && (*(long*)(xm.Text+xm.pos)^(long)0x00450055004C0042 | *(long*)(xm.Text+xm.pos+4)^(long)0x004E004900520050 | *(long*)(xm.Text+xm.pos+8)^(long)0x00410056002D0054 | *(long*)(xm.Text+xm.pos+12)^(long)0x003D00450055004C)==(long)0L)
{
xm.pos+=16;
if(bBLUEPRINT_VALUE)
{
throw new XmlScanException( Error.xeMultipleOccurancesOfAttribute,@"BLUEPRINT-VALUE", xm.sTextName);
}
e.m_BLUEPRINT_VALUE=xm.ScanString();
bBLUEPRINT_VALUE=true;
}
else
{
xm.sTagInProgress= @"INDEX";
if(xm.Text[ xm.pos+1 ] == (char)78 && (*(long*)(xm.Text+xm.pos)^(long)0x00450044004E0049 | (long)(*(uint*)(xm.Text+xm.pos+4)^(uint)0x003D0058))==(long)0L)
{
xm.pos+=6;
if(bINDEX)
{
throw new XmlScanException( Error.xeMultipleOccurancesOfAttribute,@"INDEX", xm.sTextName);
}
e.m_INDEX=xm.ScanString();
bINDEX=true;
}
else
{
// The start tag ends at a plain close bracket or at a slash-bracket pair, read together as one
// 32-bit value. Both leave the loop without consuming them.
if (xm.Text[xm.pos]==(char)62 || (xm.Text[xm.pos] | xm.Text[xm.pos+1]<<16)==(uint)0x003E002F)
{
break;
}
xm.ReportError();
}
}
}
}
}
}
}
xm.sTagInProgress = null;
// DEST is the one required attribute. Its absence throws even when every other attribute parsed.
if (!bDEST)
{
throw new ValreRex.Xml.Helper.XmlScanException(Error.xeMissingAttribute, @"PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-TCP-REFSI-PDU-IDENTIFIER-TCP-REF", xm.sTextName);
}
bScanEndTag=true;
// A plain close bracket means text content and a closing tag follow. Otherwise ExpectEndTag2
// decides, and its result goes back to the caller as the end-tag flag.
if (xm.Text[ xm.pos ] == (char)62 )
{
xm.pos ++;
}
else
{
bScanEndTag = xm.ExpectEndTag2();
}
if (bScanEndTag)
{
string good = xm.ScanText();
// The text is read in two pieces and joined. m_Value stays null when the element closes itself.
e.m_Value = good + xm.ScanRemainingText();
xm.SkipWS();
}
else
{
xm.SkipWS();
}
return e;
}
}
public partial class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS
{
/// <summary>
/// Filled only by FromXmlImpl or by the setter. ToXml writes the reference elements in list order.
/// </summary>
protected System.Collections.Generic.List<PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF> m_I_PDU_IDENTIFIER_TCP_REF;
public System.Collections.Generic.List<PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF> I_PDU_IDENTIFIER_TCP_REF { get { return m_I_PDU_IDENTIFIER_TCP_REF; } set { m_I_PDU_IDENTIFIER_TCP_REF=value; } }
/// <summary>
/// <para>Serializes this object to an XML string. </para>
/// </summary>
/// <param name="sbXml">The place where the serialized XML string will be written</param>
/// <param name="sTag">The XML tag to use but without the angle brackets.</param>
public void ToXml ( XmlStreamWriter sbXml, string sTag )
{
oop.EnsureRegistration();
ToXmlImpl(sbXml, sTag);
sbXml.Append((char)13, (char)10);
}
internal void ToXmlImpl ( XmlStreamWriter sbXml, string sTag )
{
uint i=5+(uint)sTag.Length;
sbXml.EnsureCapacity(i);
sbXml.Append((char)60);
sbXml.Append(sTag);
sbXml.Append((char)62, (char)13, (char)10);
if(m_I_PDU_IDENTIFIER_TCP_REF!=null)
{
foreach (PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF e in m_I_PDU_IDENTIFIER_TCP_REF)
{
if ( e != null )
{
// Passes the reference class's own type name, so no extra type attribute is written for these
// children.
e.ToXml( sbXml, @"I-PDU-IDENTIFIER-TCP-REF", @"PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-TCP-REFSI-PDU-IDENTIFIER-TCP-REF" );
}
}
}
sbXml.EnsureCapacity(3+(uint)sTag.Length);
sbXml.Append(@"</");
sbXml.Append(sTag);
sbXml.Append((char)62);
}
/// <summary>
/// <para>Deserialize an XML string into .NET.</para>
/// </summary>
/// <param name="sXml">An XML string to parse.</param>
public static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS FromXml ( string sXml )
{
oop.EnsureRegistration();
using (XmlScanner xm=new XmlScanner( sXml, @"I-PDU-IDENTIFIER-TCP-REFS", false ))
{
bool bTempScanEnd;
return FromXmlImpl( xm, out bTempScanEnd );
}
}
internal static unsafe PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS FromXmlImpl( XmlScanner xm, out bool bScanEndTag )
{
PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS e=new PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS();
bScanEndTag=true;
if (xm.Text[xm.pos]==(char)62)
{
xm.pos++;
}
else
{
bScanEndTag=xm.bGtNext();
}
if (bScanEndTag)
{
xm.stackpos++;
xm.arrStack[xm.stackpos]= @"I-PDU-IDENTIFIER-TCP-REF";
for (;;)
{
xm.SkipWS();
xm.Ensure(26);
// The leading characters are checked one at a time, then six 64-bit chunks cover the rest of the
// 25-character opening. IsName(25) confirms that the name ends there.
if(xm.Text[xm.pos]==(char)60 && xm.Text[xm.pos+1]==(char)73 && (*(long*)(xm.Text+xm.pos+1)^(long)0x00440050002D0049 | *(long*)(xm.Text+xm.pos+5)^(long)0x00440049002D0055 | *(long*)(xm.Text+xm.pos+9)^(long)0x00490054004E0045 | *(long*)(xm.Text+xm.pos+13)^(long)0x0052004500490046 | *(long*)(xm.Text+xm.pos+17)^(long)0x005000430054002D | *(long*)(xm.Text+xm.pos+21)^(long)0x004600450052002D)==(long)0L && xm.IsName(25))
{
xm.pos+=25;
if(e.m_I_PDU_IDENTIFIER_TCP_REF==null)
{
e.m_I_PDU_IDENTIFIER_TCP_REF=new System.Collections.Generic.List<PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF>();
}
bool bScanEnd;
e.m_I_PDU_IDENTIFIER_TCP_REF.Add(PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFSI_PDU_IDENTIFIER_TCP_REF.FromXmlImpl(xm, out bScanEnd));
if(bScanEnd)
{
xm.Ensure(27);
// A 32-bit read covers the closing tag's leading two characters, and six 64-bit reads cover the
// name. A mismatch goes to ExpectEndName.
if((*(uint*)(xm.Text+xm.pos)^(uint)0x2F003C | *(long*)(xm.Text+xm.pos+2)^(long)0x00440050002D0049 | *(long*)(xm.Text+xm.pos+6)^(long)0x00440049002D0055 | *(long*)(xm.Text+xm.pos+10)^(long)0x00490054004E0045 | *(long*)(xm.Text+xm.pos+14)^(long)0x0052004500490046 | *(long*)(xm.Text+xm.pos+18)^(long)0x005000430054002D | *(long*)(xm.Text+xm.pos+22)^(long)0x004600450052002D)!=(long)0)
{
xm.ExpectEndName( @"I-PDU-IDENTIFIER-TCP-REF");
}
xm.pos+=26;
if (xm.Text[ xm.pos ] == (char)62 )
{
xm.pos ++;
}
else
{
xm.ExpectEndTag1();
}
}
}
else
{
// The first non-matching element ends the list, and it is left unread for the caller.
break;
}
}
if(e.m_I_PDU_IDENTIFIER_TCP_REF!=null)
{
e.m_I_PDU_IDENTIFIER_TCP_REF.TrimExcess();
}
xm.stackpos--;
xm.SkipWS();
}
else
{
xm.SkipWS();
}
return e;
}
}
}
