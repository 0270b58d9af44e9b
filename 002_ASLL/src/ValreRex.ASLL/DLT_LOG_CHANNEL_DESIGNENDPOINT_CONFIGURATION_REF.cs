/*
 * Maps a DLT log-channel endpoint-configuration reference to and from XML. FromXml reads a DEST
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and then the element
 * text. ToXml writes the same attributes and text back out. Both entry points call
 * VToolbox.INSTANCE.require() before doing any work. The internal overloads work directly on a
 * shared scanner or writer, so a parent element can read or write this element in the middle of
 * its own stream.
 */
using XmlBuffScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF;
namespace ValreRex.ASLL
{
using System.Security.Permissions;
using ValreRex.Xml.Helper;


/// <summary>
/// The reference element. DEST is mandatory when reading, and Value holds the element's text
/// content.
/// </summary>
public class DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF : ARRefBase
{
  /// <summary>
  /// The enum value that the DEST attribute is read into and written from.
  /// </summary>
  protected PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM m_DEST;
  public PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM DEST
  {
    get { return m_DEST; }
    set { m_DEST = value; }
  }
  /// <summary>
  /// The element's inner text plus whatever GetEndTagContent returns. It stays null when the
  /// element is empty.
  /// </summary>
  protected string m_Value;
  public string Value
  {
    get { return m_Value; }
    set { m_Value = value; }
  }

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    ToXmlA(sbXml, sTag, sType);
    // ToXmlA writes the element without a line break, so only this public entry point adds CR LF
    // after it.
    sbXml.WriteRawTag('\r');
    sbXml.WriteRawTag('\n');
  }

  internal void ToXmlA(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserves buffer space up front: fixed sizes for the tag and attribute syntax, plus 8 units
    // per char of each optional attribute that is present.
    int len = 5 + sTag.Length + 8 + 47 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 48 + 12 ;
    sbXml.EnsureBuffText(len);
    sbXml.WriteRawTag('<');
    sbXml.WriteRawTag(sTag);
    // The xsi:type attribute is written only when the caller's expected type differs from this
    // element's type name.
    if (sType != "DLT-LOG-CHANNEL-DESIGNENDPOINT-CONFIGURATION-REF")
      sbXml.WriteRawTag(" xsi:type=\"DLT-LOG-CHANNEL-DESIGNENDPOINT-CONFIGURATION-REF\"");
    sbXml.WriteRawTag(" DEST=\"");
    // A name is looked up only when the enum value, taken as unsigned, is below 1. Any other value
    // leaves DEST empty between its quotes.
    if ((uint)m_DEST < 1u) sbXml.WriteRawText(global::ValreRex.ASLL.EnumNames.Lookup.EndpointSubtypes[(uint)m_DEST]);
    sbXml.WriteRawTag('"');
    if (m_S != null)
    {
      sbXml.WriteRawTag(" S=\"");
      sbXml.WriteText(m_S);
      sbXml.WriteRawTag('"');
    }
    if (m_T != null)
    {
      sbXml.WriteRawTag(" T=\"");
      sbXml.WriteText(m_T);
      sbXml.WriteRawTag('"');
    }
    if (m_BASE != null)
    {
      sbXml.WriteRawTag(" BASE=\"");
      sbXml.WriteText(m_BASE);
      sbXml.WriteRawTag('"');
    }
    if (m_BLUEPRINT_VALUE != null)
    {
      sbXml.WriteRawTag(" BLUEPRINT-VALUE=\"");
      sbXml.WriteText(m_BLUEPRINT_VALUE);
      sbXml.WriteRawTag('"');
    }
    if (m_INDEX != null)
    {
      sbXml.WriteRawTag(" INDEX=\"");
      sbXml.WriteText(m_INDEX);
      sbXml.WriteRawTag('"');
    }
    sbXml.WriteRawTag('>');
    // A null Value still gives a start and end tag with nothing between them.
    if (m_Value != null) sbXml.WriteText(m_Value);
    sbXml.WriteEndTag(sTag);
  }

  public static DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF FromXml(string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    // The using block disposes the scanner once parsing returns or throws.
    using (XmlBuffScan scan = new XmlBuffScan(sXml, "ENDPOINT-CONFIGURATION-REF", false))
    {
      bool bScanEndTag;
      return FromXml(scan, out bScanEndTag);
    }
  }

