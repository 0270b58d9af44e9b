using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_REF_CONDITIONAL_g;
namespace ValreRex.ASLL {

    using ValreRex.Xml.Helper;

    /// <summary>_I_SIGNAL_I_PDU_REF_CONDITIONAL[_I_SIGNAL_I_PDU_REF_CONDITIONAL]</summary>
    public class I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF: ARRefBase {

        protected I_SIGNAL_I_PDU__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public I_SIGNAL_I_PDU__SUBTYPES_ENUM DEST {get{return m_DEST;}set{m_DEST = value;}}
        public string Value {get{return m_Value;}set{m_Value = value;}}

        #region ToXml.
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
            ProtectionGuard.Check();
            ToXmlAttr(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlAttr(XmlStreamWriter sbXml,string sTag,string sType) {
            unchecked {
                int iCount = (5 + sTag.Length + (8 + 14 + (5 + (m_S != null ? m_S.Length * 8 : 0)) + (5 + (m_T != null ? m_T.Length * 8 : 0)) + (8 + (m_BASE != null ? m_BASE.Length * 8 : 0)) + (19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)) + (9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0))) + (48) + 12);
                sbXml.Reserve((uint)iCount);

                sbXml.Write('<');
                sbXml.Write(sTag);
                if (sType != @"I-SIGNAL-I-PDU-REF-CONDITIONALI-SIGNAL-I-PDU-REF")
                    sbXml.Write(@" xsi:type=""I-SIGNAL-I-PDU-REF-CONDITIONALI-SIGNAL-I-PDU-REF""");
                {
                    sbXml.Write(@" DEST=""");
                        if ((int)m_DEST < 1) sbXml.WriteRaw(SubtypeTables.I_SIGNAL_I_PDU__SUBTYPES[(int)m_DEST]);
                        sbXml.Write('"');
                    if (m_S != null) {sbXml.Write(@" S=""");sbXml.WriteASCII(m_S);sbXml.Write('"');}
                    if (m_T != null) {sbXml.Write(@" T=""");sbXml.WriteASCII(m_T);sbXml.Write('"');}
                    if (m_BASE != null) {sbXml.Write(@" BASE=""");sbXml.WriteASCII(m_BASE);sbXml.Write('"');}
                    if (m_BLUEPRINT_VALUE != null) {sbXml.Write(@" BLUEPRINT-VALUE=""");sbXml.WriteASCII(m_BLUEPRINT_VALUE);sbXml.Write('"');}
                    if (m_INDEX != null) {sbXml.Write(@" INDEX=""");sbXml.WriteASCII(m_INDEX);sbXml.Write('"');}
                }
                sbXml.Write('>');

                if (m_Value != null) sbXml.WriteASCII(m_Value);
                sbXml.WriteEndTag(sTag);

            }
        }
        #endregion ToXml.

