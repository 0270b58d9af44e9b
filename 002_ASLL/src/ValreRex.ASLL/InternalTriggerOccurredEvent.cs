using XmlSurrogate = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_InternalTriggerOccurredEvent;
namespace ValreRex.ASLL
{
    public partial class INTERNAL_TRIGGER_OCCURRED_EVENT : ARIdentifiable
    {
    #region Fields
        protected INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
        protected INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
        protected INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;
        #endregion
    #region Properties
        public INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
            set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
        }
        public INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
        {
            get { return m_DISABLED_MODE_IREFS; }
            set { m_DISABLED_MODE_IREFS = value; }
        }
        public INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
        {
            get { return m_START_ON_EVENT_REF; }
            set { m_START_ON_EVENT_REF = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
        {
            get { return m_EVENT_SOURCE_REF; }
            set { m_EVENT_SOURCE_REF = value; }
        }
        #endregion
        #region Generated methods. Do not edit below this line.

        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ARObject.CheckStack();
            ToXmlTail(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlTail(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                int i = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8) + 31 + 12;
                sbXml.EnsureCapacity((uint)i);

                sbXml.Append('<');
                sbXml.Append(sTag);
                if (sType != "INTERNAL-TRIGGER-OCCURRED-EVENT")
                {
                    sbXml.Append(" xsi:type=\"INTERNAL-TRIGGER-OCCURRED-EVENT\"");
                }
                if (null != m_S)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscaped(m_S);
                    sbXml.Append('\"');
                }
                if (null != m_T)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscaped(m_T);
                    sbXml.Append('\"');
                }
                if (null != m_UUID)
                {
                    sbXml.Append(" UUID=\"");
                    sbXml.AppendEscaped(m_UUID);
                    sbXml.Append('\"');
                }
                sbXml.Append('>', '\r', '\n');
                if (null != m_SHORT_NAME)
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }
                if (null != m_SHORT_NAME_FRAGMENTS)
                {
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }
                if (null != m_LONG_NAME)
                {
                    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                }
                if (null != m_DESC)
                {
                    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }
                if (null != m_CATEGORY)
                {
                    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                }
                if (null != m_ADMIN_DATA)
                {
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }
                if (null != m_INTRODUCTION)
                {
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }
                if (null != m_ANNOTATIONS)
                {
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }
                if (null != m_ACTIVATION_REASON_REPRESENTATION_REF)
                {
                    m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF");
                }
                if (null != m_DISABLED_MODE_IREFS)
                {
                    m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
                }
                if (null != m_START_ON_EVENT_REF)
                {
                    m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "INTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF");
                }
                if (null != m_VARIATION_POINT)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }
                if (null != m_EVENT_SOURCE_REF)
                {
                    m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF", "INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF");
                }
                sbXml.AppendEndTag(sTag);
            }
        }
        public static INTERNAL_TRIGGER_OCCURRED_EVENT FromXml(string sXml)
        {
            ARObject.CheckStack();
            using (XmlSurrogate s = new XmlSurrogate(sXml, "INTERNAL-TRIGGER-OCCURRED-EVENT", false))
            {
                return FromXmlTail(s, out bool bScanEndTag);
            }
        }
        internal static INTERNAL_TRIGGER_OCCURRED_EVENT FromXmlTail(XmlSurrogate s, out bool bScanEndTag)
        {
            unsafe
            {
                INTERNAL_TRIGGER_OCCURRED_EVENT obj = new INTERNAL_TRIGGER_OCCURRED_EVENT();
                bool bS = false;
                bool bT = false;
                bool bUUID = false;
                for (; ; )
                {
                    s.ScanWhiteSpace();
                    s.Ensure(5 /* S=\"\" */);
                    s.sScanObjectName = "S";
                    if (*(uint*)(s.pThis + s.iPos) == 3997779u)
                    {
                        s.iPos += 2;
                        if (bS)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.ScanPosition);
                        }
                        obj.m_S = s.ScanAttributeValue();
                        bS = true;
                        continue;
                    }
                    s.sScanObjectName = "T";
                    if (*(uint*)(s.pThis + s.iPos) == 3997780u)
                    {
                        s.iPos += 2;
                        if (bT)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.ScanPosition);
                        }
                        obj.m_T = s.ScanAttributeValue();
                        bT = true;
                        continue;
                    }
                    s.sScanObjectName = "UUID";
                    if (*(ushort*)(s.pThis + s.iPos) == 85 /* U */
                        && ((*(long*)(s.pThis + s.iPos) - 19140611954507861 /* UUID in UTF-16 */) | (*(ushort*)(s.pThis + s.iPos + 4) - (int)'=')) == 0)
                    {
                        s.iPos += 5;
                        if (bUUID)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "UUID", s.ScanPosition);
                        }
                        obj.m_UUID = s.ScanAttributeValue();
                        bUUID = true;
                        continue;
                    }
                    if (*(ushort*)(s.pThis + s.iPos) == 62 /* > */
                        || *(ushort*)(s.pThis + s.iPos) == 47 /* / */ && *(ushort*)(s.pThis + s.iPos + 1) == 62)
                    {
                        break;
                    }
                    s.ScanUnknownAttribute();
                }

                s.sScanObjectName = null;
                bScanEndTag = true;
                if (*(ushort*)(s.pThis + s.iPos) == 62 /* > */)
                {
                    s.iPos++;
                }
                else
                {
                    bScanEndTag = s.ScanEmptyTagEnd();
                }

                if (bScanEndTag)
                {
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "SHORT-NAME";
                    s.Ensure(12); /* <SHORT-NAME> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 72  /* H */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 23081287397408851L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 18296208496590932L)
                            | (*(uint*)(s.pThis + s.iPos + 9) - 4522061u)) == 0
                        && s.IsNameDelimiterAt(11u))
                    {
                        s.iPos += 11;
                        obj.m_SHORT_NAME = IDENTIFIER.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(13);  /* </SHORT-NAME> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 23081287397408851L
                                | *(long*)(s.pThis + s.iPos + 6) - 18296208496590932L
                                | *(uint*)(s.pThis + s.iPos + 10) - 4522061u
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("SHORT-NAME");
                            }
                            s.iPos += 12;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    else
                    {
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingTag, "SHORT-NAME", s.ScanPosition);
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "SHORT-NAME-FRAGMENTS";
                    s.Ensure(22); /* <SHORT-NAME-FRAGMENTS> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 72  /* H */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 23081287397408851L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 18296208496590932L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 19703441647796301L)
                            | (*(long*)(s.pThis + s.iPos + 13) - 21673878153658450L)
                            | (*(long*)(s.pThis + s.iPos + 17) - 23362783849349189L))
                            == 0
                        && s.IsNameDelimiterAt(21u))
                    {
                        s.iPos += 21;
                        obj.m_SHORT_NAME_FRAGMENTS = INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(23);  /* </SHORT-NAME-FRAGMENTS> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 23081287397408851L
                                | *(long*)(s.pThis + s.iPos + 6) - 18296208496590932L
                                | *(long*)(s.pThis + s.iPos + 10) - 19703441647796301L
                                | *(long*)(s.pThis + s.iPos + 14) - 21673878153658450L
                                | *(long*)(s.pThis + s.iPos + 18) - 23362783849349189L
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("SHORT-NAME-FRAGMENTS");
                            }
                            s.iPos += 22;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "LONG-NAME";
                    s.Ensure(11); /* <LONG-NAME> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 79  /* O */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 19985058359083084L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 21673852384706605L)
                            | ((int)s.pThis[s.iPos + 9] - 69)) == 0
                        && s.IsNameDelimiterAt(10u))
                    {
                        s.iPos += 10;
                        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(12);  /* </LONG-NAME> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 19985058359083084L
                                | *(long*)(s.pThis + s.iPos + 6) - 21673852384706605L
                                | ((int)s.pThis[s.iPos + 10] - 69) /* E */
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("LONG-NAME");
                            }
                            s.iPos += 11;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "DESC";
                    s.Ensure(6); /* <DESC> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 69  /* E */
                        && (*(long*)(s.pThis + s.iPos + 1) - 18859179926421572L) == 0
                        && s.IsNameDelimiterAt(5u))
                    {
                        s.iPos += 5;
                        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(7);  /* </DESC> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 18859179926421572L
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("DESC");
                            }
                            s.iPos += 6;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "CATEGORY";
                    s.Ensure(10); /* <CATEGORY> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 65  /* A */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 19422134174548035L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 25051625119744071L))
                            == 0
                        && s.IsNameDelimiterAt(9u))
                    {
                        s.iPos += 9;
                        obj.m_CATEGORY = CATEGORY_STRING.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(11);  /* </CATEGORY> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 19422134174548035L
                                | *(long*)(s.pThis + s.iPos + 6) - 25051625119744071L
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("CATEGORY");
                            }
                            s.iPos += 10;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "ADMIN-DATA";
                    s.Ensure(12); /* <ADMIN-DATA> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 68  /* D */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 20548004016816193L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 18296165546917966L)
                            | (*(uint*)(s.pThis + s.iPos + 9) - 4259924u)) == 0
                        && s.IsNameDelimiterAt(11u))
                    {
                        s.iPos += 11;
                        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(13);  /* </ADMIN-DATA> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 20548004016816193L
                                | *(long*)(s.pThis + s.iPos + 6) - 18296165546917966L
                                | *(uint*)(s.pThis + s.iPos + 10) - 4259924u
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("ADMIN-DATA");
                            }
                            s.iPos += 12;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "INTRODUCTION";
                    s.Ensure(14); /* <INTRODUCTION> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 78  /* N */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 23081308872638537L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 18859188516290639L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 21955387490631764L))
                            == 0
                        && s.IsNameDelimiterAt(13u))
                    {
                        s.iPos += 13;
                        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(15);  /* </INTRODUCTION> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 23081308872638537L
                                | *(long*)(s.pThis + s.iPos + 6) - 18859188516290639L
                                | *(long*)(s.pThis + s.iPos + 10) - 21955387490631764L
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("INTRODUCTION");
                            }
                            s.iPos += 14;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "ANNOTATIONS";
                    s.Ensure(13); /* <ANNOTATIONS> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 78  /* N */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 22236858172702785L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 20548034081390676L)
                            | (*(uint*)(s.pThis + s.iPos + 9) - 5111887u)
                            | ((int)s.pThis[s.iPos + 11] - 83)) == 0
                        && s.IsNameDelimiterAt(12u))
                    {
                        s.iPos += 12;
                        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(14);  /* </ANNOTATIONS> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 22236858172702785L
                                | *(long*)(s.pThis + s.iPos + 6) - 20548034081390676L
                                | *(uint*)(s.pThis + s.iPos + 10) - 5111887u
                                | ((int)s.pThis[s.iPos + 12] - 83) /* S */
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("ANNOTATIONS");
                            }
                            s.iPos += 13;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "ACTIVATION-REASON-REPRESENTATION-REF";
                    s.Ensure(38); /* <ACTIVATION-REASON-REPRESENTATION-REF> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 67  /* C */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 20548034081521729L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 20548034081390678L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 23081141368913999L)
                            | (*(long*)(s.pThis + s.iPos + 13) - 22236879646687301L)
                            | (*(long*)(s.pThis + s.iPos + 17) - 19422125583302734L)
                            | (*(long*)(s.pThis + s.iPos + 21) - 23362719425101904L)
                            | (*(long*)(s.pThis + s.iPos + 25) - 18296234268557381L)
                            | (*(long*)(s.pThis + s.iPos + 29) - 21955387490631764L)
                            | (*(long*)(s.pThis + s.iPos + 33) - 19703544727863341L))
                            == 0
                        && s.IsNameDelimiterAt(37u))
                    {
                        s.iPos += 37;
                        obj.m_ACTIVATION_REASON_REPRESENTATION_REF = INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(39);  /* </ACTIVATION-REASON-REPRESENTATION-REF> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 20548034081521729L
                                | *(long*)(s.pThis + s.iPos + 6) - 20548034081390678L
                                | *(long*)(s.pThis + s.iPos + 10) - 23081141368913999L
                                | *(long*)(s.pThis + s.iPos + 14) - 22236879646687301L
                                | *(long*)(s.pThis + s.iPos + 18) - 19422125583302734L
                                | *(long*)(s.pThis + s.iPos + 22) - 23362719425101904L
                                | *(long*)(s.pThis + s.iPos + 26) - 18296234268557381L
                                | *(long*)(s.pThis + s.iPos + 30) - 21955387490631764L
                                | *(long*)(s.pThis + s.iPos + 34) - 19703544727863341L
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("ACTIVATION-REASON-REPRESENTATION-REF");
                            }
                            s.iPos += 38;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "DISABLED-MODE-IREFS";
                    s.Ensure(21); /* <DISABLED-MODE-IREFS> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 73  /* I */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 18296229973262404L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 19140594774048834L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 19140637723787309L)
                            | (*(long*)(s.pThis + s.iPos + 13) - 23081261625835589L)
                            | (*(uint*)(s.pThis + s.iPos + 17) - 4587589u)
                            | ((int)s.pThis[s.iPos + 19] - 83)) == 0
                        && s.IsNameDelimiterAt(20u))
                    {
                        s.iPos += 20;
                        obj.m_DISABLED_MODE_IREFS = INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(22);  /* </DISABLED-MODE-IREFS> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 18296229973262404L
                                | *(long*)(s.pThis + s.iPos + 6) - 19140594774048834L
                                | *(long*)(s.pThis + s.iPos + 10) - 19140637723787309L
                                | *(long*)(s.pThis + s.iPos + 14) - 23081261625835589L
                                | *(uint*)(s.pThis + s.iPos + 18) - 4587589u
                                | ((int)s.pThis[s.iPos + 20] - 83) /* S */
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("DISABLED-MODE-IREFS");
                            }
                            s.iPos += 21;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "START-ON-EVENT-REF";
                    s.Ensure(20); /* <START-ON-EVENT-REF> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 84  /* T */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 23081227268653139L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 21955387488796756L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 19422142764744749L)
                            | (*(long*)(s.pThis + s.iPos + 13) - 23081141369307214L)
                            | (*(uint*)(s.pThis + s.iPos + 17) - 4587589u))
                            == 0
                        && s.IsNameDelimiterAt(19u))
                    {
                        s.iPos += 19;
                        obj.m_START_ON_EVENT_REF = INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(21);  /* </START-ON-EVENT-REF> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 23081227268653139L
                                | *(long*)(s.pThis + s.iPos + 6) - 21955387488796756L
                                | *(long*)(s.pThis + s.iPos + 10) - 19422142764744749L
                                | *(long*)(s.pThis + s.iPos + 14) - 23081141369307214L
                                | *(uint*)(s.pThis + s.iPos + 18) - 4587589u
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("START-ON-EVENT-REF");
                            }
                            s.iPos += 20;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "VARIATION-POINT";
                    s.Ensure(17); /* <VARIATION-POINT> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 65  /* A */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 20548025491456086L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 22236836698259521L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 22236866760474702L)
                            | (*(uint*)(s.pThis + s.iPos + 13) - 5111881u)
                            | ((int)s.pThis[s.iPos + 15] - 84)) == 0
                        && s.IsNameDelimiterAt(16u))
                    {
                        s.iPos += 16;
                        obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(18);  /* </VARIATION-POINT> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 20548025491456086L
                                | *(long*)(s.pThis + s.iPos + 6) - 22236836698259521L
                                | *(long*)(s.pThis + s.iPos + 10) - 22236866760474702L
                                | *(uint*)(s.pThis + s.iPos + 14) - 5111881u
                                | ((int)s.pThis[s.iPos + 16] - 84) /* T */
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("VARIATION-POINT");
                            }
                            s.iPos += 17;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                    s.nPos++;
                    s.sTagName[s.nPos] = "EVENT-SOURCE-REF";
                    s.Ensure(18); /* <EVENT-SOURCE-REF> */
                    if (*(ushort*)(s.pThis + s.iPos) == 60 /* < */
                        && *(ushort*)(s.pThis + s.iPos + 2) == 86  /* V */
                        && ((*(long*)(s.pThis + s.iPos + 1) - 21955344541810757L)
                            | (*(long*)(s.pThis + s.iPos + 5) - 22236879645376596L)
                            | (*(long*)(s.pThis + s.iPos + 9) - 19422061161218133L)
                            | (*(long*)(s.pThis + s.iPos + 13) - 19703544727863341L))
                            == 0
                        && s.IsNameDelimiterAt(17u))
                    {
                        s.iPos += 17;
                        obj.m_EVENT_SOURCE_REF = INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF.FromXmlTail(s, out bool bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            s.Ensure(19);  /* </EVENT-SOURCE-REF> */
                            if ((*(uint*)(s.pThis + s.iPos) - 3080252u /* </ */
                                | *(long*)(s.pThis + s.iPos + 2) - 21955344541810757L
                                | *(long*)(s.pThis + s.iPos + 6) - 22236879645376596L
                                | *(long*)(s.pThis + s.iPos + 10) - 19422061161218133L
                                | *(long*)(s.pThis + s.iPos + 14) - 19703544727863341L
                                ) != 0)
                            {
                                s.TrapForIllFormedEndTag("EVENT-SOURCE-REF");
                            }
                            s.iPos += 18;
                            if (*(ushort*)(s.pThis + s.iPos) == 62)
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.ScanUnknownObject();
                            }
                        }
                    }
                    s.nPos--;
                    s.ScanWhiteSpace();
                }
                else
                {
                    s.ScanWhiteSpace();
                }
                return obj;
            }
        }
        #endregion
    }
}
