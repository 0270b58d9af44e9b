/*
 * Maps one SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF XML element to an object that holds
 * the S and T attributes, an optional root component reference, a list of context component
 * references and an optional target reference. Writing runs from ToXml into WriteXml, which emits
 * the start tag and attributes and then hands each non-null child to that child's own ToXml in a
 * fixed order. Reading runs from FromXml into ScanXml, which walks a shared XmlScanner: it reads
 * the attributes first, then the children in the same order. Each child type's ScanXml consumes
 * that child's content, and this method then checks the child's end tag. The scanner's Position,
 * Depth and TagStack are shared state that every nested scan advances, so the child scans must
 * stay in this order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF;
using System;
using ValreRex.Toolbox.DevTools;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
public partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF:ARObjectBase
{
/// <summary>
/// Holds at most one child; null means it is neither written nor was found when scanning.
/// </summary>
protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF m_CONTEXT_ROOT_COMPONENT_REF;
public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF CONTEXT_ROOT_COMPONENT_REF
{
get{ return m_CONTEXT_ROOT_COMPONENT_REF;}
set{ m_CONTEXT_ROOT_COMPONENT_REF=value;}
}
/// <summary>
/// Stays null until the scan meets the first matching child, so an element with no such children
/// keeps a null list rather than an empty one.
/// </summary>
protected List<SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
public List<SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
{
get{ return m_CONTEXT_COMPONENT_REF;}
set{ m_CONTEXT_COMPONENT_REF=value;}
}
/// <summary>
/// Optional last child; WriteXml writes it after every list item, and ScanXml looks for it only
/// after the list loop ends.
/// </summary>
protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF m_TARGET_SWC_SERVICE_DEPENDENCY_REF;
public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF TARGET_SWC_SERVICE_DEPENDENCY_REF
{
get{ return m_TARGET_SWC_SERVICE_DEPENDENCY_REF;}
set{ m_TARGET_SWC_SERVICE_DEPENDENCY_REF=value;}
}
#pragma warning disable 628
/// <summary>
/// Public write entry point: it writes the element through WriteXml and then ends the line with CR
/// LF.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
{
RuntimeCheck.Verify();
WriteXml(sbXml,sTag,sType);
sbXml.Append('\r','\n');
}
#pragma warning restore 628
internal void WriteXml(XmlStreamWriter sbXml,string sTag,string sType)
{
// Pre-sizes the writer from the tag length plus eight units per attribute character. For example,
// a 10-character tag, a null S and a 3-character T give 5+10+5+0+5+24+49+12 = 110.
int _nCapaNeeded=5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+49+12;
sbXml.EnsureCapacity((uint)_nCapaNeeded);
sbXml.Append('<');
sbXml.Append(sTag);
// The xsi:type attribute is written only when the caller's expected type differs from this
// element's own type.
if (sType!="SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF")
{
sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF\"");
}
// Null attributes are left out entirely, and present ones are escaped, so an empty string still
// produces S="".
if (m_S!=null)
 {
sbXml.Append(" S=\"");
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}
if (m_T!=null)
 {
sbXml.Append(" T=\"");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}
sbXml.Append('>','\r','\n');
// Children are written in the same order that ScanXml expects them: root ref, then the list, then
// target.
if (m_CONTEXT_ROOT_COMPONENT_REF!=null)
{
m_CONTEXT_ROOT_COMPONENT_REF.ToXml(sbXml,"CONTEXT-ROOT-COMPONENT-REF","SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF");
}
if (m_CONTEXT_COMPONENT_REF!=null)
{ foreach (var _oItem in m_CONTEXT_COMPONENT_REF)
{ if (_oItem!=null)
{
_oItem.ToXml(sbXml,"CONTEXT-COMPONENT-REF","SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-REF");
		}
	}
}
if (m_TARGET_SWC_SERVICE_DEPENDENCY_REF!=null)
{
m_TARGET_SWC_SERVICE_DEPENDENCY_REF.ToXml(sbXml,"TARGET-SWC-SERVICE-DEPENDENCY-REF","SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF");
}
sbXml.AppendEndTag(sTag);
}
#pragma warning disable 628
/// <summary>
/// Builds a scanner over the whole string with the expected root name. The out flag is discarded,
/// and the using block disposes the scanner even if scanning throws.
/// </summary>
public static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
{
RuntimeCheck.Verify();
using (XmlScanner _oXmlScanner=new XmlScanner(sXml,"SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF",false))
{
            bool bScanEndTag;
return ScanXml(_oXmlScanner,out bScanEndTag);
}	}
#pragma warning restore 628
/// <summary>
/// The buffer holds 2-byte units, so Position n sits at byte offset 2n (Position 7 reads bytes 14
/// and up). Pointer reads compare one, two or four units at once against fixed constants. The out
/// flag tells the caller whether it must still consume this element's end tag.
/// </summary>
internal static unsafe SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF ScanXml(XmlScanner __p_oXmlScanner,out bool __p_bScanEndTag)
{
SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF _oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF=new SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF();
// These flags track which attributes have been seen, so that a repeated S or T throws instead of
// silently overwriting.
bool _bS=false;
bool _bT=false;
// Attribute loop: each pass tries S, then T, then the end of the start tag, and otherwise skips an
// unknown attribute. It exits only through the break.
while(true)
{
__p_oXmlScanner.SkipWhitespace();
// EnsureCapacity(2) makes the two-unit read below safe. CurrentAttribute is set before each test,
// presumably so that errors can name the attribute.
__p_oXmlScanner.EnsureCapacity(2);__p_oXmlScanner.CurrentAttribute="S";
// A single 32-bit read checks the attribute name and the following character together. On a match,
// Position skips those two units before the value is read.
if (*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3d0053u)
{
__p_oXmlScanner.Position+=2;
if (_bS) {throw new XmlScanException(Error.DuplicateAttribute,"S",__p_oXmlScanner.Location);}
_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_S=__p_oXmlScanner.ReadAttributeValue();
_bS=true;
}
else
{
__p_oXmlScanner.CurrentAttribute="T";
if (*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3d0054u)
{
__p_oXmlScanner.Position+=2;
if (_bT) {throw new XmlScanException(Error.DuplicateAttribute,"T",__p_oXmlScanner.Location);}
_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_T=__p_oXmlScanner.ReadAttributeValue();
_bT=true;
}
else
{
// The loop stops at either of two fixed character sequences; any other text is treated as an
// attribute of another name and skipped.
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3e || ((*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x2f) && (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+1)*2ul))==0x3e)))
{
    break;
}
else
{
__p_oXmlScanner.SkipAttribute();
}
}
}
};
__p_oXmlScanner.CurrentAttribute=null;
__p_bScanEndTag=true;
// When the single-unit check matches, the start tag ends here and content follows. Otherwise
// ScanStartTagEnd decides, and a false result means no content or end tag remains to read.
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3e) {__p_oXmlScanner.Position++;} else {__p_bScanEndTag=__p_oXmlScanner.ScanStartTagEnd();}
if (__p_bScanEndTag)
{
__p_oXmlScanner.SkipWhitespace();
// Before each child, Depth is raised and the expected name is pushed onto TagStack; it is lowered
// again after that child.
__p_oXmlScanner.Depth++;
__p_oXmlScanner.TagStack[__p_oXmlScanner.Depth]="CONTEXT-ROOT-COMPONENT-REF";
// 28 units cover the widest read below: the 4-byte read at +25 reaches unit 26, and IsNameEnd(27)
// looks at unit 27.
__p_oXmlScanner.EnsureCapacity(28);
// Subtracting each constant and OR-ing the differences gives zero only when every chunk matches.
// The name must also end at unit 27, so a longer tag name that shares this prefix is rejected.
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3c && *(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+9)*2ul))==0x52 && (*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+1)*2ul))-0x0054004e004f0043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+5)*2ul))-0x002d005400580045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+9)*2ul))-0x0054004f004f0052L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+13)*2ul))-0x004d004f0043002dL|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+17)*2ul))-0x0045004e004f0050L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+21)*2ul))-0x0052002d0054004eL|(long)(ulong)(*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+25)*2ul))-0x460045u))==0 && __p_oXmlScanner.IsNameEnd(27))
{
__p_oXmlScanner.Position+=27;
bool __l_bScanEndTag;
_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_CONTEXT_ROOT_COMPONENT_REF=SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF.ScanXml(__p_oXmlScanner,out __l_bScanEndTag);
// The end tag is checked here only if the child reported that it had content; a child that ends
// its own start tag needs no end tag.
if (__l_bScanEndTag)
{
// 29 units cover the end-tag comparison (units 0 to 27) plus the unit read at Position+28 after
// the advance.
__p_oXmlScanner.EnsureCapacity(29);
if (((long)(ulong)(*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))-0x2f003cu)|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+2)*2ul))-0x0054004e004f0043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+6)*2ul))-0x002d005400580045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+10)*2ul))-0x0054004f004f0052L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+14)*2ul))-0x004d004f0043002dL|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+18)*2ul))-0x0045004e004f0050L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+22)*2ul))-0x0052002d0054004eL|(long)(ulong)(*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+26)*2ul))-0x460045u))!=0)
{
__p_oXmlScanner.UnexpectedEndTag("CONTEXT-ROOT-COMPONENT-REF");
}
__p_oXmlScanner.Position+=28;
// After the name, either a single closing unit is consumed or SkipToTagEnd passes over whatever
// remains, such as whitespace.
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3e) {__p_oXmlScanner.Position++;} else {__p_oXmlScanner.SkipToTagEnd();}
}
}
__p_oXmlScanner.Depth--;
__p_oXmlScanner.Depth++;
__p_oXmlScanner.TagStack[__p_oXmlScanner.Depth]="CONTEXT-COMPONENT-REF";
// Reads consecutive matching children until the next tag differs; other elements in between end
// the list.
while(true)
{
__p_oXmlScanner.SkipWhitespace();
__p_oXmlScanner.EnsureCapacity(23);
// This is the same chunked comparison as above but negated; the loop breaks on the first chunk
// that differs or when the name runs on past 22 units.
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))!=0x3c || *(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+9)*2ul))!=0x43 || (*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+1)*2ul))-0x0054004e004f0043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+5)*2ul))-0x002d005400580045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+9)*2ul))-0x0050004d004f0043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+13)*2ul))-0x004e0045004e004fL|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+17)*2ul))-0x00450052002d0054L|(long)(ulong)(uint)(*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+21)*2ul))-0x46))!=0 || !__p_oXmlScanner.IsNameEnd(22))
{
    break;
}
else
{
__p_oXmlScanner.Position+=22;
if (_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_CONTEXT_COMPONENT_REF==null) {_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_CONTEXT_COMPONENT_REF=new List<SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF>();}
bool __l_bScanEndTag;
// Items are appended in document order, which WriteXml keeps when it writes them back.
_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_CONTEXT_COMPONENT_REF.Add(SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF.ScanXml(__p_oXmlScanner,out __l_bScanEndTag));
if (__l_bScanEndTag)
{
__p_oXmlScanner.EnsureCapacity(24);
if (((long)(ulong)(*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))-0x2f003cu)|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+2)*2ul))-0x0054004e004f0043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+6)*2ul))-0x002d005400580045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+10)*2ul))-0x0050004d004f0043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+14)*2ul))-0x004e0045004e004fL|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+18)*2ul))-0x00450052002d0054L|(long)(ulong)(uint)(*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+22)*2ul))-0x46))!=0)
{
__p_oXmlScanner.UnexpectedEndTag("CONTEXT-COMPONENT-REF");
}
__p_oXmlScanner.Position+=23;
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3e) {__p_oXmlScanner.Position++;} else {__p_oXmlScanner.SkipToTagEnd();}
}
}
}
// TrimExcess drops the spare list capacity left by growth during the scan.
if (_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_CONTEXT_COMPONENT_REF!=null) {_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_CONTEXT_COMPONENT_REF.TrimExcess();}
__p_oXmlScanner.Depth--;
__p_oXmlScanner.SkipWhitespace();
__p_oXmlScanner.Depth++;
__p_oXmlScanner.TagStack[__p_oXmlScanner.Depth]="TARGET-SWC-SERVICE-DEPENDENCY-REF";
// 35 units cover the reads up to unit 33 and IsNameEnd(34).
__p_oXmlScanner.EnsureCapacity(35);
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3c && *(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+9)*2ul))==0x57 && (*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+1)*2ul))-0x0047005200410054L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+5)*2ul))-0x0053002d00540045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+9)*2ul))-0x0053002d00430057L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+13)*2ul))-0x0049005600520045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+17)*2ul))-0x0044002d00450043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+21)*2ul))-0x004e004500500045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+25)*2ul))-0x0043004e00450044L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+29)*2ul))-0x00450052002d0059L|(long)(ulong)(uint)(*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+33)*2ul))-0x46))==0 && __p_oXmlScanner.IsNameEnd(34))
{
__p_oXmlScanner.Position+=34;
bool __l_bScanEndTag;
_oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.m_TARGET_SWC_SERVICE_DEPENDENCY_REF=SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF.ScanXml(__p_oXmlScanner,out __l_bScanEndTag);
if (__l_bScanEndTag)
{
__p_oXmlScanner.EnsureCapacity(36);
if (((long)(ulong)(*(uint*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))-0x2f003cu)|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+2)*2ul))-0x0047005200410054L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+6)*2ul))-0x0053002d00540045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+10)*2ul))-0x0053002d00430057L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+14)*2ul))-0x0049005600520045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+18)*2ul))-0x0044002d00450043L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+22)*2ul))-0x004e004500500045L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+26)*2ul))-0x0043004e00450044L|*(long*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+30)*2ul))-0x00450052002d0059L|(long)(ulong)(uint)(*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)((__p_oXmlScanner.Position+34)*2ul))-0x46))!=0)
{
__p_oXmlScanner.UnexpectedEndTag("TARGET-SWC-SERVICE-DEPENDENCY-REF");
}
__p_oXmlScanner.Position+=35;
if (*(ushort*)((nint)__p_oXmlScanner.Buffer+(nint)(__p_oXmlScanner.Position*2ul))==0x3e) {__p_oXmlScanner.Position++;} else {__p_oXmlScanner.SkipToTagEnd();}
}
}
// After the last child, only whitespace is skipped; the end tag of this element is left for the
// caller, as the out flag signals.
__p_oXmlScanner.Depth--;
__p_oXmlScanner.SkipWhitespace();
}
else
{
// With no content to read, only trailing whitespace is consumed, and the object keeps just its
// attributes.
__p_oXmlScanner.SkipWhitespace();
}
// Any child not found stays null, so a caller can tell a missing child from a present one.
return _oSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF;
}
}
