using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_IMPLType;
namespace ValreRex.MDXLL {
    using global::System;
    using global::System.IO;
    using global::ValreRex.Xml.Helper;
    /// <summary>
    /// The <c>SW_VARIABLE_IMPLType</c> class represents a XML tag <code>SW-VARIABLE-IMPLType</code>.
    /// </summary>
    public class SW_VARIABLE_IMPLType {
        protected String m_S;
        protected String m_SI;
        protected String m_T;
        protected String m_VIEW;
        protected SW_VARIABLE_PROTOTYPE_REFType m_SW_VARIABLE_PROTOTYPE_REF;
        protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
        protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
        protected SW_VARIABLE_IMPLSType m_SW_VARIABLE_IMPLS;

        public String S {
            get { return m_S; }
            set { m_S = value; }
        }
        public String SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public String T {
            get { return m_T; }
            set { m_T = value; }
        }
        public String VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public SW_VARIABLE_PROTOTYPE_REFType SW_VARIABLE_PROTOTYPE_REF {
            get { return m_SW_VARIABLE_PROTOTYPE_REF; }
            set { m_SW_VARIABLE_PROTOTYPE_REF = value; }
        }
        public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS {
            get { return m_SW_DATA_DEF_PROPS; }
            set { m_SW_DATA_DEF_PROPS = value; }
        }
        public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS {
            get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
            set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
        }
        public SW_VARIABLE_IMPLSType SW_VARIABLE_IMPLS {
            get { return m_SW_VARIABLE_IMPLS; }
            set { m_SW_VARIABLE_IMPLS = value; }
        }

        /// <summary>
        /// Generate XML code for this class. 
        /// </summary>
        /// <param name="sbXml">XML stream to attach generated code to.</param>
        /// <param name="sTag">Tag to use in generated XML code.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXml_SW_VARIABLE_IMPLType(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_SW_VARIABLE_IMPLType(XmlStreamWriter sbXml, string sTag) {
            int _n = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 6 + (m_SI == null ? 0 : m_SI.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length*8);

