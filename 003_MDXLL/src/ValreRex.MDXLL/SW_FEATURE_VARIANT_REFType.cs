using ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANT_REFType;
namespace ValreRex.MDXLL {
    using System.Diagnostics;
    using ValreRex.Xml.Helper;

    
    public class SW_FEATURE_VARIANT_REFType
    {
        
        protected string m_BASE = null;
        protected DEST m_DEST;
        protected bool m_DESTSpecified = false;
        protected string m_F_ID_CLASS = "SW-FEATURE-VARIANT";
        protected string m_ID_REF = null;
        protected string m_S = null;
        protected string m_SI = null;
        protected string m_T = null;
        protected string m_VIEW = null;
        protected string m_Value = null;

        public string BASE
        {
            get { return m_BASE; }
            set { m_BASE = value; }
        }

        public DEST DEST
        {
            get { return m_DEST; }
            set
            {
                m_DEST = value;
                m_DESTSpecified = true;
            }
        }

        public bool DESTSpecified
        {
            get { return m_DESTSpecified; }
            set { m_DESTSpecified = value; }
        }

        public string F_ID_CLASS
        {
            get { return m_F_ID_CLASS; }
            set { m_F_ID_CLASS = value; }
        }

        public string ID_REF
        {
            get { return m_ID_REF; }
            set { m_ID_REF = value; }
        }

        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        
#if NET_2_0
        [DebuggerStepThrough()]
#endif
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.MDXLL.SDK.Runtime.Instance.EnsureValid();

