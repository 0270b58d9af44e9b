using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPE_REFType;
namespace ValreRex.MDXLL
{
    #region Using Directives
    using System.Runtime.CompilerServices;
    using ValreRex.Xml.Helper;
    #endregion

    public class SW_GENERIC_AXIS_PARAM_TYPE_REFType
    {
        #region Fields
        protected string m_F_ID_CLASS = "SW-GENERIC-AXIS-PARAM-TYPE";
        protected string m_BASE;
        protected DEST m_DEST;
        protected bool m_DESTSpecified;
        protected string m_ID_REF;
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

        #endregion Fields

        #region Properties

        public string BASE
        {
            get
            {
                return m_BASE;
            }
            set
            {
                m_BASE = value;
            }
        }

        public DEST DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
                m_DESTSpecified = true;
            }
        }

        public bool DESTSpecified
        {
            get
            {
                return m_DESTSpecified;
            }
            set
            {
                m_DESTSpecified = value;
            }
        }

        public string F_ID_CLASS
        {
            get
            {
                return m_F_ID_CLASS;
            }
            set
            {
                m_F_ID_CLASS = value;
            }
        }

        public string ID_REF
        {
            get
            {
                return m_ID_REF;
            }
            set
            {
                m_ID_REF = value;
            }
        }

        public string S
        {
            get
            {
                return m_S;
            }
            set
            {
                m_S = value;
            }
        }

        public string SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI = value;
            }
        }

        public string T
        {
            get
            {
                return m_T;
            }
            set
            {
                m_T = value;
            }
        }

        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                m_VIEW = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        #endregion Properties

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Verify();

            this.sbToXml(sbXml, sTag);
            sbXml.sbAppend('\r', '\n');
        }

        /// <summary>
        /// Copy data from this object to Xml data-structure.
        /// </summary>
        /// <param name="sbXml">Output string builder.</param>
        /// <param name="sTag"></param>
        internal void sbToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iByteCount =
                5 + sTag.Length +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                8 + 12 +
                14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) +
                10 + (m_ID_REF != null ? m_ID_REF.Length * 8 : 0) +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                6 + (m_SI != null ? m_SI.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

            sbXml.setRemain((uint) iByteCount);
            sbXml.sbAppend('<');
            sbXml.sbAppend(sTag);

            if (m_BASE != null)
            {
                sbXml.sbAppend(" BASE=\"");
                sbXml.sbAppendXml(m_BASE);
                sbXml.sbAppend('"');
            }
            if (m_DESTSpecified)
            {
                sbXml.sbAppend(" DEST=\"");

                if ((int) m_DEST < 1)
                    sbXml.sbAppendEnum(EnumStrings.DEST.Names[(int) m_DEST]);
                sbXml.sbAppend('"');
            }
            if (m_F_ID_CLASS != null)
            {
                sbXml.sbAppend(" F-ID-CLASS=\"");
                sbXml.sbAppendXml(m_F_ID_CLASS);
                sbXml.sbAppend('"');
            }
            if (m_ID_REF != null)
            {
                sbXml.sbAppend(" ID-REF=\"");
                sbXml.sbAppendXml(m_ID_REF);
                sbXml.sbAppend('"');
            }
            if (m_S != null)
            {
                sbXml.sbAppend(" S=\"");
                sbXml.sbAppendXml(m_S);
                sbXml.sbAppend('"');
            }
            if (m_SI != null)
            {
                sbXml.sbAppend(" SI=\"");
                sbXml.sbAppendXml(m_SI);
                sbXml.sbAppend('"');
            }
            if (m_T != null)
            {
                sbXml.sbAppend(" T=\"");
                sbXml.sbAppendXml(m_T);
                sbXml.sbAppend('"');
            }
            if (m_VIEW != null)
            {
                sbXml.sbAppend(" VIEW=\"");
                sbXml.sbAppendXml(m_VIEW);
                sbXml.sbAppend('"');
            }

            sbXml.sbAppend('>');

            if (m_Value != null)
                sbXml.sbAppendXml(m_Value);

            // Make end tag.
            sbXml.sbAppendEndTag(sTag);
        }

        /// <summary>
        /// Copy this object from Xml data-structure.
        /// </summary>
        /// <param name="sXml"></param>
        public static SW_GENERIC_AXIS_PARAM_TYPE_REFType FromXml(string sXml)
        {
            RuntimeGuard.Verify();

            using (XmlObjectScanner scanner = new XmlObjectScanner(sXml, "SW-GENERIC-AXIS-PARAM-TYPE-REFType", false))
            {
                bool bScanEndTag = default;
                return sbFromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Copy data from Xml data-structure to given object.
        /// </summary>
        /// <param name="scanner">XmlScanner object.</param>
        /// <param name="bScanEndTag"></param>
        unsafe internal static SW_GENERIC_AXIS_PARAM_TYPE_REFType sbFromXml(XmlObjectScanner scanner, out bool bScanEndTag)
        {
            SW_GENERIC_AXIS_PARAM_TYPE_REFType oMDXLLXml = new SW_GENERIC_AXIS_PARAM_TYPE_REFType();
            bool fBASE = false;
            bool fDEST = false;
            bool fF_ID_CLASS = false;
            bool fID_REF = false;
            bool fS = false;
            bool fSI = false;
            bool fT = false;
            bool fVIEW = false;

            // Loop through attributes.
            while (true)
            {
                scanner.scanWhitespace();

                scanner.setRemain(11);
                scanner.sTagName = "BASE";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'B'
                    && *(long*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 19422129879580738L
                        /* "BASE" */ == 0L
                    && *((char*) scanner.pcXMLString + scanner.uiOffset + 4) == '=')
                {
                    scanner.uiOffset += 5;
                    if (fBASE)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_BASE = scanner.scanString();
                    fBASE = true;
                    continue;
                }
                scanner.sTagName = "DEST";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'D'
                    && *(long*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 23644254530502724L
                        /* "DEST" */ == 0L
                    && *((char*) scanner.pcXMLString + scanner.uiOffset + 4) == '=')
                {
                    scanner.uiOffset += 5;
                    if (fDEST)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_DEST = (DEST) scanner.scanIndex(EnumStrings.DEST.Names);
                    oMDXLLXml.m_DESTSpecified = true;
                    fDEST = true;
                    continue;
                }
                scanner.sTagName = "F-ID-CLASS";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'F'
                    && *(long*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 19140611951886406L
                        /* "F-ID" */ == 0L
                    && *(long*) ((char*) scanner.pcXMLString + scanner.uiOffset + 4) - 18296199908098093L
                        /* "-CLA" */ == 0L
                    && *(uint*) ((char*) scanner.pcXMLString + scanner.uiOffset + 8) - 5439571
                        /* "SS" */ == 0
                    && *((char*) scanner.pcXMLString + scanner.uiOffset + 10) == '=')
                {
                    scanner.uiOffset += 11;
                    if (fF_ID_CLASS)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_F_ID_CLASS = scanner.scanString();
                    fF_ID_CLASS = true;
                    continue;
                }
                scanner.sTagName = "ID-REF";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'I'
                    && *(long*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 23081141368258633L
                        /* "ID-R" */ == 0L
                    && *(uint*) ((char*) scanner.pcXMLString + scanner.uiOffset + 4) - 4587589
                        /* "EF" */ == 0
                    && *((char*) scanner.pcXMLString + scanner.uiOffset + 6) == '=')
                {
                    scanner.uiOffset += 7;
                    if (fID_REF)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_ID_REF = scanner.scanString();
                    fID_REF = true;
                    continue;
                }
                scanner.sTagName = "S";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'S' && *(uint*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 3997779
                        /* 'S=' */ == 0)
                {
                    scanner.uiOffset += 2;
                    if (fS)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_S = scanner.scanString();
                    fS = true;
                    continue;
                }
                scanner.sTagName = "SI";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'S'
                    && *(uint*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 4784211
                        /* 'SI' */ == 0
                    && *((char*) scanner.pcXMLString + scanner.uiOffset + 2) == '=')
                {
                    scanner.uiOffset += 3;
                    if (fSI)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_SI = scanner.scanString();
                    fSI = true;
                    continue;
                }
                scanner.sTagName = "T";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'T' && *(uint*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 3997780
                        /* 'T=' */ == 0)
                {
                    scanner.uiOffset += 2;
                    if (fT)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_T = scanner.scanString();
                    fT = true;
                    continue;
                }
                scanner.sTagName = "VIEW";
                if (*((char*) scanner.pcXMLString + scanner.uiOffset) == 'V'
                    && *(long*) ((char*) scanner.pcXMLString + scanner.uiOffset) - 24488619331354710L
                        /* "VIEW" */ == 0L
                    && *((char*) scanner.pcXMLString + scanner.uiOffset + 4) == '=')
                {
                    scanner.uiOffset += 5;
                    if (fVIEW)
                        throw new XmlScanException(
                            Error.AttributeExists,
                            scanner.sTagName,
                            scanner.sXMLString);

                    oMDXLLXml.m_VIEW = scanner.scanString();
                    fVIEW = true;
                    continue;
                }

                // Exit loop if no more attributes.
                if (*(ushort*) ((char*) scanner.pcXMLString + scanner.uiOffset) == '>' ||
                    *((char*) scanner.pcXMLString + scanner.uiOffset) == '/'
                     && *(ushort*) ((char*) scanner.pcXMLString + scanner.uiOffset + 1) == '>')
                    break;

                // We have found extra attributes.
                scanner.scanTag();
            }

            // Set the scanner member variable to convey that we are not
            // scanning tag names any more.
            scanner.sTagName = null;

            bScanEndTag = true;
            // If the tag has content, i.e. <left>
            if (*((char*) scanner.pcXMLString + scanner.uiOffset) == '>')
                scanner.uiOffset += 1;
            // If the tag closes itself, i.e. <left/>
            else
                bScanEndTag = scanner.scanBeginTag();

            if (bScanEndTag)
            {
                string sRemain = scanner.scanRemain();
                oMDXLLXml.m_Value = sRemain + scanner.scanEndTag();
                scanner.scanWhitespace();
            }
            else
                scanner.scanWhitespace();

            return oMDXLLXml;
        }
        #endregion Methods
    }
}
