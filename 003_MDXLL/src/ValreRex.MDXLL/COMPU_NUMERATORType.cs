using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_NUMERATORType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#pragma warning disable 1591

namespace ValreRex.MDXLL {
public class COMPU_NUMERATORType {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected List<object> m_Choice;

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

    public List<object> Choice {
        get {
            return this.m_Choice;
        }
        set {
            this.m_Choice = value;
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
        if (m_Choice != null) {
            foreach (object o in m_Choice) {
                VFType t1 = o as VFType;
                if (t1 != null) {
                    t1.ToXml(sbXml, "VF");
                }
                VType t2 = o as VType;
                if (t2 != null) {
                    t2.ToXml(sbXml, "V");
                }
            }
        }
        sbXml.WriteEndTag(sTag);
    }


    public static COMPU_NUMERATORType FromXml(string sXml) {
        VersionCheck.Check();
        using (XmlScan s = new XmlScan(sXml, "COMPU-NUMERATORType", false)) {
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

    internal static unsafe COMPU_NUMERATORType _FromXml(XmlScan s, out bool bScanEndTag) {
        COMPU_NUMERATORType inst = new COMPU_NUMERATORType();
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
            while (true) {
                s.SkipWhitespace();
                object oChild = null;
                s.iDepth += 1;
                s.asStack[s.iDepth] = "VF";
                s.AddSizeToCapacityNeeded(4);
                char* p = (char*)s.pArray + s.iScan;
                if (IsAt(p, "<VF") && s.SkipStep(3)) {
                    s.iScan += 3;
                    bool bEndTag;
                    oChild = VFType._FromXml(s, out bEndTag);
                    if (bEndTag) {
                        s.AddSizeToCapacityNeeded(5);
                        p = (char*)s.pArray + s.iScan;
                        if (!IsAt(p, "</VF")) {
                            s.ScanBadEndTag("VF");
                        }
                        s.iScan += 4;
                        if (((char*)s.pArray)[s.iScan] == '>') {
                            s.iScan += 1;
                        }
                        else {
                            s.ScanEndTagEnd();
                        }
                    }
                }
                s.iDepth -= 1;
                if (oChild == null) {
                    s.iDepth += 1;
                    s.asStack[s.iDepth] = "V";
                    s.AddSizeToCapacityNeeded(3);
                    p = (char*)s.pArray + s.iScan;
                    if (IsAt(p, "<V") && s.SkipStep(2)) {
                        s.iScan += 2;
                        bool bEndTag;
                        oChild = VType._FromXml(s, out bEndTag);
                        if (bEndTag) {
                            s.AddSizeToCapacityNeeded(4);
                            p = (char*)s.pArray + s.iScan;
                            if (!IsAt(p, "</V")) {
                                s.ScanBadEndTag("V");
                            }
                            s.iScan += 3;
                            if (((char*)s.pArray)[s.iScan] == '>') {
                                s.iScan += 1;
                            }
                            else {
                                s.ScanEndTagEnd();
                            }
                        }
                    }
                    s.iDepth -= 1;
                }
                if (oChild == null) {
                    break;
                }
                if (inst.m_Choice == null) {
                    inst.m_Choice = new List<object>();
                }
                inst.m_Choice.Add(oChild);
            }

            if (inst.m_Choice != null) {
                inst.m_Choice.TrimExcess();
            }
            s.SkipWhitespace();
        }
        else {
            s.SkipWhitespace();
        }
        return inst;
    }
}
}
