using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_DESCType;
namespace ValreRex.MDXLL {
    using System.Diagnostics;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    
    public class SW_GENERIC_AXIS_DESCType
    {
        
        protected string m_S = null;
        protected string m_SI = null;
        protected string m_T = null;
        protected string m_VIEW = null;
        protected List<ValreRex.MDXLL.FORMULAType> m_FORMULA = null;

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

        public System.Collections.Generic.List<ValreRex.MDXLL.FORMULAType> FORMULA
        {
            get { return m_FORMULA; }
            set { m_FORMULA = value; }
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
                            5 + (m_S != null ? (m_S.Length * 8) : 0) +
                            6 + (m_SI != null ? (m_SI.Length * 8) : 0) +
                            5 + (m_T != null ? (m_T.Length * 8) : 0) +
                            8 + (m_VIEW != null ? (m_VIEW.Length * 8) : 0);
            sbXml.EnsureApproxCapacity((uint)iCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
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
            sbXml.Append((char)13);
            sbXml.Append((char)10);

            if (m_FORMULA != null) {
                foreach (ValreRex.MDXLL.FORMULAType formula0 in m_FORMULA) {
                    if (formula0 != null) {
                        formula0.ToXml(sbXml, "FORMULA");
                    }
                }
            }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        } // ToXmlInternal()


#if NET_2_0
        [DebuggerStepThrough()]
#endif
        public static SW_GENERIC_AXIS_DESCType FromXml(string sXml)
        {
            unsafe {
                ValreRex.MDXLL.SDK.Runtime.Instance.EnsureValid();

                using (global::Native.XmlStreamScanner s = 
                                new global::Native.XmlStreamScanner(sXml, "SW-GENERIC-AXIS-DESCType", false))
                {
                    bool bScanEndTag;
                    return FromXmlInternal(s, out bScanEndTag);
                }
            }
        }
        
        internal static unsafe SW_GENERIC_AXIS_DESCType FromXmlInternal(global::Native.XmlStreamScanner s,
                                                                    out bool bScanEndTag)
        {
            SW_GENERIC_AXIS_DESCType x = new SW_GENERIC_AXIS_DESCType();

            // Flag for each attribute successfully scanned
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;

            while (true) {
                // Skip heading WS chars
                s.ScanWS();
                s.EnsureApproxSourceLength(5);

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

            // Scan elements
            if (bScanEndTag) {
                s.sp++;
                s.st[s.sp] = "FORMULA";

                while (true) {
                    s.ScanWS();
                    s.EnsureApproxSourceLength(9);

                    // Check for the start tag "<FORMULA"
                    if ( *(ushort*)((byte*)s.input + (uint)(s.i * 2)) == '<' &&
                         *(ushort*)((byte*)s.input + (uint)((s.i + 1) * 2)) == 'F' &&
                         (*(long*)((byte*)s.input + (uint)((s.i + 1) * 2)) - 0x004D0052004F0046L |
                         *(uint*)((byte*)s.input + (uint)((s.i + 5) * 2)) - 0x004C0055U |
                         *(ushort*)((byte*)s.input + (uint)((s.i + 7) * 2)) - 'A') == 0
                        &&
                         s.IsEndOfTagNameAt(8)) {

                        // Skip "<FORMULA"
                        s.i += 8;

                        if (x.m_FORMULA == null) {
                            x.m_FORMULA = new List<ValreRex.MDXLL.FORMULAType>();
                        }

                        bool bScanEndTagFORMULA;
                        x.m_FORMULA.Add(ValreRex.MDXLL.FORMULAType.FromXmlInternal(s, out bScanEndTagFORMULA));
                        if (bScanEndTagFORMULA) {
                            s.EnsureApproxSourceLength(10);

                            if ( (
                                 *(uint*)((byte*)s.input + (uint)(s.i * 2)) - 0x002F003CU |
                                 *(long*)((byte*)s.input + (uint)((s.i + 2) * 2)) - 0x004D0052004F0046L |
                                 *(uint*)((byte*)s.input + (uint)((s.i + 6) * 2)) - 0x004C0055U |
                                 *(ushort*)((byte*)s.input + (uint)((s.i + 8) * 2)) - 'A'
                                 ) != 0) {
                                s.ScanEndTag("FORMULA");
                            }
                            s.i += 9;

                            if (*(ushort*)((byte*)s.input + (uint)(s.i * 2)) == '>') {
                                s.i++;
                            } else {
                                s.ScanEndTag();
                            }
                        }
                   } else {
                        break; // End of while loop
                   }
                } // End of optional element FORMULA

                if (x.m_FORMULA != null) {
                    x.m_FORMULA.TrimExcess();
                }

                s.sp--;

                s.ScanWS(); // We have to look into tag names in loop "for optional attributes"
            } else { // bScanEndTag == false
                s.ScanWS(); // We have to look into tag names in loop "for optional attributes"
            }
            return x;
        } // FromXmlInternal()


#if NET_2_0
        [DebuggerStepThrough()]
#endif
        public SW_GENERIC_AXIS_DESCType()
		{
        }
    }
}
