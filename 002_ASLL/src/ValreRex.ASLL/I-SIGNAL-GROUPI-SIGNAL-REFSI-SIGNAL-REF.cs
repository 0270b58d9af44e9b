/*
 * Converts a reference element to and from XML text. The element has a required DEST enum
 * attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text
 * value. ToXmlCore writes an xsi:type attribute when the requested type name differs, then DEST,
 * then each non-null attribute, the text and the end tag. ScanXml loops over the attributes,
 * identifying each name by raw-cell comparisons, throws on duplicates and skips unknown names. It
 * stops at '>' or '/>', insists that DEST was seen, and then reads the text content.
 */
using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF; using static ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.LabelTables;
namespace ValreRex.ASLL {
  using System;
  using ValreRex.Xml.Helper;
  public partial class I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF : ARRefBase {
    /// <summary>
    /// Required on input: ScanXml throws ElementMissing when no DEST attribute was read.
    /// </summary>
    protected I_SIGNAL__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// When null, ToXmlCore writes nothing between the start and end tags.
    /// </summary>
    protected String m_Value;

    public I_SIGNAL__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public String Value {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType) {
      this.ToXmlCore(sbXml, sTag, sType);
      sbXml.Append0('\r', '\n');
    }
    internal void ToXmlCore(XmlStreamWriter sbXml, String sTag, String sType) {
      // A null attribute adds only its fixed count; each non-null one adds its length times eight.
      // The total goes to AddLen before writing starts.
      Int32 iSTag_Length = 5 + sTag.Length + 8 + 8 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 39 + 12;
      sbXml.AddLen((UInt32)iSTag_Length);
      sbXml.Append0('<');
      sbXml.Append0(sTag);
      // xsi:type is written only when the caller's sType differs from this class's own type
      // string.
      if (sType!="I-SIGNAL-GROUPI-SIGNAL-REFSI-SIGNAL-REF") {
        sbXml.Append0(" xsi:type=\"I-SIGNAL-GROUPI-SIGNAL-REFSI-SIGNAL-REF\"");
      }
      sbXml.Append0(" DEST=\"");
      // A label from _arrI_SIGNAL__SUBTYPES_ENUM is written only for integer value 0; any value of
      // 1 or more leaves DEST as empty quotes.
      if ((Int32)m_DEST < 1) {
        sbXml.Append1(_arrI_SIGNAL__SUBTYPES_ENUM[(Int32)m_DEST]);
      }
      sbXml.Append0('\"');
      // The optional attributes are written in this fixed order, each only when non-null, through
      // qAppend0.
      if (m_S != null) {
        sbXml.Append0(" S=\"");
        sbXml.qAppend0(m_S);
        sbXml.Append0('\"');
      }
      if (m_T != null) {
        sbXml.Append0(" T=\"");
        sbXml.qAppend0(m_T);
        sbXml.Append0('\"');
      }
      if (m_BASE != null) {
        sbXml.Append0(" BASE=\"");
        sbXml.qAppend0(m_BASE);
        sbXml.Append0('\"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Append0(" BLUEPRINT-VALUE=\"");
        sbXml.qAppend0(m_BLUEPRINT_VALUE);
        sbXml.Append0('\"');
      }
      if (m_INDEX != null) {
        sbXml.Append0(" INDEX=\"");
        sbXml.qAppend0(m_INDEX);
        sbXml.Append0('\"');
      }
      sbXml.Append0('>');
      if (m_Value!=null) {
        sbXml.qAppend0(m_Value);
      }

      sbXml.AppendEndTag(sTag);
    } // ToXml

    public static I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF FromXml(String sXml) {
      // The scanner is opened with "I-SIGNAL-REF" as the expected element name and is disposed
      // after ScanXml returns.
      using (XmlScanString s = new XmlScanString(sXml, "I-SIGNAL-REF", false)) {
        Boolean bScanEndTag;
        return I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.ScanXml(s, out bScanEndTag);
      }
    }
    internal static unsafe I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF ScanXml(XmlScanString s, out Boolean bScanEndTag) {
      I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF = new I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF();
      // One flag per attribute; a second occurrence of any of them throws DuplicateAttribute at
      // iPosCur.
      Boolean __bOk__DEST = false;
      Boolean __bOk__S = false;
      Boolean __bOk__T = false;
      Boolean __bOk__BASE = false;
      Boolean __bOk__BLUEPRINT_VALUE = false;
      Boolean __bOk__INDEX = false;
      while (true) {
        s.SkipWhites0D0A();
        // The longest test below (BLUEPRINT-VALUE) reads 16 cells, so 16 must be available before
        // any comparison. sAttributeName names the attribute currently being tested and is cleared
        // after the loop.
        s.AssureMoreChars(16);
        s.sAttributeName = "DEST";
        // The second cell is checked first as a quick filter. The 8-byte chunk and the '=' at
        // offset 4 are then OR-ed, so a single zero test proves both; iScan+=5 steps past the name
        // and the '='.
        if (*(Int16*)(s.pinCur + (s.iScan + 1)*2) == 'E' && (*(Int64*)(s.pinCur + (s.iScan)*2)-23644254530502724L | (Int64)(*(Int16*)(s.pinCur + (s.iScan+4)*2)-'=')) == 0L) {
          s.iScan+=5;
          if (__bOk__DEST) {
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iPosCur);
          }
            oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_DEST = ((I_SIGNAL__SUBTYPES_ENUM)s.scanEnum(_arrI_SIGNAL__SUBTYPES_ENUM));
          __bOk__DEST = true;
        } else {
            s.sAttributeName = "S";
          // The one-letter names S and T are each tested with a single Int32 read covering two
          // cells, then skipped with iScan+=2.
          if (*(Int32*)(s.pinCur + (s.iScan)*2)-3997779==0) {
            s.iScan+=2;
            if (__bOk__S!=false) {
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.iPosCur);
            }
            oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_S = s.scanString();
            __bOk__S = true;
          } else {
            s.sAttributeName = "T";
            if (*(Int32*)(s.pinCur + (s.iScan)*2)-3997780==0) {
              s.iScan+=2;
              if (__bOk__T!=false) {
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.iPosCur);
              }
              oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_T = s.scanString();
              __bOk__T = true;
            } else {
              s.sAttributeName = "BASE";
              if (*(Int16*)(s.pinCur + (s.iScan + 1)*2) == 'A' && (*(Int64*)(s.pinCur + (s.iScan)*2)-19422129879580738L | (Int64)(*(Int16*)(s.pinCur + (s.iScan+4)*2)-'=')) == 0L) {
                s.iScan+=5;
                if (__bOk__BASE) {
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iPosCur);
                }
                  oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_BASE = s.scanString();
                __bOk__BASE = true;
              } else {
                s.sAttributeName = "BLUEPRINT-VALUE";
                // Four 8-byte chunks are OR-ed so that one zero test covers all 16 cells;
                // iScan+=16 then moves to the value.
                if (*(Int16*)(s.pinCur + (s.iScan + 1)*2) == 'L' && (*(Int64*)(s.pinCur + (s.iScan)*2)-19422138470236226L | *(Int64*)(s.pinCur + (s.iScan+4)*2)-21955361721417808L | *(Int64*)(s.pinCur + (s.iScan+8)*2)-18296242856329300L | *(Int64*)(s.pinCur + (s.iScan+12)*2)-17170269937664076L) == 0L) {
                  s.iScan+=16;
                  if (__bOk__BLUEPRINT_VALUE) {
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iPosCur);
                  }
                    oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_BLUEPRINT_VALUE = s.scanString();
                  __bOk__BLUEPRINT_VALUE = true;
                } else {
                  s.sAttributeName = "INDEX";
                  // An 8-byte chunk and an Int32 at offset 4 together cover six cells, matching
                  // the iScan+=6 that follows.
                  if (*(Int16*)(s.pinCur + (s.iScan + 1)*2) == 'N' && (*(Int64*)(s.pinCur + (s.iScan)*2)-19422065455923273L | (Int64)(*(Int32*)(s.pinCur + (s.iScan+4)*2)-3997784)) == 0L) {
                    s.iScan+=6;
                    if (__bOk__INDEX) {
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iPosCur);
                    }
                      oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_INDEX = s.scanString();
                    __bOk__INDEX = true;
                  } else {
                    // The loop exits only here, at '>' or '/>', or by an exception. Any other
                    // unmatched name is consumed by SkipUnknownAttr and the loop repeats.
                    if (*(Int16*)(s.pinCur + s.iScan*2) == '>' || *(Int16*)(s.pinCur + s.iScan*2) == '/' && *(Int16*)(s.pinCur + (s.iScan + 1)*2) == '>') {
                      break;
                    }
                    s.SkipUnknownAttr();
                  }
                }
              }
            }
          }
        }
      }
      s.sAttributeName = null;
      if (!__bOk__DEST) {
        throw new XmlScanException(Error.ElementMissing, "I-SIGNAL-GROUPI-SIGNAL-REFSI-SIGNAL-REF", s.iPosCur);
      }
      bScanEndTag = true;
      // After '>', content is read. Otherwise ScanEmptyEndTag decides, and when it returns false
      // m_Value stays null.
      if (*(Int16*)(s.pinCur + s.iScan*2) == '>') {
        s.iScan++;
      } else {
        bScanEndTag = s.ScanEmptyEndTag();
      }
      if (bScanEndTag) {
        string sBefore = s.ScanContentBefore();
        // The value is the text from ScanContentBefore joined with the text from ScanContentAfter.
        oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF.m_Value = sBefore+s.ScanContentAfter();
        s.SkipWhites0D0A();
      } else {
        s.SkipWhites0D0A();
      }
      return oI_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF;
    }
  }
}
