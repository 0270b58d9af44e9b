/*
 * Holds an ordered list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML.
 * ToXml writes the container start tag, each non-null child through the child's own ToXml, and
 * then the end tag. FromXml reads children from an XmlStreamScanner one at a time and checks each
 * child's end tag when the child reports that it has one. It stops at the first item that is not a
 * SHORT-NAME-FRAGMENT start tag. While the children are read, the scanner's iLevel is raised and
 * Nodes names the expected child; both are restored afterwards.
 */
using XmlSpan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS {
/// <summary>
/// Stays null when no child was parsed, and ToXml writes an empty container whether the list is
/// null or empty.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	/// <summary>Element or Attribute SHORT_NAME_FRAGMENT<br/>
///</summary>
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
get { return m_SHORT_NAME_FRAGMENT; }
set { m_SHORT_NAME_FRAGMENT = value; }
}
public void ToXml(XmlStreamWriter sbXml, string sTag) {
ToXml_NoClear(sbXml, sTag);
sbXml.Append('\r', '\n');
}

internal void ToXml_NoClear(XmlStreamWriter sbXml, string sTag) {
// 5; '<'; tag; '>'; '\r'; '\n'; 
uint iBytes = 5U + (uint)sTag.Length;

sbXml.SetLengthAndBorder(iBytes);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n');
// Null entries are skipped, so the output holds fewer children than the list.
if(m_SHORT_NAME_FRAGMENT != null) {
foreach(var vSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
if(vSHORT_NAME_FRAGMENT != null) {
vSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
}
}
}
sbXml.AppendEndTag(sTag);}
	/// <summary>从Xml加载成一个实例</summary>
public static DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
using(XmlSpan s=new XmlSpan(sXml, "SHORT-NAME-FRAGMENTS", false)){
bool bScanEndTag;
return FromXml(s, out bScanEndTag);}
}

internal static unsafe DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXml(XmlSpan s, out bool bScanEndTag) {
var o=new DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS();
bScanEndTag=true;
// A plain '>' means children follow; otherwise ScanToEnd decides whether there is a body to read.
if(s.Text[s.Offset] == '>') {s.Offset++;
}
else 
{
bScanEndTag=s.ScanToEnd();
}

if(bScanEndTag) {
// iLevel is raised and Nodes records the child name expected at this depth; iLevel is lowered
// again after the loop.
s.iLevel++;
s.Nodes[s.iLevel]="SHORT-NAME-FRAGMENT";
do {
s.ScanSpace();

// Ensure(21) covers the 20 characters of <SHORT-NAME-FRAGMENT plus the name-end test at offset 20,
// so a longer name such as SHORT-NAME-FRAGMENTS does not match.
s.Ensure(21);

if(s.Text[s.Offset]=='<' && s.Text[s.Offset+1]=='S' && s.Text[s.Offset+2]=='H' && s.Text[s.Offset+3]=='O' && s.Text[s.Offset+4]=='R' && s.Text[s.Offset+5]=='T' 
 && s.Text[s.Offset+6]=='-' && s.Text[s.Offset+7]=='N' && s.Text[s.Offset+8]=='A' && s.Text[s.Offset+9]=='M' && s.Text[s.Offset+10]=='E' 
 && s.Text[s.Offset+11]=='-' && s.Text[s.Offset+12]=='F' && s.Text[s.Offset+13]=='R' && s.Text[s.Offset+14]=='A' && s.Text[s.Offset+15]=='G' 
 && s.Text[s.Offset+16]=='M' && s.Text[s.Offset+17]=='E' && s.Text[s.Offset+18]=='N' && s.Text[s.Offset+19]=='T' && s.IsNameEnd(20u)){
s.Offset+=20;
// The list is created on the first child, so it stays null when there are no children.
if(o.m_SHORT_NAME_FRAGMENT == null) {
o.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
}
bool bLastScanEndTag;
o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bLastScanEndTag));
// When the child parsed a body, the 21 characters of </SHORT-NAME-FRAGMENT must come next;
// Ensure(22) leaves room for the '>' check, and any other name throws.
if(bLastScanEndTag) {
s.Ensure(22);
if(s.Text[s.Offset]!='<' || s.Text[s.Offset+1]!='/' || s.Text[s.Offset+2]!='S' || s.Text[s.Offset+3]!='H' || s.Text[s.Offset+4]!='O' || s.Text[s.Offset+5]!='R' || s.Text[s.Offset+6]!='T' 
 || s.Text[s.Offset+7]!='-' || s.Text[s.Offset+8]!='N' || s.Text[s.Offset+9]!='A' || s.Text[s.Offset+10]!='M' || s.Text[s.Offset+11]!='E' 
 || s.Text[s.Offset+12]!='-' || s.Text[s.Offset+13]!='F' || s.Text[s.Offset+14]!='R' || s.Text[s.Offset+15]!='A' || s.Text[s.Offset+16]!='G' 
 || s.Text[s.Offset+17]!='M' || s.Text[s.Offset+18]!='E' || s.Text[s.Offset+19]!='N' || s.Text[s.Offset+20]!='T') {
s.ThrowXmlScanException_UnexpectedEndName("SHORT-NAME-FRAGMENT");

}

s.Offset+=21;
// A '>' right after the name is consumed at once; otherwise SkipToTagClose moves on to the tag
// close.
if(s.Text[s.Offset] == '>') {s.Offset++;
}
else {
s.SkipToTagClose();
}
}
}
else break;
}while(true);
// TrimExcess drops spare list capacity once all children are read.
if(o.m_SHORT_NAME_FRAGMENT!=null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
s.iLevel--;
s.ScanSpace();
}
else {
s.ScanSpace();
}

return o;
}
}
}
