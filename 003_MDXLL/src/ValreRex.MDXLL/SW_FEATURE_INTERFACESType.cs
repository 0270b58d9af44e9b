using ValreRex.Xml.Dialects.File_SW_FEATURE_INTERFACESType;
namespace ValreRex.MDXLL
{
    public class SW_FEATURE_INTERFACESType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected System.Collections.Generic.List<ValreRex.MDXLL.SW_FEATURE_INTERFACEType> m_SW_FEATURE_INTERFACE;

        public string S
        {
            set { this.m_S = value; }
            get { return this.m_S; }
        }

        public string SI
        {
            set { this.m_SI = value; }
            get { return this.m_SI; }
        }

        public string T
        {
            set { this.m_T = value; }
            get { return this.m_T; }
        }

        public string VIEW
        {
            set { this.m_VIEW = value; }
            get { return this.m_VIEW; }
        }

        public System.Collections.Generic.List<ValreRex.MDXLL.SW_FEATURE_INTERFACEType> SW_FEATURE_INTERFACE
        {
            set { this.m_SW_FEATURE_INTERFACE = value; }
            get { return this.m_SW_FEATURE_INTERFACE; }
        }

        /// <summary>
        /// This method converts the object to an XML string representation using the specified tag name 'sTag'.
        /// </summary>
        /// <param name="sbXml">Previously constructed XmlStreamWriter instance.</param>
        /// <param name="sTag">XML tag name.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            #region Checks and Initialisation
            // Initialise Local
            int iLen = 5 + sTag.Length + 5 + (null == this.m_S ? 0 : this.m_S.Length * 8) + 6 + (null == this.m_SI ? 0 : this.m_SI.Length * 8) + 5 + (null == this.m_T ? 0 : this.m_T.Length * 8) + 8 + (null == this.m_VIEW ? 0 : this.m_VIEW.Length * 8); // Length of text strings plus XML tags
            #endregion Checks and Initialisation

