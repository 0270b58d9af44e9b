using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COLLECTION_CONTType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    /// <summary>
    /// <para>C# class that represents XML type SW_COLLECTION_CONTType.</para>
    /// </summary>
    public class SW_COLLECTION_CONTType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected SW_FEATURE_REFSType m_SW_FEATURE_REFS;
        protected SW_SERVICE_REFSType m_SW_SERVICE_REFS;
        protected SW_VARIABLE_REFSType m_SW_VARIABLE_REFS;
        protected SW_CALPRM_REFSType m_SW_CALPRM_REFS;
        protected SW_CLASS_REFSType m_SW_CLASS_REFS;
        protected SW_CLASS_INSTANCE_REFSType m_SW_CLASS_INSTANCE_REFS;
        protected SW_SYSTEMCONST_REFSType m_SW_SYSTEMCONST_REFS;
        protected SW_TASK_REFSType m_SW_TASK_REFS;
        #region Properties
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
        public SW_FEATURE_REFSType SW_FEATURE_REFS
        {
            get { return m_SW_FEATURE_REFS; }
            set { m_SW_FEATURE_REFS = value; }
        }
        public SW_SERVICE_REFSType SW_SERVICE_REFS
        {
            get { return m_SW_SERVICE_REFS; }
            set { m_SW_SERVICE_REFS = value; }
        }
        public SW_VARIABLE_REFSType SW_VARIABLE_REFS
        {
            get { return m_SW_VARIABLE_REFS; }
            set { m_SW_VARIABLE_REFS = value; }
        }
        public SW_CALPRM_REFSType SW_CALPRM_REFS
        {
            get { return m_SW_CALPRM_REFS; }
            set { m_SW_CALPRM_REFS = value; }
        }
        public SW_CLASS_REFSType SW_CLASS_REFS
        {
            get { return m_SW_CLASS_REFS; }
            set { m_SW_CLASS_REFS = value; }
        }
        public SW_CLASS_INSTANCE_REFSType SW_CLASS_INSTANCE_REFS
        {
            get { return m_SW_CLASS_INSTANCE_REFS; }
            set { m_SW_CLASS_INSTANCE_REFS = value; }
        }
        public SW_SYSTEMCONST_REFSType SW_SYSTEMCONST_REFS
        {
            get { return m_SW_SYSTEMCONST_REFS; }
            set { m_SW_SYSTEMCONST_REFS = value; }
        }
        public SW_TASK_REFSType SW_TASK_REFS
        {
            get { return m_SW_TASK_REFS; }
            set { m_SW_TASK_REFS = value; }
        }
        #endregion Properties

        /// <summary>
        /// <para>Generates XML text that represents class "SW_COLLECTION_CONTType".</para>
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlCore(sbXml, sTag);
            sbXml.AppendNewLine();
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            const int c1 = 5 + 5 + 6 + 5 + 8;
            int ncb =
                c1 + sTag.Length + (m_S?.Length ?? 0) * 8 + (m_SI?.Length ?? 0) * 8 + (m_T?.Length ?? 0) * 8 + (m_VIEW?.Length ?? 0) * 8;
            sbXml.CheckSize((uint)ncb);
            sbXml.Append('<').Append(sTag);
            if (m_S != null) { sbXml.Append(@" S="""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_SI != null) { sbXml.Append(@" SI="""); sbXml.AppendEscaped(m_SI); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(@" T="""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_VIEW != null) { sbXml.Append(@" VIEW="""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('"'); }
            sbXml.Append('>');
            sbXml.AppendNewLine();
            if (m_SW_FEATURE_REFS != null)
            {
                m_SW_FEATURE_REFS.ToXml(sbXml, "SW-FEATURE-REFS");
            }
            if (m_SW_SERVICE_REFS != null)
            {
                m_SW_SERVICE_REFS.ToXml(sbXml, "SW-SERVICE-REFS");
            }
            if (m_SW_VARIABLE_REFS != null)
            {
                m_SW_VARIABLE_REFS.ToXml(sbXml, "SW-VARIABLE-REFS");
            }
            if (m_SW_CALPRM_REFS != null)
            {
                m_SW_CALPRM_REFS.ToXml(sbXml, "SW-CALPRM-REFS");
            }
            if (m_SW_CLASS_REFS != null)
            {
                m_SW_CLASS_REFS.ToXml(sbXml, "SW-CLASS-REFS");
            }
            if (m_SW_CLASS_INSTANCE_REFS != null)
            {
                m_SW_CLASS_INSTANCE_REFS.ToXml(sbXml, "SW-CLASS-INSTANCE-REFS");
            }
            if (m_SW_SYSTEMCONST_REFS != null)
            {
                m_SW_SYSTEMCONST_REFS.ToXml(sbXml, "SW-SYSTEMCONST-REFS");
            }
            if (m_SW_TASK_REFS != null)
            {
                m_SW_TASK_REFS.ToXml(sbXml, "SW-TASK-REFS");
            }
            sbXml.Append("</")
                .Append(sTag)
                .Append('>');
        }

        /// <summary>
        /// <para>Restores an object from an XML string.</para>
        /// </summary>
        /// <param name="sXml">The XML string.</param>
        /// <returns>The object that was restored.</returns>
        public static SW_COLLECTION_CONTType FromXml(string sXml)
        {
            using (var s = new XmlScan(sXml, "SW-COLLECTION-CONTType", false))
                return FromXml(s, out _);
        }

        internal static unsafe SW_COLLECTION_CONTType FromXml(XmlScan s, out bool bScanEndTag)
        {
            var o = new SW_COLLECTION_CONTType();
            bool bScanS = false, bScanSI = false, bScanT = false, bScanVIEW = false;
            for (;;)
            {
                s.VerifyStack();
                s.VerifyChildSize(5);
                s.sScanAttribute = "S";
                if (*(uint*)&s.pach[s.i] == 0x003d0053) /*S=*/
                {
                    s.i += 2;
                    if (bScanS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.nLine);
                    o.m_S = s.ScanString();
                    bScanS = true;
                    continue;
                }
                s.sScanAttribute = "SI";
                if (*(uint*)&s.pach[s.i] == 0x00490053 && s.pach[s.i + 2] == '=' /*SI=*/)
                {
                    s.i += 3;
                    if (bScanSI) throw new XmlScanException(Error.DuplicateAttribute, "SI", s.nLine);
                    o.m_SI = s.ScanString();
                    bScanSI = true;
                    continue;
                }
                s.sScanAttribute = "T";
                if (*(uint*)&s.pach[s.i] == 0x003d0054) /*T=*/
                {
                    s.i += 2;
                    if (bScanT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.nLine);
                    o.m_T = s.ScanString();
                    bScanT = true;
                    continue;
                }
                s.sScanAttribute = "VIEW";
                if (s.pach[s.i] == 'V' && *(ulong*)&s.pach[s.i] == 0x0057004500490056 && s.pach[s.i + 4] == '='/*VIEW=*/)
                {
                    s.i += 5;
                    if (bScanVIEW) throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.nLine);
                    o.m_VIEW = s.ScanString();
                    bScanVIEW = true;
                    continue;
                }
                if (s.pach[s.i] == '>' || (s.pach[s.i] == '/' && s.pach[s.i + 1] == '>'))
                    break;
                s.SkipAttribute();
            }
            s.sScanAttribute = null;
            if (bScanEndTag = (s.pach[s.i] == '>'))
                s.i++;
            else
                bScanEndTag = s.bScanEndTag();
            if (bScanEndTag)
            {
                s.VerifyStack();
                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-FEATURE-REFS";
                s.VerifyChildSize(16 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0046002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x0055005400410045 && *(ulong*)&s.pach[s.i + 9] == 0x0052002d00450052 && *(uint*)&s.pach[s.i + 13] == 0x00460045 && s.pach[s.i + 15] == 0x0053 && s.VerifyStackItemSize(16))
                {
                    s.i += 16;
                    o.m_SW_FEATURE_REFS = SW_FEATURE_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(17 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0046002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x0055005400410045 || *(ulong*)&s.pach[s.i + 10] != 0x0052002d00450052 || *(uint*)&s.pach[s.i + 14] != 0x00460045 || s.pach[s.i + 16] != 0x0053)
                            s.ScanEndTag("SW-FEATURE-REFS");
                        s.i += 17;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-SERVICE-REFS";
                s.VerifyChildSize(16 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0053002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x0049005600520045 && *(ulong*)&s.pach[s.i + 9] == 0x0052002d00450043 && *(uint*)&s.pach[s.i + 13] == 0x00460045 && s.pach[s.i + 15] == 0x0053 && s.VerifyStackItemSize(16))
                {
                    s.i += 16;
                    o.m_SW_SERVICE_REFS = SW_SERVICE_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(17 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0053002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x0049005600520045 || *(ulong*)&s.pach[s.i + 10] != 0x0052002d00450043 || *(uint*)&s.pach[s.i + 14] != 0x00460045 || s.pach[s.i + 16] != 0x0053)
                            s.ScanEndTag("SW-SERVICE-REFS");
                        s.i += 17;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-VARIABLE-REFS";
                s.VerifyChildSize(17 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0056002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x0041004900520041 && *(ulong*)&s.pach[s.i + 9] == 0x002d0045004c0042 && *(ulong*)&s.pach[s.i + 13] == 0x0053004600450052 && s.VerifyStackItemSize(17))
                {
                    s.i += 17;
                    o.m_SW_VARIABLE_REFS = SW_VARIABLE_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(18 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0056002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x0041004900520041 || *(ulong*)&s.pach[s.i + 10] != 0x002d0045004c0042 || *(ulong*)&s.pach[s.i + 14] != 0x0053004600450052)
                            s.ScanEndTag("SW-VARIABLE-REFS");
                        s.i += 18;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-CALPRM-REFS";
                s.VerifyChildSize(15 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0043002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x00520050004c0041 && *(ulong*)&s.pach[s.i + 9] == 0x00450052002d004d && *(uint*)&s.pach[s.i + 13] == 0x00530046 && s.VerifyStackItemSize(15))
                {
                    s.i += 15;
                    o.m_SW_CALPRM_REFS = SW_CALPRM_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(16 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0043002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x00520050004c0041 || *(ulong*)&s.pach[s.i + 10] != 0x00450052002d004d || *(uint*)&s.pach[s.i + 14] != 0x00530046)
                            s.ScanEndTag("SW-CALPRM-REFS");
                        s.i += 16;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-CLASS-REFS";
                s.VerifyChildSize(14 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0043002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x005300530041004c && *(ulong*)&s.pach[s.i + 9] == 0x004600450052002d && s.pach[s.i + 13] == 0x0053 && s.VerifyStackItemSize(14))
                {
                    s.i += 14;
                    o.m_SW_CLASS_REFS = SW_CLASS_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(15 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0043002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x005300530041004c || *(ulong*)&s.pach[s.i + 10] != 0x004600450052002d || s.pach[s.i + 14] != 0x0053)
                            s.ScanEndTag("SW-CLASS-REFS");
                        s.i += 15;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-CLASS-INSTANCE-REFS";
                s.VerifyChildSize(23 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0043002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x005300530041004c && *(ulong*)&s.pach[s.i + 9] == 0x0053004e0049002d && *(ulong*)&s.pach[s.i + 13] == 0x0043004e00410054 && *(ulong*)&s.pach[s.i + 17] == 0x00450052002d0045 && *(uint*)&s.pach[s.i + 21] == 0x00530046 && s.VerifyStackItemSize(23))
                {
                    s.i += 23;
                    o.m_SW_CLASS_INSTANCE_REFS = SW_CLASS_INSTANCE_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(24 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0043002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x005300530041004c || *(ulong*)&s.pach[s.i + 10] != 0x0053004e0049002d || *(ulong*)&s.pach[s.i + 14] != 0x0043004e00410054 || *(ulong*)&s.pach[s.i + 18] != 0x00450052002d0045 || *(uint*)&s.pach[s.i + 22] != 0x00530046)
                            s.ScanEndTag("SW-CLASS-INSTANCE-REFS");
                        s.i += 24;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-SYSTEMCONST-REFS";
                s.VerifyChildSize(20 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0053002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x0045005400530059 && *(ulong*)&s.pach[s.i + 9] == 0x004e004f0043004d && *(ulong*)&s.pach[s.i + 13] == 0x0052002d00540053 && *(uint*)&s.pach[s.i + 17] == 0x00460045 && s.pach[s.i + 19] == 0x0053 && s.VerifyStackItemSize(20))
                {
                    s.i += 20;
                    o.m_SW_SYSTEMCONST_REFS = SW_SYSTEMCONST_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(21 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0053002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x0045005400530059 || *(ulong*)&s.pach[s.i + 10] != 0x004e004f0043004d || *(ulong*)&s.pach[s.i + 14] != 0x0052002d00540053 || *(uint*)&s.pach[s.i + 18] != 0x00460045 || s.pach[s.i + 20] != 0x0053)
                            s.ScanEndTag("SW-SYSTEMCONST-REFS");
                        s.i += 21;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();

                s.nStackEntries++;
                s.asStack[s.nStackEntries] = "SW-TASK-REFS";
                s.VerifyChildSize(13 + 1);
                if (s.pach[s.i] == '<' && *(ulong*)&s.pach[s.i + 1] == 0x0054002d00570053 && *(ulong*)&s.pach[s.i + 5] == 0x002d004b00530041 && *(ulong*)&s.pach[s.i + 9] == 0x0053004600450052 && s.VerifyStackItemSize(13))
                {
                    s.i += 13;
                    o.m_SW_TASK_REFS = SW_TASK_REFSType.FromXml(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.VerifyChildSize(14 + 1);
                        if (*(uint*)&s.pach[s.i] != 0x002f003c || *(ulong*)&s.pach[s.i + 2] != 0x0054002d00570053 || *(ulong*)&s.pach[s.i + 6] != 0x002d004b00530041 || *(ulong*)&s.pach[s.i + 10] != 0x0053004600450052)
                            s.ScanEndTag("SW-TASK-REFS");
                        s.i += 14;
                        if (s.pach[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.nStackEntries--;
                s.VerifyStack();
            }
            else
                s.VerifyStack();
            return o;
        }
    }
}
