using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ACCESSED_CLASS_INSTANCEType;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    /// <summary>
    /// Type for accessed SW class instance properties
    /// ASPICE CLC1011-3 Model Description exchange <xsd:complexType name="SW-ACCESSED-CLASS-INSTANCEType">
    /// </summary>
    public class SW_ACCESSED_CLASS_INSTANCEType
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
        /// ASPICE CLC1011-3 Model Description exchange <xsd:element name="SW-CLASS-INSTANCE-REF" type="SW-CLASS-INSTANCE-REFType" minOccurs="0">
        /// </summary>
        protected SW_CLASS_INSTANCE_REFType m_SW_CLASS_INSTANCE_REF;
        /// <summary>
        /// 
        /// ASPICE CLC1011-3 Model Description exchange <xsd:element name="SW-SYSCOND" type="SW-SYSCONDType" minOccurs="0">
        /// </summary>
        protected SW_SYSCONDType m_SW_SYSCOND;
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
        public SW_CLASS_INSTANCE_REFType SW_CLASS_INSTANCE_REF
        {
            get
            {
                return m_SW_CLASS_INSTANCE_REF;
            }
            set
            {
                m_SW_CLASS_INSTANCE_REF = value;
            }
        }
        public SW_SYSCONDType SW_SYSCOND
        {
            get
            {
                return m_SW_SYSCOND;
            }
            set
            {
                m_SW_SYSCOND = value;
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
            if (m_SW_CLASS_INSTANCE_REF != null)
            {
                m_SW_CLASS_INSTANCE_REF.ToXml(sbXml, "SW-CLASS-INSTANCE-REF");
            }
            if (m_SW_SYSCOND != null)
            {
                m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
            }
            //end tag
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Read from XML String
        /// </summary>
        /// <param name="sXml">XML String to read</param>
        /// <returns>Valid oject</returns>
        public static SW_ACCESSED_CLASS_INSTANCEType FromXml(string sXml)
        {
            Log.Enter();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SW-ACCESSED-CLASS-INSTANCEType", false))
            {
                bool bScanEndTag;
                return FromXml2(xmlScanner, out bScanEndTag);
            }
        }
        internal static unsafe SW_ACCESSED_CLASS_INSTANCEType FromXml2(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            SW_ACCESSED_CLASS_INSTANCEType out_ = new SW_ACCESSED_CLASS_INSTANCEType();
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
                xmlScanner.SkipEmpty();
                xmlScanner.nStackCount++; xmlScanner.m_abDepthStack[xmlScanner.nStackCount] = "SW-CLASS-INSTANCE-REF";
                xmlScanner.RequestPadding(23);
                if ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 60 && (*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 4)) == 67 && ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 1)) == 18859016718843987UL && (*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 5)) == 23362779553529932UL && (*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 9)) == 23362758079217709UL && (*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 13)) == 18859158451322964UL && (*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 17)) == 19422125583302725UL && ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 21)) == 70)) && xmlScanner.EstimateLast(22))
                {
                    //we are sure that the buffer contain all data until end tag
                    xmlScanner.m_nPos += 22;
                    bool bChildEndTag;
                    out_.m_SW_CLASS_INSTANCE_REF = SW_CLASS_INSTANCE_REFType.FromXml2(xmlScanner, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        xmlScanner.RequestPadding(24);
                        if ((((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) - 3080252UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 2)) - 18859016718843987UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 6)) - 23362779553529932UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 10)) - 23362758079217709UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 14)) - 18859158451322964UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 18)) - 19422125583302725UL) | ((ulong)(*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 22)) - 70UL)) != 0)
                        {
                            xmlScanner.SkipUntilEndTag("SW-CLASS-INSTANCE-REF");
                        }
                        xmlScanner.m_nPos += 23;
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
                else
                {
                    out_.m_SW_CLASS_INSTANCE_REF = null;
                }
                xmlScanner.nStackCount--;
                xmlScanner.SkipEmpty();
                xmlScanner.nStackCount++; xmlScanner.m_abDepthStack[xmlScanner.nStackCount] = "SW-SYSCOND";
                xmlScanner.RequestPadding(12);
                if ((*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) == 60 && (*(ushort*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 4)) == 83 && ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 1)) == 23362616346214483UL && (*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 5)) == 22236810928390233UL && ((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 9)) == 4456526U)) && xmlScanner.EstimateLast(11))
                {
                    //we are sure that the buffer contain all data until end tag
                    xmlScanner.m_nPos += 11;
                    bool bChildEndTag;
                    out_.m_SW_SYSCOND = SW_SYSCONDType.FromXml2(xmlScanner, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        xmlScanner.RequestPadding(13);
                        if ((((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos)) - 3080252UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 2)) - 23362616346214483UL) | ((*(ulong*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 6)) - 22236810928390233UL) | ((*(uint*)(xmlScanner.m_pXml + xmlScanner.m_nPos + 10)) - 4456526UL)) != 0)
                        {
                            xmlScanner.SkipUntilEndTag("SW-SYSCOND");
                        }
                        xmlScanner.m_nPos += 12;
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
