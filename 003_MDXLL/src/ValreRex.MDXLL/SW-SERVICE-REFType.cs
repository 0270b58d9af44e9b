using ValreRex.Xml.Dialects.File_SW_SERVICE_REFType;
#pragma warning disable CS1591

namespace ValreRex.MDXLL
{
    
    
    /// <summary>
    /// Identifizierung einer durch die Software anzubietenden oder zu nutzenden Dienst
    /// </summary>
    [ValreRex.Xml.Helper.XmlClass()]
    public class SW_SERVICE_REFType
    {
        
        protected string m_BASE;
        
        protected DEST m_DEST;

        protected bool m_DESTSpecified;

        protected string m_F_ID_CLASS = "SW-SERVICE";

        protected string m_ID_REF;

        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected string m_Value;

        /// <summary>
        /// Name der Arbeitsdefinition, in welchem das Objekt referenziert wird.
        /// </summary>
        [ValreRex.Xml.Helper.XmlAttribute("BASE", ValreRex.Xml.Helper.XmlAttributeType.Optional)]
        public string BASE
        {
            get { return m_BASE; }
            set { m_BASE = value; }
        }
        
        /// <summary>
        /// Name der internen Schnittstelle.
        /// </summary>
        [ValreRex.Xml.Helper.XmlAttribute("DEST", ValreRex.Xml.Helper.XmlAttributeType.Optional)]
        public DEST DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; m_DESTSpecified = true; }
        }

        /// <summary>
        /// Prüft, ob die Eigenschaft DEST gesetzt wurde
        /// </summary>
        public bool DESTSpecified
        {
            get { return m_DESTSpecified; }
            set { m_DESTSpecified = value; }
        }

        /// <summary>
        /// Liste der Klassennamen über die ID-REF angesprochen werden kann
        ///          </summary>

        public string F_ID_CLASS
        {
            get { return m_F_ID_CLASS; }
            set { m_F_ID_CLASS = value; }
        }
        
        /// <summary>
        /// Interne eindeutige Kennung in diesem Arbeitsbereich.
        /// </summary>
        [ValreRex.Xml.Helper.XmlAttribute("ID-REF", ValreRex.Xml.Helper.XmlAttributeType.Required)]
        public string ID_REF
        {
            get { return m_ID_REF; }
            set { m_ID_REF = value; }
        }
        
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
            i += 8;
            i += m_BASE != null ? (m_BASE.Length * 8) : 0;
            i += 8;
            i += 12;
            i += 14;
            i += m_F_ID_CLASS != null ? (m_F_ID_CLASS.Length * 8) : 0;
            i += 10;
            i += m_ID_REF != null ? (m_ID_REF.Length * 8) : 0;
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
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\u0022");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\u0022');
            }
            if (m_DESTSpecified)
            {
                sbXml.Append(" DEST=\u0022");
                if (((int)(m_DEST)) < 1)
                {
                    sbXml.AppendRaw(EnumNames.DEST[((int)(m_DEST))]);
                }
                sbXml.Append('\u0022');
            }
            if (m_F_ID_CLASS != null)
            {
                sbXml.Append(" F-ID-CLASS=\u0022");
                sbXml.AppendEscaped(m_F_ID_CLASS);
                sbXml.Append('\u0022');
            }
            if (m_ID_REF != null)
            {
                sbXml.Append(" ID-REF=\u0022");
                sbXml.AppendEscaped(m_ID_REF);
                sbXml.Append('\u0022');
            }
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
        /// <returns>MDXLL.SW_SERVICE_REFType</returns>
        public static SW_SERVICE_REFType FromXml(string sXml)
        {
            global::Protection.RuntimeGuard.Verify();
            using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "SW-SERVICE-REFType", false))
            {
                bool bScanEndTag;
                return FromXml(xr, out bScanEndTag);
            }
        }
        
        internal static unsafe SW_SERVICE_REFType FromXml(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
            SW_SERVICE_REFType o = new SW_SERVICE_REFType();
            bool mBase = false;
            bool mDest = false;
            bool mFIdClass = false;
            bool mIdRef = false;
            bool mS = false;
            bool mSi = false;
            bool mT = false;
            bool mViEW = false;
            for (; ; )
            {
                xr.SkipWhitespace();
                xr.EnsureAvailable(11);
                char* p = (char*)xr.Buffer + xr.Position;
                xr.CurrentAttribute = "BASE";
                if (p[0] == 66 && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - 61)) == 0L)
                {
                    xr.Position += 5;
                    if (mBase)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "BASE", xr.LineInfo);
                    }
                    o.m_BASE = xr.ReadAttributeValue();
                    mBase = true;
                }
                else
                {
                    xr.CurrentAttribute = "DEST";
                    if (p[0] == 68 && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - 61)) == 0L)
                    {
                        xr.Position += 5;
                        if (mDest)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "DEST", xr.LineInfo);
                        }
                        o.m_DEST = ((DEST)(xr.ReadEnumAttribute(EnumNames.DEST)));
                        o.m_DESTSpecified = true;
                        mDest = true;
                    }
                    else
                    {
                        xr.CurrentAttribute = "F-ID-CLASS";
                        if (p[0] == 70 && ((*(long*)p - 19140611951886406L) | (*(long*)(p + 4) - 18296199908098093L) | (long)(*(uint*)(p + 8) - 5439571u) | (long)(uint)(p[10] - 61)) == 0L)
                        {
                            xr.Position += 11;
                            if (mFIdClass)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "F-ID-CLASS", xr.LineInfo);
                            }
                            o.m_F_ID_CLASS = xr.ReadAttributeValue();
                            mFIdClass = true;
                        }
                        else
                        {
                            xr.CurrentAttribute = "ID-REF";
                            if (p[0] == 73 && ((*(long*)p - 23081141368258633L) | (long)(*(uint*)(p + 4) - 4587589u) | (long)(uint)(p[6] - 61)) == 0L)
                            {
                                xr.Position += 7;
                                if (mIdRef)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "ID-REF", xr.LineInfo);
                                }
                                o.m_ID_REF = xr.ReadAttributeValue();
                                mIdRef = true;
                            }
                            else
                            {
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
