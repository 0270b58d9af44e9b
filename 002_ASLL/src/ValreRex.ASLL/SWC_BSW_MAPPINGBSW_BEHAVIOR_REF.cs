/*
 * Writes a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes and optional text content, and reads the same
 * element back from a scanner. ToXml is ToXmlInline followed by a line break. The string FromXml
 * opens a scanner and hands it to the scanner overload, which takes attributes in any order and
 * then reads the text. DEST goes through the table
 * Globals_SWC_BSW_MAPPING._BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM in both directions, so the
 * writer's index and the parser's GetEnum result share one numbering.
 */
using XmlReadDataBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGBSW_BEHAVIOR_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class SWC_BSW_MAPPINGBSW_BEHAVIOR_REF : ARRefBase {
    protected BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text. It stays null when parsing finds no body, and when it is null no text is
    /// written between the tags.
    /// </summary>
    protected string m_Value;
    public BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ToXmlInline(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType) {
      // Each part is a fixed count, plus twice the length of each optional attribute that is set.
      // Null attributes add 0. With sTag "BSW-BEHAVIOR-REF" (16) and every optional attribute
      // null, nL is 139; setting m_S to a 3-char string makes it 145. m_Value and the DEST text
      // are not counted.
      int nL = 5 + sTag.Length + 8 + 21 + 5 + (m_S == null ? 0 : (int)m_S.Length) * 2
      + 5 + (m_T == null ? 0 : (int)m_T.Length) * 2
      + 8 + (m_BASE == null ? 0 : (int)m_BASE.Length) * 2
      + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (int)m_BLUEPRINT_VALUE.Length) * 2
      + 9 + (m_INDEX == null ? 0 : (int)m_INDEX.Length) * 2
      + 31 + 12;
      sbXml.Add((uint)nL); 
      sbXml.Add('<'); 
      sbXml.Add(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type name.
      if (sType != "SWC-BSW-MAPPINGBSW-BEHAVIOR-REF") { 
        sbXml.Add(" xsi:type=\"SWC-BSW-MAPPINGBSW-BEHAVIOR-REF\""); 
      } 
      // DEST is always written. When m_DEST is 0 or negative, no table entry is looked up and the
      // attribute is written empty.
      sbXml.Add(" DEST=\"");
      if ((int)m_DEST > 0) {
        sbXml.Add(Globals_SWC_BSW_MAPPING._BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM[(int)m_DEST]);
      }
      sbXml.Add('"');
      // Each optional attribute is written only when non-null, escaped through XmlTxtAdd. An empty
      // string still writes the attribute with an empty value.
      if (m_S != null) {
        sbXml.Add(" S=\""); 
        sbXml.XmlTxtAdd(m_S);
        sbXml.Add('"'); 
      }
      if (m_T != null) {
        sbXml.Add(" T=\"");
        sbXml.XmlTxtAdd(m_T);
        sbXml.Add('"'); 
      }
      if (m_BASE != null) {
        sbXml.Add(" BASE=\"");
        sbXml.XmlTxtAdd(m_BASE);
        sbXml.Add('"'); 
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Add(" BLUEPRINT-VALUE=\"");
        sbXml.XmlTxtAdd(m_BLUEPRINT_VALUE);
        sbXml.Add('"'); 
      }
      if (m_INDEX != null) {
        sbXml.Add(" INDEX=\"");
        sbXml.XmlTxtAdd(m_INDEX);
        sbXml.Add('"'); 
      }
      sbXml.Add('>'); 
      if (m_Value != null) {
        sbXml.XmlTxtAdd(m_Value);
      }
      sbXml.AddCloseTag(sTag);
    }
    /// <summary>
    /// Uses a scanner opened on the "BSW-BEHAVIOR-REF" tag. The body flag from the scanner overload
    /// is dropped.
    /// </summary>
    public new static SWC_BSW_MAPPINGBSW_BEHAVIOR_REF FromXml(string sXml) {
      using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "BSW-BEHAVIOR-REF", false)) {
        bool bScanEndTag = false;
        return FromXml(
        sc, out bScanEndTag);
      }
    }
    /// <summary>
    /// Expects iPos at the first attribute of an open tag. On return, bScanEndTag tells the caller
    /// whether a body was read, which decides whether the caller still has a close tag to handle.
    /// </summary>
    internal static unsafe SWC_BSW_MAPPINGBSW_BEHAVIOR_REF FromXml(XmlReadDataBase sc, out bool bScanEndTag) {
      SWC_BSW_MAPPINGBSW_BEHAVIOR_REF an = new SWC_BSW_MAPPINGBSW_BEHAVIOR_REF();
      // One flag per attribute. A name seen twice throws fieldDoubled, and the DEST flag is
      // checked once the loop ends.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true) {
        sc.SkipSpaces();
        // Each pass calls vCnt before the fixed-width pointer reads at iPos.
        sc.vCnt(16); 
        
        sc.Field = "DEST";
        // On a match, iPos moves past the matched characters and GetEnum reads the value. Each
        // later block follows the same match, duplicate check and read pattern with its own width.
        if ((*(ushort*)(sc.pXML + sc.iPos + 1) == 69) && (((*(long*)(sc.pXML + sc.iPos) - 23644254530502724) | (*(ushort*)(sc.pXML + sc.iPos + 4) - 61)) == 0)) {
          sc.iPos += 5; 
          if (bDEST) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.fieldDoubled, "DEST", sc.iLine);
          }
          an.m_DEST = (BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM)sc.GetEnum(Globals_SWC_BSW_MAPPING._BSW_INTERNAL_BEHAVIOR__SUBTYPES_ENUM); bDEST = true; continue;
        }
        
        sc.Field = "S";
        if (*(uint*)(sc.pXML + sc.iPos) == 3997779) {
          sc.iPos += 2;
          if (bS) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.fieldDoubled, "S", sc.iLine);
          }
          an.m_S = sc.GetStringGlob(); 
          bS = true; continue;
        }
        
        sc.Field = "T";
        if (*(uint*)(sc.pXML + sc.iPos) == 3997780) {
          sc.iPos += 2;
          if (bT) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.fieldDoubled, "T", sc.iLine);
          }
          an.m_T = sc.GetStringGlob(); 
          bT = true; continue;
        }
        
        sc.Field = "BASE";
        if ((*(ushort*)(sc.pXML + sc.iPos + 1) == 65) && (((*(long*)(sc.pXML + sc.iPos) - 19422129879580738) | (*(ushort*)(sc.pXML + sc.iPos + 4) - 61)) == 0)) {
          sc.iPos += 5; 
          if (bBASE) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.fieldDoubled, "BASE", sc.iLine);
          }
          an.m_BASE = sc.GetStringGlob(); 
          bBASE = true; continue;
        }
        
        sc.Field = "BLUEPRINT-VALUE";
        if ((*(ushort*)(sc.pXML + sc.iPos + 1) == 76) && (((*(long*)(sc.pXML + sc.iPos) - 19422138470236226) | (*(long*)(sc.pXML + sc.iPos + 4) - 21955361721417808) | (*(long*)(sc.pXML + sc.iPos + 8) - 18296242856329300) | (*(long*)(sc.pXML + sc.iPos + 12) - 17170269937664076)) == 0)) {
          sc.iPos += 16; 
          if (bBLUEPRINT_VALUE) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.fieldDoubled, "BLUEPRINT-VALUE", sc.iLine);
          }
          an.m_BLUEPRINT_VALUE = sc.GetStringGlob(); 
          bBLUEPRINT_VALUE = true; continue;
        }
        
        sc.Field = "INDEX";
        if ((*(ushort*)(sc.pXML + sc.iPos + 1) == 78) && (((*(long*)(sc.pXML + sc.iPos) - 19422065455923273) | (*(uint*)(sc.pXML + sc.iPos + 4) - 3997784)) == 0)) {
          sc.iPos += 6; 
          if (bINDEX) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.fieldDoubled, "INDEX", sc.iLine);
          }
          an.m_INDEX = sc.GetStringGlob(); 
          bINDEX = true; continue;
        }
        // None of the known names matched. If the characters at iPos end the attribute list, the
        // loop stops; anything else goes to SkipField, so unknown attributes are passed over
        // rather than rejected.
        if ((*(ushort*)(sc.pXML + sc.iPos) == 62) || ((*(ushort*)(sc.pXML + sc.iPos) == 47) && (*(ushort*)(sc.pXML + sc.iPos + 1) == 62))) {
          break;
        }
        sc.SkipField();
      }
      sc.Field = null;
      // DEST is the only required attribute. Its absence throws requiredFieldMissing, whatever
      // else was present.
      if (!bDEST) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.requiredFieldMissing, "SWC-BSW-MAPPINGBSW-BEHAVIOR-REF", sc.iLine);
      }
      bScanEndTag = true;
      // bScanEndTag starts true. The single-character case steps over that character, and any
      // other case leaves the decision to ScanEndTag.
      if (*(ushort*)(sc.pXML + sc.iPos) == 62) {
        sc.iPos++;
      } else {
        bScanEndTag = sc.ScanEndTag();
      }
      if (bScanEndTag) {
        // The text is read in two steps, up to a return and then up to the close tag, and the
        // pieces are joined into m_Value.
        string sHead = sc.GetTextUntilReturn();
        an.m_Value = sHead + sc.GetTextUntilCloTag();
        sc.SkipSpaces(); 
      } else {
        sc.SkipSpaces();
      }
      return an;
    } 
  }
}
