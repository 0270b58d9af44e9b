/*
 * Converts one reference element to and from XML text. DEST is an enumerated value, Value is the
 * text content, and S, T, BASE, BLUEPRINT-VALUE and INDEX are optional string attributes. ToXml
 * writes the element through the overriding ToXmlElement and appends CR LF. FromXml builds a
 * scanner over the string and calls ParseXml, which loops over attributes, requires DEST and then
 * reads any text content.
 */
using ValreRex.Xml.Dialects.File_LIN_ERROR_RESPONSERESPONSE_ERROR_REF;
using System;
using Xml = ValreRex.Xml.Helper;
using P = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
  public partial class LIN_ERROR_RESPONSERESPONSE_ERROR_REF : ARRefBase
  {
    /// <summary>
    /// Backing field for DEST. ParseXml fills it from the EnumStrings table, and ToXmlElement maps
    /// it back to text by its integer value.
    /// </summary>
    protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST;
    public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    /// <summary>
    /// Text content of the element. When it is null, nothing is written between the tags.
    /// </summary>
    protected string m_Value;
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    /// <summary>
    /// Emits the element and a trailing CR LF pair so the next element begins on its own line.
    /// </summary>
    public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      Guard.Check();
      ToXmlElement(sbXml, sTag, sType);
      sbXml.Char('\r', '\n');
    }
    /// <summary>
    /// Overrides the base writer, so callers holding the base type reach this element's layout. The
    /// xsi:type attribute is added only when sType, the type expected by the caller, differs from
    /// this element's type name.
    /// </summary>
    internal override void ToXmlElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Worst-case length reserved up front so the Unsafe writes can skip capacity checks. Each
      // optional string counts 8 characters per input character to cover escaping. Example: sTag
      // of length 10 with only m_S of length 3 gives 5+10+8+19+5+24+5+8+19+9+36+12 = 160.
      int xmlLen = 5/* <>  */ + sTag.Length + 8/* xsi:type= */ + 19/* "LIN-ERROR-RESPONSERESPONSE-ERROR-REF" */ + 5/* S= */ + (m_S != null ? m_S.Length * 8 : 0) + 5/* T= */ + (m_T != null ? m_T.Length * 8 : 0) + 8/* BASE= */ + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19/* BLUEPRINT-VALUE= */ + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9/* INDEX= */ + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 36 + 12;
      sbXml.CheckCapacity((uint)xmlLen);
      sbXml.CharUnsafe('<');
      sbXml.StringUnsafe(sTag);
      if (sType != "LIN-ERROR-RESPONSERESPONSE-ERROR-REF")
      {
        sbXml.StringUnsafe(" xsi:type=\"LIN-ERROR-RESPONSERESPONSE-ERROR-REF\"");
      }
      // DEST is always written, because ParseXml rejects an element without it.
      sbXml.StringUnsafe(" DEST=\"");
      if ((int)m_DEST < 1) { sbXml.UnescapedString(EnumStrings.I_SIGNAL_TRIGGERING__SUBTYPES[(int)m_DEST]); }
      sbXml.CharUnsafe('"');
      // Optional attributes are written in a fixed order and only when non-null. An empty string
      // produces an attribute with empty quotes.
      if (m_S != null)
      {
        sbXml.StringUnsafe(" S=\"");
        sbXml.EscapedString(m_S);
        sbXml.CharUnsafe('"');
      }
      if (m_T != null)
      {
        sbXml.StringUnsafe(" T=\"");
        sbXml.EscapedString(m_T);
        sbXml.CharUnsafe('"');
      }
      if (m_BASE != null)
      {
        sbXml.StringUnsafe(" BASE=\"");
        sbXml.EscapedString(m_BASE);
        sbXml.CharUnsafe('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.StringUnsafe(" BLUEPRINT-VALUE=\"");
        sbXml.EscapedString(m_BLUEPRINT_VALUE);
        sbXml.CharUnsafe('"');
      }
      if (m_INDEX != null)
      {
        sbXml.StringUnsafe(" INDEX=\"");
        sbXml.EscapedString(m_INDEX);
        sbXml.CharUnsafe('"');
      }
      // The start tag is closed with a full bracket and EndTag always follows, so the element is
      // never written self-closing.
      sbXml.CharUnsafe('>');
      if (m_Value != null)
      {
        sbXml.EscapedString(m_Value);
      }
      sbXml.EndTag(sTag);
    }
    /// <summary>
    /// Parses a string holding one element. The scanner is disposed by the using block even on
    /// exceptions, and the end-tag flag returned by ParseXml is ignored.
    /// </summary>
    public static LIN_ERROR_RESPONSERESPONSE_ERROR_REF FromXml(string sXml)
    {
      Guard.Check();
      using (P p = new P(sXml, "RESPONSE-ERROR-REF", false))
      {
        bool bDummy;
        return ParseXml(p, out bDummy);
      }
    }
    /// <summary>
    /// Scans attributes from the current scanner position and builds a new instance. bScanEndTag is
    /// true when the start tag ended with the first tested byte or ScanEndOfTag returned true, and
    /// only then is text content read.
    /// </summary>
    internal static unsafe LIN_ERROR_RESPONSERESPONSE_ERROR_REF ParseXml(P pP, out bool bScanEndTag)
    {
      LIN_ERROR_RESPONSERESPONSE_ERROR_REF xE = new LIN_ERROR_RESPONSERESPONSE_ERROR_REF();
      // Per-attribute flags make a second occurrence of the same attribute throw
      // DuplicateAttribute.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        pP.SkipSpacesUnsafe();
        // Ensures at least 16 bytes, the longest prefix compared below, are available before the
        // fixed-offset reads.
        pP.CheckCapacity(16 /* BLUEPRINT-VALUE= */);
        pP.xdescribe = "DEST";
        // Each branch matches one attribute prefix byte by byte, advances past it by the count in
        // its trailing comment and scans the quoted value. The branches are tried in a fixed
        // order, and the first match wins.
        if (((pP.m_pXml[pP.m_uiStartPos + 0] == 68)
              && (pP.m_pXml[pP.m_uiStartPos + 1] == 69)
              && (pP.m_pXml[pP.m_uiStartPos + 2] == 83)
              && (pP.m_pXml[pP.m_uiStartPos + 3] == 84)
              && (pP.m_pXml[pP.m_uiStartPos + 4] == 61)))
        {
          pP.m_uiStartPos += 5/* DEST= */;
          if (bDEST) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "DEST", pP.m_psXml); }
          // The integer from ScanEnumUnsafe is cast directly to the enum type.
          xE.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM) pP.ScanEnumUnsafe(EnumStrings.I_SIGNAL_TRIGGERING__SUBTYPES);
          bDEST = true;
        }
        else
        {
          pP.xdescribe = "S";
          if (((pP.m_pXml[pP.m_uiStartPos + 0] == 83)
                && (pP.m_pXml[pP.m_uiStartPos + 1] == 61)))
          {
            pP.m_uiStartPos += 2/* S= */;
            if (bS) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", pP.m_psXml); }
            xE.m_S = pP.ScanStringUnsafe();
            bS = true;
          }
          else
          {
            pP.xdescribe = "T";
            if (((pP.m_pXml[pP.m_uiStartPos + 0] == 84)
                  && (pP.m_pXml[pP.m_uiStartPos + 1] == 61)))
            {
              pP.m_uiStartPos += 2/* T= */;
              if (bT) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", pP.m_psXml); }
              xE.m_T = pP.ScanStringUnsafe();
              bT = true;
            }
            else
            {
              pP.xdescribe = "BASE";
              if (((pP.m_pXml[pP.m_uiStartPos + 0] == 66)
                    && (pP.m_pXml[pP.m_uiStartPos + 1] == 65)
                    && (pP.m_pXml[pP.m_uiStartPos + 2] == 83)
                    && (pP.m_pXml[pP.m_uiStartPos + 3] == 69)
                    && (pP.m_pXml[pP.m_uiStartPos + 4] == 61)))
              {
                pP.m_uiStartPos += 5/* BASE= */;
                if (bBASE) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BASE", pP.m_psXml); }
                xE.m_BASE = pP.ScanStringUnsafe();
                bBASE = true;
              }
              else
              {
                pP.xdescribe = "BLUEPRINT-VALUE";
                if (((pP.m_pXml[pP.m_uiStartPos + 0] == 66)
                      && (pP.m_pXml[pP.m_uiStartPos + 1] == 76)
                      && (pP.m_pXml[pP.m_uiStartPos + 2] == 85)
                      && (pP.m_pXml[pP.m_uiStartPos + 3] == 69)
                      && (pP.m_pXml[pP.m_uiStartPos + 4] == 80)
                      && (pP.m_pXml[pP.m_uiStartPos + 5] == 82)
                      && (pP.m_pXml[pP.m_uiStartPos + 6] == 73)
                      && (pP.m_pXml[pP.m_uiStartPos + 7] == 78)
                      && (pP.m_pXml[pP.m_uiStartPos + 8] == 84)
                      && (pP.m_pXml[pP.m_uiStartPos + 9] == 45)
                      && (pP.m_pXml[pP.m_uiStartPos + 10] == 86)
                      && (pP.m_pXml[pP.m_uiStartPos + 11] == 65)
                      && (pP.m_pXml[pP.m_uiStartPos + 12] == 76)
                      && (pP.m_pXml[pP.m_uiStartPos + 13] == 85)
                      && (pP.m_pXml[pP.m_uiStartPos + 14] == 69)
                      && (pP.m_pXml[pP.m_uiStartPos + 15] == 61)))
                {
                  pP.m_uiStartPos += 16/* BLUEPRINT-VALUE= */;
                  if (bBLUEPRINT_VALUE) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", pP.m_psXml); }
                  xE.m_BLUEPRINT_VALUE = pP.ScanStringUnsafe();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  pP.xdescribe = "INDEX";
                  if (((pP.m_pXml[pP.m_uiStartPos + 0] == 73)
                        && (pP.m_pXml[pP.m_uiStartPos + 1] == 78)
                        && (pP.m_pXml[pP.m_uiStartPos + 2] == 68)
                        && (pP.m_pXml[pP.m_uiStartPos + 3] == 69)
                        && (pP.m_pXml[pP.m_uiStartPos + 4] == 88)
                        && (pP.m_pXml[pP.m_uiStartPos + 5] == 61)))
                  {
                    pP.m_uiStartPos += 6/* INDEX= */;
                    if (bINDEX) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "INDEX", pP.m_psXml); }
                    xE.m_INDEX = pP.ScanStringUnsafe();
                    bINDEX = true;
                  }
                  else
                  {
                    // With no known prefix matched, this test either ends the loop or has
                    // ScanAttributeUnsafe consume an unrecognised attribute, so unknown attributes
                    // are skipped.
                    if (((pP.m_pXml[pP.m_uiStartPos + 0] == 62) || ((pP.m_pXml[pP.m_uiStartPos + 0] == 47) && (pP.m_pXml[pP.m_uiStartPos + 1] == 62))))
                    {
                      break;
                    }
                    pP.ScanAttributeUnsafe();
                  }
                }
              }
            }
          }
        }
      }
      pP.xdescribe = null;
      // DEST is required. The exception reports the element type name rather than the attribute.
      if (!bDEST)
      {
        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingRequiredAttribute, "LIN-ERROR-RESPONSERESPONSE-ERROR-REF", pP.m_psXml);
      }
      bScanEndTag = true;
      // If the start tag ended with the tested byte, the position steps past it. Otherwise
      // ScanEndOfTag decides whether content follows, and false skips reading Value.
      if (pP.m_pXml[pP.m_uiStartPos + 0] == 62)
      {
        pP.m_uiStartPos++;
      }
      else
      {
        bScanEndTag = pP.ScanEndOfTag();
      }
      if (bScanEndTag)
      {
        string sCurrentTag = pP.CurrentTagUnsafe();
        xE.m_Value = sCurrentTag + pP.ScanCharactersUnsafe();
        pP.SkipSpacesUnsafe();
      }
      else
      {
        pP.SkipSpacesUnsafe();
      }
      return xE;
    }
  }
}
