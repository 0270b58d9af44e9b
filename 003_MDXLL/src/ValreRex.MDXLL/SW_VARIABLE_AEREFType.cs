using ValreRex.Xml.Dialects.File_SW_VARIABLE_AEREFType;
namespace ValreRex.MDXLL {
    
    
    public class SW_VARIABLE_AEREFType {
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected SW_VARIABLE_REFType m_SW_VARIABLE_REF;
        
        protected SW_VARIABLE_ARRAY_INDEXType m_SW_VARIABLE_ARRAY_INDEX;
        
        public string S {
            get {
                return this.m_S;
            }
            set {
                this.m_S = value;
            }
        }
        
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        public string T {
            get {
                return this.m_T;
            }
            set {
                this.m_T = value;
            }
        }
        
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                this.m_VIEW = value;
            }
        }
        
        public SW_VARIABLE_REFType SW_VARIABLE_REF {
            get {
                return this.m_SW_VARIABLE_REF;
            }
            set {
                this.m_SW_VARIABLE_REF = value;
            }
        }
        
        public SW_VARIABLE_ARRAY_INDEXType SW_VARIABLE_ARRAY_INDEX {
            get {
                return this.m_SW_VARIABLE_ARRAY_INDEX;
            }
            set {
                this.m_SW_VARIABLE_ARRAY_INDEX = value;
            }
        }
        
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ToXml(sbXml, sTag, false);
            sbXml.Write('\r', '\n');
        }
        
        internal void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, bool bDummy) {
            int nLen = ((((((5 + sTag.Length) 
                        + (5 + ((this.m_S != null) 
                            ? (this.m_S.Length * 8) 
                            : 0))) 
                        + (6 + ((this.m_SI != null) 
                            ? (this.m_SI.Length * 8) 
                            : 0))) 
                        + (5 + ((this.m_T != null) 
                            ? (this.m_T.Length * 8) 
                            : 0))) 
                        + (8 + ((this.m_VIEW != null) 
                            ? (this.m_VIEW.Length * 8) 
                            : 0))));
            sbXml.Reserve(((uint)(nLen)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            if ((this.m_S != null)) {
                sbXml.Write(" S=\"");
                sbXml._XmlText(this.m_S);
                sbXml.Write('\"');
            }
            if ((this.m_SI != null)) {
                sbXml.Write(" SI=\"");
                sbXml._XmlText(this.m_SI);
                sbXml.Write('\"');
            }
            if ((this.m_T != null)) {
                sbXml.Write(" T=\"");
                sbXml._XmlText(this.m_T);
                sbXml.Write('\"');
            }
            if ((this.m_VIEW != null)) {
                sbXml.Write(" VIEW=\"");
                sbXml._XmlText(this.m_VIEW);
                sbXml.Write('\"');
            }
            sbXml.Write('>', '\r', '\n');
            if ((this.m_SW_VARIABLE_REF != null)) {
                this.m_SW_VARIABLE_REF.ToXml(sbXml, "SW-VARIABLE-REF");
            }
            if ((this.m_SW_VARIABLE_ARRAY_INDEX != null)) {
                this.m_SW_VARIABLE_ARRAY_INDEX.ToXml(sbXml, "SW-VARIABLE-ARRAY-INDEX");
            }
            sbXml.WriteEndTag(sTag);
        }
        
        public static SW_VARIABLE_AEREFType FromXml(string sXml) {
            SW_VARIABLE_AEREFType V;
            bool bDummy;
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "SW-VARIABLE-AEREFType", false)) {
                V = FromXml(scan, out bDummy);
            }
            return V;
        }
        
        internal static unsafe SW_VARIABLE_AEREFType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_VARIABLE_AEREFType V = new SW_VARIABLE_AEREFType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            while (true) {
                s.SkipWhiteSpace();
                s.ReserveBytes(5);
                s.ExpectedValues = "S";
                if (*((uint*)(s.pChars + s.Idx)) == 3997779) {
                    s.Idx += 2;
                    if (bS) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeOccurredTwice, "S", s.XmlDocument);
                    }
                    V.m_S = s.ScanAttribValue();
                    bS = true;
                    continue;
                }
                s.ExpectedValues = "SI";
                if (((*((uint*)(s.pChars + s.Idx)) == 4784211) 
                            && (*((ushort*)(s.pChars + (s.Idx + 2))) == 61))) {
                    s.Idx += 3;
                    if (bSI) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeOccurredTwice, "SI", s.XmlDocument);
                    }
                    V.m_SI = s.ScanAttribValue();
                    bSI = true;
                    continue;
                }
                s.ExpectedValues = "T";
                if (*((uint*)(s.pChars + s.Idx)) == 3997780) {
                    s.Idx += 2;
                    if (bT) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeOccurredTwice, "T", s.XmlDocument);
                    }
                    V.m_T = s.ScanAttribValue();
                    bT = true;
                    continue;
                }
                s.ExpectedValues = "VIEW";
                if ((((*((ushort*)(s.pChars + s.Idx)) == 86) 
                            && (((*((long*)(s.pChars + s.Idx)) - 24488619331354710) 
                                | (((int)(*((ushort*)(s.pChars + (s.Idx + 4))))) 
                                - 61)) == 0)))) {
                    s.Idx += 5;
                    if (bVIEW) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeOccurredTwice, "VIEW", s.XmlDocument);
                    }
                    V.m_VIEW = s.ScanAttribValue();
                    bVIEW = true;
                    continue;
                }
                if (((*((ushort*)(s.pChars + s.Idx)) == 62) 
                            || ((*((ushort*)(s.pChars + s.Idx)) == 47) 
                            && (*((ushort*)(s.pChars + (s.Idx 
                                + 1))) == 62)))) {
                    break;
                }
                s.SkipAttribValue();
            }
            s.ExpectedValues = null;
            bScanEndTag = true;
            if ((*((ushort*)(s.pChars + s.Idx)) == 62)) {
                s.Idx++;
            }
            else {
                bScanEndTag = s.AtEndTag();
            }
            if (bScanEndTag) {
                s.SkipWhiteSpace();
                s.ElementName[++s.Level] = "SW-VARIABLE-REF";
                s.ReserveBytes(17);
                if ((((*((ushort*)(s.pChars + s.Idx)) == 60) 
                            && ((*((ushort*)(s.pChars + (s.Idx 
                                + 13))) == 82) 
                            && ((((((((*((long*)(s.pChars + (s.Idx 
                                            + 1))) - 24207041276346451) 
                                            | (*((long*)(s.pChars + (s.Idx 
                                            + 5))) - 18296187024179265)) 
                                            | (*((long*)(s.pChars + (s.Idx 
                                            + 9))) - 12666670309703746)) 
                                            | (((int)(*((uint*)(s.pChars + (s.Idx 
                                            + 13))))) 
                                            - 4522066)) 
                                            | (((int)(*((ushort*)(s.pChars + (s.Idx 
                                            + 15))))) 
                                            - 70)) == 0) 
                                        && s.CheckBytes(16))))))) {
                    s.Idx += 16;
                    bool bDummp;
                    V.m_SW_VARIABLE_REF = SW_VARIABLE_REFType.FromXml(s, out bDummp);
                    if (bDummp) {
                        s.ReserveBytes(18);
                        if ((((((((*((uint*)(s.pChars + s.Idx)) - 3080252) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 2))) - 24207041276346451)) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 6))) - 18296187024179265)) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 10))) - 12666670309703746)) 
                                        | (((int)(*((uint*)(s.pChars + (s.Idx 
                                        + 14))))) 
                                        - 4522066)) 
                                        | (((int)(*((ushort*)(s.pChars + (s.Idx 
                                        + 16))))) 
                                        - 70)) != 0)) {
                            s.Error_UnexpectedEndTag("SW-VARIABLE-REF");
                        }
                        s.Idx += 17;
                        if ((*((ushort*)(s.pChars + s.Idx)) == 62)) {
                            s.Idx++;
                        }
                        else {
                            s.Error_EndTag();
                        }
                    }
                }
                else {
                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ExpectedElementType, "SW-VARIABLE-REF", s.XmlDocument);
                }
                s.Level--;
                s.SkipWhiteSpace();
                s.ElementName[++s.Level] = "SW-VARIABLE-ARRAY-INDEX";
                s.ReserveBytes(25);
                if ((((*((ushort*)(s.pChars + s.Idx)) == 60) 
                            && ((*((ushort*)(s.pChars + (s.Idx 
                                + 13))) == 65) 
                            && ((((((((((*((long*)(s.pChars + (s.Idx 
                                            + 1))) - 24207041276346451) 
                                            | (*((long*)(s.pChars + (s.Idx 
                                            + 5))) - 18296187024179265)) 
                                            | (*((long*)(s.pChars + (s.Idx 
                                            + 9))) - 12666670309703746)) 
                                            | (*((long*)(s.pChars + (s.Idx 
                                            + 13))) - 18296225678884929)) 
                                            | (*((long*)(s.pChars + (s.Idx 
                                            + 17))) - 21955361718992985)) 
                                            | (((int)(*((uint*)(s.pChars + (s.Idx 
                                            + 21))))) 
                                            - 4522052)) 
                                            | (((int)(*((ushort*)(s.pChars + (s.Idx 
                                            + 23))))) 
                                            - 88)) == 0) 
                                        && s.CheckBytes(24))))))) {
                    s.Idx += 24;
                    bool bDummp;
                    V.m_SW_VARIABLE_ARRAY_INDEX = SW_VARIABLE_ARRAY_INDEXType.FromXml(s, out bDummp);
                    if (bDummp) {
                        s.ReserveBytes(26);
                        if ((((((((((*((uint*)(s.pChars + s.Idx)) - 3080252) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 2))) - 24207041276346451)) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 6))) - 18296187024179265)) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 10))) - 12666670309703746)) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 14))) - 18296225678884929)) 
                                        | (*((long*)(s.pChars + (s.Idx 
                                        + 18))) - 21955361718992985)) 
                                        | (((int)(*((uint*)(s.pChars + (s.Idx 
                                        + 22))))) 
                                        - 4522052)) 
                                        | (((int)(*((ushort*)(s.pChars + (s.Idx 
                                        + 24))))) 
                                        - 88)) != 0)) {
                            s.Error_UnexpectedEndTag("SW-VARIABLE-ARRAY-INDEX");
                        }
                        s.Idx += 25;
                        if ((*((ushort*)(s.pChars + s.Idx)) == 62)) {
                            s.Idx++;
                        }
                        else {
                            s.Error_EndTag();
                        }
                    }
                }
                s.Level--;
                s.SkipWhiteSpace();
            }
            else {
                s.SkipWhiteSpace();
            }
            return V;
        }
    }
}
