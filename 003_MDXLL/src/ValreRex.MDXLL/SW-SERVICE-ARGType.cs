using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_ARGType;
using System;

namespace ValreRex.MDXLL
{
    public class SW_SERVICE_ARGType
    {
        protected string m_F_ID_CLASS = "SW-SERVICE-ARG";
        protected string m_ID;
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected SHORT_NAMEType m_SHORT_NAME;
        protected LONG_NAMEType m_LONG_NAME;
        protected DESCType m_DESC;
        protected CATEGORYType m_CATEGORY;
        protected ADMIN_DATAType m_ADMIN_DATA;
        protected SW_ARRAYSIZEType m_SW_ARRAYSIZE;
        protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
        protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
        public string F_ID_CLASS {
            get { return m_F_ID_CLASS; }
            set { m_F_ID_CLASS = value; }
        }

        public string ID 
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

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

        public SHORT_NAMEType SHORT_NAME 
        {
            get { return m_SHORT_NAME; }
            set { m_SHORT_NAME = value; }
        }

        public LONG_NAMEType LONG_NAME 
        {
            get { return m_LONG_NAME; }
            set { m_LONG_NAME = value; }
        }

        public DESCType DESC 
        {
            get { return m_DESC; }
            set { m_DESC = value; }
        }

        public CATEGORYType CATEGORY 
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }

        public ADMIN_DATAType ADMIN_DATA 
        {
            get { return m_ADMIN_DATA; }
            set { m_ADMIN_DATA = value; }
        }

        public SW_ARRAYSIZEType SW_ARRAYSIZE 
        {
            get { return m_SW_ARRAYSIZE; }
            set { m_SW_ARRAYSIZE = value; }
        }

        public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS 
        {
            get { return m_SW_DATA_DEF_PROPS; }
            set { m_SW_DATA_DEF_PROPS = value; }
        }

        public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS 
        {
            get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
            set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.tx(sbXml, sTag);
            sbXml.AddText("\r\n");
        }