            ToXmlInternal(sbXml, sTag);
            sbXml.Append((char)13);
            sbXml.Append((char)10);
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iCapacity = 5 + sTag.Length +
                            8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
                            8 + 12 +
                            14 + (m_F_ID_CLASS != null ? (m_F_ID_CLASS.Length * 8) : 0) +
                            10 + (m_ID_REF != null ? (m_ID_REF.Length * 8) : 0) +
                            5 + (m_S != null ? (m_S.Length * 8) : 0) +
                            6 + (m_SI != null ? (m_SI.Length * 8) : 0) +
                            5 + (m_T != null ? (m_T.Length * 8) : 0) +
                            8 + (m_VIEW != null ? (m_VIEW.Length * 8) : 0);
            sbXml.EnsureApproxCapacity((uint)iCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append_EscapeXmlString(m_BASE);
                sbXml.Append('"');
            }
            if (m_DESTSpecified)
            {
                sbXml.Append(" DEST=\"");
                if ((int)m_DEST < ValreRex.MDXLL.DESTType.DestAttrNames.Length)
                    sbXml.AppendName(ValreRex.MDXLL.DESTType.DestAttrNames[(int)m_DEST]);
                sbXml.Append('"');
            }
            if (m_F_ID_CLASS != null)
            {
                sbXml.Append(" F-ID-CLASS=\"");
                sbXml.Append_EscapeXmlString(m_F_ID_CLASS);
                sbXml.Append('"');
            }
            if (m_ID_REF != null)
            {
                sbXml.Append(" ID-REF=\"");
                sbXml.Append_EscapeXmlString(m_ID_REF);
                sbXml.Append('"');
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_EscapeXmlString(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.Append_EscapeXmlString(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_EscapeXmlString(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.Append_EscapeXmlString(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.Append_EscapeXmlString(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        } // ToXmlInternal()

 
#if NET_2_0
        [DebuggerStepThrough()]
#endif
        public static SW_FEATURE_VARIANT_REFType FromXml(string sXml)
        {
            unsafe {
                ValreRex.MDXLL.SDK.Runtime.Instance.EnsureValid();

                using (global::Native.XmlStreamScanner s = 
                                new global::Native.XmlStreamScanner(sXml, "SW-FEATURE-VARIANT-REFType", false))
                {
                    bool bScanEndTag;
                    return FromXmlInternal(s, out bScanEndTag);
                }
            }
        }
        
        internal static unsafe SW_FEATURE_VARIANT_REFType FromXmlInternal(global::Native.XmlStreamScanner s,
                                                                    out bool bScanEndTag)
        {
            SW_FEATURE_VARIANT_REFType x = new SW_FEATURE_VARIANT_REFType();

            // Flag for each attribute successfully scanned
            bool bBASE = false;
            bool bDEST = false;
            bool bF_ID_CLASS = false;
            bool bID_REF = false;
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;

            while (true) {
                // Skip heading WS chars
                s.ScanWS();
                s.EnsureApproxSourceLength(11);

                s.dbg_msg = "BASE";
                if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == 0x42 &&
                     (*(long*)((byte*)s.input + (uint)(s.i * 2)) - 0x0045005300410042L |
                     *(ushort*)((byte*)s.input + (uint)((s.i + 4) * 2)) - '=') == 0) {
                    s.i += 5;
                    if (bBASE) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "BASE", s.source);
                    }
                    x.m_BASE = s.ScanAttrValue();
                    bBASE = true;
                    continue;
                }

                s.dbg_msg = "DEST";
                if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == 0x44 &&
                     (*(long*)((byte*)s.input + (uint)(s.i * 2)) - 0x0054005300450044L |
                     *(ushort*)((byte*)s.input + (uint)((s.i + 4) * 2)) - '=') == 0) {
                    s.i += 5;
                    if (bDEST) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "DEST", s.source);
                    }
                    x.m_DEST = (DEST)s.ScanEnumAttrValue(ValreRex.MDXLL.DESTType.DestAttrNames); // Note: We only set m_DEST and m_DESTSpecified !
                    x.m_DESTSpecified = true;
                    bDEST = true;
                    continue;
                }

                s.dbg_msg = "F-ID-CLASS";
                if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == 0x46 &&
                     (
                     *(long*)((byte*)s.input + (uint)(s.i * 2)) - 0x00440049002D0046L |
                     *(long*)((byte*)s.input + (uint)((s.i + 4) * 2)) - 0x0041004C0043002DL |
                     *(uint*)((byte*)s.input + (uint)((s.i + 8) * 2)) - 0x00530053U |
                     *(ushort*)((byte*)s.input + (uint)((s.i + 10) * 2)) - '='
                     ) == 0) {
                    s.i += 11;
                    if (bF_ID_CLASS) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "F-ID-CLASS", s.source);
                    }
                    x.m_F_ID_CLASS = s.ScanAttrValue();
                    bF_ID_CLASS = true;
                    continue;
                }

                s.dbg_msg = "ID-REF";
                if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == 0x49 &&
                     (
                     *(long*)((byte*)s.input + (uint)(s.i * 2)) - 0x0052002D00440049L |
                     *(uint*)((byte*)s.input + (uint)((s.i + 4) * 2)) - 0x00460045U |
                     *(ushort*)((byte*)s.input + (uint)((s.i + 6) * 2)) - '='
                     ) == 0) {
                    s.i += 7;
                    if (bID_REF) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "ID-REF", s.source);
                    }
                    x.m_ID_REF = s.ScanAttrValue();
                    bID_REF = true;
                    continue;
                }

                s.dbg_msg = "S";
                if ( *(uint*)((byte*)s.input + (uint)(s.i * 2)) == 0x003D0053U ) {
                    s.i += 2;
                    if (bS) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "S", s.source);
                    }
                    x.m_S = s.ScanAttrValue();
                    bS = true;
                    continue;
                }

                s.dbg_msg = "SI";
                if ( 
                     *(uint*)((byte*)s.input + (uint)(s.i * 2)) == 0x00490053U &&
                     *(ushort*)((byte*)s.input + (uint)((s.i + 2) * 2)) == '='
                     ) {
                    s.i += 3;
                    if (bSI) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "SI", s.source);
                    }
                    x.m_SI = s.ScanAttrValue();
                    bSI = true;
                    continue;
                }

                s.dbg_msg = "T";
                if ( *(uint*)((byte*)s.input + (uint)(s.i * 2)) == 0x003D0054U ) {
                    s.i += 2;
                    if (bT) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "T", s.source);
                    }
                    x.m_T = s.ScanAttrValue();
                    bT = true;
                    continue;
                }

                s.dbg_msg = "VIEW";
                if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == 0x56 &&
                     (*(long*)((byte*)s.input + (uint)(s.i * 2)) - 0x0057004500490056L |
                     *(ushort*)((byte*)s.input + (uint)((s.i + 4) * 2)) - '=') == 0) {
                    s.i += 5;
                    if (bVIEW) {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttr, "VIEW", s.source);
                    }
                    x.m_VIEW = s.ScanAttrValue();
                    bVIEW = true;
                    continue;
                }

                // 99 % of all XML code has no other attributes; therefore it does not
                // harm to use a stupid linear scan for the attribute name.

                // Check end of attribute scan or empty element tag.
                if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == '>' ||
                     (*(ushort*)((byte*)s.input + (uint)(s.i * sizeof(char))) == '/' &&
                      *(ushort*)((byte*)s.input + (uint)((s.i + 1) * sizeof(char))) == '>')
                     ) {
                    break;
                }

                // Unknown XML attribute name: Skip this!
                s.SkipAttr();
            }

            s.dbg_msg = null; // just for better debugging
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.input + (uint)(s.i * 2)) == '>') {
                s.i++;
            } else {
                bScanEndTag = s.ScanEmptyElementEnd();
            }

            if (bScanEndTag) {
                // We get real text value in between both elements
                string text0 = s.ScanSimpleValue();
                x.m_Value = text0 + s.UnescapeXmlString();
                s.ScanWS();
            } else {
                s.ScanWS();
            }

            return x;
        } // FromXmlInternal()


#if NET_2_0
        [DebuggerStepThrough()]
#endif
        public SW_FEATURE_VARIANT_REFType()
		{
        }
    }
}
