using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNIT_REFSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class UNIT_REFSType {
        protected String m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<UNIT_REFType> m_UNIT_REF;
    
        public String S {
            get { return m_S; }
            set { m_S = value; }
        }
    
        public string SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
    
        public string T {
            get { return m_T; }
            set { m_T = value; }
        }
    
        public string VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public List<UNIT_REFType> UNIT_REF {
            get { return m_UNIT_REF; }
            set { m_UNIT_REF = value; }
        }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeInfo.DynamicVersion();
            ToXmlI(sbXml, sTag);
            sbXml.Write("\r\n");
        }
    
        internal void ToXmlI(XmlStreamWriter sbXml, string sTag) {
            int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8) + 0;
            sbXml.Reserve((UInt32) nLen);
            sbXml.Write('<'); sbXml.Write(sTag);
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlString(m_S);
                sbXml.Write('"');
            }
            if (m_SI != null) {
                sbXml.Write(" SI=\"");
                sbXml.WriteXmlString(m_SI);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlString(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW != null) {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteXmlString(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            if (m_UNIT_REF != null) {
                foreach(UNIT_REFType x in m_UNIT_REF) {
                    if (x != null) {
                        x.ToXml(sbXml, "UNIT-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static UNIT_REFSType FromXml(string sXml)
        {
            RuntimeInfo.DynamicVersion();
            bool __bScanEndTag;
    
            using (XmlScanner __xs = new XmlScanner(sXml, "UNIT-REFSType", false)) {
                return FromXmlI(__xs, out __bScanEndTag);
            }
        }
    
        internal static unsafe UNIT_REFSType FromXmlI(XmlScanner __xs, out bool __bScanEndTag) {
            UNIT_REFSType __result = new UNIT_REFSType();
    
            Boolean __bS = false;
            Boolean __bSI = false;
            Boolean __bT = false;
            Boolean __bVIEW = false;
    
            while (true) {
                __xs.SkipWhiteSpace();
    
                __xs.LookAhead(5);
                __xs.parsingTag = "S";
                if (*(uint*) &(__xs.pCur)[__xs.nIdx] == 0x003D0053/*S=*/) {
                    __xs.nIdx += 2;
                    if (__bS) {
                        throw new XmlScanException(Error.DuplicateAttr, "S", __xs.pKeywords);
                    }
                    __result.m_S = __xs.ScanString();
                     __bS = true;
                    continue;
                }
                __xs.parsingTag = "SI";
                if (*(uint*) &(__xs.pCur)[__xs.nIdx] == 0x00490053/*SI*/ && ((char*) (__xs.pCur))[__xs.nIdx + 2] == '=') {
                    __xs.nIdx += 3;
                    if (__bSI) {
                        throw new XmlScanException(Error.DuplicateAttr, "SI", __xs.pKeywords);
                    }
                    __result.m_SI = __xs.ScanString();
                     __bSI = true;
                    continue;
                }
                __xs.parsingTag = "T";
                if (*(uint*) &(__xs.pCur)[__xs.nIdx] == 0x003D0054/*T=*/) {
                    __xs.nIdx += 2;
                    if (__bT) {
                        throw new XmlScanException(Error.DuplicateAttr, "T", __xs.pKeywords);
                    }
                    __result.m_T = __xs.ScanString();
                     __bT = true;
                    continue;
                }
                __xs.parsingTag = "VIEW";
                if (*(ushort*) &(__xs.pCur)[__xs.nIdx] == 0x0056/*V*/ && ((*(long*) &(__xs.pCur)[__xs.nIdx] - 0x0057004500490056L/*VIEW*/) | (long)(uint)(((char*) (__xs.pCur))[__xs.nIdx + 4] - '=')) == 0) {
                    __xs.nIdx += 5;
                    if (__bVIEW) {
                        throw new XmlScanException(Error.DuplicateAttr, "VIEW", __xs.pKeywords);
                    }
                    __result.m_VIEW = __xs.ScanString();
                     __bVIEW = true;
                    continue;
                }
                if (*(ushort*) &(__xs.pCur)[__xs.nIdx] == 0x003E/*>*/ || *(ushort*) &(__xs.pCur)[__xs.nIdx] == 0x002F/*/*/ && *(ushort*) &(__xs.pCur)[__xs.nIdx + 1] == 0x003E/*>*/) {
                    break;
                }
                __xs.SkipAttr();
            }
            __xs.parsingTag = null;
            __bScanEndTag = true;
            if (*(ushort*) &(__xs.pCur)[__xs.nIdx] == 0x003E/*>*/) {
                __xs.nIdx++;
            } else {
                __bScanEndTag = __xs.TestEndTag();
            }
            if (__bScanEndTag) {
                __xs.ptd++;
                __xs.TagStack[__xs.ptd] = "UNIT-REF";
                while (true)
                {
                    __xs.SkipWhiteSpace();
            
                    __xs.LookAhead(10);
                    if (*(ushort*) &(__xs.pCur)[__xs.nIdx] != 0x003C/*<*/ || *(ushort*) &(__xs.pCur)[__xs.nIdx + 1] != 0x0055/*U*/ || ((*(long*) &(__xs.pCur)[__xs.nIdx + 1] - 0x00540049004E0055L/*UNIT*/) | (*(long*) &(__xs.pCur)[__xs.nIdx + 5] - 0x004600450052002DL/*-REF*/)) != 0 || !__xs.IsNameChar(9)) {
                        break;
                    }
                    __xs.nIdx += 9;
                    if (__result.m_UNIT_REF == null) __result.m_UNIT_REF = new List<UNIT_REFType>();
                    bool __b;
                    __result.m_UNIT_REF.Add(UNIT_REFType.FromXmlI(__xs, out __b));
                    if (__b) {
                        __xs.LookAhead(11);
                        if (((long)(*(uint*) &(__xs.pCur)[__xs.nIdx] - 0x002F003Cu/*</*/) | (*(long*) &(__xs.pCur)[__xs.nIdx + 2] - 0x00540049004E0055L/*UNIT*/) | (*(long*) &(__xs.pCur)[__xs.nIdx + 6] - 0x004600450052002DL/*-REF*/)) != 0) {
                            __xs.EmitUnexpectedEndTag("UNIT-REF");
                        }
                        __xs.nIdx += 10;
                        if (*(ushort*) &(__xs.pCur)[__xs.nIdx] == 0x003E/*>*/) {
                            __xs.nIdx ++;
                        } else {
                            __xs.SkipToOpenTag();
                        }
                    }
                }
                if (__result.m_UNIT_REF != null) __result.m_UNIT_REF.TrimExcess();
                __xs.ptd--;
                __xs.SkipWhiteSpace();
            } else {
                __xs.SkipWhiteSpace();
            }

            return __result;
        }
    }
}
