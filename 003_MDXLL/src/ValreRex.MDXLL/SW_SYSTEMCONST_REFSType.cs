using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REFSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_SYSTEMCONST_REFSType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<object> m_Choice;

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

        public List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // 判断容量
            int _nLen = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 6 + (null == m_SI ? 0 : m_SI.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_VIEW ? 0 : m_VIEW.Length * 8);
            sbXml.Ensure((uint)_nLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.Write_XML(m_S);
                sbXml.Write('"');
            }
            if (null != m_SI)
            {
                sbXml.Write(" SI=\"");
                sbXml.Write_XML(m_SI);
                sbXml.Write('"');
            }
            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.Write_XML(m_T);
                sbXml.Write('"');
            }
            if (null != m_VIEW)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.Write_XML(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            if (null != m_Choice)
            {
                foreach (object item in m_Choice)
                {
                    SW_SYSTEMCONST_REFType refItem = item as SW_SYSTEMCONST_REFType;
                    if (null != refItem) { refItem.ToXml(sbXml, "SW-SYSTEMCONST-REF"); }
                    SW_SYSTEMCONST_REF_SYSCONDType sysCondItem = item as SW_SYSTEMCONST_REF_SYSCONDType;
                    if (null != sysCondItem) { sysCondItem.ToXml(sbXml, "SW-SYSTEMCONST-REF-SYSCOND"); }
                }
            }
            sbXml.WriteEnd(sTag);
        }

        public static SW_SYSTEMCONST_REFSType FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "SW-SYSTEMCONST-REFSType", false))
            {
                bool bScanEndTag;
                return _FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal unsafe static SW_SYSTEMCONST_REFSType _FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            SW_SYSTEMCONST_REFSType result = new SW_SYSTEMCONST_REFSType();
            bool bHasS = false;
            bool bHasSI = false;
            bool bHasT = false;
            bool bHasVIEW = false;
            char* p;
            while (true)
            {
                s.SkipSpace();
                s.EnsureLeft(5);
                p = (char*)s.PtrToken + s.TokenOffset;
                s.CurrentMemberName = "S";
                // S=
                if (*(uint*)p == 0x003D0053u)
                {
                    s.TokenOffset += 2;
                    if (bHasS) { throw new XmlScanException(Error.DuplicatedAttribute, "S", s.CurrentOffset); }
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.CurrentMemberName = "SI";
                    // SI=
                    if (*(uint*)p == 0x00490053u && p[2] == '=')
                    {
                        s.TokenOffset += 3;
                        if (bHasSI) { throw new XmlScanException(Error.DuplicatedAttribute, "SI", s.CurrentOffset); }
                        result.m_SI = s.ReadAttributeValue();
                        bHasSI = true;
                    }
                    else
                    {
                        s.CurrentMemberName = "T";
                        // T=
                        if (*(uint*)p == 0x003D0054u)
                        {
                            s.TokenOffset += 2;
                            if (bHasT) { throw new XmlScanException(Error.DuplicatedAttribute, "T", s.CurrentOffset); }
                            result.m_T = s.ReadAttributeValue();
                            bHasT = true;
                        }
                        else
                        {
                            s.CurrentMemberName = "VIEW";
                            // VIEW=
                            if (p[0] == 'V' && *(long*)p == 0x0057004500490056L && p[4] == '=')
                            {
                                s.TokenOffset += 5;
                                if (bHasVIEW) { throw new XmlScanException(Error.DuplicatedAttribute, "VIEW", s.CurrentOffset); }
                                result.m_VIEW = s.ReadAttributeValue();
                                bHasVIEW = true;
                            }
                            else
                            {
                                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) { break; }
                                s.ReadAttributeValueOrAddAttribute();
                            }
                        }
                    }
                }
            }
            s.CurrentMemberName = null;
            bScanEndTag = true;
            if (p[0] == '>') { s.TokenOffset++; }
            else { bScanEndTag = s.IsOpenForm(); }
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipSpace();
                    object item = null;
                    s.CurrentLevel++;
                    s.Indexes[s.CurrentLevel] = "SW-SYSTEMCONST-REF";
                    s.EnsureLeft(20);
                    p = (char*)s.PtrToken + s.TokenOffset;
                    // <SW-SYSTEMCONST-REF
                    if (p[0] == '<' && p[1] == 'S'
                        && *(long*)(p + 1) == 0x0053002D00570053L
                        && *(long*)(p + 5) == 0x0045005400530059L
                        && *(long*)(p + 9) == 0x004E004F0043004DL
                        && *(long*)(p + 13) == 0x0052002D00540053L
                        && *(uint*)(p + 17) == 0x00460045u
                        && s.IsRightMove(19))
                    {
                        s.TokenOffset += 19;
                        bool bSubEndTag;
                        item = SW_SYSTEMCONST_REFType._FromXmlInternal(s, out bSubEndTag);
                        if (bSubEndTag)
                        {
                            s.EnsureLeft(21);
                            p = (char*)s.PtrToken + s.TokenOffset;
                            // </SW-SYSTEMCONST-REF
                            if (*(uint*)p != 0x002F003Cu
                                || *(long*)(p + 2) != 0x0053002D00570053L
                                || *(long*)(p + 6) != 0x0045005400530059L
                                || *(long*)(p + 10) != 0x004E004F0043004DL
                                || *(long*)(p + 14) != 0x0052002D00540053L
                                || *(uint*)(p + 18) != 0x00460045u) { s.ThrowException("SW-SYSTEMCONST-REF"); }
                            s.TokenOffset += 20;
                            p = (char*)s.PtrToken + s.TokenOffset;
                            if (p[0] == '>') { s.TokenOffset++; }
                            else { s.ReadEmprtyEndTag(); }
                        }
                    }
                    s.CurrentLevel--;
                    if (null == item)
                    {
                        s.CurrentLevel++;
                        s.Indexes[s.CurrentLevel] = "SW-SYSTEMCONST-REF-SYSCOND";
                        s.EnsureLeft(28);
                        p = (char*)s.PtrToken + s.TokenOffset;
                        // <SW-SYSTEMCONST-REF-SYSCOND
                        if (p[0] == '<' && p[1] == 'S'
                            && *(long*)(p + 1) == 0x0053002D00570053L
                            && *(long*)(p + 5) == 0x0045005400530059L
                            && *(long*)(p + 9) == 0x004E004F0043004DL
                            && *(long*)(p + 13) == 0x0052002D00540053L
                            && *(long*)(p + 17) == 0x0053002D00460045L
                            && *(long*)(p + 21) == 0x004F004300530059L
                            && *(uint*)(p + 25) == 0x0044004Eu
                            && s.IsRightMove(27))
                        {
                            s.TokenOffset += 27;
                            bool bSubEndTag;
                            item = SW_SYSTEMCONST_REF_SYSCONDType._FromXmlInternal(s, out bSubEndTag);
                            if (bSubEndTag)
                            {
                                s.EnsureLeft(29);
                                p = (char*)s.PtrToken + s.TokenOffset;
                                // </SW-SYSTEMCONST-REF-SYSCOND
                                if (*(uint*)p != 0x002F003Cu
                                    || *(long*)(p + 2) != 0x0053002D00570053L
                                    || *(long*)(p + 6) != 0x0045005400530059L
                                    || *(long*)(p + 10) != 0x004E004F0043004DL
                                    || *(long*)(p + 14) != 0x0052002D00540053L
                                    || *(long*)(p + 18) != 0x0053002D00460045L
                                    || *(long*)(p + 22) != 0x004F004300530059L
                                    || *(uint*)(p + 26) != 0x0044004Eu) { s.ThrowException("SW-SYSTEMCONST-REF-SYSCOND"); }
                                s.TokenOffset += 28;
                                p = (char*)s.PtrToken + s.TokenOffset;
                                if (p[0] == '>') { s.TokenOffset++; }
                                else { s.ReadEmprtyEndTag(); }
                            }
                        }
                        s.CurrentLevel--;
                    }
                    if (null == item) { break; }
                    if (null == result.m_Choice) { result.m_Choice = new List<object>(); }
                    result.m_Choice.Add(item);
                }
                if (null != result.m_Choice) { result.m_Choice.TrimExcess(); }
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return result;
        }
    }
}
