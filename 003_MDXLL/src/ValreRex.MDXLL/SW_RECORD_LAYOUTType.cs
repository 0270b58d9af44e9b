using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUTType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_RECORD_LAYOUTType
    {
        protected string m_F_ID_CLASS = "SW-RECORD-LAYOUT";

        public string F_ID_CLASS
        {
            get => m_F_ID_CLASS;
            set => m_F_ID_CLASS = value;
        }

        protected string m_ID;

        public string ID
        {
            get => m_ID;
            set => m_ID = value;
        }

        protected string m_S;

        public string S
        {
            get => m_S;
            set => m_S = value;
        }

        protected string m_SI;

        public string SI
        {
            get => m_SI;
            set => m_SI = value;
        }

        protected string m_T;

        public string T
        {
            get => m_T;
            set => m_T = value;
        }

        protected string m_VIEW;

        public string VIEW
        {
            get => m_VIEW;
            set => m_VIEW = value;
        }

        protected SHORT_NAMEType m_SHORT_NAME;

        public SHORT_NAMEType SHORT_NAME
        {
            get => m_SHORT_NAME;
            set => m_SHORT_NAME = value;
        }

        protected LONG_NAMEType m_LONG_NAME;

        public LONG_NAMEType LONG_NAME
        {
            get => m_LONG_NAME;
            set => m_LONG_NAME = value;
        }

        protected DESCType m_DESC;

        public DESCType DESC
        {
            get => m_DESC;
            set => m_DESC = value;
        }

        protected CATEGORYType m_CATEGORY;

        public CATEGORYType CATEGORY
        {
            get => m_CATEGORY;
            set => m_CATEGORY = value;
        }

        protected ADMIN_DATAType m_ADMIN_DATA;

        public ADMIN_DATAType ADMIN_DATA
        {
            get => m_ADMIN_DATA;
            set => m_ADMIN_DATA = value;
        }

        protected SW_RECORD_LAYOUT_GROUPType m_SW_RECORD_LAYOUT_GROUP;

        public SW_RECORD_LAYOUT_GROUPType SW_RECORD_LAYOUT_GROUP
        {
            get => m_SW_RECORD_LAYOUT_GROUP;
            set => m_SW_RECORD_LAYOUT_GROUP = value;
        }

        /// <summary>
        /// Write XML for object.
        /// </summary>
        /// <param name="sTag">tag to use for the object.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.WriteCrLf();
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            uint uBufferSize = 5 + (uint)sTag.Length + 14 + (m_F_ID_CLASS != null ? (uint) m_F_ID_CLASS.Length : 0) * 8 + 6 + (m_ID != null ? (uint) m_ID.Length : 0) * 8 + 5 + (m_S != null ? (uint) m_S.Length : 0) * 8 + 6 + (m_SI != null ? (uint) m_SI.Length : 0) * 8 + 5 + (m_T != null ? (uint) m_T.Length : 0) * 8 + 8 + (m_VIEW != null ? (uint) m_VIEW.Length : 0) * 8;
            sbXml.EnsureBuffer(uBufferSize);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            if (m_F_ID_CLASS != null)
            {


                sbXml.WriteString(" F-ID-CLASS=\"");
                sbXml.WriteEscapedString(m_F_ID_CLASS);
                sbXml.WriteChar('"');



            }
            if (m_ID != null)
            {


                sbXml.WriteString(" ID=\"");
                sbXml.WriteEscapedString(m_ID);
                sbXml.WriteChar('"');



            }
            if (m_S != null)
            {


                sbXml.WriteString(" S=\"");
                sbXml.WriteEscapedString(m_S);
                sbXml.WriteChar('"');



            }
            if (m_SI != null)
            {


                sbXml.WriteString(" SI=\"");
                sbXml.WriteEscapedString(m_SI);
                sbXml.WriteChar('"');



            }
            if (m_T != null)
            {


                sbXml.WriteString(" T=\"");
                sbXml.WriteEscapedString(m_T);
                sbXml.WriteChar('"');



            }
            if (m_VIEW != null)
            {


                sbXml.WriteString(" VIEW=\"");
                sbXml.WriteEscapedString(m_VIEW);
                sbXml.WriteChar('"');



            }
            sbXml.WriteChar('>');
            sbXml.WriteCrLf();
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
            }
            if (m_SW_RECORD_LAYOUT_GROUP != null)
            {
                m_SW_RECORD_LAYOUT_GROUP.ToXml(sbXml, "SW-RECORD-LAYOUT-GROUP");
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Create object from XML string. Will throw exception if XML is invalid or unexpected.
        /// </summary>
        public static SW_RECORD_LAYOUTType FromXml(string sXml)
        {
            using (var scanner = new XmlScanner(sXml, "SW-RECORD-LAYOUTType", false))
            {
                bool bScanEndTag;
                return ReadXml(scanner, out bScanEndTag);
            }
        }
        internal static unsafe SW_RECORD_LAYOUTType ReadXml(XmlScanner scanner, out bool bScanEndTag)
        {
            SW_RECORD_LAYOUTType record = new SW_RECORD_LAYOUTType();
            bool bHas_f_id_class = false;
            bool bHas_id = false;
            bool bHas_s = false;
            bool bHas_si = false;
            bool bHas_t = false;
            bool bHas_view = false;
            for (; ; )
            {
                scanner.SkipWhitespace();
                scanner.EnsureBuffer(11);
                scanner.m_sExpectedAttr = "F-ID-CLASS";
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == 'F') && ((*(long*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) - 19140611951886406) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 4))) - 18296199908098093 | (*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 8))) - 5439571 | (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 10))) - '=') == 0)
                {
                    scanner.m_uBufferIndex += 11;
                    if (bHas_f_id_class)
                    {
                        throw new XmlScanException(Error.AlreadyScanned, "F-ID-CLASS", scanner.m_Position);
                    }
                    record.m_F_ID_CLASS = scanner.ScanString();
                    bHas_f_id_class = true;
                    continue;
                }
                scanner.m_sExpectedAttr = "ID";
                if ((*((int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) == 4456521) && (*((ushort*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) == '='))
                {
                    scanner.m_uBufferIndex += 3;
                    if (bHas_id)
                    {
                        throw new XmlScanException(Error.AlreadyScanned, "ID", scanner.m_Position);
                    }
                    record.m_ID = scanner.ScanString();
                    bHas_id = true;
                    continue;
                }
                scanner.m_sExpectedAttr = "S";
                if (*((int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) == 3997779)
                {
                    scanner.m_uBufferIndex += 2;
                    if (bHas_s)
                    {
                        throw new XmlScanException(Error.AlreadyScanned, "S", scanner.m_Position);
                    }
                    record.m_S = scanner.ScanString();
                    bHas_s = true;
                    continue;
                }
                scanner.m_sExpectedAttr = "SI";
                if ((*((int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) == 4784211) && (*((ushort*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) == '='))
                {
                    scanner.m_uBufferIndex += 3;
                    if (bHas_si)
                    {
                        throw new XmlScanException(Error.AlreadyScanned, "SI", scanner.m_Position);
                    }
                    record.m_SI = scanner.ScanString();
                    bHas_si = true;
                    continue;
                }
                scanner.m_sExpectedAttr = "T";
                if (*((int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) == 3997780)
                {
                    scanner.m_uBufferIndex += 2;
                    if (bHas_t)
                    {
                        throw new XmlScanException(Error.AlreadyScanned, "T", scanner.m_Position);
                    }
                    record.m_T = scanner.ScanString();
                    bHas_t = true;
                    continue;
                }
                scanner.m_sExpectedAttr = "VIEW";
                if ((*(long*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == 24488619331354710) && (*((ushort*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 4))) == '='))
                {
                    scanner.m_uBufferIndex += 5;
                    if (bHas_view)
                    {
                        throw new XmlScanException(Error.AlreadyScanned, "VIEW", scanner.m_Position);
                    }
                    record.m_VIEW = scanner.ScanString();
                    bHas_view = true;
                    continue;
                }
                if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>' || ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '/') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1)) == '>')))
                {
                    break;
                }
                scanner.ScanAttr();
            }
            scanner.m_sExpectedAttr = null;
            bScanEndTag = true;
            if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
            {
                scanner.m_uBufferIndex += 1;
            }
            else
            {
                bScanEndTag = scanner.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                scanner.SkipWhitespace();
                scanner.m_uElementsIndex += 1;
                scanner.m_asElements[scanner.m_uElementsIndex] = "SHORT-NAME";
                scanner.EnsureBuffer(12);
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '<') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2)) == 'H') && ((*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1))) - 23081287397408851 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 5))) - 18296208496590932 | (*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 9))) - 4522061) == 0 && scanner.IsValidBufferSize(11))
                {
                    scanner.m_uBufferIndex += 11;
                    bool bScanEndTag1;
                    record.m_SHORT_NAME = (SHORT_NAMEType.ReadXml(scanner, out bScanEndTag1));
                    if (bScanEndTag1)
                    {
                        scanner.EnsureBuffer(13);
                        if ((((*(int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) - 3080252) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) - 23081287397408851 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 6))) - 18296208496590932 | ((*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 10))) - 4522061)) != 0)
                        {
                            scanner.EndTagFailed("SHORT-NAME");
                        }
                        scanner.m_uBufferIndex += 12;
                        if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
                        {
                            scanner.m_uBufferIndex += 1;
                        }
                        else
                        {
                            scanner.SkipTagEnd();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.MissingExpected, "SHORT-NAME", scanner.m_Position);
                }
                scanner.m_uElementsIndex -= 1;
                scanner.SkipWhitespace();
                scanner.m_uElementsIndex += 1;
                scanner.m_asElements[scanner.m_uElementsIndex] = "LONG-NAME";
                scanner.EnsureBuffer(11);
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '<') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2)) == 'O') && ((*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1))) - 19985058359083084 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 5))) - 21673852384706605 | ((*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 9))) - 'E')) == 0 && scanner.IsValidBufferSize(10))
                {
                    scanner.m_uBufferIndex += 10;
                    bool bScanEndTag2;
                    record.m_LONG_NAME = (LONG_NAMEType.ReadXml(scanner, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        scanner.EnsureBuffer(12);
                        if ((((*(int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) - 3080252) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) - 19985058359083084 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 6))) - 21673852384706605 | ((*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 10))) - 'E')) != 0)
                        {
                            scanner.EndTagFailed("LONG-NAME");
                        }
                        scanner.m_uBufferIndex += 11;
                        if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
                        {
                            scanner.m_uBufferIndex += 1;
                        }
                        else
                        {
                            scanner.SkipTagEnd();
                        }
                    }
                }
                scanner.m_uElementsIndex -= 1;
                scanner.SkipWhitespace();
                scanner.m_uElementsIndex += 1;
                scanner.m_asElements[scanner.m_uElementsIndex] = "DESC";
                scanner.EnsureBuffer(6);
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '<') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2)) == 'E') && (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1))) - 18859179926421572 == 0 && scanner.IsValidBufferSize(5))
                {
                    scanner.m_uBufferIndex += 5;
                    bool bScanEndTag3;
                    record.m_DESC = (DESCType.ReadXml(scanner, out bScanEndTag3));
                    if (bScanEndTag3)
                    {
                        scanner.EnsureBuffer(7);
                        if ((((*(int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) - 3080252) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) - 18859179926421572) != 0)
                        {
                            scanner.EndTagFailed("DESC");
                        }
                        scanner.m_uBufferIndex += 6;
                        if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
                        {
                            scanner.m_uBufferIndex += 1;
                        }
                        else
                        {
                            scanner.SkipTagEnd();
                        }
                    }
                }
                scanner.m_uElementsIndex -= 1;
                scanner.SkipWhitespace();
                scanner.m_uElementsIndex += 1;
                scanner.m_asElements[scanner.m_uElementsIndex] = "CATEGORY";
                scanner.EnsureBuffer(10);
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '<') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2)) == 'A') && (((*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1))) - 19422134174548035 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 5))) - 25051625119744071)) == 0 && scanner.IsValidBufferSize(9))
                {
                    scanner.m_uBufferIndex += 9;
                    bool bScanEndTag4;
                    record.m_CATEGORY = (CATEGORYType.ReadXml(scanner, out bScanEndTag4));
                    if (bScanEndTag4)
                    {
                        scanner.EnsureBuffer(11);
                        if ((((*(int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) - 3080252) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) - 19422134174548035 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 6))) - 25051625119744071) != 0)
                        {
                            scanner.EndTagFailed("CATEGORY");
                        }
                        scanner.m_uBufferIndex += 10;
                        if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
                        {
                            scanner.m_uBufferIndex += 1;
                        }
                        else
                        {
                            scanner.SkipTagEnd();
                        }
                    }
                }
                scanner.m_uElementsIndex -= 1;
                scanner.SkipWhitespace();
                scanner.m_uElementsIndex += 1;
                scanner.m_asElements[scanner.m_uElementsIndex] = "ADMIN-DATA";
                scanner.EnsureBuffer(12);
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '<') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2)) == 'D') && ((*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1))) - 20548004016816193 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 5))) - 18296165546917966 | (*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 9))) - 4259924) == 0 && scanner.IsValidBufferSize(11))
                {
                    scanner.m_uBufferIndex += 11;
                    bool bScanEndTag5;
                    record.m_ADMIN_DATA = (ADMIN_DATAType.ReadXml(scanner, out bScanEndTag5));
                    if (bScanEndTag5)
                    {
                        scanner.EnsureBuffer(13);
                        if ((((*(int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) - 3080252) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) - 20548004016816193 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 6))) - 18296165546917966 | ((*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 10))) - 4259924)) != 0)
                        {
                            scanner.EndTagFailed("ADMIN-DATA");
                        }
                        scanner.m_uBufferIndex += 12;
                        if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
                        {
                            scanner.m_uBufferIndex += 1;
                        }
                        else
                        {
                            scanner.SkipTagEnd();
                        }
                    }
                }
                scanner.m_uElementsIndex -= 1;
                scanner.SkipWhitespace();
                scanner.m_uElementsIndex += 1;
                scanner.m_asElements[scanner.m_uElementsIndex] = "SW-RECORD-LAYOUT-GROUP";
                scanner.EnsureBuffer(24);
                if ((*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '<') && (*((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2)) == 'W') && ((*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 1))) - 23081141369503827 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 5))) - 23081287397081157 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 9))) - 18296199906656324 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 13))) - 23644263121092697 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 17))) - 22236875352113197 | ((*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 21))) - 5242965)) == 0 && scanner.IsValidBufferSize(23))
                {
                    scanner.m_uBufferIndex += 23;
                    bool bScanEndTag6;
                    record.m_SW_RECORD_LAYOUT_GROUP = (SW_RECORD_LAYOUT_GROUPType.ReadXml(scanner, out bScanEndTag6));
                    if (bScanEndTag6)
                    {
                        scanner.EnsureBuffer(25);
                        if ((((*(int*)((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex)) - 3080252) | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 2))) - 23081141369503827 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 6))) - 23081287397081157 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 10))) - 18296199906656324 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 14))) - 23644263121092697 | (*(long*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 18))) - 22236875352113197 | ((*(int*)((ushort*)scanner.m_pBuffer + (scanner.m_uBufferIndex + 22))) - 5242965)) != 0)
                        {
                            scanner.EndTagFailed("SW-RECORD-LAYOUT-GROUP");
                        }
                        scanner.m_uBufferIndex += 24;
                        if (*((ushort*)scanner.m_pBuffer + scanner.m_uBufferIndex) == '>')
                        {
                            scanner.m_uBufferIndex += 1;
                        }
                        else
                        {
                            scanner.SkipTagEnd();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.MissingExpected, "SW-RECORD-LAYOUT-GROUP", scanner.m_Position);
                }
                scanner.m_uElementsIndex -= 1;
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }

            return record;
        }
    }
}
