using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASSType;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL 
{
    public partial class SW_CLASSType
    {
        protected string m_F_ID_CLASS = "SW-CLASS";
        protected string m_F_NAMESPACE = "BASE-TYPE CHAPTER COMPU-METHOD DATA-CONSTR DEF-ITEM FIGURE FORMULA PHYSICAL-DIMENSION PRM SDG STD STRUCTURED-REQ SW-ADDR-METHOD SW-AXIS-TYPE SW-CALPRM SW-CALPRM-PROTOTYPE SW-CLASS-ATTR-IMPL SW-CLASS-INSTANCE SW-CLASS-PROTOTYPE SW-CODE-SYNTAX SW-FEATURE-INTERFACE SW-GENERIC-AXIS-PARAM-TYPE SW-RECORD-LAYOUT SW-SERVICE SW-SERVICE-ARG SW-SERVICE-PROTOTYPE SW-SERVICE-RETURN SW-SYSTEMCONST SW-TEMPLATE SW-VARIABLE SW-VARIABLE-PROTOTYPE SYNOPSIS TABLE TOPIC TRACEABLE-TEXT UNIT UNIT-GROUP XDOC XFILE XREF-TARGET";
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
        protected SW_CLASS_ATTRType m_SW_CLASS_ATTR;
        protected SW_CLASS_ATTR_IMPLSType m_SW_CLASS_ATTR_IMPLS;
        protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
        protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
        protected SW_FEATURE_OWNED_ELEMENT_SETSType m_SW_FEATURE_OWNED_ELEMENT_SETS;
        protected SW_FEATURE_INTERFACESType m_SW_FEATURE_INTERFACES;

        #region Parameter für Objekt
        public string F_ID_CLASS
        {
            get
            {
                return this.m_F_ID_CLASS;
            }
            set
            {
                this.m_F_ID_CLASS = value;
            }
        }

        public string F_NAMESPACE
        {
            get
            {
                return this.m_F_NAMESPACE;
            }
            set
            {
                this.m_F_NAMESPACE = value;
            }
        }

        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        public string S
        {
            get
            {
                return this.m_S;
            }
            set
            {
                this.m_S = value;
            }
        }

        public string SI
        {
            get
            {
                return this.m_SI;
            }
            set
            {
                this.m_SI = value;
            }
        }

         public string T
        {
            get
            {
                return this.m_T;
            }
            set
            {
                this.m_T = value;
            }
        }

        public string VIEW
        {
            get
            {
                return this.m_VIEW;
            }
            set
            {
                this.m_VIEW = value;
            }
        }
        #endregion

        public SHORT_NAMEType SHORT_NAME
        {
            get
            {
                return m_SHORT_NAME;
            }
            set
            {
                m_SHORT_NAME = value;
            }
        }

        public LONG_NAMEType LONG_NAME
        {
            get
            {
                return m_LONG_NAME;
            }
            set
            {
                m_LONG_NAME = value;
            }
        }

        public DESCType DESC
        {
            get
            {
                return m_DESC;
            }
            set
            {
                m_DESC = value;
            }
        }

        public CATEGORYType CATEGORY
        {
            get
            {
                return m_CATEGORY;
            }
            set
            {
                m_CATEGORY = value;
            }
        }

        public ADMIN_DATAType ADMIN_DATA
        {
            get
            {
                return m_ADMIN_DATA;
            }
            set
            {
                m_ADMIN_DATA = value;
            }
        }

        public SW_CLASS_ATTRType SW_CLASS_ATTR
        {
            get
            {
                return m_SW_CLASS_ATTR;
            }
            set
            {
                m_SW_CLASS_ATTR = value;
            }
        }

        public SW_CLASS_ATTR_IMPLSType SW_CLASS_ATTR_IMPLS
        {
            get
            {
                return m_SW_CLASS_ATTR_IMPLS;
            }
            set
            {
                m_SW_CLASS_ATTR_IMPLS = value;
            }
        }

        public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
        {
            get
            {
                return m_SW_DATA_DEF_PROPS;
            }
            set
            {
                m_SW_DATA_DEF_PROPS = value;
            }
        }

        public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
        {
            get
            {
                return m_SW_DATA_DEF_PROPS_SYSCONDS;
            }
            set
            {
                m_SW_DATA_DEF_PROPS_SYSCONDS = value;
            }
        }

        public SW_FEATURE_OWNED_ELEMENT_SETSType SW_FEATURE_OWNED_ELEMENT_SETS
        {
            get
            {
                return m_SW_FEATURE_OWNED_ELEMENT_SETS;
            }
            set
            {
                m_SW_FEATURE_OWNED_ELEMENT_SETS = value;
            }
        }

        public SW_FEATURE_INTERFACESType SW_FEATURE_INTERFACES
        {
            get
            {
                return m_SW_FEATURE_INTERFACES;
            }
            set
            {
                m_SW_FEATURE_INTERFACES = value;
            }
        }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        {
            this.WriteXml (sbXml, sTag); sbXml.Append ('\r', '\n');
        }
    }

    internal void WriteXml (XmlStreamWriter sbXml, string sTag)
    {
        int __liSaveLen0 = 5 + sTag. Length + 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) + 15 + (m_F_NAMESPACE != null ? m_F_NAMESPACE.Length * 8 : 0) + 6 + (m_ID != null ? m_ID.Length * 8 : 0) + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
        sbXml.Reserve ((uint) (__liSaveLen0));
        sbXml.Append ('<'); sbXml.Append (sTag);

        if (m_F_ID_CLASS != null)
        {
            sbXml.Append (" F-ID-CLASS=\""); sbXml.AppendEscaped (m_F_ID_CLASS); sbXml.Append ('\"'); 
        }

        if (m_F_NAMESPACE != null)
        {
            sbXml.Append (" F-NAMESPACE=\""); sbXml.AppendEscaped (m_F_NAMESPACE); sbXml.Append ('\"'); 
        }

        if (m_ID != null)
        {
            sbXml.Append (" ID=\""); sbXml.AppendEscaped (m_ID); sbXml.Append ('\"'); 
        }

        if (m_S != null)
        {
            sbXml.Append (" S=\""); sbXml.AppendEscaped (m_S); sbXml.Append ('\"'); 
        }

        if (m_SI != null)
        {
            sbXml.Append (" SI=\""); sbXml.AppendEscaped (m_SI); sbXml.Append ('\"'); 
        }

        if (m_T != null)
        {
            sbXml.Append (" T=\""); sbXml.AppendEscaped (m_T); sbXml.Append ('\"'); 
        }

        if (m_VIEW != null)
        {
            sbXml.Append (" VIEW=\""); sbXml.AppendEscaped (m_VIEW); sbXml.Append ('\"'); 
        }
        sbXml.Append ('>', '\r', '\n'); 

        if (m_SHORT_NAME != null)
        {
            m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME");
        }

        if (m_LONG_NAME != null)
        {
            m_LONG_NAME.ToXml (sbXml, "LONG-NAME");
        }

        if (m_DESC != null)
        {
            m_DESC.ToXml (sbXml, "DESC");
        }

        if (m_CATEGORY != null)
        {
            m_CATEGORY.ToXml (sbXml, "CATEGORY");
        }

        if (m_ADMIN_DATA != null)
        {
            m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA");
        }

        if (m_SW_CLASS_ATTR != null)
        {
            m_SW_CLASS_ATTR.ToXml (sbXml, "SW-CLASS-ATTR");
        }

        if (m_SW_CLASS_ATTR_IMPLS != null)
        {
            m_SW_CLASS_ATTR_IMPLS.ToXml (sbXml, "SW-CLASS-ATTR-IMPLS");
        }

        if (m_SW_DATA_DEF_PROPS != null)
        {
            m_SW_DATA_DEF_PROPS.ToXml (sbXml, "SW-DATA-DEF-PROPS");
        }

        if (m_SW_DATA_DEF_PROPS_SYSCONDS != null)
        {
            m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml (sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
        }

        if (m_SW_FEATURE_OWNED_ELEMENT_SETS != null)
        {
            m_SW_FEATURE_OWNED_ELEMENT_SETS.ToXml (sbXml, "SW-FEATURE-OWNED-ELEMENT-SETS");
        }

        if (m_SW_FEATURE_INTERFACES != null)
        {
            m_SW_FEATURE_INTERFACES.ToXml (sbXml, "SW-FEATURE-INTERFACES");
        }
        sbXml.AppendEndTag (sTag); 
    }

    public static SW_CLASSType FromXml(string sXml)
    {
 
        {
            using (XmlStreamScanner __lxss = new XmlStreamScanner ( sXml, "SW-CLASSType", false)) {
                bool bScanEndTag;
                return ReadXml (__lxss, out bScanEndTag);
            }
        }
    }

    private static unsafe bool IsAt (XmlStreamScanner r, string sText)
    {
        char* p = (char*) r.Buffer + r.Position;
        for (int i = 0; i < sText.Length; i++)
        {
            if (p[i] != sText[i])
                return false;
        }
        return true;
    }

    internal static SW_CLASSType ReadXml (XmlStreamScanner r, out bool bScanEndTag)
    {
        SW_CLASSType re = new SW_CLASSType();
        bool bFIdClass = false;
        bool bFNamespace = false;
        bool bId = false;
        bool bS = false;
        bool bSI = false;
        bool bT = false;
        bool bView = false;
        while (true)
        {
            r.SkipWhitespace ();
            r.Reserve (12);
            r.CurrentAttribute = "F-ID-CLASS";
            if (IsAt (r, "F-ID-CLASS="))
            {
                r.Position += 11;
                if (bFIdClass) throw new XmlScanException (Error.DuplicateAttribute, "F-ID-CLASS", r.Location);
                re.m_F_ID_CLASS = r.ReadAttributeValue ();
                bFIdClass = true;
            }
            else
            {
                r.CurrentAttribute = "F-NAMESPACE";
                if (IsAt (r, "F-NAMESPACE="))
                {
                    r.Position += 12;
                    if (bFNamespace) throw new XmlScanException (Error.DuplicateAttribute, "F-NAMESPACE", r.Location);
                    re.m_F_NAMESPACE = r.ReadAttributeValue ();
                    bFNamespace = true;
                }
                else
                {
                    r.CurrentAttribute = "ID";
                    if (IsAt (r, "ID="))
                    {
                        r.Position += 3;
                        if (bId) throw new XmlScanException (Error.DuplicateAttribute, "ID", r.Location);
                        re.m_ID = r.ReadAttributeValue ();
                        bId = true;
                    }
                    else
                    {
                        r.CurrentAttribute = "S";
                        if (IsAt (r, "S="))
                        {
                            r.Position += 2;
                            if (bS) throw new XmlScanException (Error.DuplicateAttribute, "S", r.Location);
                            re.m_S = r.ReadAttributeValue ();
                            bS = true;
                        }
                        else
                        {
                            r.CurrentAttribute = "SI";
                            if (IsAt (r, "SI="))
                            {
                                r.Position += 3;
                                if (bSI) throw new XmlScanException (Error.DuplicateAttribute, "SI", r.Location);
                                re.m_SI = r.ReadAttributeValue ();
                                bSI = true;
                            }
                            else
                            {
                                r.CurrentAttribute = "T";
                                if (IsAt (r, "T="))
                                {
                                    r.Position += 2;
                                    if (bT) throw new XmlScanException (Error.DuplicateAttribute, "T", r.Location);
                                    re.m_T = r.ReadAttributeValue ();
                                    bT = true;
                                }
                                else
                                {
                                    r.CurrentAttribute = "VIEW";
                                    if (IsAt (r, "VIEW="))
                                    {
                                        r.Position += 5;
                                        if (bView) throw new XmlScanException (Error.DuplicateAttribute, "VIEW", r.Location);
                                        re.m_VIEW = r.ReadAttributeValue ();
                                        bView = true;
                                    }
                                    else
                                    {
                                        if (IsAt (r, ">") || IsAt (r, "/>"))
                                            break;

                                        r.SkipAttribute ();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        r.CurrentAttribute = null;
 
        bScanEndTag = true;
        if (IsAt (r, ">"))
            r.Position++;
        else
            bScanEndTag = r.ScanStartTagEnd ();

        if (bScanEndTag)
        {
            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SHORT-NAME";
            r.Reserve (12);

            if (IsAt (r, "<SHORT-NAME") && r.IsNameEnd (11))
            {
                r.Position += 11;

                bool bChildEndTag;
                re.m_SHORT_NAME = SHORT_NAMEType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (13);
                    if (!IsAt (r, "</SHORT-NAME"))
                        r.EndTagMismatch ("SHORT-NAME");

                    r.Position += 12;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            else
                throw new XmlScanException (Error.MissingElement, "SHORT-NAME", r.Location);
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "LONG-NAME";
            r.Reserve (11);

            if (IsAt (r, "<LONG-NAME") && r.IsNameEnd (10))
            {
                r.Position += 10;

                bool bChildEndTag;
                re.m_LONG_NAME = LONG_NAMEType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (12);
                    if (!IsAt (r, "</LONG-NAME"))
                        r.EndTagMismatch ("LONG-NAME");

                    r.Position += 11;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "DESC";
            r.Reserve (6);

            if (IsAt (r, "<DESC") && r.IsNameEnd (5))
            {
                r.Position += 5;

                bool bChildEndTag;
                re.m_DESC = DESCType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (7);
                    if (!IsAt (r, "</DESC"))
                        r.EndTagMismatch ("DESC");

                    r.Position += 6;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "CATEGORY";
            r.Reserve (10);

            if (IsAt (r, "<CATEGORY") && r.IsNameEnd (9))
            {
                r.Position += 9;

                bool bChildEndTag;
                re.m_CATEGORY = CATEGORYType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (11);
                    if (!IsAt (r, "</CATEGORY"))
                        r.EndTagMismatch ("CATEGORY");

                    r.Position += 10;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "ADMIN-DATA";
            r.Reserve (12);

            if (IsAt (r, "<ADMIN-DATA") && r.IsNameEnd (11))
            {
                r.Position += 11;

                bool bChildEndTag;
                re.m_ADMIN_DATA = ADMIN_DATAType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (13);
                    if (!IsAt (r, "</ADMIN-DATA"))
                        r.EndTagMismatch ("ADMIN-DATA");

                    r.Position += 12;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SW-CLASS-ATTR";
            r.Reserve (15);

            if (IsAt (r, "<SW-CLASS-ATTR") && r.IsNameEnd (14))
            {
                r.Position += 14;

                bool bChildEndTag;
                re.m_SW_CLASS_ATTR = SW_CLASS_ATTRType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (16);
                    if (!IsAt (r, "</SW-CLASS-ATTR"))
                        r.EndTagMismatch ("SW-CLASS-ATTR");

                    r.Position += 15;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SW-CLASS-ATTR-IMPLS";
            r.Reserve (21);

            if (IsAt (r, "<SW-CLASS-ATTR-IMPLS") && r.IsNameEnd (20))
            {
                r.Position += 20;

                bool bChildEndTag;
                re.m_SW_CLASS_ATTR_IMPLS = SW_CLASS_ATTR_IMPLSType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (22);
                    if (!IsAt (r, "</SW-CLASS-ATTR-IMPLS"))
                        r.EndTagMismatch ("SW-CLASS-ATTR-IMPLS");

                    r.Position += 21;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SW-DATA-DEF-PROPS";
            r.Reserve (19);

            if (IsAt (r, "<SW-DATA-DEF-PROPS") && r.IsNameEnd (18))
            {
                r.Position += 18;

                bool bChildEndTag;
                re.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (20);
                    if (!IsAt (r, "</SW-DATA-DEF-PROPS"))
                        r.EndTagMismatch ("SW-DATA-DEF-PROPS");

                    r.Position += 19;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SW-DATA-DEF-PROPS-SYSCONDS";
            r.Reserve (28);

            if (IsAt (r, "<SW-DATA-DEF-PROPS-SYSCONDS") && r.IsNameEnd (27))
            {
                r.Position += 27;

                bool bChildEndTag;
                re.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (29);
                    if (!IsAt (r, "</SW-DATA-DEF-PROPS-SYSCONDS"))
                        r.EndTagMismatch ("SW-DATA-DEF-PROPS-SYSCONDS");

                    r.Position += 28;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SW-FEATURE-OWNED-ELEMENT-SETS";
            r.Reserve (31);

            if (IsAt (r, "<SW-FEATURE-OWNED-ELEMENT-SETS") && r.IsNameEnd (30))
            {
                r.Position += 30;

                bool bChildEndTag;
                re.m_SW_FEATURE_OWNED_ELEMENT_SETS = SW_FEATURE_OWNED_ELEMENT_SETSType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (32);
                    if (!IsAt (r, "</SW-FEATURE-OWNED-ELEMENT-SETS"))
                        r.EndTagMismatch ("SW-FEATURE-OWNED-ELEMENT-SETS");

                    r.Position += 31;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
            r.Depth++;
            r.TagStack [r.Depth] = "SW-FEATURE-INTERFACES";
            r.Reserve (23);

            if (IsAt (r, "<SW-FEATURE-INTERFACES") && r.IsNameEnd (22))
            {
                r.Position += 22;

                bool bChildEndTag;
                re.m_SW_FEATURE_INTERFACES = SW_FEATURE_INTERFACESType.ReadXml (r, out bChildEndTag);
                if (bChildEndTag)
                {
                    r.Reserve (24);
                    if (!IsAt (r, "</SW-FEATURE-INTERFACES"))
                        r.EndTagMismatch ("SW-FEATURE-INTERFACES");

                    r.Position += 23;
                    if (IsAt (r, ">"))
                        r.Position++;
                    else
                        r.SkipToTagEnd ();
                }
            }
            r.Depth--;

            r.SkipWhitespace ();
        }
        else r.SkipWhitespace ();

        return re;
    }
    }
}
