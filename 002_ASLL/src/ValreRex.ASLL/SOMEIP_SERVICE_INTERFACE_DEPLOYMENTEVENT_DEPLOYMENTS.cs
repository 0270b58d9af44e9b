/*
 * Reads and writes an XML element whose children are a mixed sequence of DDS_EVENT_DEPLOYMENT,
 * SOMEIP_EVENT_DEPLOYMENT and USER_DEFINED_EVENT_DEPLOYMENT items, kept together in one
 * ARIdentifiable list. Writing first reserves buffer space from a per-type size estimate. It then
 * emits the open tag, hands each item to its own ToXml and closes the tag. Reading works directly
 * on the scanner's character buffer: for each child it tries the three element kinds in a fixed
 * order, lets that type's FromXml read the body, and then checks the matching end tag. The
 * scanner's cursor, level counter and level-tag stack are shared with those child readers, so each
 * attempt pushes one level and pops it afterwards.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ValreRex.ASLL
{
  public  partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS 

    			
  {
	 
	  
	  

	  /// <summary>
	  /// Holds the children in document order. It stays null when the parsed element has no
	  /// recognised children, and ToXml writes an empty element in that case.
	  /// </summary>
	  protected List<ARIdentifiable> m_Choice;
 public List<ARIdentifiable> Choice
 {
get
{
 return m_Choice;
}
set
{
 m_Choice = value;
}
 }
	  	


 /// <summary>
 /// Passes the writer's current level tag as the parent tag, then appends CR LF after the closing
 /// tag.
 /// </summary>
 public	 void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	  {
ToXml(sbXml, sTag, sbXml.GetLevelTag());
sbXml.AddDelimiter('\r', '\n');
	  }
	  
internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sParentTag)
{
// The space estimate is 5 plus the tag length, plus 31, 36 or 42 per item depending on its type.
// For sTag "EVENT-DEPLOYMENTS" (17 characters) with one SOMEIP item, this gives 5+17+36 = 58. Null
// items and items of any other type add nothing.
int iNeededLength = 5 + sTag.Length;
if (m_Choice!=null) foreach (ARIdentifiable item in m_Choice) {
if (item is DDS_EVENT_DEPLOYMENT) iNeededLength += 31;
else if (item is SOMEIP_EVENT_DEPLOYMENT) iNeededLength += 36;
else if (item is USER_DEFINED_EVENT_DEPLOYMENT) iNeededLength += 42; }
 sbXml.GetSpace((uint)iNeededLength);
sbXml.AddChar('<');
sbXml.AddString(sTag);
 sbXml.AddDelimiter('>', '\r', '\n');
// Each item is tested against the three types and written under its own tag. Items that match none
// of them, including nulls, are skipped without output.
if (m_Choice!=null) foreach (ARIdentifiable item in m_Choice) {
DDS_EVENT_DEPLOYMENT elem_1 = item as DDS_EVENT_DEPLOYMENT; if (elem_1!=null) elem_1.ToXml(sbXml, "DDS-EVENT-DEPLOYMENT", "DDS-EVENT-DEPLOYMENT");
SOMEIP_EVENT_DEPLOYMENT elem_2 = item as SOMEIP_EVENT_DEPLOYMENT; if (elem_2!=null) elem_2.ToXml(sbXml, "SOMEIP-EVENT-DEPLOYMENT", "SOMEIP-EVENT-DEPLOYMENT");
USER_DEFINED_EVENT_DEPLOYMENT elem_3 = item as USER_DEFINED_EVENT_DEPLOYMENT; if (elem_3!=null) elem_3.ToXml(sbXml, "USER-DEFINED-EVENT-DEPLOYMENT", "USER-DEFINED-EVENT-DEPLOYMENT");
} sbXml.CloseTagDelimiter(sTag);
}
	  

    /// <summary>
    /// The scanner is disposed when the using block ends, which is after the whole object has been
    /// built.
    /// </summary>
    public static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS FromXml(string sXml)
    {
using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EVENT-DEPLOYMENTS", false)) {
bool bScanEndTag;
return SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.FromXml(scanner, out bScanEndTag);
}
  }
  /// <summary>
  /// Expects the cursor just past the opening tag name, on attributes or '&gt;'. bScanEndTag tells
  /// the caller whether an end tag still has to be verified, which is the same protocol this method
  /// applies to its own children.
  /// </summary>
  internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
  {
  SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS obj = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS();
   bScanEndTag = true;
// If '>' follows, the body starts here. Otherwise attributes are skipped, and that call's result
// decides whether a body with children follows at all.
if (*((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 62)  scanner.m_ui32Index += 1;	// >
else  bScanEndTag = scanner.SkipAttributesUntilTagEnd();
if (bScanEndTag)
{
// Each pass reads at most one child by trying the three kinds in order. The loop ends at the first
// position where none of them matches.
while (true)
{
scanner.Skip_Space();
ARIdentifiable obj2 = null;
// Pushes a level and records the expected tag before the attempt. It is popped after the attempt
// whether or not the tag matched, so the stack depth is the same at the top of every pass.
scanner.m_iLevel += 1;
scanner.m_asLevelTags[scanner.m_iLevel] = "DDS-EVENT-DEPLOYMENT";
scanner.EnsureLength(22);
// Reads the text at the cursor as 16-, 32- and 64-bit words and ORs together their differences
// from the constants. The result is zero only when every word matches. HasLength then confirms
// that the buffer really holds 21 characters.
if ( *((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 60 & *((ushort*)(scanner.text_Start + scanner.m_ui32Index + 1)) == 68
 && ((*((long*)(scanner.text_Start + scanner.m_ui32Index + 1)) - 12666730438721604L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 5)) - 21955344541810757L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 9)) - 19422065453760596L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 13)) - 25051612234645584L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 17)) - 23644233055666253L)) == 0L && scanner.HasLength(21))
{
// Skips the 21 matched characters, which leaves the cursor where the child's FromXml expects
// attributes or '>'.
scanner.m_ui32Index += 21;
if (obj2!=null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.S098_00V, "DDS-EVENT-DEPLOYMENT", scanner.m_sXml);
bool obj2_scanEndTag;
obj2 = DDS_EVENT_DEPLOYMENT.FromXml(scanner, out obj2_scanEndTag);
// An end tag is expected only when the child read a body. It is compared word by word in the same
// way, and any difference throws through ThrowWrongEndTag. The cursor then advances by 22, one
// more than the start-tag advance, and either consumes '>' or defers to
// ScanTill_Char_ExcludeOrEndTag40.
if (obj2_scanEndTag)
{
scanner.EnsureLength(23);
if (((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index)) - 3080252)
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 2)) - 12666730438721604L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 6)) - 21955344541810757L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 10)) - 19422065453760596L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 14)) - 25051612234645584L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 18)) - 23644233055666253L) != 0L) scanner.ThrowWrongEndTag("DDS-EVENT-DEPLOYMENT");
scanner.m_ui32Index += 22;
if (*((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 62)  scanner.m_ui32Index += 1;	// >
else  scanner.ScanTill_Char_ExcludeOrEndTag40();
}
}
scanner.m_iLevel -= 1;
// Tried only when the DDS attempt produced nothing. It follows the same pattern with a
// 24-character start advance and a 25-character end advance.
if (obj2 == null)
{
scanner.m_iLevel += 1;
scanner.m_asLevelTags[scanner.m_iLevel] = "SOMEIP-EVENT-DEPLOYMENT";
scanner.EnsureLength(25);
if ( *((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 60 & *((ushort*)(scanner.text_Start + scanner.m_ui32Index + 1)) == 83
 && ((*((long*)(scanner.text_Start + scanner.m_ui32Index + 1)) - 19422104110694483L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 5)) - 19421966671806537L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 9)) - 23644233055666262L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 13)) - 22518294494052397L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 17)) - 21673955463987276L)
 | ((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index + 21)) - 5111877))
 | ((Int64)(*((ushort*)(scanner.text_Start + scanner.m_ui32Index + 23)) - 84))) == 0L && scanner.HasLength(24))
{
scanner.m_ui32Index += 24;
if (obj2!=null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.S098_00V, "SOMEIP-EVENT-DEPLOYMENT", scanner.m_sXml);
bool obj2_scanEndTag;
obj2 = SOMEIP_EVENT_DEPLOYMENT.FromXml(scanner, out obj2_scanEndTag);
if (obj2_scanEndTag)
{
scanner.EnsureLength(26);
if (((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index)) - 3080252)
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 2)) - 19422104110694483L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 6)) - 19421966671806537L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 10)) - 23644233055666262L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 14)) - 22518294494052397L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 18)) - 21673955463987276L
 | ((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index + 22)) - 5111877))
 | ((Int64)(*((ushort*)(scanner.text_Start + scanner.m_ui32Index + 24)) - 84))) != 0L) scanner.ThrowWrongEndTag("SOMEIP-EVENT-DEPLOYMENT");
scanner.m_ui32Index += 25;
if (*((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 62)  scanner.m_ui32Index += 1;	// >
else  scanner.ScanTill_Char_ExcludeOrEndTag40();
}
}
scanner.m_iLevel -= 1;
}
// Last alternative, using 30- and 31-character advances.
if (obj2 == null)
{
scanner.m_iLevel += 1;
scanner.m_asLevelTags[scanner.m_iLevel] = "USER-DEFINED-EVENT-DEPLOYMENT";
scanner.EnsureLength(31);
if ( *((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 60 & *((ushort*)(scanner.text_Start + scanner.m_ui32Index + 1)) == 85
 && ((*((long*)(scanner.text_Start + scanner.m_ui32Index + 1)) - 23081244448456789L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 5)) - 19703544726945837L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 9)) - 19140594774179913L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 13)) - 19422142764744749L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 17)) - 19140491695358030L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 21)) - 22236849582899269L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 25)) - 21955344541220953L)
 | ((Int64)(*((ushort*)(scanner.text_Start + scanner.m_ui32Index + 29)) - 84))) == 0L && scanner.HasLength(30))
{
scanner.m_ui32Index += 30;
if (obj2!=null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.S098_00V, "USER-DEFINED-EVENT-DEPLOYMENT", scanner.m_sXml);
bool obj2_scanEndTag;
obj2 = USER_DEFINED_EVENT_DEPLOYMENT.FromXml(scanner, out obj2_scanEndTag);
if (obj2_scanEndTag)
{
scanner.EnsureLength(32);
if (((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index)) - 3080252)
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 2)) - 23081244448456789L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 6)) - 19703544726945837L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 10)) - 19140594774179913L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 14)) - 19422142764744749L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 18)) - 19140491695358030L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 22)) - 22236849582899269L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 26)) - 21955344541220953L
 | ((Int64)(*((ushort*)(scanner.text_Start + scanner.m_ui32Index + 30)) - 84))) != 0L) scanner.ThrowWrongEndTag("USER-DEFINED-EVENT-DEPLOYMENT");
scanner.m_ui32Index += 31;
if (*((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 62)  scanner.m_ui32Index += 1;	// >
else  scanner.ScanTill_Char_ExcludeOrEndTag40();
}
}
scanner.m_iLevel -= 1;
}
// Nothing matched at the cursor, so the child sequence is over and whatever follows is left for
// the caller.
if (obj2==null) break;
// The list is created on the first child, so an element with no children leaves it null.
if (obj.m_Choice==null) obj.m_Choice=new List<ARIdentifiable>();
obj.m_Choice.Add(obj2);
}
// Releases spare list capacity once all children are read.
if (obj.m_Choice!=null) obj.m_Choice.TrimExcess();
scanner.Skip_Space();
}
else scanner.Skip_Space();
   return obj;
  }
  }
}
