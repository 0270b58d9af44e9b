using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_INTERFACE_MAPPINGType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_INTERFACE_MAPPINGType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected SHORT_LABELType m_SHORT_LABEL;

        protected DESCType m_DESC;

        protected SW_SYSCONDType m_SW_SYSCOND;

        protected SW_SOURCE_REFType m_SW_SOURCE_REF;

        protected SW_TARGET_REFType m_SW_TARGET_REF;

        protected SW_TASK_ASSIGNMENTSType m_SW_TASK_ASSIGNMENTS;

        protected SDGSType m_SDGS;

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

        public SHORT_LABELType SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }

        public DESCType DESC
        {
            get { return m_DESC; }
            set { m_DESC = value; }
        }

        public SW_SYSCONDType SW_SYSCOND
        {
            get { return m_SW_SYSCOND; }
            set { m_SW_SYSCOND = value; }
        }

        public SW_SOURCE_REFType SW_SOURCE_REF
        {
            get { return m_SW_SOURCE_REF; }
            set { m_SW_SOURCE_REF = value; }
        }

        public SW_TARGET_REFType SW_TARGET_REF
        {
            get { return m_SW_TARGET_REF; }
            set { m_SW_TARGET_REF = value; }
        }

        public SW_TASK_ASSIGNMENTSType SW_TASK_ASSIGNMENTS
        {
            get { return m_SW_TASK_ASSIGNMENTS; }
            set { m_SW_TASK_ASSIGNMENTS = value; }
        }

        public SDGSType SDGS
        {
            get { return m_SDGS; }
            set { m_SDGS = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.EnsureReady();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Guess the size of the StringBuilder, to limit memory reallocations.
            int lenXml = 5 + sTag.Length
                                        + 5 + (m_S != null ? m_S.Length * 8 : 0)
                                        + 6 + (m_SI != null ? m_SI.Length * 8 : 0)
                                        + 5 + (m_T != null ? m_T.Length * 8 : 0)
                                        + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

            sbXml.Ensure((uint)lenXml);

            sbXml.Write('<');
            sbXml.Write(sTag);

            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write_XML_Att_String(m_S);
                sbXml.Write('"');
            }

            if (m_SI != null)
            {
                sbXml.Write(" SI=\"");
                sbXml.Write_XML_Att_String(m_SI);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write_XML_Att_String(m_T);
                sbXml.Write('"');
            }

            if (m_VIEW != null)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.Write_XML_Att_String(m_VIEW);
                sbXml.Write('"');
            }

            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_LABEL != null)
            {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC");
            }

            if (m_SW_SYSCOND != null)
            {
                m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
            }

            if (m_SW_SOURCE_REF != null)
            {
                m_SW_SOURCE_REF.ToXml(sbXml, "SW-SOURCE-REF");
            }

            if (m_SW_TARGET_REF != null)
            {
                m_SW_TARGET_REF.ToXml(sbXml, "SW-TARGET-REF");
            }

            if (m_SW_TASK_ASSIGNMENTS != null)
            {
                m_SW_TASK_ASSIGNMENTS.ToXml(sbXml, "SW-TASK-ASSIGNMENTS");
            }

            if (m_SDGS != null)
            {
                m_SDGS.ToXml(sbXml, "SDGS");
            }

            sbXml.WriteEndTag(sTag);
        }

        public static SW_INTERFACE_MAPPINGType FromXml(string sXml)
        {
            SW_INTERFACE_MAPPINGType elemFile;

            XmlRuntime.EnsureReady();
            using (XmlScanner s = new XmlScanner(sXml, "SW-INTERFACE-MAPPINGType", false))
            {
                elemFile = FromXmlInternal(s, out bool bScanEndTagDummy);
            }

            return elemFile;
        }

        internal static unsafe SW_INTERFACE_MAPPINGType FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            // Character at the given offset from the current scan position.
            char At(uint nOffset) => ((char*)s.m_hPin)[s.m_nPos + nOffset];

            // True if the text at the current scan position starts with sText.
            bool Matches(string sText)
            {
                for (int i = 0; i < sText.Length; i++)
                {
                    if (At((uint)i) != sText[i])
                    {
                        return false;
                    }
                }

                return true;
            }

            var retVal = new SW_INTERFACE_MAPPINGType();
            bool _SSeen = false;
            bool _SISeen = false;
            bool _TSeen = false;
            bool _VIEWSeen = false;

            for (; ;)
            {
                s.SkipWhite();    // Next attribute or end of this tag

                s.Ensure(5);

                s.Current = "S";
                if (Matches("S="))
                {
                    s.m_nPos += 2;
                    if (_SSeen)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.Current, s.m_sName);
                    }

                    retVal.m_S = s.GetAttValue();
                    _SSeen = true;
                }
                else
                {
                    s.Current = "SI";
                    if (Matches("SI="))
                    {
                        s.m_nPos += 3;
                        if (_SISeen)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, s.Current, s.m_sName);
                        }

                        retVal.m_SI = s.GetAttValue();
                        _SISeen = true;
                    }
                    else
                    {
                        s.Current = "T";
                        if (Matches("T="))
                        {
                            s.m_nPos += 2;
                            if (_TSeen)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, s.Current, s.m_sName);
                            }

                            retVal.m_T = s.GetAttValue();
                            _TSeen = true;
                        }
                        else
                        {
                            s.Current = "VIEW";
                            if (Matches("VIEW="))
                            {
                                s.m_nPos += 5;
                                if (_VIEWSeen)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, s.Current, s.m_sName);
                                }

                                retVal.m_VIEW = s.GetAttValue();
                                _VIEWSeen = true;
                            }
                            else
                            {
                                if (At(0) == '>' || Matches("/>"))
                                {
                                    break;
                                }

                                s.SkipUnknownAtt();
                            }
                        }
                    }
                }
            }

            s.Current = null;
            bScanEndTag = true;
            if (At(0) == '>')
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.GetEmptyElemTag();
            }

            if (bScanEndTag)
            {
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "SHORT-LABEL";
                s.Ensure(13);
                if (Matches("<SHORT-LABEL") && s.IsNameEnd(12u))
                {
                    s.m_nPos += 12;
                    retVal.m_SHORT_LABEL = SHORT_LABELType.FromXmlInternal(s, out bool bShortLabelEnd);
                    if (bShortLabelEnd)
                    {
                        s.Ensure(14);
                        if (!Matches("</SHORT-LABEL"))
                        {
                            s.ScanEndTag("SHORT-LABEL");
                        }

                        s.m_nPos += 13;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "DESC";
                s.Ensure(6);
                if (Matches("<DESC") && s.IsNameEnd(5u))
                {
                    s.m_nPos += 5;
                    retVal.m_DESC = DESCType.FromXmlInternal(s, out bool bDescEnd);
                    if (bDescEnd)
                    {
                        s.Ensure(7);
                        if (!Matches("</DESC"))
                        {
                            s.ScanEndTag("DESC");
                        }

                        s.m_nPos += 6;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "SW-SYSCOND";
                s.Ensure(12);
                if (Matches("<SW-SYSCOND") && s.IsNameEnd(11u))
                {
                    s.m_nPos += 11;
                    retVal.m_SW_SYSCOND = SW_SYSCONDType.FromXmlInternal(s, out bool bSysCondEnd);
                    if (bSysCondEnd)
                    {
                        s.Ensure(13);
                        if (!Matches("</SW-SYSCOND"))
                        {
                            s.ScanEndTag("SW-SYSCOND");
                        }

                        s.m_nPos += 12;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "SW-SOURCE-REF";
                s.Ensure(15);
                if (Matches("<SW-SOURCE-REF") && s.IsNameEnd(14u))
                {
                    s.m_nPos += 14;
                    retVal.m_SW_SOURCE_REF = SW_SOURCE_REFType.FromXmlInternal(s, out bool bSourceRefEnd);
                    if (bSourceRefEnd)
                    {
                        s.Ensure(16);
                        if (!Matches("</SW-SOURCE-REF"))
                        {
                            s.ScanEndTag("SW-SOURCE-REF");
                        }

                        s.m_nPos += 15;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "SW-TARGET-REF";
                s.Ensure(15);
                if (Matches("<SW-TARGET-REF") && s.IsNameEnd(14u))
                {
                    s.m_nPos += 14;
                    retVal.m_SW_TARGET_REF = SW_TARGET_REFType.FromXmlInternal(s, out bool bTargetRefEnd);
                    if (bTargetRefEnd)
                    {
                        s.Ensure(16);
                        if (!Matches("</SW-TARGET-REF"))
                        {
                            s.ScanEndTag("SW-TARGET-REF");
                        }

                        s.m_nPos += 15;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "SW-TASK-ASSIGNMENTS";
                s.Ensure(21);
                if (Matches("<SW-TASK-ASSIGNMENTS") && s.IsNameEnd(20u))
                {
                    s.m_nPos += 20;
                    retVal.m_SW_TASK_ASSIGNMENTS = SW_TASK_ASSIGNMENTSType.FromXmlInternal(s, out bool bTaskAssignmentsEnd);
                    if (bTaskAssignmentsEnd)
                    {
                        s.Ensure(22);
                        if (!Matches("</SW-TASK-ASSIGNMENTS"))
                        {
                            s.ScanEndTag("SW-TASK-ASSIGNMENTS");
                        }

                        s.m_nPos += 21;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
                s.c_nScanTagDepth++;
                s.m_astrScanTag[s.c_nScanTagDepth] = "SDGS";
                s.Ensure(6);
                if (Matches("<SDGS") && s.IsNameEnd(5u))
                {
                    s.m_nPos += 5;
                    retVal.m_SDGS = SDGSType.FromXmlInternal(s, out bool bSdgsEnd);
                    if (bSdgsEnd)
                    {
                        s.Ensure(7);
                        if (!Matches("</SDGS"))
                        {
                            s.ScanEndTag("SDGS");
                        }

                        s.m_nPos += 6;
                        if (At(0) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.c_nScanTagDepth--;
                s.SkipWhite();
            }
            else
            {
                s.SkipWhite();
            }

            return retVal;
        }
    }
}
