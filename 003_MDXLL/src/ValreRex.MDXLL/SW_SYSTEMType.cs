using ValreRex.Xml.Dialects.File_SW_SYSTEMType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_SYSTEMType
    {
        protected string m_F_ID_CLASS = "SW-SYSTEM";

        public string F_ID_CLASS
        {
            get { return m_F_ID_CLASS; }
            set { m_F_ID_CLASS = value; }
        }

        protected string m_F_NAMESPACE = "BASE-TYPE COMPU-METHOD DATA-CONSTR PHYSICAL-DIMENSION SDG SW-ADDR-METHOD SW-AXIS-TYPE SW-CALPRM SW-CALPRM-PROTOTYPE SW-CLASS SW-CLASS-ATTR-IMPL SW-CLASS-INSTANCE SW-CLASS-PROTOTYPE SW-CODE-SYNTAX SW-COLLECTION SW-CPU-MEM-SEG SW-FEATURE SW-FEATURE-INTERFACE SW-FEATURE-VARIANT SW-GENERIC-AXIS-PARAM-TYPE SW-RECORD-LAYOUT SW-SERVICE SW-SERVICE-ARG SW-SYSTEMCONST SW-TASK SW-VARIABLE SW-VARIABLE-PROTOTYPE UNIT UNIT-GROUP";

        public string F_NAMESPACE
        {
            get { return m_F_NAMESPACE; }
            set { m_F_NAMESPACE = value; }
        }

        protected string m_ID;

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        protected string m_S;

        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }

        protected string m_SI;

        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        protected string m_T;

        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        protected string m_VIEW;

        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        protected SHORT_NAMEType m_SHORT_NAME;

        public SHORT_NAMEType SHORT_NAME
        {
            get { return m_SHORT_NAME; }
            set { m_SHORT_NAME = value; }
        }

        protected LONG_NAMEType m_LONG_NAME;

        public LONG_NAMEType LONG_NAME
        {
            get { return m_LONG_NAME; }
            set { m_LONG_NAME = value; }
        }

        protected DESCType m_DESC;

        public DESCType DESC
        {
            get { return m_DESC; }
            set { m_DESC = value; }
        }

        protected CATEGORYType m_CATEGORY;

        public CATEGORYType CATEGORY
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }

        protected ADMIN_DATAType m_ADMIN_DATA;

        public ADMIN_DATAType ADMIN_DATA
        {
            get { return m_ADMIN_DATA; }
            set { m_ADMIN_DATA = value; }
        }

        protected SW_SCHEDULING_SPECType m_SW_SCHEDULING_SPEC;

        public SW_SCHEDULING_SPECType SW_SCHEDULING_SPEC
        {
            get { return m_SW_SCHEDULING_SPEC; }
            set { m_SW_SCHEDULING_SPEC = value; }
        }

        protected SW_DATA_DICTIONARY_SPECType m_SW_DATA_DICTIONARY_SPEC;

        public SW_DATA_DICTIONARY_SPECType SW_DATA_DICTIONARY_SPEC
        {
            get { return m_SW_DATA_DICTIONARY_SPEC; }
            set { m_SW_DATA_DICTIONARY_SPEC = value; }
        }

        protected SW_COMPONENT_SPECType m_SW_COMPONENT_SPEC;

        public SW_COMPONENT_SPECType SW_COMPONENT_SPEC
        {
            get { return m_SW_COMPONENT_SPEC; }
            set { m_SW_COMPONENT_SPEC = value; }
        }

        protected SW_COLLECTION_SPECType m_SW_COLLECTION_SPEC;

        public SW_COLLECTION_SPECType SW_COLLECTION_SPEC
        {
            get { return m_SW_COLLECTION_SPEC; }
            set { m_SW_COLLECTION_SPEC = value; }
        }

        protected SW_CPU_SPECType m_SW_CPU_SPEC;

        public SW_CPU_SPECType SW_CPU_SPEC
        {
            get { return m_SW_CPU_SPEC; }
            set { m_SW_CPU_SPEC = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            b.e.wx.__n27e57941036901c1dd22e0d4();
            hu(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void hu(XmlStreamWriter sbXml, string sTag)
        {
            int nLen = 5 + sTag.Length + 14 /* F_ID_CLASS=\" */ + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) + 15 /* F_NAMESPACE=\" */ + (m_F_NAMESPACE != null ? m_F_NAMESPACE.Length * 8 : 0) + 6 /* ID=\" */ + (m_ID != null ? m_ID.Length * 8 : 0) + 5 /* S=\" */ + (m_S != null ? m_S.Length * 8 : 0) + 6 /* SI=\" */ + (m_SI != null ? m_SI.Length * 8 : 0) + 5 /* T=\" */ + (m_T != null ? m_T.Length * 8 : 0) + 8 /* VIEW=\" */ + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)nLen));
            /* < */
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            /* <sTag */
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            /* <sTag  F-ID-CLASS=" */
            if (m_F_ID_CLASS != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" F-ID-CLASS=\"");
                /* <sTag  F-ID-CLASS="m_F_ID_CLASS */
                sbXml.__n3a49d911419a67196df561c9(m_F_ID_CLASS);
                /* <sTag  F-ID-CLASS="m_F_ID_CLASS" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            /* <sTag  F-NAMESPACE=" */
            if (m_F_NAMESPACE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" F-NAMESPACE=\"");
                /* <sTag  F-NAMESPACE="m_F_NAMESPACE */
                sbXml.__n3a49d911419a67196df561c9(m_F_NAMESPACE);
                /* <sTag  F-NAMESPACE="m_F_NAMESPACE" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            /* <sTag  ID=" */
            if (m_ID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" ID=\"");
                /* <sTag  ID="m_ID */
                sbXml.__n3a49d911419a67196df561c9(m_ID);
                /* <sTag  ID="m_ID" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            /* <sTag  S=" */
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                /* <sTag  S="m_S */
                sbXml.__n3a49d911419a67196df561c9(m_S);
                /* <sTag  S="m_S" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            /* <sTag  SI=" */
            if (m_SI != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
                /* <sTag  SI="m_SI */
                sbXml.__n3a49d911419a67196df561c9(m_SI);
                /* <sTag  SI="m_SI" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            /* <sTag  T=" */
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                /* <sTag  T="m_T */
                sbXml.__n3a49d911419a67196df561c9(m_T);
                /* <sTag  T="m_T" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            /* <sTag  VIEW=" */
            if (m_VIEW != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
                /* <sTag  VIEW="m_VIEW */
                sbXml.__n3a49d911419a67196df561c9(m_VIEW);
                /* <sTag  VIEW="m_VIEW" */
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            /* <sTag  ...>\r\n */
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
            if (m_SW_SCHEDULING_SPEC != null)
            {
                m_SW_SCHEDULING_SPEC.ToXml(sbXml, "SW-SCHEDULING-SPEC");
            }
            if (m_SW_DATA_DICTIONARY_SPEC != null)
            {
                m_SW_DATA_DICTIONARY_SPEC.ToXml(sbXml, "SW-DATA-DICTIONARY-SPEC");
            }
            if (m_SW_COMPONENT_SPEC != null)
            {
                m_SW_COMPONENT_SPEC.ToXml(sbXml, "SW-COMPONENT-SPEC");
            }
            if (m_SW_COLLECTION_SPEC != null)
            {
                m_SW_COLLECTION_SPEC.ToXml(sbXml, "SW-COLLECTION-SPEC");
            }
            if (m_SW_CPU_SPEC != null)
            {
                m_SW_CPU_SPEC.ToXml(sbXml, "SW-CPU-SPEC");
            }
            /* </sTag> */
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static SW_SYSTEMType FromXml(string sXml)
        {
            b.e.wx.__n27e57941036901c1dd22e0d4();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMType", false))
            {
                Boolean bScanEndTag;
                return hv(scanner, out bScanEndTag);
            }
        }

        /* one UTF-16 unit at the current position plus nOffset */
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner scanner, uint nOffset)
        {
            return *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + nOffset) * 2);
        }

        /* two UTF-16 units at the current position plus nOffset */
        private static unsafe uint UIntAt(global::Native.XmlStreamScanner scanner, uint nOffset)
        {
            return *(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + nOffset) * 2);
        }

        /* four UTF-16 units at the current position plus nOffset */
        private static unsafe long LongAt(global::Native.XmlStreamScanner scanner, uint nOffset)
        {
            return *(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + nOffset) * 2);
        }

        /* after a closing tag name: either '>' or whatever the scanner accepts instead */
        private static void SkipEndOfTag(global::Native.XmlStreamScanner scanner)
        {
            if (CharAt(scanner, 0) == 62)
            {
                scanner.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                scanner.__nf4a8642634f5dd9ed1159f35();
            }
        }

        internal static SW_SYSTEMType hv(global::Native.XmlStreamScanner scanner, out Boolean bScanEndTag)
        {
            SW_SYSTEMType obj = new SW_SYSTEMType();
            Boolean m_F_ID_CLASS_done = false;
            Boolean m_F_NAMESPACE_done = false;
            Boolean m_ID_done = false;
            Boolean m_S_done = false;
            Boolean m_SI_done = false;
            Boolean m_T_done = false;
            Boolean m_VIEW_done = false;
            /* attributes */
            while (true)
            {
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n25847212264bcb4a2fbc2383(12);
                scanner.__n24ab43d3dfc57203cd8291af = "F-ID-CLASS";
                if (CharAt(scanner, 2) == 73 && (LongAt(scanner, 0) - 19140611951886406L | LongAt(scanner, 4) - 18296199908098093L | (long)(UIntAt(scanner, 8) - 5439571u) | (long)(uint)(CharAt(scanner, 10) - 61)) == 0L)
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11;
                    if (m_F_ID_CLASS_done)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    obj.m_F_ID_CLASS = scanner.__n895a7a184db74916e849a5ff();
                    m_F_ID_CLASS_done = true;
                }
                else
                {
                    scanner.__n24ab43d3dfc57203cd8291af = "F-NAMESPACE";
                    if (CharAt(scanner, 2) == 78 && (LongAt(scanner, 0) - 18296208496590918L | LongAt(scanner, 4) - 22518354623660109L | LongAt(scanner, 8) - 17170269936484417L) == 0L)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 12;
                        if (m_F_NAMESPACE_done)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "F-NAMESPACE", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        obj.m_F_NAMESPACE = scanner.__n895a7a184db74916e849a5ff();
                        m_F_NAMESPACE_done = true;
                    }
                    else
                    {
                        scanner.__n24ab43d3dfc57203cd8291af = "ID";
                        if (UIntAt(scanner, 0) == 4456521u && CharAt(scanner, 2) == 61)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453 += 3;
                            if (m_ID_done)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "ID", scanner.__nc56c8504fd170a4b9af90909);
                            }
                            obj.m_ID = scanner.__n895a7a184db74916e849a5ff();
                            m_ID_done = true;
                        }
                        else
                        {
                            scanner.__n24ab43d3dfc57203cd8291af = "S";
                            if (UIntAt(scanner, 0) == 3997779u)
                            {
                                scanner.__nfbf985a0b409cfd823ca7453 += 2;
                                if (m_S_done)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.__nc56c8504fd170a4b9af90909);
                                }
                                obj.m_S = scanner.__n895a7a184db74916e849a5ff();
                                m_S_done = true;
                            }
                            else
                            {
                                scanner.__n24ab43d3dfc57203cd8291af = "SI";
                                if (UIntAt(scanner, 0) == 4784211u && CharAt(scanner, 2) == 61)
                                {
                                    scanner.__nfbf985a0b409cfd823ca7453 += 3;
                                    if (m_SI_done)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "SI", scanner.__nc56c8504fd170a4b9af90909);
                                    }
                                    obj.m_SI = scanner.__n895a7a184db74916e849a5ff();
                                    m_SI_done = true;
                                }
                                else
                                {
                                    scanner.__n24ab43d3dfc57203cd8291af = "T";
                                    if (UIntAt(scanner, 0) == 3997780u)
                                    {
                                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                                        if (m_T_done)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.__nc56c8504fd170a4b9af90909);
                                        }
                                        obj.m_T = scanner.__n895a7a184db74916e849a5ff();
                                        m_T_done = true;
                                    }
                                    else
                                    {
                                        scanner.__n24ab43d3dfc57203cd8291af = "VIEW";
                                        if (CharAt(scanner, 2) == 69 && (LongAt(scanner, 0) - 24488619331354710L | (long)(uint)(CharAt(scanner, 4) - 61)) == 0L)
                                        {
                                            scanner.__nfbf985a0b409cfd823ca7453 += 5;
                                            if (m_VIEW_done)
                                            {
                                                throw new XmlScanException(Error.DuplicateAttribute, "VIEW", scanner.__nc56c8504fd170a4b9af90909);
                                            }
                                            obj.m_VIEW = scanner.__n895a7a184db74916e849a5ff();
                                            m_VIEW_done = true;
                                        }
                                        else
                                        {
                                            /* end of the start tag: ">" or "/>" */
                                            if (CharAt(scanner, 0) == 62 || CharAt(scanner, 0) == 47 && CharAt(scanner, 1) == 62)
                                            {
                                                break;
                                            }
                                            scanner.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (CharAt(scanner, 0) == 62)
            {
                scanner.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                /* <SHORT-NAME> (required) */
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                scanner.__n25847212264bcb4a2fbc2383(12);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 82 && (LongAt(scanner, 1) - 23081287397408851L | LongAt(scanner, 5) - 18296208496590932L | (long)(UIntAt(scanner, 9) - 4522061u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11;
                    Boolean bShortNameEndTag;
                    obj.m_SHORT_NAME = SHORT_NAMEType.r(scanner, out bShortNameEndTag);
                    if (bShortNameEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 23081287397408851L | LongAt(scanner, 6) - 18296208496590932L | (long)(UIntAt(scanner, 10) - 4522061u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 12;
                        SkipEndOfTag(scanner);
                    }
                }
                else
                {
                    throw new XmlScanException(Error.Missing, "SHORT-NAME", scanner.__nc56c8504fd170a4b9af90909);
                }

                /* <LONG-NAME> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "LONG-NAME";
                scanner.__n25847212264bcb4a2fbc2383(11);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 71 && (LongAt(scanner, 1) - 19985058359083084L | LongAt(scanner, 5) - 21673852384706605L | (long)(uint)(CharAt(scanner, 9) - 69)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(10u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 10;
                    Boolean bLongNameEndTag;
                    obj.m_LONG_NAME = LONG_NAMEType.ak(scanner, out bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(12);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 19985058359083084L | LongAt(scanner, 6) - 21673852384706605L | (long)(uint)(CharAt(scanner, 10) - 69)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 11;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <DESC> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "DESC";
                scanner.__n25847212264bcb4a2fbc2383(6);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 67 && LongAt(scanner, 1) - 18859179926421572L == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 5;
                    Boolean bDescEndTag;
                    obj.m_DESC = DESCType.am(scanner, out bDescEndTag);
                    if (bDescEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(7);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 18859179926421572L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 6;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <CATEGORY> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CATEGORY";
                scanner.__n25847212264bcb4a2fbc2383(10);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 69 && (LongAt(scanner, 1) - 19422134174548035L | LongAt(scanner, 5) - 25051625119744071L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 9;
                    Boolean bCategoryEndTag;
                    obj.m_CATEGORY = CATEGORYType.u(scanner, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(11);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 19422134174548035L | LongAt(scanner, 6) - 25051625119744071L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 10;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <ADMIN-DATA> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                scanner.__n25847212264bcb4a2fbc2383(12);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 73 && (LongAt(scanner, 1) - 20548004016816193L | LongAt(scanner, 5) - 18296165546917966L | (long)(UIntAt(scanner, 9) - 4259924u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11;
                    Boolean bAdminDataEndTag;
                    obj.m_ADMIN_DATA = ADMIN_DATAType.bb(scanner, out bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 20548004016816193L | LongAt(scanner, 6) - 18296165546917966L | (long)(UIntAt(scanner, 10) - 4259924u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 12;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <SW-SCHEDULING-SPEC> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SW-SCHEDULING-SPEC";
                scanner.__n25847212264bcb4a2fbc2383(20);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 83 && (LongAt(scanner, 1) - 23362616346214483L | LongAt(scanner, 5) - 19140594773786691L | LongAt(scanner, 9) - 21955361721024597L | LongAt(scanner, 13) - 22518354622087239L | (long)(UIntAt(scanner, 17) - 4390981u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(19u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 19;
                    Boolean bSchedulingEndTag;
                    obj.m_SW_SCHEDULING_SPEC = SW_SCHEDULING_SPECType.ci(scanner, out bSchedulingEndTag);
                    if (bSchedulingEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(21);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 23362616346214483L | LongAt(scanner, 6) - 19140594773786691L | LongAt(scanner, 10) - 21955361721024597L | LongAt(scanner, 14) - 22518354622087239L | (long)(UIntAt(scanner, 18) - 4390981u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SW-SCHEDULING-SPEC");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 20;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <SW-DATA-DICTIONARY-SPEC> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SW-DATA-DICTIONARY-SPEC";
                scanner.__n25847212264bcb4a2fbc2383(25);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 68 && (LongAt(scanner, 1) - 19140491695554643L | LongAt(scanner, 5) - 12666653130358849L | LongAt(scanner, 9) - 23644185811288132L | LongAt(scanner, 13) - 18296208498819145L | LongAt(scanner, 17) - 23362616346345554L | (long)(UIntAt(scanner, 21) - 4522064u) | (long)(uint)(CharAt(scanner, 23) - 67)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(24u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 24;
                    Boolean bDataDictionaryEndTag;
                    obj.m_SW_DATA_DICTIONARY_SPEC = SW_DATA_DICTIONARY_SPECType.ht(scanner, out bDataDictionaryEndTag);
                    if (bDataDictionaryEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(26);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 19140491695554643L | LongAt(scanner, 6) - 12666653130358849L | LongAt(scanner, 10) - 23644185811288132L | LongAt(scanner, 14) - 18296208498819145L | LongAt(scanner, 18) - 23362616346345554L | (long)(UIntAt(scanner, 22) - 4522064u) | (long)(uint)(CharAt(scanner, 24) - 67)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SW-DATA-DICTIONARY-SPEC");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 25;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <SW-COMPONENT-SPEC> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SW-COMPONENT-SPEC";
                scanner.__n25847212264bcb4a2fbc2383(19);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 67 && (LongAt(scanner, 1) - 18859016718843987L | LongAt(scanner, 5) - 22236866762571855L | LongAt(scanner, 9) - 23644233055666254L | LongAt(scanner, 13) - 19422116995858477L | (long)(uint)(CharAt(scanner, 17) - 67)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(18u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 18;
                    Boolean bComponentEndTag;
                    obj.m_SW_COMPONENT_SPEC = SW_COMPONENT_SPECType.po(scanner, out bComponentEndTag);
                    if (bComponentEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(20);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 18859016718843987L | LongAt(scanner, 6) - 22236866762571855L | LongAt(scanner, 10) - 23644233055666254L | LongAt(scanner, 14) - 19422116995858477L | (long)(uint)(CharAt(scanner, 18) - 67)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SW-COMPONENT-SPEC");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 19;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <SW-COLLECTION-SPEC> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SW-COLLECTION-SPEC";
                scanner.__n25847212264bcb4a2fbc2383(20);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 67 && (LongAt(scanner, 1) - 18859016718843987L | LongAt(scanner, 5) - 19422099815530575L | LongAt(scanner, 9) - 22236836698259523L | LongAt(scanner, 13) - 22518354622087246L | (long)(UIntAt(scanner, 17) - 4390981u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(19u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 19;
                    Boolean bCollectionEndTag;
                    obj.m_SW_COLLECTION_SPEC = SW_COLLECTION_SPECType.pk(scanner, out bCollectionEndTag);
                    if (bCollectionEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(21);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 18859016718843987L | LongAt(scanner, 6) - 19422099815530575L | LongAt(scanner, 10) - 22236836698259523L | LongAt(scanner, 14) - 22518354622087246L | (long)(UIntAt(scanner, 18) - 4390981u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SW-COLLECTION-SPEC");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 20;
                        SkipEndOfTag(scanner);
                    }
                }

                /* <SW-CPU-SPEC> */
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531 += 1;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SW-CPU-SPEC";
                scanner.__n25847212264bcb4a2fbc2383(13);
                if (CharAt(scanner, 0) == 60 && CharAt(scanner, 4) == 67 && (LongAt(scanner, 1) - 18859016718843987L | LongAt(scanner, 5) - 23362616346083408L | (long)(UIntAt(scanner, 9) - 4522064u) | (long)(uint)(CharAt(scanner, 11) - 67)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 12;
                    Boolean bCpuEndTag;
                    obj.m_SW_CPU_SPEC = SW_CPU_SPECType.py(scanner, out bCpuEndTag);
                    if (bCpuEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(UIntAt(scanner, 0) - 3080252u) | LongAt(scanner, 2) - 18859016718843987L | LongAt(scanner, 6) - 23362616346083408L | (long)(UIntAt(scanner, 10) - 4522064u) | (long)(uint)(CharAt(scanner, 12) - 67)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SW-CPU-SPEC");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 13;
                        SkipEndOfTag(scanner);
                    }
                }
                scanner.__n422bc3492ff34cb974613531 -= 1;
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
