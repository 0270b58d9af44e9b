using XmlScanBuf = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF;
using System;
using ValreRex.Xml.Helper;
using System.Xml;
using nshort = System.UInt16;
using nint = System.UInt32;
using nlong = System.Int64;
using ncc = System.Int64;
#if VBASIC
using OwnedBy = ValreRex.Xml.Helper.OwnedBy;
#endif
#pragma warning disable 0162,0219,0414,0108
namespace ValreRex.ASLL
{
public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF : ARRefBase
{
  protected SYNCHRONIZED_TIME_BASE_PROVIDER__SUBTYPES_ENUM m_DEST;
  protected string m_Value;
  public  SYNCHRONIZED_TIME_BASE_PROVIDER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
  public  string Value { get { return m_Value; } set { m_Value = value; } }


  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    XmlHelperException.CheckAttributeStart();
    #if XABBR_DEBUG
    try
    {
    #endif
    ToXml1(sbXml, sTag, sType);
    #if XABBR_DEBUG
    }
    catch (System.Exception e)
    {
      throw new XmlHelperException("TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF.ToXml|" + e.Message, XmlHelperException.GetCurrentAttribute());
    }
    #endif
    XmlHelperException.CheckAttributeEnd();
    sbXml.wrt(HH.cCR); 
    sbXml.wrt(HH.cLF);
  }

  internal unsafe void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
  {
    int iML = 5 + sTag.Length + 8 +31 +5 + nn(m_S) * 8 +5 + nn(m_T) * 8 +8 + nn(m_BASE) * 8 +19 + nn(m_BLUEPRINT_VALUE) * 8 +9 + nn(m_INDEX) * 8 +63 +12;
    sbXml.extend((uint)iML);
    sbXml.wrt('<'); 
    sbXml.wrt(sTag);
    if ( sType != "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGTIME-BASE-PROVIDER-REF")
    {
    sbXml.wrt(" xsi:type=\"TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGTIME-BASE-PROVIDER-REF\"");
    }
    sbXml.wrt(" DEST=\"");
    if ( (int)m_DEST >= 1) { ThrowInvalidEnum((int)m_DEST); }
    sbXml.wrt(XABBR.sy[(int)m_DEST]);
    sbXml.wrt('\"');
    if ( m_S != null) { sbXml.wrt(" S=\""); sbXml.wrtUtf8(m_S); sbXml.wrt('\"'); }
    if ( m_T != null) { sbXml.wrt(" T=\""); sbXml.wrtUtf8(m_T); sbXml.wrt('\"'); }
    if ( m_BASE != null) { sbXml.wrt(" BASE=\""); sbXml.wrtUtf8(m_BASE); sbXml.wrt('\"'); }
    if ( m_BLUEPRINT_VALUE != null) { sbXml.wrt(" BLUEPRINT-VALUE=\""); sbXml.wrtUtf8(m_BLUEPRINT_VALUE); sbXml.wrt('\"'); }
    if ( m_INDEX != null) { sbXml.wrt(" INDEX=\""); sbXml.wrtUtf8(m_INDEX); sbXml.wrt('\"'); }
    sbXml.wrt('>');
    if (m_Value != null) { sbXml.wrtUtf8(m_Value); }
    sbXml.wrt("</"); sbXml.wrt(sTag); sbXml.wrt('>');
  }

  public static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF FromXml(string sXml)
  {
    XmlHelperException.CheckAttributeStart();
    XmlScanException.SetCurrentSourceXml(sXml);
    using (XmlScanBuf xmlScanBuf = new XmlScanBuf(sXml, "TIME-BASE-PROVIDER-REF", false))
    {
      bool bDummy;
      return FromXml5b(xmlScanBuf, out bDummy);
    }
  }

