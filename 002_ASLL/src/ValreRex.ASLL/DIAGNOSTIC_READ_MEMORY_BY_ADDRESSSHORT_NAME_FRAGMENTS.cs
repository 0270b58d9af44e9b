/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT child
 * elements. Writing emits the open tag, then each non-null item through its own ToXml, then the
 * close tag. Parsing loops while a '<SHORT-NAME-FRAGMENT' opening tag stands at the cursor. It
 * hands each item to SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT and checks the item's close
 * tag whenever that item reported a body.
 */
using XmlStrScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using A=System.Collections.Generic.IList<ValreRex.ASLL.SHORT_NAME_FRAGMENT>;

public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
{
/// <summary>
/// Stays null when no child is parsed. The list is created at the first match, so a container with
/// no children reads back as null, not as an empty list.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
{
get{return m_SHORT_NAME_FRAGMENT;}
set{m_SHORT_NAME_FRAGMENT=value;}
}

public void ToXml(XmlStreamWriter sbXml,string sTag)
{
  d.h.oop.inspectXmlFormat();
  ToXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS(sbXml,sTag);
  sbXml.Write('\r','\n');
}

internal void ToXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml,string sTag)
{
  //element
  int nChars=5+sTag.Length;
  // Reserves 5 characters plus the tag name for the opening tag and line break.
  sbXml.PrepareBuffer((uint)nChars);
  sbXml.Write('<');
  sbXml.Write(sTag);
  sbXml.Write('>','\r','\n');
  //optional list
  if(m_SHORT_NAME_FRAGMENT!=null)
  {
    foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
    {
      // Null entries are skipped, so the written list can be shorter than the list in memory.
      if(item!=null)   item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
    }
  }
  sbXml.WriteCloseTag(sTag);
}

public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
  d.h.oop.inspectXmlFormat();
  using(XmlStrScanner scanner=new XmlStrScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
  {
    bool bScanEndTag;
    return FromXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS(scanner,out bScanEndTag);
  }
}

internal static unsafe DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS(XmlStrScanner s,out bool bScanEndTag)
{
  var oObject=new DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS()
  ;
  bScanEndTag=true;
  // When the cursor is not on '>', ScanNextTag_SkipDtd sets bScanEndTag. A false result skips the
  // child loop entirely.
  if(*(ushort*)(&s.buffer[s.indexCurrentChar]) != '>') bScanEndTag=s.ScanNextTag_SkipDtd();
  else s.indexCurrentChar++;
  if(bScanEndTag)
  {
  #region ELEMENTS
  // The expected child name is pushed on scanStack while the loop runs and popped after it ends.
  s.scanStack[++s.nScanStackTop]="SHORT-NAME-FRAGMENT";
  for(;;)
  {
    s.ScanToChar();
    s.PrepareBuffer(21);
    // A child must start with '<' and 'S', match the full name through the packed constants, and
    // end its name at offset 20. A longer tag that only begins with this name therefore stops the
    // loop.
    if(
        (*(ushort*)(&s.buffer[s.indexCurrentChar]) != '<')
        ||(*(ushort*)(&s.buffer[s.indexCurrentChar+1]) != 'S')
        ||(
          *(long*)(s.buffer+s.indexCurrentChar+1) - 23081287397408851L
        | *(long*)(s.buffer+s.indexCurrentChar+5) - 18296208496590932L
        | *(long*)(s.buffer+s.indexCurrentChar+9) - 19703441647796301L
        | *(long*)(s.buffer+s.indexCurrentChar+13) - 21673878153658450L
        | *(uint*)(s.buffer+s.indexCurrentChar+17) - 5111877
        | *(ushort*)(s.buffer+s.indexCurrentChar+19) - 84
        )!=0
        || !s.IsTagNameEnd(20)
    )break;
    s.indexCurrentChar+=20;
    if(oObject.m_SHORT_NAME_FRAGMENT==null) oObject.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
    bool bItemScanEndTag;
    oObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s,out bItemScanEndTag));
    if(bItemScanEndTag)
    {
      s.PrepareBuffer(22);
      // When the item had a body, the next 21 characters must be '</' followed by the child name,
      // or ThrowEndTagExpected is called. After that, a '>' is consumed directly, and anything
      // else goes through ScanEndTag.
      if(
          (
            (long)(*(uint*)(&s.buffer[s.indexCurrentChar]) - (uint)('<'|'/'<<16))
        | *(long*)&(s.buffer[s.indexCurrentChar+2]) - 23081287397408851
        | *(long*)&(s.buffer[s.indexCurrentChar+6]) - 18296208496590932
        | *(long*)&(s.buffer[s.indexCurrentChar+10]) - 19703441647796301
        | *(long*)&(s.buffer[s.indexCurrentChar+14]) - 21673878153658450
        | *(uint*)&(s.buffer[s.indexCurrentChar+18]) - 5111877
        | *(ushort*)&(s.buffer[s.indexCurrentChar+20]) - 84
        ) !=0
      ) s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
      s.indexCurrentChar+=21;
      if(*(ushort*)(&s.buffer[s.indexCurrentChar]) != '>') s.ScanEndTag();
      else s.indexCurrentChar++;
    }
  }//for
  // TrimExcess drops the list's spare capacity once all items are read.
  if(oObject.m_SHORT_NAME_FRAGMENT!=null) oObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
  #endregion ELEMENTS
  s.nScanStackTop--;
  s.ScanToChar();
  }
  else s.ScanToChar();
  return oObject;
}
}//class
}//namespace
