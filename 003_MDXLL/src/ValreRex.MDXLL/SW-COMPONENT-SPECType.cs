using __XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COMPONENT_SPECType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_COMPONENT_SPECType
    {
        #region Properties

        protected System.String m_S;
        protected System.String m_SI;
        protected System.String m_T;
        protected System.String m_VIEW;
        protected SW_COMPONENTSType m_SW_COMPONENTS;

        #endregion

        #region Main properties

        public System.String S
        {
            get { return m_S; }
            set { m_S = value; }
        }
        public System.String SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public System.String T
        {
            get { return m_T; }
            set { m_T = value; }
        }
        public System.String VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public SW_COMPONENTSType SW_COMPONENTS
        {
            get { return m_SW_COMPONENTS; }
            set { m_SW_COMPONENTS = value; }
        }

        #endregion

        #region XML Parsing

        // Outputs the contents of this class in an XML format that when deserialized
        // would result in an image of this class. 
        public void ToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            EntryGuard.Check();
            pn(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        // Same as ToXml but without the trailing line break, used for nested tags
        internal void pn(XmlStreamWriter sbXml, System.String sTag)
        {
            // Calculate the anticipated length of the resulting string 
            // so we can improve performance by having the StringBuilder initialized to the right size
            int iSBLength = 5 + sTag.Length // for tag pair
                             + 5 + (m_S != null ? m_S.Length * 8 : 0)   // Attribute + string length * (assumed max 2 bytes for coding UNICODE + 2x4 bytes for escape codes)
                             + 6 + (m_SI != null ? m_SI.Length * 8 : 0)   // Attribute + string length * (assumed max 2 bytes for coding UNICODE + 2x4 bytes for escape codes)
                             + 5 + (m_T != null ? m_T.Length * 8 : 0)   // Attribute + string length * (assumed max 2 bytes for coding UNICODE + 2x4 bytes for escape codes)
                             + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);   // Attribute + string length * (assumed max 2 bytes for coding UNICODE + 2x4 bytes for escape codes)
            sbXml.EnsureCapacity((UInt32)iSBLength);

            // Add the XML start tag 
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendX(m_S);
                sbXml.Append('\"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendX(m_SI);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendX(m_T);
                sbXml.Append('\"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendX(m_VIEW);
                sbXml.Append('\"');
            }

            sbXml.Append(">\r\n");


            // call the inner class writer
            if (null != m_SW_COMPONENTS)
            {
                m_SW_COMPONENTS.ToXml(sbXml, "SW-COMPONENTS");
            }

            // Add the XML end tag
            sbXml.AppendXmlTag(sTag);
        }

        // Imports a serialized object of this class and returns a newly created instance contains the imported values.
        public static SW_COMPONENT_SPECType FromXml(System.String sXml)
        {
            EntryGuard.Check();
            using (__XmlScanner s = new __XmlScanner(sXml, "SW-COMPONENT-SPECType", false))
            {
                bool bScanEndTag;
                SW_COMPONENT_SPECType x = po(s, out bScanEndTag);

                // A missing end tag at the end of the input is not signalled
                return x;
            }
        }
        
        // Same as FromXml above but with other scanner parameters
        internal unsafe static SW_COMPONENT_SPECType po(__XmlScanner s, out bool bScanEndTag)
        {
            SW_COMPONENT_SPECType x = new SW_COMPONENT_SPECType();
            bool Sff = false, SIff = false, Tff = false, VIEWff = false;
            while (true)
            {
                s.ScanWhitespace();
                s.EnsureByteLength(5);
                s.sElementMark = "S";
                if (*(uint*)(s.cpInp + s.iPointer) == 0x003D0053)
                {
                    s.iPointer += 2;
                    if (Sff) throw new XmlScanException(Error.SuperfluousAttribute, "S", s.iLineStart);
                    x.m_S = s.ScanAttribute();
                    Sff = true;
                    continue;
                }
                s.sElementMark = "SI";
                if (*(uint*)(s.cpInp + s.iPointer) == 0x00490053 && *(char*)(s.cpInp + s.iPointer + 2) == '=')
                {
                    s.iPointer += 3;
                    if (SIff) throw new XmlScanException(Error.SuperfluousAttribute, "SI", s.iLineStart);
                    x.m_SI = s.ScanAttribute();
                    SIff = true;
                    continue;
                }
                s.sElementMark = "T";
                if (*(uint*)(s.cpInp + s.iPointer) == 0x003D0054)
                {
                    s.iPointer += 2;
                    if (Tff) throw new XmlScanException(Error.SuperfluousAttribute, "T", s.iLineStart);
                    x.m_T = s.ScanAttribute();
                    Tff = true;
                    continue;
                }
                s.sElementMark = "VIEW";
                if (*(char*)(s.cpInp + s.iPointer) == 'V' && *(ulong*)(s.cpInp + s.iPointer) == 0x0057004500490056 && *(char*)(s.cpInp + s.iPointer + 4) == '=')
                {
                    s.iPointer += 5;
                    if (VIEWff) throw new XmlScanException(Error.SuperfluousAttribute, "VIEW", s.iLineStart);
                    x.m_VIEW = s.ScanAttribute();
                    VIEWff = true;
                    continue;
                }
                if (*(char*)(s.cpInp + s.iPointer) == '>' || *(char*)(s.cpInp + s.iPointer) == '/' && *(char*)(s.cpInp + s.iPointer + 1) == '>')
                {   // End of the attribute list
                    break;
                }
                s.ScanIllegalAttribute();
            }

            s.sElementMark = null;
            bScanEndTag = true;
            if (*(char*)(s.cpInp + s.iPointer) == '>')
            {
                s.iPointer += 1; // Skip the '>' of the start tag
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.ScanWhitespace();
                bool SW_COMPONENTSin;
                // Start prescan embedded tag if any for function SW_COMPONENTSType.pq
                s.s_iStack++;
                s.sa_sStack[s.s_iStack] = "SW-COMPONENTS";
                s.EnsureByteLength(15);
                if (*(char*)(s.cpInp + s.iPointer) == '<' && *(char*)(s.cpInp + s.iPointer + 1) == 'S' && (*(ulong*)(s.cpInp + s.iPointer + 1) ^ 0x0043002D00570053) == 0 && (*(ulong*)(s.cpInp + s.iPointer + 5) ^ 0x004F0050004D004F) == 0 && (*(ulong*)(s.cpInp + s.iPointer + 9) ^ 0x0054004E0045004E) == 0 && (*(char*)(s.cpInp + s.iPointer + 13) ^ 0x53) == 0 && s.EnsureXmlBufferForScanningTag(14))
                {
                    s.iPointer += 14;

                    x.m_SW_COMPONENTS = SW_COMPONENTSType.pq(s, out SW_COMPONENTSin);

                    if (SW_COMPONENTSin == true)
                    {
                        s.EnsureByteLength(16);
                        if (((*(uint*)(s.cpInp + s.iPointer) - 0x002F003C) | (*(ulong*)(s.cpInp + s.iPointer + 2) ^ 0x0043002D00570053) | (*(ulong*)(s.cpInp + s.iPointer + 6) ^ 0x004F0050004D004F) | (*(ulong*)(s.cpInp + s.iPointer + 10) ^ 0x0054004E0045004E) | (ulong)(*(char*)(s.cpInp + s.iPointer + 14) ^ 0x53)) != 0) s.ScanEndTagError("SW-COMPONENTS");
                        s.iPointer += 15;

                        if (*(char*)(s.cpInp + s.iPointer) == '>')
                        {
                            s.iPointer += 1; // Skip the '>' of the end tag
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.s_iStack--;
            }
            s.ScanWhitespace();
            return x;
        }

        #endregion
    }
}
