using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_PHYS_TO_INTERNALType;
using ValreRex.Xml.Helper;
#pragma warning disable 1591

namespace ValreRex.MDXLL {
public class COMPU_PHYS_TO_INTERNALType {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected COMPU_SCALESType m_COMPU_SCALES;
    protected COMPU_DEFAULT_VALUEType m_COMPU_DEFAULT_VALUE;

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

    public COMPU_SCALESType COMPU_SCALES {
        get {
            return this.m_COMPU_SCALES;
        }
        set {
            this.m_COMPU_SCALES = value;
        }
    }

    public COMPU_DEFAULT_VALUEType COMPU_DEFAULT_VALUE {
        get {
            return this.m_COMPU_DEFAULT_VALUE;
        }
        set {
            this.m_COMPU_DEFAULT_VALUE = value;
        }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
        VersionCheck.Check();
        _ToXml(sbXml, sTag);
        sbXml.WriteChar('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
        int iLen = 5 + sTag.Length + 5 + (m_S != null? m_S.Length * 8 : 0) + 6 + (m_SI != null? m_SI.Length * 8 : 0) + 5 + (m_T != null? m_T.Length * 8 : 0) + 8 + (m_VIEW != null? m_VIEW.Length * 8 : 0);
        sbXml.AddSizeToCapacityNeeded((uint)iLen);
        sbXml.WriteChar('<');
        sbXml.WriteString(sTag);
        if (m_S != null) {
            sbXml.WriteString(" S=\"");
            sbXml.WriteStringEncoded(m_S);
            sbXml.WriteChar('"');
        }
        if (m_SI != null) {
            sbXml.WriteString(" SI=\"");
            sbXml.WriteStringEncoded(m_SI);
            sbXml.WriteChar('"');
        }
        if (m_T != null) {
            sbXml.WriteString(" T=\"");
            sbXml.WriteStringEncoded(m_T);
            sbXml.WriteChar('"');
        }
        if (m_VIEW != null) {
            sbXml.WriteString(" VIEW=\"");
            sbXml.WriteStringEncoded(m_VIEW);
            sbXml.WriteChar('"');
        }

        sbXml.WriteChar('>');
        sbXml.WriteChar('\r', '\n');
        if (m_COMPU_SCALES != null) {
            m_COMPU_SCALES.ToXml(sbXml, "COMPU-SCALES");
        }
        if (m_COMPU_DEFAULT_VALUE != null) {
            m_COMPU_DEFAULT_VALUE.ToXml(sbXml, "COMPU-DEFAULT-VALUE");
        }
        sbXml.WriteEndTag(sTag);
    }

    public static COMPU_PHYS_TO_INTERNALType FromXml(string sXml) {
        VersionCheck.Check();
        using (XmlScan s = new XmlScan(sXml, "COMPU-PHYS-TO-INTERNALType", false)) {
            bool bThis;
            return _FromXml(s, out bThis);
        }
    }

    private static unsafe bool IsAt(char* p, string sText) {
        for (int i = 0; i < sText.Length; i++) {
            if (p[i] != sText[i]) {
                return false;
            }
        }
        return true;
    }

    internal static unsafe COMPU_PHYS_TO_INTERNALType _FromXml(XmlScan s, out bool bScanEndTag) {
        COMPU_PHYS_TO_INTERNALType inst = new COMPU_PHYS_TO_INTERNALType();
        bool bHasS = false;
        bool bHasSI = false;
        bool bHasT = false;
        bool bHasVIEW = false;
        while (true) {
            s.SkipWhitespace();
            s.AddSizeToCapacityNeeded(5);
            char* p = (char*)s.pArray + s.iScan;
            s.sStep = "S";
            if (IsAt(p, "S=")) {
                s.iScan += 2;
                if (bHasS) {
                    throw new XmlScanException(Error.xseAttribOnlyOnce, "S", s.sPosition);
                }
                inst.m_S = s.ScanAttributeValue();
                bHasS = true;
                continue;
            }
            s.sStep = "SI";
            if (IsAt(p, "SI=")) {
                s.iScan += 3;
                if (bHasSI) {
                    throw new XmlScanException(Error.xseAttribOnlyOnce, "SI", s.sPosition);
                }
                inst.m_SI = s.ScanAttributeValue();
                bHasSI = true;
                continue;
            }
            s.sStep = "T";
            if (IsAt(p, "T=")) {
                s.iScan += 2;
                if (bHasT) {
                    throw new XmlScanException(Error.xseAttribOnlyOnce, "T", s.sPosition);
                }
                inst.m_T = s.ScanAttributeValue();
                bHasT = true;
                continue;
            }
            s.sStep = "VIEW";
            if (IsAt(p, "VIEW=")) {
                s.iScan += 5;
                if (bHasVIEW) {
                    throw new XmlScanException(Error.xseAttribOnlyOnce, "VIEW", s.sPosition);
                }
                inst.m_VIEW = s.ScanAttributeValue();
                bHasVIEW = true;
                continue;
            }
            if (p[0] == '>' || p[0] == '/' && p[1] == '>') {
                break;
            }
            s.ScanUnknownAttributeValue();
        }

        s.sStep = null;
        bScanEndTag = true;
        if (((char*)s.pArray)[s.iScan] == '>') {
            s.iScan += 1;
        }
        else {
            bScanEndTag = s.ScanBeginTagEnd();
        }
        if (bScanEndTag) {
            s.SkipWhitespace();
            s.iDepth += 1;
            s.asStack[s.iDepth] = "COMPU-SCALES";
            s.AddSizeToCapacityNeeded(14);
            char* p = (char*)s.pArray + s.iScan;
            if (IsAt(p, "<COMPU-SCALES") && s.SkipStep(13)) {
                s.iScan += 13;

                bool bEndTag;
                inst.m_COMPU_SCALES = COMPU_SCALESType._FromXml(s, out bEndTag);
                if (bEndTag) {
                    s.AddSizeToCapacityNeeded(15);
                    p = (char*)s.pArray + s.iScan;
                    if (!IsAt(p, "</COMPU-SCALES")) {
                        s.ScanBadEndTag("COMPU-SCALES");
                    }
                    s.iScan += 14;
                    if (((char*)s.pArray)[s.iScan] == '>') {
                        s.iScan += 1;
                    }
                    else {
                        s.ScanEndTagEnd();
                    }
                }
            }
            else {
                throw new XmlScanException(Error.xseMissingElement, "COMPU-SCALES", s.sPosition);
            }
            s.iDepth -= 1;
            s.SkipWhitespace();
            s.iDepth += 1;
            s.asStack[s.iDepth] = "COMPU-DEFAULT-VALUE";
            s.AddSizeToCapacityNeeded(21);
            p = (char*)s.pArray + s.iScan;
            if (IsAt(p, "<COMPU-DEFAULT-VALUE") && s.SkipStep(20)) {
                s.iScan += 20;

                bool bEndTag;
                inst.m_COMPU_DEFAULT_VALUE = COMPU_DEFAULT_VALUEType._FromXml(s, out bEndTag);
                if (bEndTag) {
                    s.AddSizeToCapacityNeeded(22);
                    p = (char*)s.pArray + s.iScan;
                    if (!IsAt(p, "</COMPU-DEFAULT-VALUE")) {
                        s.ScanBadEndTag("COMPU-DEFAULT-VALUE");
                    }
                    s.iScan += 21;
                    if (((char*)s.pArray)[s.iScan] == '>') {
                        s.iScan += 1;
                    }
                    else {
                        s.ScanEndTagEnd();
                    }
                }
            }
            s.iDepth -= 1;
            s.SkipWhitespace();
        }
        else {
            s.SkipWhitespace();
        }
        return inst;
    }
}
}
