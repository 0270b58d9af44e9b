using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_ARGSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_SERVICE_ARGSType
    {
        #region Members
        protected System.String m_S;
        protected System.String m_SI;
        protected System.String m_T;
        protected System.String m_VIEW;

        protected List<SW_SERVICE_ARGType> m_SW_SERVICE_ARG;
        #endregion

        #region Properties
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

        public List<SW_SERVICE_ARGType> SW_SERVICE_ARG
        {
            get { return m_SW_SERVICE_ARG; }
            set { m_SW_SERVICE_ARG = value; }
        }
        #endregion

        #region Xml Export
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            //Reserve memory as best as possible
            int nTotal =
                  5 + sTag.Length + 5 + (null == m_S ? 0 : (m_S.Length << 3))
                + 6 + (null == m_SI ? 0 : (m_SI.Length << 3))
                + 5 + (null == m_T ? 0 : (m_T.Length << 3))
                + 8 + (null == m_VIEW ? 0 : (m_VIEW.Length << 3))
                ;
            sbXml.Reserve((uint)nTotal);

            // '<' + sTag
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (null != m_SI)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (null != m_VIEW)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('\"');
            }

            sbXml.Append('>', '\r', '\n');

            if (null != m_SW_SERVICE_ARG)
            {
                for (int nSW_SERVICE_ARG = 0; nSW_SERVICE_ARG < m_SW_SERVICE_ARG.Count; nSW_SERVICE_ARG++)
                {
                    if (null != m_SW_SERVICE_ARG[nSW_SERVICE_ARG])
                        m_SW_SERVICE_ARG[nSW_SERVICE_ARG].ToXml(sbXml, "SW-SERVICE-ARG");
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        #endregion // Xml Export

        #region Xml Import
        //Starting point
        public static SW_SERVICE_ARGSType FromXml(string sXml)
        {
            using var xscan = new XmlScan(sXml, "SW-SERVICE-ARGSType", false);
            return FromXml(xscan, out bool bScanEndTag);
        }

        internal static unsafe SW_SERVICE_ARGSType FromXml(XmlScan s, out bool bScanEndTag)
        {
            SW_SERVICE_ARGSType o = new SW_SERVICE_ARGSType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;

            for (; ; )
            {
                s.Ignore();
                s.Verify(5);
                s.LastName = "S";
                if (3997779u == *(uint*)(s.XmlBase + s.XmlOffset)
                    && ((s.XmlOffset += 2) >= 0)
                   )
                {
                    if (bS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

                    o.m_S = s.AttributeContent();
                    bS = true;
                    continue;
                }
                s.LastName = "SI";
                if (4784211u == *(uint*)(s.XmlBase + s.XmlOffset)
                    && 61 == *(ushort*)(s.XmlBase + s.XmlOffset + 2)
                    && ((s.XmlOffset += 3) >= 0)
                   )
                {
                    if (bSI)
                        throw new XmlScanException(Error.DuplicateAttribute, "SI", s.Location);

                    o.m_SI = s.AttributeContent();
                    bSI = true;
                    continue;
                }
                s.LastName = "T";
                if (3997780u == *(uint*)(s.XmlBase + s.XmlOffset)
                    && ((s.XmlOffset += 2) >= 0)
                   )
                {
                    if (bT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

                    o.m_T = s.AttributeContent();
                    bT = true;
                    continue;
                }
                s.LastName = "VIEW";
                if (86 == *(ushort*)(s.XmlBase + s.XmlOffset)
                    && (0 == (
                                  *(long*)(s.XmlBase + s.XmlOffset)
                                - 24488619331354710L
                                | *(ushort*)(s.XmlBase + s.XmlOffset + 4) - 61
                                )
                    )
                    && ((s.XmlOffset += 5) >= 0)
                   )
                {
                    if (bVIEW)
                        throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location);

                    o.m_VIEW = s.AttributeContent();
                    bVIEW = true;
                    continue;
                }

                if (62 == *(ushort*)(s.XmlBase + s.XmlOffset)
                    || 47 == *(ushort*)(s.XmlBase + s.XmlOffset)
                    && 62 == *(ushort*)(s.XmlBase + s.XmlOffset + 1)
                    )
                    break;

                s.Skip();
            }

            s.LastName = null;
            bScanEndTag = true;
            if (62 == *(ushort*)(s.XmlBase + s.XmlOffset))
            {
                ++s.XmlOffset;
            }
            else
            {
                bScanEndTag = s.FindGreaterThan();
            }

            if (bScanEndTag)
            {
                ++s.StackIdx;
                s.StackName[s.StackIdx] = "SW-SERVICE-ARG";

                for (; ; )
                {
                    s.Ignore();
                    s.Verify(16);
                    // "<SW-SERVICE-ARG"
                    if (60 != *(ushort*)(s.XmlBase + s.XmlOffset)
                        || 83 != *(ushort*)(s.XmlBase + s.XmlOffset + 1)
                        || 0 != (
                                  *(long*)(s.XmlBase + s.XmlOffset + 1) - 23362616346214483L
                                | *(long*)(s.XmlBase + s.XmlOffset + 5) - 20548042672439365L
                                | *(long*)(s.XmlBase + s.XmlOffset + 9) - 18296066764243011L
                                | (long)(*(uint*)(s.XmlBase + s.XmlOffset + 13) - 4653138u)
                                )
                        || !s.IsNameEnd(15)
                        )
                        break;

                    s.XmlOffset += 15;
                    if (null == o.m_SW_SERVICE_ARG)
                        o.m_SW_SERVICE_ARG = new List<SW_SERVICE_ARGType>();

                    o.m_SW_SERVICE_ARG.Add(SW_SERVICE_ARGType.FromXml(s, out bool bSW_SERVICE_ARG));
                    if (bSW_SERVICE_ARG)
                    {
                        s.Verify(17);
                        // "</SW-SERVICE-ARG"
                        if (0 != (
                                  (long)(*(uint*)(s.XmlBase + s.XmlOffset) - 3080252u)
                                | *(long*)(s.XmlBase + s.XmlOffset + 2) - 23362616346214483L
                                | *(long*)(s.XmlBase + s.XmlOffset + 6) - 20548042672439365L
                                | *(long*)(s.XmlBase + s.XmlOffset + 10) - 18296066764243011L
                                | (long)(*(uint*)(s.XmlBase + s.XmlOffset + 14) - 4653138u)
                                ))
                            s.ScanEndTag("SW-SERVICE-ARG");

                        s.XmlOffset += 16;
                        if (62 == *(ushort*)(s.XmlBase + s.XmlOffset))
                            ++s.XmlOffset;
                        else
                            s.ScanPastGreaterThan();
                    }
                }

                if (null != o.m_SW_SERVICE_ARG)
                    o.m_SW_SERVICE_ARG.TrimExcess();

                --s.StackIdx;
                s.Ignore();
            }
            else
                s.Ignore();

            return o;
        }
        #endregion // Xml Import
    }
}