        #region FromXml
        public static I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF FromXml(string sXml) {
            ProtectionGuard.Check();
            using (XmlStreamScanner xmlScan = new XmlStreamScanner(sXml, @"I-SIGNAL-I-PDU-REF", false)) return FromXml(xmlScan,out _); }
        internal unsafe static I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF FromXml(XmlStreamScanner xmlScan,out bool bScanEndTag) {
            unchecked{
            I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF objThis = new I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINTVALUE = false;
            bool bINDEX = false;

      while (true) {
            xmlScan.SkipWhiteChar();
            xmlScan.Reserve(16);
            xmlScan.sDebug = @"DEST";if ((xmlScan.sbXml[xmlScan.mPos + 1]==69) && ("DEST".U64Cmp(xmlScan.sbXml, xmlScan.mPos) | (xmlScan.sbXml[xmlScan.mPos+4] ^ 0x3D) ) == 0) {xmlScan.mPos += (5);
            if (bDEST) throw new XmlScanException(Error.Duplicate, "DEST", xmlScan.Location);
            objThis.m_DEST = (I_SIGNAL_I_PDU__SUBTYPES_ENUM)xmlScan.GetSubtypes(SubtypeTables.I_SIGNAL_I_PDU__SUBTYPES);
            bDEST = true;
            continue; } xmlScan.sDebug = @"S";if ((xmlScan.sbXml[xmlScan.mPos+0] ^ 0x53) == 0 && (xmlScan.sbXml[xmlScan.mPos+1] ^ 0x3D) == 0) { 
            xmlScan.mPos += 2;
            if (bS) throw new XmlScanException(Error.Duplicate, "S", xmlScan.Location);
            objThis.m_S = xmlScan.GetAttrValue();
            bS = true; continue; }xmlScan.sDebug = @"T";if ((xmlScan.sbXml[xmlScan.mPos+0] ^ 0x54) == 0 && (xmlScan.sbXml[xmlScan.mPos+1] ^ 0x3D) == 0) { 
            xmlScan.mPos += 2;
            if (bT) throw new XmlScanException(Error.Duplicate, "T", xmlScan.Location);
            objThis.m_T = xmlScan.GetAttrValue();
            bT = true; continue; }xmlScan.sDebug = @"BASE";if ((xmlScan.sbXml[xmlScan.mPos + 1]==65) && ("BASE".U64Cmp(xmlScan.sbXml, xmlScan.mPos) | (xmlScan.sbXml[xmlScan.mPos+4] ^ 0x3D) ) == 0) {xmlScan.mPos += (5);
            if (bBASE) throw new XmlScanException(Error.Duplicate, "BASE", xmlScan.Location);
            objThis.m_BASE = xmlScan.GetAttrValue();
            bBASE = true;
            continue; } xmlScan.sDebug = @"BLUEPRINT-VALUE";if ((xmlScan.sbXml[xmlScan.mPos + 1]==76) && ("BLUEPRINT-VALUE=".U64Cmp(xmlScan.sbXml, xmlScan.mPos)) == 0) {xmlScan.mPos += (16);
            if (bBLUEPRINTVALUE) throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", xmlScan.Location);
            objThis.m_BLUEPRINT_VALUE = xmlScan.GetAttrValue();
            bBLUEPRINTVALUE = true;
            continue; } xmlScan.sDebug = @"INDEX";if ((xmlScan.sbXml[xmlScan.mPos + 1]==78) && ("INDEX".U64Cmp(xmlScan.sbXml, xmlScan.mPos) | (xmlScan.sbXml[xmlScan.mPos+5] ^ 0x3D) ) == 0) {xmlScan.mPos += (6);
            if (bINDEX) throw new XmlScanException(Error.Duplicate, "INDEX", xmlScan.Location);
            objThis.m_INDEX = xmlScan.GetAttrValue();
            bINDEX = true;
            continue; } if ((xmlScan.sbXml[xmlScan.mPos+0] ^ 0x3E) == 0) break;
            if (xmlScan.sbXml[xmlScan.mPos + 0] == '/' && xmlScan.sbXml[xmlScan.mPos + 1] == '>') break;
            xmlScan.SkipUnknownAttr(); ; }
            xmlScan.sDebug = null;
            if (!bDEST) throw new XmlScanException(Error.XmlMissingAttribute, @"I-SIGNAL-I-PDU-REF-CONDITIONALI-SIGNAL-I-PDU-REF", xmlScan.Location);

      bScanEndTag = true;
      if (xmlScan.sbXml[xmlScan.mPos + 0] == '>') xmlScan.mPos++; else { bScanEndTag = xmlScan.CheckTag(); }
      if (bScanEndTag) {
          string strValue = xmlScan.GetCRLF();
          objThis.m_Value = strValue + xmlScan.ScanValueUTF8();
          xmlScan.SkipWhiteChar();
      }else 
      {
          xmlScan.SkipWhiteChar();

      }//end No Values
            return objThis;
            }//End Unchecked
        }//End FromXml
        #endregion FromXml..
    }//EndClass

    /// <summary>_I_SIGNAL_I_PDU_REF_CONDITIONAL</summary>
    public class I_SIGNAL_I_PDU_REF_CONDITIONAL: ARObjectBase {

        protected I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF m_I_SIGNAL_I_PDU_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF I_SIGNAL_I_PDU_REF {get{return m_I_SIGNAL_I_PDU_REF;}set{m_I_SIGNAL_I_PDU_REF = value;}}
        public VARIATION_POINT VARIATION_POINT {get{return m_VARIATION_POINT;}set{m_VARIATION_POINT = value;}}

        #region ToXml.
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
            ProtectionGuard.Check();
            ToXmlAttr(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlAttr(XmlStreamWriter sbXml,string sTag,string sType) {
            unchecked {
                int iCount = (5 + sTag.Length + (5 + (m_S != null ? m_S.Length * 8 : 0)) + (5 + (m_T != null ? m_T.Length * 8 : 0)) + (30) + 12);
                sbXml.Reserve((uint)iCount);

                sbXml.Write('<');
                sbXml.Write(sTag);
                if (sType != @"I-SIGNAL-I-PDU-REF-CONDITIONAL")
                    sbXml.Write(@" xsi:type=""I-SIGNAL-I-PDU-REF-CONDITIONAL""");
                {
                    if (m_S != null) {sbXml.Write(@" S=""");sbXml.WriteASCII(m_S);sbXml.Write('"');}
                    if (m_T != null) {sbXml.Write(@" T=""");sbXml.WriteASCII(m_T);sbXml.Write('"');}
                }
                sbXml.Write('>', '\r', '\n');
                if (m_I_SIGNAL_I_PDU_REF != null) { m_I_SIGNAL_I_PDU_REF.ToXml(sbXml,@"I-SIGNAL-I-PDU-REF",@"I-SIGNAL-I-PDU-REF-CONDITIONALI-SIGNAL-I-PDU-REF");}
                if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml,@"VARIATION-POINT",@"VARIATION-POINT");}
                sbXml.WriteEndTag(sTag);

            }
        }
        #endregion ToXml.

        #region FromXml
        public static I_SIGNAL_I_PDU_REF_CONDITIONAL FromXml(string sXml) {
            ProtectionGuard.Check();
            using (XmlStreamScanner xmlScan = new XmlStreamScanner(sXml, @"I-SIGNAL-I-PDU-REF-CONDITIONAL", false)) return FromXml(xmlScan,out _); }
        internal unsafe static I_SIGNAL_I_PDU_REF_CONDITIONAL FromXml(XmlStreamScanner xmlScan,out bool bScanEndTag) {
            unchecked{
            I_SIGNAL_I_PDU_REF_CONDITIONAL objThis = new I_SIGNAL_I_PDU_REF_CONDITIONAL();
            bool bS = false;
            bool bT = false;

      while (true) {
            xmlScan.SkipWhiteChar();
            xmlScan.Reserve(2);
            xmlScan.sDebug = @"S";if ((xmlScan.sbXml[xmlScan.mPos+0] ^ 0x53) == 0 && (xmlScan.sbXml[xmlScan.mPos+1] ^ 0x3D) == 0) { 
            xmlScan.mPos += 2;
            if (bS) throw new XmlScanException(Error.Duplicate, "S", xmlScan.Location);
            objThis.m_S = xmlScan.GetAttrValue();
            bS = true; continue; }xmlScan.sDebug = @"T";if ((xmlScan.sbXml[xmlScan.mPos+0] ^ 0x54) == 0 && (xmlScan.sbXml[xmlScan.mPos+1] ^ 0x3D) == 0) { 
            xmlScan.mPos += 2;
            if (bT) throw new XmlScanException(Error.Duplicate, "T", xmlScan.Location);
            objThis.m_T = xmlScan.GetAttrValue();
            bT = true; continue; } if ((xmlScan.sbXml[xmlScan.mPos+0] ^ 0x3E) == 0) break;
            if (xmlScan.sbXml[xmlScan.mPos + 0] == '/' && xmlScan.sbXml[xmlScan.mPos + 1] == '>') break;
            xmlScan.SkipUnknownAttr(); ; }
            xmlScan.sDebug = null;

      bScanEndTag = true;
      if (xmlScan.sbXml[xmlScan.mPos + 0] == '>') xmlScan.mPos++; else { bScanEndTag = xmlScan.CheckTag(); }
      if (bScanEndTag) {
      xmlScan.SkipWhiteChar();
      xmlScan.iDepth++;
      xmlScan.stackELEMENT[xmlScan.iDepth] = @"I-SIGNAL-I-PDU-REF";
      xmlScan.Reserve(20);
      if ((xmlScan.sbXml[xmlScan.mPos + 0] ^ 0x3C) == 0 && xmlScan.sbXml[xmlScan.mPos + 1] == 'I' &&
          "I-SIGNAL-I-PDU-REF".U64Cmp(xmlScan.sbXml, xmlScan.mPos + 1) == 0 && xmlScan.HasTagNameNoNameSpace(19)) {
          xmlScan.mPos += 19;
          bool bRefEndTag;
          objThis.m_I_SIGNAL_I_PDU_REF = I_SIGNAL_I_PDU_REF_CONDITIONALI_SIGNAL_I_PDU_REF.FromXml(xmlScan, out bRefEndTag);
          if (bRefEndTag) {
              xmlScan.Reserve(21);
              if ("</I-SIGNAL-I-PDU-REF".U64Cmp(xmlScan.sbXml, xmlScan.mPos) != 0) xmlScan.ThrowEndTagError("I-SIGNAL-I-PDU-REF");

              xmlScan.mPos += 20;
              if (xmlScan.sbXml[xmlScan.mPos + 0] == '>') xmlScan.mPos++; else { xmlScan.SkipToCharAfterEndOfTag(); }
          }
      }
      xmlScan.iDepth--;
      xmlScan.SkipWhiteChar();
      xmlScan.iDepth++;
      xmlScan.stackELEMENT[xmlScan.iDepth] = @"VARIATION-POINT";
      xmlScan.Reserve(17);
      if ((xmlScan.sbXml[xmlScan.mPos + 0] ^ 0x3C) == 0 && xmlScan.sbXml[xmlScan.mPos + 1] == 'V' &&
          "VARIATION-POINT".U64Cmp(xmlScan.sbXml, xmlScan.mPos + 1) == 0 && xmlScan.HasTagNameNoNameSpace(16)) {
          xmlScan.mPos += 16;
          bool bPointEndTag;
          objThis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xmlScan, out bPointEndTag);
          if (bPointEndTag) {
              xmlScan.Reserve(18);
              if ("</VARIATION-POINT".U64Cmp(xmlScan.sbXml, xmlScan.mPos) != 0) xmlScan.ThrowEndTagError("VARIATION-POINT");

              xmlScan.mPos += 17;
              if (xmlScan.sbXml[xmlScan.mPos + 0] == '>') xmlScan.mPos++; else { xmlScan.SkipToCharAfterEndOfTag(); }
          }
      }
      xmlScan.iDepth--;
      xmlScan.SkipWhiteChar();
      }else 
      {
          xmlScan.SkipWhiteChar();

      }//end No Values
            return objThis;
            }//End Unchecked
        }//End FromXml
        #endregion FromXml..
    }//EndClass
}
