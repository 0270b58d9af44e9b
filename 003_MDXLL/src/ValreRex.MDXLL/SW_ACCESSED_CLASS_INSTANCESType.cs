using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ACCESSED_CLASS_INSTANCESType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    /// <summary>
    /// Type for list of accessed SW class instance properties
    /// ASPICE CLC1011-3 Model Description exchange <xsd:complexType name="SW-ACCESSED-CLASS-INSTANCESType">
    /// </summary>
    public class SW_ACCESSED_CLASS_INSTANCESType
    {
        #region "Atributes"
        /// <summary>
        /// Synonyms for SW class instance properties
        /// ASPICE CLC1011-3 Model Description exchange <xsd:attribute name="S" type="ValreRex:String80UnicodeRequired">
        /// </summary>
        protected string m_S;
        /// <summary>
        /// Synonyms for SW class instance properties
        /// ASPICE CLC1011-3 Model Description exchange <xsd:attribute name="SI" type="xsd:unsignedInt">
        /// </summary>
        protected string m_SI;
        /// <summary>
        /// Synonyms for SW class instance properties
        /// ASPICE CLC1011-3 Model Description exchange <xsd:attribute name="T" type="ValreRex:String80UnicodeRequired">
        /// </summary>
        protected string m_T;
        /// <summary>
        /// Synonyms for SW class instance properties
        /// ASPICE CLC1011-3 Model Description exchange <xsd:attribute name="VIEW" type="xsd:string">
        /// </summary>
        protected string m_VIEW;
        #endregion
        #region "Elements"
        /// <summary>
        /// 
        /// ASPICE CLC1011-3 Model Description exchange <xsd:element name="SW-ACCESSED-CLASS-INSTANCE" type="SW-ACCESSED-CLASS-INSTANCEType" minOccurs="0" maxOccurs="unbounded">
        /// </summary>
        protected List<SW_ACCESSED_CLASS_INSTANCEType> m_SW_ACCESSED_CLASS_INSTANCE;
        #endregion
        #region "Public properties"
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
        public List<SW_ACCESSED_CLASS_INSTANCEType> SW_ACCESSED_CLASS_INSTANCE
        {
            get
            {
                return m_SW_ACCESSED_CLASS_INSTANCE;
            }
            set
            {
                m_SW_ACCESSED_CLASS_INSTANCE = value;
            }
        }
        #endregion

        /// <summary>
        /// Write to XML Stream
        /// </summary>
        /// <param name="sbXml">XML Stream to write</param>
        /// <param name="sTag">Start and end tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Log.Enter();
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            //estimate the size of the data
            int nLength =
                5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.RequestLength((uint)nLength);
            //start tag with attributes
            sbXml.Append('<'); sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');

            //child elements
            if (m_SW_ACCESSED_CLASS_INSTANCE != null)
            {
                foreach (SW_ACCESSED_CLASS_INSTANCEType obj in m_SW_ACCESSED_CLASS_INSTANCE)
                {
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "SW-ACCESSED-CLASS-INSTANCE");
                    }
                }
            }
            //end tag
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Read from XML String
        /// </summary>
        /// <param name="sXml">XML String to read</param>
        /// <returns>Valid oject</returns>
        public static SW_ACCESSED_CLASS_INSTANCESType FromXml(string sXml)
        {
            Log.Enter();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SW-ACCESSED-CLASS-INSTANCESType", false))
            {
                bool bScanEndTag;
                return FromXml2(xmlScanner, out bScanEndTag);
            }
        }
        internal static unsafe SW_ACCESSED_CLASS_INSTANCESType FromXml2(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            SW_ACCESSED_CLASS_INSTANCESType out_ = new SW_ACCESSED_CLASS_INSTANCESType();
            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            for (; ; )
            {
                xmlScanner.SkipEmpty();
                xmlScanner.RequestPadding(5);
                xmlScanner.m_sElement = "S";
                if ((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 3997779)
                {
                    xmlScanner.m_nPos += 2;
                    if (S)
                    {
                        throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "S", xmlScanner.m_sXml);
                    }
                    out_.m_S = xmlScanner.ParseString80Unicode();
                    S = true;
                    continue;
                }
                xmlScanner.m_sElement = "SI";
                if (((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 4784211) && (*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 2) == 61))
                {
                    xmlScanner.m_nPos += 3;
                    if (SI)
                    {
                        throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "SI", xmlScanner.m_sXml);
                    }
                    out_.m_SI = xmlScanner.ParseString80Unicode();
                    SI = true;
                    continue;
                }
                xmlScanner.m_sElement = "T";
                if ((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 3997780)
                {
                    xmlScanner.m_nPos += 2;
                    if (T)
                    {
                        throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "T", xmlScanner.m_sXml);
                    }
                    out_.m_T = xmlScanner.ParseString80Unicode();
                    T = true;
                    continue;
                }
                xmlScanner.m_sElement = "VIEW";
                if ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 24488619331354710UL && (*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 4)) == 61)
                {
                    xmlScanner.m_nPos += 5;
                    if (VIEW)
                    {
                        throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "VIEW", xmlScanner.m_sXml);
                    }
                    out_.m_VIEW = xmlScanner.ParseString80Unicode();
                    VIEW = true;
                    continue;
                }
                if (((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 62) || (((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 47) && ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 1)) == 62)))
                {
                    break;
                }
                xmlScanner.SkipAttribute();
            }
            //end of start tag
            xmlScanner.m_sElement = null;
            bScanEndTag = true;
            if ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 62)
            {
                xmlScanner.m_nPos++;
            }
            else
            {
                bScanEndTag = xmlScanner.ParseSlasGT();
            }
            if (bScanEndTag)
            {
                //child elements
                xmlScanner.nStackCount++; xmlScanner.m_abDepthStack[xmlScanner.nStackCount] = "SW-ACCESSED-CLASS-INSTANCE";
                while(true)
                {
                    xmlScanner.SkipEmpty();
                    xmlScanner.RequestPadding(28);
                    if ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) != 60 || (*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 1)) != 83 || (((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 1)) - 18296066765422675UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 5)) - 23362719424118851UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 9)) - 12666666014277715UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 13)) - 23362702244839491UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 17)) - 21955361718992979UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 21)) - 21955327361810515UL) | ((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 25)) - 4522051UL)) != 0)
                    {
                        break;
                    }
                    if (!(xmlScanner.EstimateLast(27)))
                    {
                        break;
                    }
                    //we are sure that the buffer contain all data until end tag
                    xmlScanner.m_nPos += 27;
                    if (out_.m_SW_ACCESSED_CLASS_INSTANCE == null)
                    {
                        out_.m_SW_ACCESSED_CLASS_INSTANCE  = new List<SW_ACCESSED_CLASS_INSTANCEType>();
                    }
                    bool bChildEndTag;
                    out_.m_SW_ACCESSED_CLASS_INSTANCE.Add(SW_ACCESSED_CLASS_INSTANCEType.FromXml2(xmlScanner, out bChildEndTag));
                    if(bChildEndTag)
                    {
                        xmlScanner.RequestPadding(29);
                        if ((((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) - 3080252UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 2)) - 18296066765422675UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 6)) - 23362719424118851UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 10)) - 12666666014277715UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 14)) - 23362702244839491UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 18)) - 21955361718992979UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 22)) - 21955327361810515UL) | ((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 26)) - 4522051UL)) != 0)
                        {
                            xmlScanner.SkipUntilEndTag("SW-ACCESSED-CLASS-INSTANCE");
                        }
                        xmlScanner.m_nPos += 28;
                        if ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 62)
                        {
                            xmlScanner.m_nPos++;
                        }
                        else
                        {
                            xmlScanner.ParseGT();
                        }
                    }
                }
                if (out_.m_SW_ACCESSED_CLASS_INSTANCE != null)
                {
                    out_.m_SW_ACCESSED_CLASS_INSTANCE.TrimExcess();
                }
                xmlScanner.nStackCount--;
                //end tag
                xmlScanner.SkipEmpty();
            }
            else
            {
                xmlScanner.SkipEmpty();
            }
            return out_;
        }
    }
}
