using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TARGET_REFType;
using System;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_TARGET_REFType
    {
        protected string m_SI;
        protected string m_S;
        protected string m_T;
        protected string m_VIEW;
        protected object m_Choice;
        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public string S
        {
            get { return m_S; }
            set { m_S = value; }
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
        public object Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert(sTag != null && sTag != "");
            ToXml(sbXml, sTag, "");
            sbXml.Write('\r', '\n');
        }
        internal void ToXml(XmlStreamWriter sbXml, string sTag, string sDefaultNS)
        {
            int iLength = 5 + sTag.Length + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.PreAllocate((UInt32)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_SI != null)
            {
                sbXml.Write(" SI=\"");
                sbXml.WriteEscaped(m_SI);
                sbXml.Write('"');
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteEscaped(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');

            SW_VARIABLE_REFType swValueRef = m_Choice as SW_VARIABLE_REFType;
            if (swValueRef != null)
            {
                swValueRef.ToXml(sbXml, "SW-VARIABLE-REF");
            }
            SW_VARIABLE_AEREFType swArrayRef = m_Choice as SW_VARIABLE_AEREFType;
            if (swArrayRef != null)
            {
                swArrayRef.ToXml(sbXml, "SW-VARIABLE-AEREF");
            }
            SW_SERVICE_REFType swServiceRef = m_Choice as SW_SERVICE_REFType;
            if (swServiceRef != null)
            {
                swServiceRef.ToXml(sbXml, "SW-SERVICE-REF");
            }
            sbXml.Write("</", sTag, ">\r\n");
        }
        public static SW_TARGET_REFType FromXml(string sXml)
        {
            Debug.Assert(sXml != null);
            using (var xs = new XmlScanner(sXml, "SW-TARGET-REFType"))
            {
                bool bScanEndTag;
                var content = FromXml(xs, out bScanEndTag);
                return content;
            }
        }
        internal static SW_TARGET_REFType FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            Debug.Assert(xs != null);

            var swTargetRef = new SW_TARGET_REFType();
            bool bSI = false;
            bool bS = false;
            bool bT = false;
            bool bVIEW = false;
            while (true)
            {
                xs.SkipWhiteSpaces();
                xs.PreAllocate(5);
                xs.Context = "SI";
                if (xs.At('S', 'I', '='))
                {
                    xs.Position += 3;
                    if (bSI)
                    {
                        throw new XmlScanException(Error.DuplicatedAttribute, "SI", xs.Filename);
                    }
                    swTargetRef.SI = xs.GetAttributeString();
                    bSI = true;
                    continue;
                }
                xs.Context = "S";
                if (xs.At('S', '='))
                {
                    xs.Position += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicatedAttribute, "S", xs.Filename);
                    }
                    swTargetRef.S = xs.GetAttributeString();
                    bS = true;
                    continue;
                }
                xs.Context = "T";
                if (xs.At('T', '='))
                {
                    xs.Position += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicatedAttribute, "T", xs.Filename);
                    }
                    swTargetRef.T = xs.GetAttributeString();
                    bT = true;
                    continue;
                }
                xs.Context = "VIEW";
                if (xs.At('V', 'I', 'E', 'W', '='))
                {
                    xs.Position += 5;
                    if (bVIEW)
                    {
                        throw new XmlScanException(Error.DuplicatedAttribute, "VIEW", xs.Filename);
                    }
                    swTargetRef.VIEW = xs.GetAttributeString();
                    bVIEW = true;
                    continue;
                }
                if (xs.At('>') || xs.At('/', '>'))
                {
                    break;
                }
                xs.SkipAttribute();
            }
            xs.Context = null;
            bScanEndTag = true;
            if (xs.At('>'))
            {
                xs.Position += 1;
            }
            else
            {
                bScanEndTag = xs.ScanAdditionalBlanks();
            }
            if (bScanEndTag)
            {
                xs.SkipWhiteSpaces();
                object swTargetChoice   = null;

                xs.Open("SW-VARIABLE-REF");
                xs.PreAllocate(17);
                if (xs.At('<', 'S', 'W', '-', 'V', 'A', 'R', 'I', 'A', 'B', 'L', 'E', '-', 'R', 'E', 'F'))
                {
                    xs.Position += 16;
                    if (swTargetChoice   != null)
                    {
                        throw new XmlScanException(Error.DuplicatedElement, "SW-VARIABLE-REF", xs.Filename);
                    }
                    bool bScanEndTag2;
                    swTargetChoice   = SW_VARIABLE_REFType.FromXml(xs, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        xs.PreAllocate(18);
                        if (!xs.At('<', '/', 'S', 'W', '-', 'V', 'A', 'R', 'I', 'A', 'B', 'L', 'E', '-', 'R', 'E', 'F'))
                        {
                            xs.ErrorExpectedTag("SW-VARIABLE-REF");
                        }
                        xs.Position += 17;
                        if (xs.At('>'))
                        {
                            xs.Position += 1;
                        }
                        else
                        {
                            xs.ScanAdditionalBlanks();
                        }
                    }
                }
                xs.Close(); xs.Open("SW-VARIABLE-AEREF");
                xs.PreAllocate(19);
                if (xs.At('<', 'S', 'W', '-', 'V', 'A', 'R', 'I', 'A', 'B', 'L', 'E', '-', 'A', 'E', 'R', 'E', 'F'))
                {
                    xs.Position += 18;
                    if (swTargetChoice   != null)
                    {
                        throw new XmlScanException(Error.DuplicatedElement, "SW-VARIABLE-AEREF", xs.Filename);
                    }
                    bool bScanEndTag2;
                    swTargetChoice   = SW_VARIABLE_AEREFType.FromXml(xs, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        xs.PreAllocate(20);
                        if (!xs.At('<', '/', 'S', 'W', '-', 'V', 'A', 'R', 'I', 'A', 'B', 'L', 'E', '-', 'A', 'E', 'R', 'E', 'F'))
                        {
                            xs.ErrorExpectedTag("SW-VARIABLE-AEREF");
                        }
                        xs.Position += 19;
                        if (xs.At('>'))
                        {
                            xs.Position += 1;
                        }
                        else
                        {
                            xs.ScanAdditionalBlanks();
                        }
                    }
                }
                xs.Close(); xs.Open("SW-SERVICE-REF");
                xs.PreAllocate(16);
                if (xs.At('<', 'S', 'W', '-', 'S', 'E', 'R', 'V', 'I', 'C', 'E', '-', 'R', 'E', 'F'))
                {
                    xs.Position += 15;
                    if (swTargetChoice   != null)
                    {
                        throw new XmlScanException(Error.DuplicatedElement, "SW-SERVICE-REF", xs.Filename);
                    }
                    bool bScanEndTag2;
                    swTargetChoice   = SW_SERVICE_REFType.FromXml(xs, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        xs.PreAllocate(17);
                        if (!xs.At('<', '/', 'S', 'W', '-', 'S', 'E', 'R', 'V', 'I', 'C', 'E', '-', 'R', 'E', 'F'))
                        {
                            xs.ErrorExpectedTag("SW-SERVICE-REF");
                        }
                        xs.Position += 16;
                        if (xs.At('>'))
                        {
                            xs.Position += 1;
                        }
                        else
                        {
                            xs.ScanAdditionalBlanks();
                        }
                    }
                }
                xs.Close();
                if (swTargetChoice   == null)
                {
                    throw new XmlScanException(Error.MissingRequiredElement, "SW-TARGET-REFType", xs.Filename);
                }
                swTargetRef.Choice = swTargetChoice  ;
                xs.SkipWhiteSpaces();
            }
            else
            {
                xs.SkipWhiteSpaces();
            }
            return swTargetRef;
        }
    }
}
