using ValreRex.Xml.Dialects.File_MEMORY_ALLOCATION_KEYWORD_POLICYType;
using System;

namespace ValreRex.MDXLL
{
    public class MEMORY_ALLOCATION_KEYWORD_POLICYType
    {
        /// <summary>
        /// xml Attribute S
        /// </summary>
        protected string m_S = null;
    
        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }
    
        /// <summary>
        /// xml Attribute SI
        /// </summary>
        protected string m_SI = null;
    
        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }
    
        /// <summary>
        /// xml Attribute T
        /// </summary>
        protected string m_T = null;
    
        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }
    
        /// <summary>
        /// xml Attribute VIEW
        /// </summary>
        protected string m_VIEW = null;
    
        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
    
        /// <summary>
        /// string value of type MEMORY-ALLOCATION-KEYWORD-POLICYType. The xml content of this element, apart from child nodes and comments.
        /// </summary>
        protected string m_Value = null;

        public string Value
        {
            get { return m_Value;  }
            set { m_Value = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.Guard.Instance.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 6 + (m_SI != null ? m_SI.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length*8 : 0);
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }

        public static MEMORY_ALLOCATION_KEYWORD_POLICYType FromXml(string sXml)
        {
            XmlRuntime.Guard.Instance.Check();

            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MEMORY-ALLOCATION-KEYWORD-POLICYType", false))
            {
                bool bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        unsafe internal static MEMORY_ALLOCATION_KEYWORD_POLICYType ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MEMORY_ALLOCATION_KEYWORD_POLICYType a = new MEMORY_ALLOCATION_KEYWORD_POLICYType();

            for (bool bS = false, bSI = false, bT = false, bVIEW = false; ; )
            {
                s.SkipWhitespace();
                s.EnsureCapacity(5);
                s.pAS = "S";
                if (*((uint*)(s.pDoc + s.i)) == (('S')|('=' << 16)))
                { s.i += (2); if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "S", s.pStack); }
                    a.m_S = s.ReadAttributeValue(); /* S */ bS = true; }
                else
                {
                s.pAS = "SI";
                if (*((uint*)(s.pDoc + s.i)) == (('S')|('I' << 16))
                    && (*((ushort*)(s.pDoc + s.i+2)) == ('='))
                    )
                { s.i += (3); if (bSI) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "SI", s.pStack); }
                    a.m_SI = s.ReadAttributeValue(); /* SI */ bSI = true; }
                else
                {
                s.pAS = "T";
                if (*((uint*)(s.pDoc + s.i)) == (('T')|('=' << 16)))
                { s.i += (2); if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "T", s.pStack); }
                    a.m_T = s.ReadAttributeValue(); /* T */ bT = true; }
                else
                {
                s.pAS = "VIEW";
                if (*((ushort*)(s.pDoc + s.i)) == ('V')
                    && (((*((long*)(s.pDoc + s.i)) ^ ((long)'V' | ((long)'I' << 16) | ((long)'E' << 32) | ((long)'W' << 48)))
                    | (*((ushort*)(s.pDoc + s.i+4)) ^ ('='))) == 0)
                    )
                { s.i += (5); if (bVIEW) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, "VIEW", s.pStack); }
                    a.m_VIEW = s.ReadAttributeValue(); /* VIEW */ bVIEW = true; }
                else { if (
                    (*((ushort*)(s.pDoc + s.i)) == ('>')
                    || (*((uint*)(s.pDoc + s.i)) == (('/')|('>' << 16)))
                    ))
                    break; s.SkipAttribute();
                } } } } }

            s.pAS = null;
            bScanEndTag = true;
            if (*((ushort*)(s.pDoc + s.i)) == (('>')))
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }


            if (bScanEndTag)
            {
                string sText = s.ReadText();
                a.m_Value = sText + s.ReadMoreText();
                s.SkipWhitespace();
            } else
                s.SkipWhitespace();

            return a;
        }
    }
}
