/*
 * Converts an INCLUDED-VARIANT-REF element, a reference with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value, between an object
 * and XML. ToXml writes the start tag, the attributes and the escaped text, then the end tag.
 * FromXml expects INCLUDED-VARIANT-REF as the root tag and calls FromXmlSub. FromXmlSub tests each
 * attribute in a fixed order on every pass, rejects repeated attributes, throws when DEST is
 * missing, and reads the text body when there is one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF : ARRefBase {
    /// <summary>
    /// Its name text comes from CASR.m_sPredefinedVariant__SubTypesEnuma, indexed by the enum's
    /// integer value.
    /// </summary>
    protected PREDEFINED_VARIANT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public PREDEFINED_VARIANT__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ValreRex.Toolbox.DevTools.StackDepth.Check();
      ToXmlSub(sbXml, sTag, sType);sbXml.Append('\r','\n');
    }
    internal void ToXmlSub(XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves buffer space from fixed amounts plus eight per character of each optional
      // attribute; null attributes add nothing.
      int iLenST = 5 + sTag.Length + 8 + 18 + 5 + (m_S==null ?0:m_S.Length * 8) + 5 + (m_T==null ?0:m_T.Length * 8) + 8 + (m_BASE==null ?0:m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE==null ?0:m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX==null ?0:m_INDEX.Length * 8) + 59 + 12 ;sbXml.Reserve((uint)iLenST);
      sbXml.Append('<');sbXml.Append(sTag);
      if (sType != "PREDEFINED-VARIANTINCLUDED-VARIANT-REFSINCLUDED-VARIANT-REF") {sbXml.Append(" xsi:type=\"PREDEFINED-VARIANTINCLUDED-VARIANT-REFSINCLUDED-VARIANT-REF\"");}
      // DEST is always written, but its text only when the enum value is below 1; any other value
      // gives DEST="".
      sbXml.Append(" DEST=\"");if((int)m_DEST < 1) { sbXml.AppendRaw(CASR.m_sPredefinedVariant__SubTypesEnuma[(int)m_DEST]); }sbXml.Append('"');
      if (m_S != null) {sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}
      if (m_T != null) {sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}
      if (m_BASE != null) {sbXml.Append(" BASE=\"");sbXml.AppendEscaped(m_BASE);sbXml.Append('"');}
      if (m_BLUEPRINT_VALUE != null) {sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendEscaped(m_BLUEPRINT_VALUE);sbXml.Append('"');}
      if (m_INDEX != null) {sbXml.Append(" INDEX=\"");sbXml.AppendEscaped(m_INDEX);sbXml.Append('"');}
      sbXml.Append('>');
      // A null Value gives an empty body between the start and end tags.
      if (m_Value!=null) {sbXml.AppendEscaped(m_Value);}
      sbXml.WriteEndTag(sTag);
    }
    public static PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF FromXml(string sXml) {
      ValreRex.Toolbox.DevTools.StackDepth.Check();
      using (XmlScanner s = new XmlScanner(sXml, "INCLUDED-VARIANT-REF", false)) {
        return FromXmlSub(s, out bool bScanEndTag);
      }
    }
    internal static unsafe PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF FromXmlSub(XmlScanner s, out bool bScanEndTag) {
      PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF rRes = new PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF();
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINTVALUE = false;
      bool bINDEX = false;
      while (true) {
        s.FastForward();
        // Sixteen characters must be available, because the longest comparison below reads at
        // cursor offsets 12 to 15.
        s.EnsureChars(16);
        s.sAttributName = "DEST";
        // One character is checked first, then four characters read as a long, then a fifth
        // character; on a match the cursor skips all five before the value.
        if (s.pXml[s.I+1] == 'E' && *(long*)(s.pXml+s.I+0) == 23644254530502724L && s.pXml[s.I+4] == '=') {s.I +=5;
          if (bDEST) { throw new XmlScanException(Error.TagXDupAttrX, "DEST", s.sLocation); }
          // GetEnumValue matches the quoted text against the same name table that ToXmlSub writes
          // from, so the two directions stay aligned.
          rRes.m_DEST = (PREDEFINED_VARIANT__SUBTYPES_ENUM)s.GetEnumValue(CASR.m_sPredefinedVariant__SubTypesEnuma);
          bDEST = true;
        } else {
          s.sAttributName = "S";
          if (*(int*)(s.pXml+s.I) == 3997779) {s.I +=2;
            if (bS) { throw new XmlScanException(Error.TagXDupAttrX, "S", s.sLocation); }
            rRes.m_S = s.GetQuotedString();
            bS = true;
          } else {
            s.sAttributName = "T";
            if (*(int*)(s.pXml+s.I) == 3997780) {s.I +=2;
              if (bT) { throw new XmlScanException(Error.TagXDupAttrX, "T", s.sLocation); }
              rRes.m_T = s.GetQuotedString();
              bT = true;
            } else {
              s.sAttributName = "BASE";
              if (s.pXml[s.I+1] == 'A' && *(long*)(s.pXml+s.I+0) == 19422129879580738L && s.pXml[s.I+4] == '=') {s.I +=5;
                if (bBASE) { throw new XmlScanException(Error.TagXDupAttrX, "BASE", s.sLocation); }
                rRes.m_BASE = s.GetQuotedString();
                bBASE = true;
              } else {
                s.sAttributName = "BLUEPRINT-VALUE";
                // Four overlapping long reads at offsets 0, 4, 8 and 12 cover sixteen characters,
                // and the cursor moves past all of them on a match.
                if (s.pXml[s.I+1] == 'L' && *(long*)(s.pXml+s.I+0) == 19422138470236226L && *(long*)(s.pXml+s.I+4) == 21955361721417808L && *(long*)(s.pXml+s.I+8) == 18296242856329300L && *(long*)(s.pXml+s.I+12) == 17170269937664076L) {s.I +=16;
                  if (bBLUEPRINTVALUE) { throw new XmlScanException(Error.TagXDupAttrX, "BLUEPRINT-VALUE", s.sLocation); }
                  rRes.m_BLUEPRINT_VALUE = s.GetQuotedString();
                  bBLUEPRINTVALUE = true;
                } else {
                  s.sAttributName = "INDEX";
                  // A long followed by an int compares six characters, and the cursor moves by 6.
                  if (s.pXml[s.I+1] == 'N' && *(long*)(s.pXml+s.I+0) == 19422065455923273L && *(int*)(s.pXml+s.I+4) == 3997784) {s.I +=6;
                    if (bINDEX) { throw new XmlScanException(Error.TagXDupAttrX, "INDEX", s.sLocation); }
                    rRes.m_INDEX = s.GetQuotedString();
                    bINDEX = true;
                  } else {
                    // Anything that matches no branch and is not '>' or "/>" is skipped as an
                    // unknown attribute.
                    if (s.pXml[s.I] == '>' || s.pXml[s.I] == '/' && s.pXml[s.I+1] == '>') { break; }
                    s.AttributSkip();
                  }
                }
              }
            }
          }
        }
      }
      s.sAttributName = null;
      // DEST is required; this check runs only after the whole attribute list has been read.
      if (!bDEST) { throw new XmlScanException(Error.TagXNoAttrX, "PREDEFINED-VARIANTINCLUDED-VARIANT-REFSINCLUDED-VARIANT-REF", s.sLocation); }
      bScanEndTag = true;
      if (s.pXml[s.I] == '>') {s.I += 1;} else {bScanEndTag = s.ScanTagEnd();}
      // When there is a body, the value is the text from GetCString followed by the text from
      // GetRestString.
      if (bScanEndTag) {
        string Value_rRes = s.GetCString();
        rRes.m_Value = Value_rRes + s.GetRestString();
        s.FastForward();
      } else {
        s.FastForward();
      }
      return rRes;
    }
  }
}
