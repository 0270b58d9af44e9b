/*
 * Serializes and parses an element that holds a list of SHORT_NAME_FRAGMENT items. ToXml calls
 * nph, which writes the open tag, each non-null item and the close tag. FromXml wraps the string
 * in a scanner and calls npi, which loops over child elements and hands each one to
 * SHORT_NAME_FRAGMENT.aef. The scanner's iSHORT_NAME_FRAGMENTS counter is raised on entry and
 * lowered on exit.
 */
using CParseXmlString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
 public partial class V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS  
 {
  protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
   public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
  {
   get {return m_SHORT_NAME_FRAGMENT;}
   set {m_SHORT_NAME_FRAGMENT = value;}
  }

  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
   nph(sbXml, sTag);
   sbXml.AppendValueXml('\r','\n');
  }
  internal void nph(XmlStreamWriter sbXml, string sTag)
  {
   // The 5 extra characters cover the two angle brackets and the CR LF written below.
   sbXml.EnsureCapaXml((uint)(5 + sTag.Length));
   sbXml.AppendValueXml('<');
   sbXml.AppendValueXml(sTag);
   sbXml.AppendValueXml('>', '\r', '\n');
   // A null list produces an empty element, and null entries are skipped.
   if (m_SHORT_NAME_FRAGMENT != null)
   {foreach(SHORT_NAME_FRAGMENT oneSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) { if (oneSHORT_NAME_FRAGMENT != null) { oneSHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT"); };}}
   sbXml.AddEndElement(sTag);
  }
  public static V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
   using(CParseXmlString s = new CParseXmlString(sXml,"SHORT-NAME-FRAGMENTS",false))
   {bool bScanEndTag; return npi(s, out bScanEndTag);}
 }
  internal unsafe static V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS npi(CParseXmlString s, out bool bScanEndTag)
  {
   V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS myoSHORT_NAME_FRAGMENTS = new V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS();
   bScanEndTag = true;
   // When FindCharAfterSpace returns false, no children are read and the list stays null.
   if (*((ushort*)s.pBeginXml+s.lCurXml) == (ushort)'>')
   {s.lCurXml++;}
   else
   {bScanEndTag = s.FindCharAfterSpace();}
   if (bScanEndTag == true)
   {
    s.iSHORT_NAME_FRAGMENTS++;
    s.atkSHORT_NAME_FRAGMENTS[s.iSHORT_NAME_FRAGMENTS] = "SHORT-NAME-FRAGMENT";
    while (true)
    {
     s.SkipSpaceOnly();
     // This keeps the fixed-offset reads below inside the remaining input.
     s.EnsureCharsLeft(21);
     // Any mismatch against these constants, or a failed StrMatchFullBefore(20), ends the list.
     if (*((ushort*)s.pBeginXml+s.lCurXml) != 60 || *((ushort*)s.pBeginXml+(s.lCurXml+1)) != 83 || (*(long*)((ushort*)s.pBeginXml+(s.lCurXml+1)) - 23081287397408851L | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+5)) - 18296208496590932L | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+9)) - 19703441647796301L | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+13)) - 21673878153658450L | ((long)(*(uint*)((ushort*)s.pBeginXml+(s.lCurXml+17)) - 5111877)) | ((long)(*((ushort*)s.pBeginXml+(s.lCurXml+19)) - 84))) != 0 || !s.StrMatchFullBefore(20))
     {
      break;
     }
     s.lCurXml += 20;
     // The list is created lazily, so a parent with no children yields null rather than an empty
     // list.
     if (myoSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT==null) {myoSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();}
     bool bItemEndTag;
     myoSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bItemEndTag));
     // When aef reports an end tag, the following characters must match the closing constants and
     // then '>', or parsing throws.
     if (bItemEndTag == true)
     {
      s.EnsureCharsLeft(22);
      if (((long)(*(uint*)((ushort*)s.pBeginXml+s.lCurXml) - 3080252) | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+2)) - 23081287397408851L | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+6)) - 18296208496590932L | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+10)) - 19703441647796301L | *(long*)((ushort*)s.pBeginXml+(s.lCurXml+14)) - 21673878153658450L | ((long)(*(uint*)((ushort*)s.pBeginXml+(s.lCurXml+18)) - 5111877)) | ((long)(*((ushort*)s.pBeginXml+(s.lCurXml+20)) - 84))) != 0)
      {
       s.ThrowParseError("SHORT-NAME-FRAGMENT");
      }
      s.lCurXml += 21;
      if (*((ushort*)s.pBeginXml+s.lCurXml) == (ushort)'>')
      {s.lCurXml++;}
      else
      {s.ThrowNotFound();}
     }
    }
    if (myoSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT!=null) {myoSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();}
    // This restores the counter that was incremented before the loop.
    s.iSHORT_NAME_FRAGMENTS--;
    s.SkipSpaceOnly();
   }
   else
   {s.SkipSpaceOnly();}
   return myoSHORT_NAME_FRAGMENTS;
  }
 }
}
