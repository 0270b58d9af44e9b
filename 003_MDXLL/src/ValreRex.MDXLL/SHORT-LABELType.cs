using ValreRex.Xml.Dialects.File_SHORT_LABELType;
#pragma warning disable CS1591

namespace ValreRex.MDXLL
{
    
    
    /// <summary>
    /// Eine Text-Bezeichnung oder -Kurzbezeichnung. Besonders geeignet für lange Bezeichnungen.
    /// </summary>
    [ValreRex.Xml.Helper.XmlClass()]
    public class SHORT_LABELType
    {
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected string m_Value;
        
        /// <summary>
        /// Seite und Kapitel, an den oder in dem die Anforderung spezifiziert ist.
        ///         </summary>
        [ValreRex.Xml.Helper.XmlAttribute("S", ValreRex.Xml.Helper.XmlAttributeType.Optional)]
        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }
        
        /// <summary>
        /// Seite und Kapitel, an dem zur Vervollständigung der Information weitere
        ///             Informationen zu finden sind.
        ///         </summary>
        [ValreRex.Xml.Helper.XmlAttribute("SI", ValreRex.Xml.Helper.XmlAttributeType.Optional)]
        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }
        
        /// <summary>
        /// Die Tabelle, an der die Anforderung spezifiziert ist.
        ///         </summary>
        [ValreRex.Xml.Helper.XmlAttribute("T", ValreRex.Xml.Helper.XmlAttributeType.Optional)]
        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }
        
        /// <summary>
        /// Die betroffene Sicht
        ///         </summary>
        [ValreRex.Xml.Helper.XmlAttribute("VIEW", ValreRex.Xml.Helper.XmlAttributeType.Optional)]
        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        
        /// <summary>
        /// Text der Anforderung
        ///         </summary>
        [ValreRex.Xml.Helper.XmlValue()]
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        
        /// <summary>
        /// XML-Serialisierung.
        /// &lt;p&gt;Serialisiert das Objekt. Die XML-Repräsentation des Objektes wird dabei an den als Argument
        /// übergebenen StreamWriter übergeben.&lt;/p&gt;
        /// </summary>
        /// <param name="sbXml">Stream, in den der XML-String geschrieben werden soll</param>
        /// <param name="sTag">Bezeichner, der für den Tag-Namen verwendet werden soll</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::Protection.RuntimeGuard.Verify();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int i = 5;
            i += sTag.Length;
            i += 5;
            i += m_S != null ? (m_S.Length * 8) : 0;
            i += 6;
            i += m_SI != null ? (m_SI.Length * 8) : 0;
            i += 5;
            i += m_T != null ? (m_T.Length * 8) : 0;
            i += 8;
            i += m_VIEW != null ? (m_VIEW.Length * 8) : 0;
            sbXml.EnsureCapacity((uint)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(' ');
                sbXml.Append('S');
                sbXml.Append('=');
                sbXml.Append('\u0022');
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\u0022');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\u0022");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('\u0022');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\u0022");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\u0022');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\u0022");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('\u0022');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// XML-Deserialisierung.
        /// &lt;p&gt;Deserialisiert das Objekt. Das Objekt wird auf Basis der als String übergebenen
        /// XML-Repräsentation erzeugt.&lt;/p&gt;
        /// </summary>
        /// <param name="sXml">String, der die XML-Repräsentation enthält</param>
        /// <returns>MDXLL.SHORT_LABELType</returns>
        public static SHORT_LABELType FromXml(string sXml)
        {
            global::Protection.RuntimeGuard.Verify();
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "SHORT-LABELType", false))
            {
                bool bScanEndTag;
                return FromXml(xr, out bScanEndTag);
            }
        }
        
        internal static unsafe SHORT_LABELType FromXml(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
            SHORT_LABELType o = new SHORT_LABELType();
            bool mS = false;
            bool mSi = false;
            bool mT = false;
            bool mViEW = false;
            for (; ; )
            {
                xr.SkipWhitespace();
                xr.EnsureAvailable(5);
                char* p = (char*)xr.Buffer + xr.Position;
                xr.CurrentAttribute = "S";
                if (*(uint*)p == 3997779u)
                {
                    xr.Position += 2;
                    if (mS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "S", xr.LineInfo);
                    }
                    o.m_S = xr.ReadAttributeValue();
                    mS = true;
                }
                else
                {
                    xr.CurrentAttribute = "SI";
                    if (*(uint*)p == 4784211u && p[2] == 61)
                    {
                        xr.Position += 3;
                        if (mSi)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "SI", xr.LineInfo);
                        }
                        o.m_SI = xr.ReadAttributeValue();
                        mSi = true;
                    }
                    else
                    {
                        xr.CurrentAttribute = "T";
                        if (*(uint*)p == 3997780u)
                        {
                            xr.Position += 2;
                            if (mT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "T", xr.LineInfo);
                            }
                            o.m_T = xr.ReadAttributeValue();
                            mT = true;
                        }
                        else
                        {
                            xr.CurrentAttribute = "VIEW";
                            if (p[0] == 86 && ((*(long*)p - 24488619331354710L) | (long)(uint)(p[4] - 61)) == 0L)
                            {
                                xr.Position += 5;
                                if (mViEW)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "VIEW", xr.LineInfo);
                                }
                                o.m_VIEW = xr.ReadAttributeValue();
                                mViEW = true;
                            }
                            else
                            {
                                if (p[0] == 62 || p[0] == 47 && p[1] == 62)
                                {
                                    break;
                                }
                                xr.SkipAttribute();
                            }
                        }
                    }
                }
            }
            xr.CurrentAttribute = null;
            bScanEndTag = true;
            if (((char*)xr.Buffer)[xr.Position] == 62)
            {
                xr.Position++;
            }
            else
            {
                bScanEndTag = xr.ScanTagClose();
            }
            if (bScanEndTag)
            {
                string strValuePre = xr.ReadLeadingText();
                o.m_Value = strValuePre + xr.ReadContentAndEndTag();
                xr.SkipWhitespace();
            }
            else
            {
                xr.SkipWhitespace();
            }
            return o;
        }
    }
}
#pragma warning restore CS1591