        internal void tx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iL = 5 + sTag.Length + 14 + ((m_F_ID_CLASS != null) ? m_F_ID_CLASS.Length * 8 : 0) + 6 + ((m_ID != null) ? m_ID.Length * 8 : 0) + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0);
            sbXml.Allocate((uint)iL);
            sbXml.AddText("<");
            sbXml.AddText(sTag);
            if(m_F_ID_CLASS!=null)
            {
                sbXml.AddText(" F-ID-CLASS=\"");
                sbXml.AddEscapedText(m_F_ID_CLASS);
                sbXml.AddText('"');
            }
            if(m_ID!=null)
            {
                sbXml.AddText(" ID=\"");
                sbXml.AddEscapedText(m_ID);
                sbXml.AddText('"');
            }
            if(m_S!=null)
            {
                sbXml.AddText(" S=\"");
                sbXml.AddEscapedText(m_S);
                sbXml.AddText('"');
            }
            if(m_SI!=null)
            {
                sbXml.AddText(" SI=\"");
                sbXml.AddEscapedText(m_SI);
                sbXml.AddText('"');
            }
            if(m_T!=null)
            {
                sbXml.AddText(" T=\"");
                sbXml.AddEscapedText(m_T);
                sbXml.AddText('"');
            }
            if(m_VIEW!=null)
            {
                sbXml.AddText(" VIEW=\"");
                sbXml.AddEscapedText(m_VIEW);
                sbXml.AddText('"');
            }
            sbXml.AddText(">\r\n");

            if(m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
            }

            if(m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
            }

            if(m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC");
            }

            if(m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY");
            }

            if(m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
            }

            if(m_SW_ARRAYSIZE != null)
            {
                m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE");
            }

            if(m_SW_DATA_DEF_PROPS != null)
            {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
            }

            if(m_SW_DATA_DEF_PROPS_SYSCONDS != null)
            {
                m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
            }
            sbXml.AddEndTag(sTag);
        }

        public static SW_SERVICE_ARGType FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "SW-SERVICE-ARGType", false))
            {
                return SW_SERVICE_ARGType.ty(s, out bool b_v);
            }
        }

        unsafe internal static SW_SERVICE_ARGType ty(XmlScanner s, out bool bScanEndTag)
        {
            SW_SERVICE_ARGType v = new SW_SERVICE_ARGType();
            bool bHasFIdClass = false;
            bool bHasId = false;
            bool bHasS = false;
            bool bHasSI = false;
            bool bHasT = false;
            bool bHasView = false;
            char* p;

            while (true)
            {
                s.SkipWhitespace();
                s.Allocate(11);
                p = s.Buffer + s.Position;
                s.CurrentAttribute = "F-ID-CLASS";
                if (p[0] == 70 && (*(long*)p - 19140611951886406L | *(long*)(p + 4) - 18296199908098093L | (*(uint*)(p + 8) - 5439571U) | (*(ushort*)(p + 10) - 61)) == 0)
                {
                    s.Position += 11;
                    if (bHasFIdClass)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidArg, "F-ID-CLASS", s.Location);
                    }
                    v.m_F_ID_CLASS = s.ReadAttributeValue();
                    bHasFIdClass = true;
                }
                else
                {
                    s.CurrentAttribute = "ID";
                    if (*(uint*)p == 4456521U && p[2] == 61)
                    {
                        s.Position += 3;
                        if (bHasId)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidArg, "ID", s.Location);
                        }
                        v.m_ID = s.ReadAttributeValue();
                        bHasId = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "S";
                        if (*(uint*)p == 3997779U)
                        {
                            s.Position += 2;
                            if (bHasS)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidArg, "S", s.Location);
                            }
                            v.m_S = s.ReadAttributeValue();
                            bHasS = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "SI";
                            if (*(uint*)p == 4784211U && p[2] == 61)
                            {
                                s.Position += 3;
                                if (bHasSI)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidArg, "SI", s.Location);
                                }
                                v.m_SI = s.ReadAttributeValue();
                                bHasSI = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "T";
                                if (*(uint*)p == 3997780U)
                                {
                                    s.Position += 2;
                                    if (bHasT)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidArg, "T", s.Location);
                                    }
                                    v.m_T = s.ReadAttributeValue();
                                    bHasT = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "VIEW";
                                    if (p[0] == 86 && (*(long*)p - 24488619331354710L | (*(ushort*)(p + 4) - 61)) == 0)
                                    {
                                        s.Position += 5;
                                        if (bHasView)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidArg, "VIEW", s.Location);
                                        }
                                        v.m_VIEW = s.ReadAttributeValue();
                                        bHasView = true;
                                    }
                                    else
                                    {
                                        if (p[0] == 62 || (p[0] == 47 && p[1] == 62))
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (s.Buffer[s.Position] == 62) { s.Position++; } else { bScanEndTag = s.ReadStartTagEnd(); }
            if (bScanEndTag)
            {
                bool bEmpty;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                s.Allocate(12);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 82 && (*(long*)(p + 1) - 23081287397408851L | *(long*)(p + 5) - 18296208496590932L | (*(uint*)(p + 9) - 4522061U)) == 0 && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    v.m_SHORT_NAME = SHORT_NAMEType.r(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(13);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 23081287397408851L | *(long*)(p + 6) - 18296208496590932L | (*(uint*)(p + 10) - 4522061U)) != 0)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        s.Position += 12;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "LONG-NAME";
                s.Allocate(11);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 71 && (*(long*)(p + 1) - 19985058359083084L | *(long*)(p + 5) - 21673852384706605L | (*(ushort*)(p + 9) - 69)) == 0 && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    v.m_LONG_NAME = LONG_NAMEType.ak(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(12);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 19985058359083084L | *(long*)(p + 6) - 21673852384706605L | (*(ushort*)(p + 10) - 69)) != 0)
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                s.Allocate(6);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 67 && *(long*)(p + 1) - 18859179926421572L == 0 && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    v.m_DESC = DESCType.am(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(7);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 18859179926421572L) != 0)
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.Allocate(10);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 69 && (*(long*)(p + 1) - 19422134174548035L | *(long*)(p + 5) - 25051625119744071L) == 0 && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    v.m_CATEGORY = CATEGORYType.u(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(11);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 19422134174548035L | *(long*)(p + 6) - 25051625119744071L) != 0)
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.Allocate(12);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 73 && (*(long*)(p + 1) - 20548004016816193L | *(long*)(p + 5) - 18296165546917966L | (*(uint*)(p + 9) - 4259924U)) == 0 && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    v.m_ADMIN_DATA = ADMIN_DATAType.bb(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(13);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 20548004016816193L | *(long*)(p + 6) - 18296165546917966L | (*(uint*)(p + 10) - 4259924U)) != 0)
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SW-ARRAYSIZE";
                s.Allocate(14);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 65 && (*(long*)(p + 1) - 18296066765422675L | *(long*)(p + 5) - 25051552105496658L | *(long*)(p + 9) - 19422159944876115L) == 0 && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    v.m_SW_ARRAYSIZE = SW_ARRAYSIZEType.ed(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(15);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 18296066765422675L | *(long*)(p + 6) - 25051552105496658L | *(long*)(p + 10) - 19422159944876115L) != 0)
                        {
                            s.ReportEndTagMismatch("SW-ARRAYSIZE");
                        }
                        s.Position += 14;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SW-DATA-DEF-PROPS";
                s.Allocate(19);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 68 && (*(long*)(p + 1) - 19140491695554643L | *(long*)(p + 5) - 12666653130358849L | *(long*)(p + 9) - 12666674604212292L | *(long*)(p + 13) - 22518337444642896L | (*(ushort*)(p + 17) - 83)) == 0 && s.IsNameEnd(18))
                {
                    s.Position += 18;
                    v.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.hn(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(20);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 19140491695554643L | *(long*)(p + 6) - 12666653130358849L | *(long*)(p + 10) - 12666674604212292L | *(long*)(p + 14) - 22518337444642896L | (*(ushort*)(p + 18) - 83)) != 0)
                        {
                            s.ReportEndTagMismatch("SW-DATA-DEF-PROPS");
                        }
                        s.Position += 19;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SW-DATA-DEF-PROPS-SYSCONDS";
                s.Allocate(28);
                p = s.Buffer + s.Position;
                if (p[0] == 60 && p[4] == 68 && (*(long*)(p + 1) - 19140491695554643L | *(long*)(p + 5) - 12666653130358849L | *(long*)(p + 9) - 12666674604212292L | *(long*)(p + 13) - 22518337444642896L | *(long*)(p + 17) - 25051629412483155L | *(long*)(p + 21) - 21955387490238547L | (*(uint*)(p + 25) - 5439556U)) == 0 && s.IsNameEnd(27))
                {
                    s.Position += 27;
                    v.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.qa(s, out bEmpty);
                    if (bEmpty)
                    {
                        s.Allocate(29);
                        p = s.Buffer + s.Position;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 2) - 19140491695554643L | *(long*)(p + 6) - 12666653130358849L | *(long*)(p + 10) - 12666674604212292L | *(long*)(p + 14) - 22518337444642896L | *(long*)(p + 18) - 25051629412483155L | *(long*)(p + 22) - 21955387490238547L | (*(uint*)(p + 26) - 5439556U)) != 0)
                        {
                            s.ReportEndTagMismatch("SW-DATA-DEF-PROPS-SYSCONDS");
                        }
                        s.Position += 28;
                        if (s.Buffer[s.Position] == 62) { s.Position++; } else { s.SkipToTagClose(); }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return v;
        }
    }
}
