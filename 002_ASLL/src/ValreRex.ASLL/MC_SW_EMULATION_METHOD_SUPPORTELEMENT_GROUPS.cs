/*
 * Maps an element holding a list of MC-PARAMETER-ELEMENT-GROUP children to and from XML. Writing
 * puts each non-null list item between the start and end tags. Reading pushes the wanted child tag
 * on the scanner's tag stack, reads children while the next start tag matches, and then pops the
 * stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
public partial class MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS
{
public List<MC_PARAMETER_ELEMENT_GROUP> MC_PARAMETER_ELEMENT_GROUP { get { return m_MC_PARAMETER_ELEMENT_GROUP; } set { m_MC_PARAMETER_ELEMENT_GROUP = value; } }
protected List<MC_PARAMETER_ELEMENT_GROUP> m_MC_PARAMETER_ELEMENT_GROUP;

public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag = null)
{
ToXmlINTERNAL(sbXml, sTag);
sbXml.Append('\r', '\n');
}

internal void ToXmlINTERNAL(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
{
int iL = 5 + sTag.Length;
sbXml.CheckCapacity((uint) iL);
sbXml.Append('<');
sbXml.Append(sTag);
// With a null or empty list, this gives a start tag followed directly by the end tag.
sbXml.Append('>', '\r', '\n');
if(null != m_MC_PARAMETER_ELEMENT_GROUP)
{
foreach(var i in m_MC_PARAMETER_ELEMENT_GROUP)
{
// Null entries in the list are skipped silently.
if(null== i ) continue;
i.ToXml(sbXml, "MC-PARAMETER-ELEMENT-GROUP", "MC-PARAMETER-ELEMENT-GROUP");
}
}
sbXml.AppendEndTag(sTag);
}

public static MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS FromXml(string sXml)
{
using(XmlScanner s = new XmlScanner(sXml, "ELEMENT-GROUPS", false))
{
return FromXmlINTERNAL(s, out bool bScanEndTag);
}
}

internal static unsafe MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS FromXmlINTERNAL(XmlScanner s, out bool bScanEndTag)
{
MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS ret = new MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS();
bScanEndTag = true;
if(s.pXml[s.iPos] == '>') s.iPos ++;
else bScanEndTag = s.FinishStartElement();
if(bScanEndTag)
{
// Pushes the expected child tag. The decrement after the loop must stay paired with this push.
s.iStarts ++;
s.sXmlWantedTags[s.iStarts] = "MC-PARAMETER-ELEMENT-GROUP";
for( ; ; )
{
s.SkipWhitespace();
// 28 chars are read from iPos: the last wide read starts at offset 25 and covers offsets 25 and 26
// (27 chars), plus one more char.
s.CheckLeft(28);
// The loop ends at the first position that does not match '<' followed by the 26-char child name.
if(s.pXml[s.iPos] != '<' || s.pXml[s.iPos + 1] != 'M' || (*(long*) (s.pXml + s.iPos + 1) ^ 22518191414771789L | *(long*) (s.pXml + s.iPos + 5) ^ 21673852384968769L | *(long*) (s.pXml + s.iPos + 9) ^ 23081244448522309L | *(long*) (s.pXml + s.iPos + 13) ^ 19422099815071789L | *(long*) (s.pXml + s.iPos + 17) ^ 23644233055666253L | *(long*) (s.pXml + s.iPos + 21) ^ 22236875352113197L | *(uint*) (s.pXml + s.iPos + 25) ^ 80 * 65536 + 85) != 0 || !s.CheckRight(27)) break;
// Skips '<' plus the 26-char name, which is 27 chars, leaving the scanner on the child's
// attributes.
s.iPos += 27;
// The list is created only when the first child is found, so an element with no children leaves it
// null.
if(null == ret.m_MC_PARAMETER_ELEMENT_GROUP) ret.m_MC_PARAMETER_ELEMENT_GROUP = new List<MC_PARAMETER_ELEMENT_GROUP>();
ret.m_MC_PARAMETER_ELEMENT_GROUP.Add(ValreRex.ASLL.MC_PARAMETER_ELEMENT_GROUP.FromXmlINTERNAL(s, out bool bScanEndTag48));
if(bScanEndTag48)
{
s.CheckLeft(29);
// The fast compare tries "</" plus the name. On a mismatch, CheckEndTag handles the tag instead.
if((*(uint*) (s.pXml + s.iPos) ^ 47 * 65536 + 60 | *(long*) (s.pXml + s.iPos + 2) ^ 22518191414771789L | *(long*) (s.pXml + s.iPos + 6) ^ 21673852384968769L | *(long*) (s.pXml + s.iPos + 10) ^ 23081244448522309L | *(long*) (s.pXml + s.iPos + 14) ^ 19422099815071789L | *(long*) (s.pXml + s.iPos + 18) ^ 23644233055666253L | *(long*) (s.pXml + s.iPos + 22) ^ 22236875352113197L | *(uint*) (s.pXml + s.iPos + 26) ^ 80 * 65536 + 85) != 0) s.CheckEndTag("MC-PARAMETER-ELEMENT-GROUP");
// Skips "</" plus the 26-char name, which is 28 chars.
s.iPos += 28;
if(s.pXml[s.iPos] == '>') s.iPos ++;
else s.FinishEndTag();
}
}
// Trims the list's spare capacity once reading is done.
if(null != ret.m_MC_PARAMETER_ELEMENT_GROUP) ret.m_MC_PARAMETER_ELEMENT_GROUP.TrimExcess();
s.iStarts --;
s.SkipWhitespace();
}
else
{
s.SkipWhitespace();
}
return ret;
}
}
}