            sbXml.SetLength((uint)_n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null) {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null) {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_SW_VARIABLE_PROTOTYPE_REF != null) {
                m_SW_VARIABLE_PROTOTYPE_REF.ToXml(sbXml, "SW-VARIABLE-PROTOTYPE-REF");
            }
            if (m_SW_DATA_DEF_PROPS != null) {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
            }
            if (m_SW_DATA_DEF_PROPS_SYSCONDS != null) {
                m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
            }
            if (m_SW_VARIABLE_IMPLS != null) {
                m_SW_VARIABLE_IMPLS.ToXml(sbXml, "SW-VARIABLE-IMPLS");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Get populated <c>SW_VARIABLE_IMPLType</c> object from XML code.
        /// </summary>
        /// <param name="sXml">XML code.</param>
        /// <returns>Populated <c>SW_VARIABLE_IMPLType</c> object.</returns>
        /// <exception cref="XmlScanException">In case XML is not conform.</exception>
        public static SW_VARIABLE_IMPLType FromXml(string sXml) {
            using (XmlScanner xscanner = new XmlScanner(sXml, "SW-VARIABLE-IMPLType", false)) {
                return _Parsing_SW_VARIABLE_IMPLType(xscanner, out _);
            }
        }
        internal static unsafe SW_VARIABLE_IMPLType _Parsing_SW_VARIABLE_IMPLType(XmlScanner xscanner, out bool bScanEndTag) {
            SW_VARIABLE_IMPLType _li = new SW_VARIABLE_IMPLType();
            bool flg_S = false;
            bool flg_SI = false;
            bool flg_T = false;
            bool flg_VIEW = false;
            while (true) {
                xscanner.Next();
                xscanner.LoadUlongTag(5);
                #region  Block for attributes of `SW-VARIABLE-IMPLType'.
                xscanner.m_sFullTag = "S";
                if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag))==0x003d0053u) {
                    xscanner.m_iCurrentTag += 2;
                    if (flg_S) {
                        throw new XmlScanException(Error.XML_ATTRIBUTE_MULTIPLE , "S", xscanner.AtPosition);
                    }
                    _li.m_S = xscanner.FinishAttributeValue(); 
                    flg_S = true;
                } else {
                    xscanner.m_sFullTag = "SI";
                    if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag))==0x00490053u&&*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+2)=='=') {
                        xscanner.m_iCurrentTag += 3;
                        if (flg_SI) {
                            throw new XmlScanException(Error.XML_ATTRIBUTE_MULTIPLE , "SI", xscanner.AtPosition);
                        }
                        _li.m_SI = xscanner.FinishAttributeValue(); 
                        flg_SI = true;
                    } else {
                        xscanner.m_sFullTag = "T";
                        if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag))==0x003d0054u) {
                            xscanner.m_iCurrentTag += 2;
                            if (flg_T) {
                                throw new XmlScanException(Error.XML_ATTRIBUTE_MULTIPLE , "T", xscanner.AtPosition);
                            }
                            _li.m_T = xscanner.FinishAttributeValue(); 
                            flg_T = true;
                        } else {
                            xscanner.m_sFullTag = "VIEW";
                            if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='V' && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)) == 0x0057004500490056u && *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+4)=='=') {
                                xscanner.m_iCurrentTag += 5;
                                if (flg_VIEW) {
                                    throw new XmlScanException(Error.XML_ATTRIBUTE_MULTIPLE , "VIEW", xscanner.AtPosition);
                                }
                                _li.m_VIEW = xscanner.FinishAttributeValue(); 
                                flg_VIEW = true;
                            } else {
                                if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='>' || *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='/' && *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+1)=='>') {
                                    break;
                                }
                                xscanner.IgnoreAttribute();
                            }
                        }
                    }
                }
                #endregion  
            }
            xscanner.m_sFullTag = null;
            bScanEndTag = true;
            if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='>') {
                xscanner.m_iCurrentTag += 1;
            } else {
                bScanEndTag = xscanner.ScanEndTag();
            }

            if (bScanEndTag) {
                xscanner.Next();
                xscanner.m_iParentTag += 1;
                xscanner.m_sParentTag[xscanner.m_iParentTag] = "SW-VARIABLE-PROTOTYPE-REF";
                xscanner.LoadUlongTag(27);
                #region  Parsing of node `SW-VARIABLE-PROTOTYPE-REF'.
                if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='<'&&*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+16)=='T'&&*((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+1)) == 0x0056002d00570053u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+5)) == 0x0041004900520041u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+9)) == 0x002d0045004c0042u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+13)) == 0x0054004f00520050u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+17)) == 0x005000590054004fu && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+21)) == 0x00450052002d0045u && *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+25)=='F' && xscanner.IsExist(26)) {
                    xscanner.m_iCurrentTag += 26;
                    bool bSW_VARIABLE_PROTOTYPE_REFscan;
                    _li.m_SW_VARIABLE_PROTOTYPE_REF = SW_VARIABLE_PROTOTYPE_REFType._Parsing_SW_VARIABLE_PROTOTYPE_REFType(xscanner, out bSW_VARIABLE_PROTOTYPE_REFscan);
                    if (bSW_VARIABLE_PROTOTYPE_REFscan) {
                        xscanner.LoadUlongTag(28);
                        if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)) != 0x002f003cu || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+2)) != 0x0056002d00570053u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+6)) != 0x0041004900520041u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+10)) != 0x002d0045004c0042u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+14)) != 0x0054004f00520050u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+18)) != 0x005000590054004fu || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+22)) != 0x00450052002d0045u || *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+26) != 'F') {
                            xscanner.xx_no_closing_tag("SW-VARIABLE-PROTOTYPE-REF");
                        }
                        xscanner.m_iCurrentTag += 27;
                        if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='>') {
                            xscanner.m_iCurrentTag += 1;
                        } else {
                            xscanner.xx_close_angle_bracket();
                        }
                    }
                } else {
                    throw new XmlScanException(Error.XML_EL_EXPECTED, "SW-VARIABLE-PROTOTYPE-REF", xscanner.AtPosition);
                }
                #endregion  
                xscanner.m_iParentTag -= 1;
                xscanner.Next();
                xscanner.m_iParentTag += 1;
                xscanner.m_sParentTag[xscanner.m_iParentTag] = "SW-DATA-DEF-PROPS";
                xscanner.LoadUlongTag(19);
                #region  Parsing of node `SW-DATA-DEF-PROPS'.
                if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='<'&&*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+16)=='P'&&*((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+1)) == 0x0044002d00570053u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+5)) == 0x002d004100540041u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+9)) == 0x002d004600450044u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+13)) == 0x0050004f00520050u && *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+17)=='S' && xscanner.IsExist(18)) {
                    xscanner.m_iCurrentTag += 18;
                    bool bSW_DATA_DEF_PROPSscan;
                    _li.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType._Parsing_SW_DATA_DEF_PROPSType(xscanner, out bSW_DATA_DEF_PROPSscan);
                    if (bSW_DATA_DEF_PROPSscan) {
                        xscanner.LoadUlongTag(20);
                        if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)) != 0x002f003cu || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+2)) != 0x0044002d00570053u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+6)) != 0x002d004100540041u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+10)) != 0x002d004600450044u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+14)) != 0x0050004f00520050u || *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+18) != 'S') {
                            xscanner.xx_no_closing_tag("SW-DATA-DEF-PROPS");
                        }
                        xscanner.m_iCurrentTag += 19;
                        if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='>') {
                            xscanner.m_iCurrentTag += 1;
                        } else {
                            xscanner.xx_close_angle_bracket();
                        }
                    }
                }
                #endregion  
                xscanner.m_iParentTag -= 1;
                xscanner.Next();
                xscanner.m_iParentTag += 1;
                xscanner.m_sParentTag[xscanner.m_iParentTag] = "SW-DATA-DEF-PROPS-SYSCONDS";
                xscanner.LoadUlongTag(28);
                #region  Parsing of node `SW-DATA-DEF-PROPS-SYSCONDS'.
                if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='<'&&*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+16)=='P'&&*((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+1)) == 0x0044002d00570053u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+5)) == 0x002d004100540041u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+9)) == 0x002d004600450044u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+13)) == 0x0050004f00520050u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+17)) == 0x00590053002d0053u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+21)) == 0x004e004f00430053u && *((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+25)) == 0x00530044u && xscanner.IsExist(27)) {
                    xscanner.m_iCurrentTag += 27;
                    bool bSW_DATA_DEF_PROPS_SYSCONDSscan;
                    _li.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType._Parsing_SW_DATA_DEF_PROPS_SYSCONDSType(xscanner, out bSW_DATA_DEF_PROPS_SYSCONDSscan);
                    if (bSW_DATA_DEF_PROPS_SYSCONDSscan) {
                        xscanner.LoadUlongTag(29);
                        if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)) != 0x002f003cu || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+2)) != 0x0044002d00570053u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+6)) != 0x002d004100540041u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+10)) != 0x002d004600450044u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+14)) != 0x0050004f00520050u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+18)) != 0x00590053002d0053u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+22)) != 0x004e004f00430053u || *((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+26)) != 0x00530044u) {
                            xscanner.xx_no_closing_tag("SW-DATA-DEF-PROPS-SYSCONDS");
                        }
                        xscanner.m_iCurrentTag += 28;
                        if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='>') {
                            xscanner.m_iCurrentTag += 1;
                        } else {
                            xscanner.xx_close_angle_bracket();
                        }
                    }
                }
                #endregion  
                xscanner.m_iParentTag -= 1;
                xscanner.Next();
                xscanner.m_iParentTag += 1;
                xscanner.m_sParentTag[xscanner.m_iParentTag] = "SW-VARIABLE-IMPLS";
                xscanner.LoadUlongTag(19);
                #region  Parsing of node `SW-VARIABLE-IMPLS'.
                if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='<'&&*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+16)=='L'&&*((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+1)) == 0x0056002d00570053u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+5)) == 0x0041004900520041u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+9)) == 0x002d0045004c0042u && *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+13)) == 0x004c0050004d0049u && *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+17)=='S' && xscanner.IsExist(18)) {
                    xscanner.m_iCurrentTag += 18;
                    bool bSW_VARIABLE_IMPLSscan;
                    _li.m_SW_VARIABLE_IMPLS = SW_VARIABLE_IMPLSType._Parsing_SW_VARIABLE_IMPLSType(xscanner, out bSW_VARIABLE_IMPLSscan);
                    if (bSW_VARIABLE_IMPLSscan) {
                        xscanner.LoadUlongTag(20);
                        if (*((uint*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)) != 0x002f003cu || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+2)) != 0x0056002d00570053u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+6)) != 0x0041004900520041u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+10)) != 0x002d0045004c0042u || *((ulong*)((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+14)) != 0x004c0050004d0049u || *((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag+18) != 'S') {
                            xscanner.xx_no_closing_tag("SW-VARIABLE-IMPLS");
                        }
                        xscanner.m_iCurrentTag += 19;
                        if (*((char*)xscanner.m_pBuf + xscanner.m_iCurrentTag)=='>') {
                            xscanner.m_iCurrentTag += 1;
                        } else {
                            xscanner.xx_close_angle_bracket();
                        }
                    }
                }
                #endregion  
                xscanner.m_iParentTag -= 1;
                xscanner.Next();
            } else {
                xscanner.Next();
            }
            return _li;
        }
    }
}
