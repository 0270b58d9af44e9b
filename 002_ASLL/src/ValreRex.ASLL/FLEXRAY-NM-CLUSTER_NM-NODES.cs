/*
 * Converts an NM-NODES element to and from XML, where the element holds an ordered, mixed list of
 * CAN-NM-NODE, FLEXRAY-NM-NODE, J-1939-NM-NODE and UDP-NM-NODE children. ToXml and WriteXml emit
 * the start tag, then each child through its own ToXml in list order, then the end tag. FromXml
 * opens a scanner on a string and hands it to ScanXml, which reads one child at a time until no
 * known child tag follows. Each child type's own ScanXml reads the part between its start tag name
 * and its end tag.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTER_NM_NODES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
public partial class FLEXRAY_NM_CLUSTERNM_NODES {
  /// <summary>
  /// Holds the children in document order and stays null, not empty, when none were read; WriteXml
  /// then emits only the start and end tags.
  /// </summary>
  protected List<ARIdentifiable> m_Choice;
  public List<ARIdentifiable> Choice { get { return (m_Choice);}  set { m_Choice = value; } }
 public  void  ToXml (XmlStreamWriter sbXml , string  sTag )
{LicenseCheck.Verify();
WriteXml(sbXml, sTag);
sbXml.Append('\x000D', '\x000A');
}//ToXml...
 internal  void  WriteXml (XmlStreamWriter sbXml , string  sTag )
{
int iLen=5+sTag.Length;
sbXml.Reserve((uint)iLen);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>','\x000D', '\x000A');
  if (m_Choice != null)
{ foreach (var  item in m_Choice)
{
  // An item matching none of these four types writes nothing.
  if  (item is CAN_NM_NODE canNode) { canNode.ToXml ( sbXml ,"CAN-NM-NODE","CAN-NM-NODE" ); }
  if  (item is FLEXRAY_NM_NODE flexrayNode) { flexrayNode.ToXml ( sbXml ,"FLEXRAY-NM-NODE","FLEXRAY-NM-NODE" ); }
  if  (item is J_1939_NM_NODE j1939Node) { j1939Node.ToXml ( sbXml ,"J-1939-NM-NODE","J-1939-NM-NODE" ); }
  if  (item is UDP_NM_NODE udpNode) { udpNode.ToXml ( sbXml ,"UDP-NM-NODE","UDP-NM-NODE" ); }
}
}
sbXml.WriteEndTag(sTag);
}//WriteXml...
public static FLEXRAY_NM_CLUSTERNM_NODES FromXml (string  sXml )
{LicenseCheck.Verify();
using (XmlScanStream scan = new XmlScanStream (sXml ,"NM-NODES", false))
{ bool bScanEndTag;
return ScanXml(scan, out bScanEndTag ); }
}
internal unsafe  static FLEXRAY_NM_CLUSTERNM_NODES ScanXml (XmlScanStream s, out bool bScanEndTag )
{
FLEXRAY_NM_CLUSTERNM_NODES  FLEXRAY_NM_CLUSTER_NM_NODES = new FLEXRAY_NM_CLUSTERNM_NODES();
bScanEndTag = true;
// Position sits just past the tag name. A '>' here is a plain start tag; otherwise
// ScanStartTagRest reads the rest of the tag and reports whether content and an end tag follow. If
// it reports false, the object returns with a null Choice.
if  (((char*)(void*)s.Buffer)[s.Position] == '>')
{ s.Position++; }
else
 bScanEndTag = s.ScanStartTagRest();
if (bScanEndTag)
{for(;;)
{ s.SkipWhitespace();
ARIdentifiable r=null;
{ s.Depth++; s.TagStack[s.Depth] = "CAN-NM-NODE";
 var optw = s.Peek (13);
// Peek(13) covers the 12 characters of "<CAN-NM-NODE" plus one more, which IsNameEnd(12u) checks,
// so "<CAN-NM-NODEX" is not taken for this tag. On a match Position advances 12, to just after the
// name.
if (optw.StartsWith ("<CAN-NM-NODE", StringComparison.Ordinal) && s.IsNameEnd(12u))
  {  s.Position += 12;	{if (r != null) throw new XmlScanException (Error.DuplicateChoice ,"CAN-NM-NODE",s.Location);bool  bEndTag;r = CAN_NM_NODE.ScanXml(s,out bEndTag  ); if (bEndTag) {optw = s.Peek (14);
 // When the child reports an end tag, the next 13 characters must be "</CAN-NM-NODE"; its '>' is
 // then consumed directly or by ScanTagClose.
 if( !optw.StartsWith ("</CAN-NM-NODE", StringComparison.Ordinal))
{s.ThrowEndTagMismatch ("CAN-NM-NODE");}s.Position+=13;
if  (((char*)(void*)s.Buffer)[s.Position] == '>')
{ s.Position++; }
else
  s.ScanTagClose();}}}
 s.Depth--; }
// Later alternatives run only while r is null, so each pass reads at most one child. The same
// steps repeat with each tag's own lengths, e.g. 16 for "<FLEXRAY-NM-NODE" and 17 for its end tag.
if (r == null)
{ s.Depth++; s.TagStack[s.Depth] = "FLEXRAY-NM-NODE";
 var optw = s.Peek (17);
if (optw.StartsWith ("<FLEXRAY-NM-NODE", StringComparison.Ordinal) && s.IsNameEnd(16u))
  {  s.Position += 16;	{if (r != null) throw new XmlScanException (Error.DuplicateChoice ,"FLEXRAY-NM-NODE",s.Location);bool  bEndTag;r = FLEXRAY_NM_NODE.ScanXml(s,out bEndTag  ); if (bEndTag) {optw = s.Peek (18);
 if( !optw.StartsWith ("</FLEXRAY-NM-NODE", StringComparison.Ordinal))
{s.ThrowEndTagMismatch ("FLEXRAY-NM-NODE");}s.Position+=17;
if  (((char*)(void*)s.Buffer)[s.Position] == '>')
{ s.Position++; }
else
  s.ScanTagClose();}}}
 s.Depth--; }
if (r == null)
{ s.Depth++; s.TagStack[s.Depth] = "J-1939-NM-NODE";
 var optw = s.Peek (16);
if (optw.StartsWith ("<J-1939-NM-NODE", StringComparison.Ordinal) && s.IsNameEnd(15u))
  {  s.Position += 15;	{if (r != null) throw new XmlScanException (Error.DuplicateChoice ,"J-1939-NM-NODE",s.Location);bool  bEndTag;r = J_1939_NM_NODE.ScanXml(s,out bEndTag  ); if (bEndTag) {optw = s.Peek (17);
 if( !optw.StartsWith ("</J-1939-NM-NODE", StringComparison.Ordinal))
{s.ThrowEndTagMismatch ("J-1939-NM-NODE");}s.Position+=16;
if  (((char*)(void*)s.Buffer)[s.Position] == '>')
{ s.Position++; }
else
  s.ScanTagClose();}}}
 s.Depth--; }
if (r == null)
{ s.Depth++; s.TagStack[s.Depth] = "UDP-NM-NODE";
 var optw = s.Peek (13);
if (optw.StartsWith ("<UDP-NM-NODE", StringComparison.Ordinal) && s.IsNameEnd(12u))
  {  s.Position += 12;	{if (r != null) throw new XmlScanException (Error.DuplicateChoice ,"UDP-NM-NODE",s.Location);bool  bEndTag;r = UDP_NM_NODE.ScanXml(s,out bEndTag  ); if (bEndTag) {optw = s.Peek (14);
 if( !optw.StartsWith ("</UDP-NM-NODE", StringComparison.Ordinal))
{s.ThrowEndTagMismatch ("UDP-NM-NODE");}s.Position+=13;
if  (((char*)(void*)s.Buffer)[s.Position] == '>')
{ s.Position++; }
else
  s.ScanTagClose();}}}
 s.Depth--; }
// With no match the loop stops and leaves the enclosing end tag for the caller; FromXml does not
// read it.
if (r == null)
  break;
else{
// The list is created on the first child only.
if  (FLEXRAY_NM_CLUSTER_NM_NODES.m_Choice== null) FLEXRAY_NM_CLUSTER_NM_NODES.m_Choice = new List<ARIdentifiable>();
FLEXRAY_NM_CLUSTER_NM_NODES.m_Choice.Add( r);}
}
if  (FLEXRAY_NM_CLUSTER_NM_NODES.m_Choice!= null) FLEXRAY_NM_CLUSTER_NM_NODES.m_Choice.TrimExcess();
s.SkipWhitespace();
}
else
 s.SkipWhitespace();
return  FLEXRAY_NM_CLUSTER_NM_NODES;}}}//end of ValreRex.ASLL