  /// <summary>
  /// Scans the attributes in any order until the start tag ends. For each attribute, the loop
  /// compares raw UTF-16 chars at the current offset as wide integers. Pointer offsets are in
  /// bytes, which is why each one is sizeof(char) times m_offset.
  /// </summary>
  internal static unsafe DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF FromXml(XmlBuffScan pars, out bool bScanEndTag)
  {
    DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF o = new DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF();
    unsafe
    {
      bool bMandDEST = false;
      bool bReadS = false;
      bool bReadT = false;
      bool bReadBASE = false;
      bool bReadBLUEPRINT_VALUE = false;
      bool bReadINDEX = false;

      for (;;)
      {                
        pars.SkippingWhiteSpace();
        // The longest test reads 32 bytes, which is 16 chars, from the offset. This call makes
        // sure that many chars are buffered.
        pars.EnsureUnreadBuffLen(16);
        pars.m_sErrorTag = "DEST";
        // A single char is checked first, so most non-matching attributes fail before the wide
        // compare.
        if (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 2)) == 'E' && (((*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) ^ 0x0054005300450044L) | (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 8)) ^ '=')) == 0))
        {
          // Skips the matched name and its equals sign, counted in chars.
          pars.m_offset = pars.m_offset + 5;
          // A repeated attribute raises Error._716_, reported at the current line.
          if (bMandDEST) throw new XmlScanException(Error._716_, "DEST", pars.m_iLin);
          o.m_DEST = (PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM)pars.ScanIntoEnumTable(global::ValreRex.ASLL.EnumNames.Lookup.EndpointSubtypes);
          bMandDEST = true;
          continue;
        }
        pars.m_sErrorTag = "S";
        if (*(int*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) == 0x003D0053)
        {
          pars.m_offset = pars.m_offset + 2;
          if (bReadS) throw new XmlScanException(Error._716_, "S", pars.m_iLin);
          o.m_S = pars.AfterTagContent();
          bReadS = true;
          continue;
        }
        pars.m_sErrorTag = "T";
        if (*(int*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) == 0x003D0054)
        {
          pars.m_offset = pars.m_offset + 2;
          if (bReadT) throw new XmlScanException(Error._716_, "T", pars.m_iLin);
          o.m_T = pars.AfterTagContent();
          bReadT = true;
          continue;
        }
        pars.m_sErrorTag = "BASE";
        if (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 2)) == 'A' && ((*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) ^ 0x0045005300410042L) | (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 8)) ^ '=')) == 0)
        {
          pars.m_offset = pars.m_offset + 5;
          if (bReadBASE) throw new XmlScanException(Error._716_, "BASE", pars.m_iLin);
          o.m_BASE = pars.AfterTagContent();
          bReadBASE = true;
          continue;
        }
        pars.m_sErrorTag = "BLUEPRINT-VALUE";
        if (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 2)) == 'L' && (((*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) ^ 0x00450055004C0042L) | (*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 8)) ^ 0x004E004900520050L) | (*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 16)) ^ 0x00410056002D0054L) | (*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 24)) ^ 0x003D00450055004CL)) == 0))
        {
          // Skips 16 chars: the 15 letters of BLUEPRINT-VALUE plus the equals sign.
          pars.m_offset = pars.m_offset + 16;
          if (bReadBLUEPRINT_VALUE) throw new XmlScanException(Error._716_, "BLUEPRINT-VALUE", pars.m_iLin);
          o.m_BLUEPRINT_VALUE = pars.AfterTagContent();
          bReadBLUEPRINT_VALUE = true;
          continue;
        }
        pars.m_sErrorTag = "INDEX";
        if (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 2)) == 'N' && ((*(long*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) ^ 0x00450044004E0049L) | (*(int*)(pars.m_pb + (sizeof(char) * pars.m_offset + 8)) ^ 0x003D0058)) == 0)
        {
          pars.m_offset = pars.m_offset + 6;
          if (bReadINDEX) throw new XmlScanException(Error._716_, "INDEX", pars.m_iLin);
          o.m_INDEX = pars.AfterTagContent();
          bReadINDEX = true;
          continue;
        }
        // Stops at a closing bracket or at the other end-of-tag pattern tested here.
        if (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) == '>' || (*(int*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) == 0x003E002F)) break;
        // An attribute that is not recognized is skipped up to the next whitespace and ignored.
        pars.SkippingUntilWhiteSpace();
      }//for
      pars.m_sErrorTag = null;
      // DEST is the only required attribute. If it is missing, the scan fails with Error._1160_.
      if (!bMandDEST) throw new XmlScanException(Error._1160_, "DLT-LOG-CHANNEL-DESIGNENDPOINT-CONFIGURATION-REF", pars.m_iLin);
    }//unsafe
    bScanEndTag = true;
    // A closing bracket means content follows. Otherwise ReaderEmptyElementFound decides whether
    // content is still expected.
    if (*(char*)(pars.m_pb + (sizeof(char) * pars.m_offset + 0)) == '>') pars.m_offset = pars.m_offset + 1;
    else bScanEndTag = pars.ReaderEmptyElementFound();
    // bScanEndTag reports back to the caller whether content and an end tag were consumed here.
    if (bScanEndTag)
    {
      string sTemp = pars.GetInnerMixedContentDownToEndTag();
      o.m_Value = sTemp + pars.GetEndTagContent();
      pars.SkippingWhiteSpace();
    }
    else pars.SkippingWhiteSpace();
    return o;
  }
}//class DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF

}//namespace ValreRex.ASLL
