/*
 * Serializes a V-2-X-SUPPORT-ENUM element whose text is one of the EnumStrings.V2xSupport names,
 * and parses it back. ToXml writes the start tag, xsi:type when sType differs, the S and T
 * attributes, the name, the close tag and a CR LF. FromXml walks the attributes, keeping S and T
 * and skipping the rest, and then maps the text to the enum value via XmlGetString. Table order
 * ties the enum values to their names in both directions.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_V_2_X_SUPPORT_ENUM;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class V_2_X_SUPPORT_ENUM: ARObjectBase {
    protected V_2_X_SUPPORT_ENUM__SIMPLE m_Value;
    public V_2_X_SUPPORT_ENUM__SIMPLE Value {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      ToXmlNC(sbXml, sTag, sType);

      // Every element written through ToXml ends with CR (13) then LF (10).
      sbXml.Write((char)13, (char)10);
      return;
      }

    internal void ToXmlNC(XmlStreamWriter sbXml, string sTag, string sType) {

      // The estimate adds 8 to the shared sum. For tag "V2" with S and T null it is
      // 5+2+5+5+10+8+12 = 47.
      int siLen = 5  + sTag.Length + 5 + (m_S?.Length ?? 0) * 8 +
        5 + (m_T?.Length ?? 0) * 8  +  10 + 8 + 12;

      sbXml.CheckCapacity((uint) siLen);

      sbXml.Write('<');
      sbXml.Write(sTag);

      if (sType !="V-2-X-SUPPORT-ENUM")
        sbXml.Write(" xsi:type=\"V-2-X-SUPPORT-ENUM\"");

      if (m_S!=null)  {
        sbXml.Write(" S=\"");
        sbXml.WriteQuoted(m_S);
        sbXml.Write('"');
        }
      if (m_T!=null)  {
        sbXml.Write(" T=\"");
        sbXml.WriteQuoted(m_T);
        sbXml.Write('"');
        }
      sbXml.Write('>');

      // Only values 0 and 1 have names here; 2 or more writes an empty element. Value 1 writes
      // EnumStrings.V2xSupport[1].
      if (((int) m_Value)<2)
        sbXml.WriteRaw(EnumStrings.V2xSupport[((int)m_Value)]);

      sbXml.WriteCloseTag(sTag);

      return; }
    public  static V_2_X_SUPPORT_ENUM FromXml(string sXml) {

      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScan s = new XmlScan(sXml, "V-2-X-SUPPORT-ENUM", false)) {
        bool b;
        return FromXml(s,out b);
        }
      }
    internal  unsafe static V_2_X_SUPPORT_ENUM FromXml(XmlScan s, out bool bScanEndTag) {

      V_2_X_SUPPORT_ENUM rv = new V_2_X_SUPPORT_ENUM();
      bool bExistsS=false;
      bool bExistsT=false;

      while (true) {
        s.SkipWhitespace();
        s.ReserveBytes(2);

        s.m_sTagName = "S";
        if (s.m_pXml[s.m_uiScanPos] == 'S'
            && s.m_pXml[s.m_uiScanPos+1] == '=') {
          s.m_uiScanPos += 2;

          // A duplicate S is rejected with DUPLICATE_ATTR, naming the attribute and the source
          // XML.
          if (bExistsS)
            throw new XmlScanException(Error.DUPLICATE_ATTR, "S", s.m_sXml);
          rv.m_S = s.GetAttrValue();
          bExistsS=true;
          continue;
          }

        s.m_sTagName = "T";
        if (s.m_pXml[s.m_uiScanPos] == 'T'
            && s.m_pXml[s.m_uiScanPos+1] == '=') {
          s.m_uiScanPos += 2;

          if (bExistsT)
            throw new XmlScanException(Error.DUPLICATE_ATTR, "T", s.m_sXml);
          rv.m_T = s.GetAttrValue();
          bExistsT=true;
          continue;
          }

        // Reaching '>' or '/>' stops the attribute loop, and any other character starts an
        // attribute to skip.
        if ((s.m_pXml[s.m_uiScanPos]=='>') ||
            (s.m_pXml[s.m_uiScanPos]=='/' &&
             s.m_pXml[s.m_uiScanPos+1]=='>'))
          break;

        s.XmlSkipAttribute();
        }

      s.m_sTagName = null;  // Done scanning attributes.
      bScanEndTag=true;

      // The '>' branch consumes one character and keeps bScanEndTag true, so the text is read
      // next.
      if (s.m_pXml[s.m_uiScanPos]=='>') {
        s.m_uiScanPos++;
        }
      else {
        bScanEndTag = s.XmlIsSimpleTagClose();
        }

      if (bScanEndTag) {
        s.SkipWhitespace();
        // The text, trimmed of whitespace, is looked up in the same V2xSupport table, and the
        // resulting index becomes the enum value.
        rv.m_Value = (V_2_X_SUPPORT_ENUM__SIMPLE) s.XmlGetString(EnumStrings.V2xSupport);

        s.SkipWhitespace();
        }
      else {
        // A self-closed element keeps the default enum value, and bScanEndTag reports false to the
        // caller.
        s.SkipWhitespace();
        }

      return rv;
      }
    }
  }