  internal unsafe static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF FromXml5b(XmlScanBuf buf, out bool bScanEndTag)
  {
    TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF x410 = new TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF();
    bool bDEST = false;
    bool bS = false;
    bool bT = false;
    bool bBASE = false;
    bool bBLUEPRINT_VALUE = false;
    bool bINDEX = false;
    while (true)
    {
      buf.SkipWs();
      buf.extend(16);
      buf.sCurrXmlHelperAttribute = "DEST";
      if ( 
          *((nshort*)(buf.pCurrXml + (buf.uCurrPos + 1) * 2)) == 69 &&
          ((*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 0) * 2))) - 23644254530502724L |
          (nlong)((*((nshort*)(buf.pCurrXml + (buf.uCurrPos + 4) * 2))) - 61)) == 0)
      {
        buf.uCurrPos += 5;
        if (bDEST) { throw new XmlScanException(Error.duplicate_element, "DEST", buf.LineNumber); }
        x410.m_DEST = (SYNCHRONIZED_TIME_BASE_PROVIDER__SUBTYPES_ENUM)buf.ScanAttvalueEnum(XABBR.sy);
        bDEST = true;
        continue;
      }
      buf.sCurrXmlHelperAttribute = "S";
      if ( 
          *((nint*)(buf.pCurrXml + (buf.uCurrPos + 0) * 2)) == 3997779)
      {
        buf.uCurrPos += 2;
        if (bS) { throw new XmlScanException(Error.duplicate_element, "S", buf.LineNumber); }
        x410.m_S = buf.ScanAttvalueString();
        bS = true;
        continue;
      }
      buf.sCurrXmlHelperAttribute = "T";
      if ( 
          *((nint*)(buf.pCurrXml + (buf.uCurrPos + 0) * 2)) == 3997780)
      {
        buf.uCurrPos += 2;
        if (bT) { throw new XmlScanException(Error.duplicate_element, "T", buf.LineNumber); }
        x410.m_T = buf.ScanAttvalueString();
        bT = true;
        continue;
      }
      buf.sCurrXmlHelperAttribute = "BASE";
      if ( 
          *((nshort*)(buf.pCurrXml + (buf.uCurrPos + 1) * 2)) == 65 &&
          ((*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 0) * 2))) - 19422129879580738L |
          (nlong)((*((nshort*)(buf.pCurrXml + (buf.uCurrPos + 4) * 2))) - 61)) == 0)
      {
        buf.uCurrPos += 5;
        if (bBASE) { throw new XmlScanException(Error.duplicate_element, "BASE", buf.LineNumber); }
        x410.m_BASE = buf.ScanAttvalueString();
        bBASE = true;
        continue;
      }
      buf.sCurrXmlHelperAttribute = "BLUEPRINT-VALUE";
      if ( 
          *((nshort*)(buf.pCurrXml + (buf.uCurrPos + 1) * 2)) == 76 &&
          ((*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 0) * 2))) - 19422138470236226L |
          (*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 4) * 2))) - 21955361721417808L |
          (*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 8) * 2))) - 18296242856329300L |
          (*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 12) * 2))) - 17170269937664076L) == 0)
      {
        buf.uCurrPos += 16;
        if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.duplicate_element, "BLUEPRINT-VALUE", buf.LineNumber); }
        x410.m_BLUEPRINT_VALUE = buf.ScanAttvalueString();
        bBLUEPRINT_VALUE = true;
        continue;
      }
      buf.sCurrXmlHelperAttribute = "INDEX";
      if ( 
          *((nshort*)(buf.pCurrXml + (buf.uCurrPos + 1) * 2)) == 78 &&
          ((*((ncc*)(buf.pCurrXml + (buf.uCurrPos + 0) * 2))) - 19422065455923273L |
          (nlong)((*((nint*)(buf.pCurrXml + (buf.uCurrPos + 4) * 2))) - 3997784)) == 0)
      {
        buf.uCurrPos += 6;
        if (bINDEX) { throw new XmlScanException(Error.duplicate_element, "INDEX", buf.LineNumber); }
        x410.m_INDEX = buf.ScanAttvalueString();
        bINDEX = true;
        continue;
      }
      if ( *((nshort*)(buf.pCurrXml + buf.uCurrPos * 2)) == 62 ||
           (*((nshort*)(buf.pCurrXml + buf.uCurrPos * 2)) == 47 &&
           *((nshort*)(buf.pCurrXml + (buf.uCurrPos + 1) * 2)) == 62) )
      {
        break;
      }
      buf.ScanAnyAttributeSkip();
    }
    buf.sCurrXmlHelperAttribute = null;
    if (!bDEST) { throw new XmlScanException(Error.missing_mandatory_attribut, "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGTIME-BASE-PROVIDER-REF", buf.LineNumber); }
    bScanEndTag = true;
    if ( *((nshort*)(buf.pCurrXml + buf.uCurrPos * 2)) == 62)
    {
      buf.uCurrPos++;
    }
    else
    {
      bScanEndTag = buf.ScanEndTag();
    }
    if (bScanEndTag)
    {
      string sValue = buf.ScanAfterStartTag();
      x410.m_Value = sValue + buf.ScanContent1();
      buf.SkipWs();
    }
    else
    {
      buf.SkipBlanks();
    }
    return x410;
  }

}
}