            #region Append Open Tag
            // Append to string builder
            sbXml.RequireMinBytes((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // Write S
            if (null != this.m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }

            // Write SI
            if (null != this.m_SI)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(this.m_SI);
                sbXml.Append('"');
            }

            // Write T
            if (null != this.m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }

            // Write VIEW
            if (null != this.m_VIEW)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(this.m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            #endregion Append Open Tag

            #region Serialize Members
            if (null != this.m_SW_FEATURE_INTERFACE)
            {
                foreach (ValreRex.MDXLL.SW_FEATURE_INTERFACEType o in this.m_SW_FEATURE_INTERFACE)
                {
                    if (null != o)
                    {
                        o.ToXml(sbXml, "SW-FEATURE-INTERFACE");
                    }
                }
            }
            #endregion Serialize Members

            #region Append Close Tag
            // Append to string builder
            sbXml.AppendEndTag(sTag);
            #endregion Append Close Tag
        }

        /// <summary>
        /// This method converts an XML representation into an object instance.
        /// </summary>
        /// <param name="sXml">XSD generated XML string representation of the object to be instantiated.</param>

        public static SW_FEATURE_INTERFACESType FromXml(string sXml)
        {
            #region Checks and Initialisation
            RuntimeGuard.Check();
            // Initialise
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-FEATURE-INTERFACESType", false))
            {
                #endregion Checks and Initialisation
                bool bScanEndTag;
                return SW_FEATURE_INTERFACESType.Parse(s, out bScanEndTag);
            }
        }

        internal static unsafe SW_FEATURE_INTERFACESType Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            #region Checks and Initialisation
            // Initialise Locals
            SW_FEATURE_INTERFACESType o = new SW_FEATURE_INTERFACESType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            #endregion Checks and Initialisation

            #region Attributes
            while (true)
            {
                // Fetch attribute name
                s.SkipWhiteSpace();
                s.RequireMinBytes(5);
                s.m_sAttributeName = "S";
                if (*(uint*)&s.m_ptrStart[s.m_ptrCursor] == 3997779) // 'S'
                {
                    s.m_ptrCursor += 2;
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE, "S", s.m_sXml);
                    }
                    o.m_S = s.AttributeValueToString();
                    bS = true;
                    continue;
                }
                s.m_sAttributeName = "SI";
                if (*(uint*)&s.m_ptrStart[s.m_ptrCursor] == 4784211 && *(ushort*)&s.m_ptrStart[s.m_ptrCursor + 2] == '=') // SI
                {
                    s.m_ptrCursor += 3;
                    if (bSI)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE, "SI", s.m_sXml);
                    }
                    o.m_SI = s.AttributeValueToString();
                    bSI = true;
                    continue;
                }
                s.m_sAttributeName = "T";
                if (*(uint*)&s.m_ptrStart[s.m_ptrCursor] == 3997780) // 'T'
                {
                    s.m_ptrCursor += 2;
                    if (bT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE, "T", s.m_sXml);
                    }
                    o.m_T = s.AttributeValueToString();
                    bT = true;
                    continue;
                }
                s.m_sAttributeName = "VIEW";
                if (*((ushort*)&s.m_ptrStart[s.m_ptrCursor]) == 'V' && (*((long*)&s.m_ptrStart[s.m_ptrCursor]) - 24488619331354710 | (long)(uint)(*(ushort*)&s.m_ptrStart[s.m_ptrCursor + 4] - 61)) == 0) // VIEW
                {
                    s.m_ptrCursor += 5;
                    if (bVIEW)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE, "VIEW", s.m_sXml);
                    }
                    o.m_VIEW = s.AttributeValueToString();
                    bVIEW = true;
                    continue;
                }
                if (*((ushort*)&s.m_ptrStart[s.m_ptrCursor]) == '>' || *((ushort*)&s.m_ptrStart[s.m_ptrCursor]) == '/' && *((ushort*)&s.m_ptrStart[s.m_ptrCursor] + 1) == '>')
                {
                    break;
                }
                s.UnknownAttribute();
                #endregion Attributes
            }
            s.m_sAttributeName = null;
            #region Members
            bScanEndTag = true;
            if (*((ushort*)&s.m_ptrStart[s.m_ptrCursor]) == '>')
            {
                s.m_ptrCursor++;
            }
            else
            {
                bScanEndTag = s.EndTag();
            }
            if (bScanEndTag)
            {
                s.m_iElement++;
                s.m_sElementStack[s.m_iElement] = "SW-FEATURE-INTERFACE";
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.RequireMinBytes(22);
                    if (*(ushort*)&s.m_ptrStart[s.m_ptrCursor] == '<' && *(ushort*)&s.m_ptrStart[s.m_ptrCursor + 1] == 'S' && (*(long*)&s.m_ptrStart[s.m_ptrCursor + 1] - 19703441648975955 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 5] - 23925733801918533 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 9] - 20547866577928274 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 13] - 23081244448522318 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 17] - 19422061160104006) == 0 && s.m_bText(21)) // <SW-FEATURE-INTERFACE
                    {
                        s.m_ptrCursor += 21;
                        if (null == o.m_SW_FEATURE_INTERFACE)
                        {
                            o.m_SW_FEATURE_INTERFACE = new System.Collections.Generic.List<SW_FEATURE_INTERFACEType>();
                        }
                        bool bScanEndTag00;
                        o.m_SW_FEATURE_INTERFACE.Add(SW_FEATURE_INTERFACEType.Parse(s, out bScanEndTag00));
                        if (bScanEndTag00)
                        {
                            s.RequireMinBytes(23);
                            if (((long)(*(uint*)&s.m_ptrStart[s.m_ptrCursor] - 3080252u) | *(long*)&s.m_ptrStart[s.m_ptrCursor + 2] - 19703441648975955 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 6] - 23925733801918533 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 10] - 20547866577928274 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 14] - 23081244448522318 | *(long*)&s.m_ptrStart[s.m_ptrCursor + 18] - 19422061160104006) != 0) // </SW-FEATURE-INTERFACE
                            {
                                s.ScanEndTagError("SW-FEATURE-INTERFACE");
                            }
                            s.m_ptrCursor += 22;
                            if (*((ushort*)&s.m_ptrStart[s.m_ptrCursor]) == '>')
                            {
                                s.m_ptrCursor++;
                            }
                            else
                            {
                                s.ExpectedChar();
                            }
                        }
                        continue;
                    }
                    break;
                }
                if (null != o.m_SW_FEATURE_INTERFACE)
                {
                    o.m_SW_FEATURE_INTERFACE.TrimExcess();
                }
                s.m_iElement--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            #endregion Members
            return o;
        }
    }
}
