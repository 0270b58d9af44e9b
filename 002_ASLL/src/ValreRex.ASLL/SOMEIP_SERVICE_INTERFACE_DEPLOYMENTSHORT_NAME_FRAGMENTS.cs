/*
 * Reads and writes an XML element holding a sequence of SHORT_NAME_FRAGMENT children, all with the
 * same tag. ToXml reserves buffer space, writes the open tag, writes each non-null fragment
 * through its own ToXml and closes the tag. FromXml moves the shared scanner cursor past the start
 * tag. It then repeatedly matches a fragment start tag, delegates the body and verifies the end
 * tag, and it stops at the first position that does not match.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ValreRex.ASLL
{
  public  partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS 
  {
	 
	  
	  

	  /// <summary>
	  /// Null when no fragment was read. ToXml writes an empty element in that case.
	  /// </summary>
	  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
 public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
 {
get
{
 return m_SHORT_NAME_FRAGMENT;
}
set
{
 m_SHORT_NAME_FRAGMENT = value;
}
 }
	  			


 public	 void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	  {
ToXml(sbXml, sTag, sbXml.GetLevelTag());
sbXml.AddDelimiter('\r', '\n');
	  }
	  
internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sParentTag)
{
int iNeededLength = 5 + sTag.Length;
// The estimate is 5 plus the tag length plus 50 per non-null fragment. With tag
// "SHORT-NAME-FRAGMENTS" (20 characters) and two fragments, this gives 5+20+100 = 125.
if (m_SHORT_NAME_FRAGMENT!=null) foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) if (item!=null) iNeededLength += 50;
 sbXml.GetSpace((uint)iNeededLength);
sbXml.AddChar('<');
sbXml.AddString(sTag);
 sbXml.AddDelimiter('>', '\r', '\n');
if (m_SHORT_NAME_FRAGMENT!=null) foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {if (item!=null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}
	 sbXml.CloseTagDelimiter(sTag);
}
	  

    public static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
bool bScanEndTag;
return SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(scanner, out bScanEndTag);
}
  }
  internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
  {
  SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS obj = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS();
   bScanEndTag = true;
// When something other than '>' follows, the scanner runs to '>' with TrimRight, and that call's
// result decides whether children follow.
if (*((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 62)  scanner.m_ui32Index += 1;	// >
else  bScanEndTag = scanner.ScanTill_Char_ExcludeOrEndTag('>', ValreRex.Xml.Helper.StringOptions.TrimRight);
if (bScanEndTag)
{
scanner.Skip_Space();
// Every child has the same tag, so one level is pushed for the whole loop and popped after it
// ends.
scanner.m_iLevel += 1;
scanner.m_asLevelTags[scanner.m_iLevel] = "SHORT-NAME-FRAGMENT";
while (true)
{
scanner.Skip_Space();
scanner.EnsureLength(21);
// Any difference in the compared start-tag words, or fewer than 20 characters available, ends the
// sequence without error.
if ( *((ushort*)(scanner.text_Start + scanner.m_ui32Index)) != 60
 || *((ushort*)(scanner.text_Start + scanner.m_ui32Index + 1)) != 83
 || ((*((long*)(scanner.text_Start + scanner.m_ui32Index + 1)) - 23081287397408851L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 5)) - 18296208496590932L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 9)) - 19703441647796301L)
 | (*((long*)(scanner.text_Start + scanner.m_ui32Index + 13)) - 21673878153658450L)
 | ((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index + 17)) - 5111877))
 | ((Int64)(*((ushort*)(scanner.text_Start + scanner.m_ui32Index + 19)) - 84))) != 0L
 || !scanner.HasLength(20)) break;
scanner.m_ui32Index += 20;
if (obj.m_SHORT_NAME_FRAGMENT==null) obj.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
bool obj_scanEndTag;
// The fragment's own FromXml reads its body. obj_scanEndTag then decides whether the end-tag
// comparison below is needed.
obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scanner, out obj_scanEndTag));
if (obj_scanEndTag)
{
scanner.EnsureLength(22);
// A differing word means a wrong end tag and throws. Otherwise the cursor skips 21 characters and
// either consumes '>' or defers to ScanTill_Char_ExcludeOrEndTag40.
if (((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index)) - 3080252)
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 2)) - 23081287397408851L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 6)) - 18296208496590932L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 10)) - 19703441647796301L
 | *((long*)(scanner.text_Start + scanner.m_ui32Index + 14)) - 21673878153658450L
 | ((Int64)(*((UInt32*)(scanner.text_Start + scanner.m_ui32Index + 18)) - 5111877))
 | ((Int64)(*((ushort*)(scanner.text_Start + scanner.m_ui32Index + 20)) - 84))) != 0L) scanner.ThrowWrongEndTag("SHORT-NAME-FRAGMENT");
scanner.m_ui32Index += 21;
if (*((ushort*)(scanner.text_Start + scanner.m_ui32Index)) == 62)  scanner.m_ui32Index += 1;	// >
else  scanner.ScanTill_Char_ExcludeOrEndTag40();
}
}
// Trimmed only when at least one fragment was read, since the list is otherwise still null.
if (obj.m_SHORT_NAME_FRAGMENT!=null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
scanner.m_iLevel -= 1;
scanner.Skip_Space();
}
else scanner.Skip_Space();
   return obj;
  }
  }
}
