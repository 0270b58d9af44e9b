/*
 * Reads and writes a reference element that has a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes kept in fields inherited from ARRefBase, and a text
 * value. ToXml writes the opening tag, adds xsi:type only when the caller's type name differs,
 * writes the attributes in a fixed order with escaped values, then the escaped text, then the
 * closing tag. FromXmlPrive loops over the attributes, matches each name by a packed character
 * comparison, rejects any duplicates, requires DEST to be present, and reads the text content only
 * when the element is not self-closed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF : ARRefBase {
    protected FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      SerializeHelper.CheckThreadId();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
      // This is a size estimate in which each optional string adds eight times its length and adds
      // nothing when null. For example, with tag "X" and all of them null, the estimate is
      // 5+1+8+25+5+5+8+19+9+57+12 = 154.
      int cap = 5 + sTag.Length + 8 + 25 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 57 + 12;
      sbXml.EnsureCapacity((uint)cap);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // This is an exact string comparison, so any other sType, null included, causes the xsi:type
      // attribute to be written.
      if (sType != "DIAGNOSTIC-EVENT-NEEDSDEFERRING-FID-REFSDEFERRING-FID-REF") {
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-NEEDSDEFERRING-FID-REFSDEFERRING-FID-REF\"");
      }

      sbXml.Append(" DEST=\"");
      // The enum text is looked up only when the value cast to int is below 1. For any other value
      // the attribute is written as DEST="".
      if ((int)m_DEST < 1) {
        sbXml.AppendEnumText(EnumDef.FunctionInhibitionNeedsSubtypes[(int)m_DEST]);
      }

      sbXml.Append('"');
      // Each optional attribute is written only when it is non-null. An empty string is still
      // written, as for example S="".
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if (m_BASE != null) {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null) {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      // A null value leaves no text between the opening and closing tags.
      if (m_Value != null) {
        sbXml.AppendEscaped(m_Value);
      }

      sbXml.AppendCloseBalise(sTag);
    }
    public static DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF FromXml(string sXml) {
      SerializeHelper.CheckThreadId();
      using (XmlScanner result = new XmlScanner(sXml, "DEFERRING-FID-REF", false)) {
        return FromXmlPrive(result, out var bScanEndTag);
      }
    }
    internal static unsafe DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF FromXmlPrive(XmlScanner s, out bool bScanEndTag) {
      DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF iNSTANCE = new DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF();
      // These six flags mark DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX as seen, in that order.
      // They are used both to reject duplicates and to check that DEST is present.
      bool flag = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      while (true) {
        s.ScanSpaces();
        s.EnsureCapacity(16);
        // keyCur is set before each name test so that scanner errors can name the attribute being
        // tried. It is cleared to null once the loop ends.
        s.keyCur = "DEST";
        // After the packed comparison matches, posCur skips the matched name text, and
        // ConvertSmallStringToEnum reads the value through the same table that ToXml indexes.
        if (s.pData[s.posCur + 1] == 69 && ((*(long*)(s.pData + s.posCur) - 23644254530502724) | (s.pData[s.posCur + 4] - 61)) == 0) {
          s.posCur += 5u;
          // A second occurrence of the same attribute throws DuplicateAttribute with the current
          // line number. Each of the branches below follows the same pattern.
          if (flag) {
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.lineNumber);
          }

          iNSTANCE.m_DEST = (FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM)s.ConvertSmallStringToEnum(EnumDef.FunctionInhibitionNeedsSubtypes);
          flag = true;
        } else {
          s.keyCur = "S";
          if (*(uint*)(s.pData + s.posCur) == 3997779) {
            s.posCur += 2u;
            if (flag2) {
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.lineNumber);
            }

            iNSTANCE.m_S = s.ScanAttValueFast();
            flag2 = true;
          } else {
            s.keyCur = "T";
            if (*(uint*)(s.pData + s.posCur) == 3997780) {
              s.posCur += 2u;
              if (flag3) {
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.lineNumber);
              }

              iNSTANCE.m_T = s.ScanAttValueFast();
              flag3 = true;
            } else {
              s.keyCur = "BASE";
              if (s.pData[s.posCur + 1] == 65 && ((*(long*)(s.pData + s.posCur) - 19422129879580738) | (s.pData[s.posCur + 4] - 61)) == 0) {
                s.posCur += 5u;
                if (flag4) {
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.lineNumber);
                }

                iNSTANCE.m_BASE = s.ScanAttValueFast();
                flag4 = true;
              } else {
                s.keyCur = "BLUEPRINT-VALUE";
                if (s.pData[s.posCur + 1] == 76 && ((*(long*)(s.pData + s.posCur) - 19422138470236226) | (*(long*)(s.pData + s.posCur + 4) - 21955361721417808) | (*(long*)(s.pData + s.posCur + 8) - 18296242856329300) | (*(long*)(s.pData + s.posCur + 12) - 17170269937664076)) == 0) {
                  s.posCur += 16u;
                  if (flag5) {
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.lineNumber);
                  }

                  iNSTANCE.m_BLUEPRINT_VALUE = s.ScanAttValueFast();
                  flag5 = true;
                } else {
                  s.keyCur = "INDEX";
                  if (s.pData[s.posCur + 1] == 78 && ((*(long*)(s.pData + s.posCur) - 19422065455923273) | (*(uint*)(s.pData + s.posCur + 4) - 3997784)) == 0) {
                    s.posCur += 6u;
                    if (flag6) {
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.lineNumber);
                    }

                    iNSTANCE.m_INDEX = s.ScanAttValueFast();
                    flag6 = true;
                  } else {
                    // This test ends the attribute loop. Anything else that matches none of the
                    // names is handed to ScanUnknownAttOrDie.
                    if (*(ushort*)(s.pData + s.posCur) == 62 || (*(ushort*)(s.pData + s.posCur) == 47 && s.pData[s.posCur + 1] == 62)) {
                      break;
                    }

                    s.ScanUnknownAttOrDie();
                  }
                }
              }
            }
          }
        }
      }

      s.keyCur = null;
      // DEST is the only required attribute. When it is missing, the error names the element type
      // rather than the attribute.
      if (!flag) {
        throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-EVENT-NEEDSDEFERRING-FID-REFSDEFERRING-FID-REF", s.lineNumber);
      }

      bScanEndTag = true;
      // This works like the start of content in the list elements, except that it uses the OrDie
      // variant for the case that does not match.
      if (s.pData[s.posCur] == 62) {
        s.posCur++;
      } else {
        bScanEndTag = s.ScanNoMoreAttributesOrDie();
      }

      // m_Value is set only when content follows, so a self-closed element leaves it null.
      if (bScanEndTag) {
        string text2 = s.ScanCurElementName();
        iNSTANCE.m_Value = text2 + s.ParseCDATA();
        s.ScanSpaces();
      } else {
        s.ScanSpaces();
      }

      return iNSTANCE;
    }
  }
}
