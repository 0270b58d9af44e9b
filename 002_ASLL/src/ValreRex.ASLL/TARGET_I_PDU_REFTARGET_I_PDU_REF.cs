/*
 * Reads and writes one XML element of type TARGET-I-PDU-REFTARGET-I-PDU-REF, which has a DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content.
 * ToXml calls ToXmlBase to write the tag, attributes and text, then adds a CRLF. FromXml wraps a
 * string in a scanner and hands it to __FromXml. __FromXml loops over the attributes until the
 * start tag closes, requires DEST, and then reads the text. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TARGET_I_PDU_REFTARGET_I_PDU_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class TARGET_I_PDU_REFTARGET_I_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; __FromXml throws MISSING_ATTRIBUTE if the input lacks it.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content; when null, ToXmlBase writes an empty element body.
        /// </summary>
        protected string m_Value;

        public PDU_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlBase(sbXml,sTag,sType);
            sbXml.Write('\r'); sbXml.Write('\n');
        }

        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer size from fixed overheads plus eight per character of each
            // non-null optional string. For example, tag "TARGET-I-PDU-REF" (16 characters) with
            // all optional strings null gives 133, and S="ab" raises it to 149.
            int iSize = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? (m_S.Length*8) : 0) + 5 + ((m_T != null) ? (m_T.Length*8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length*8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length*8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length*8) : 0) + 32 + 12;
            sbXml.SetSize((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this one.
            if(sType != "TARGET-I-PDU-REFTARGET-I-PDU-REF"){ sbXml.Write(" xsi:type=\"TARGET-I-PDU-REFTARGET-I-PDU-REF\""); }
            // The name is looked up only when the enum's integer value is below 1, so any other
            // value produces DEST="".
            sbXml.Write(" DEST=\""); if ((int)m_DEST < 1) { sbXml.Write(PDU_TRIGGERINGSUBTYPESENUM_NAME[(int)m_DEST]); } sbXml.Write('"');
            // Each optional attribute is written only when non-null, always in this fixed order.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.Write(m_S); sbXml.Write('"');}
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.Write(m_T); sbXml.Write('"');}
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.Write(m_BASE); sbXml.Write('"');}
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.Write(m_BLUEPRINT_VALUE); sbXml.Write('"');}
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.Write(m_INDEX); sbXml.Write('"');}
            sbXml.Write('>');

            if (m_Value != null) { sbXml.Write(m_Value); }

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Deserialization of type TARGET-I-PDU-REFTARGET-I-PDU-REF from XML as string.
        /// </summary>
        public static TARGET_I_PDU_REFTARGET_I_PDU_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when parsing ends, and the out flag from __FromXml is
            // discarded here.
            using (XmlScanner scanner = new XmlScanner(sXml, "TARGET-I-PDU-REF", false))
            {
                bool bScanEndTag;
                return __FromXml( scanner, out bScanEndTag );
            }
        }

        /// <summary>
        /// The out flag bScanEndTag tells the caller whether text and a closing tag were consumed
        /// here.
        /// </summary>
        internal static TARGET_I_PDU_REFTARGET_I_PDU_REF __FromXml( XmlScanner s, out bool bScanEndTag )
        {
            TARGET_I_PDU_REFTARGET_I_PDU_REF self = new TARGET_I_PDU_REFTARGET_I_PDU_REF();
            // These flags make a repeated attribute throw DUPLICATE_ATTRIBUTE rather than silently
            // overwrite the first value.
            bool m_DEST_set = false;
            bool m_S_set = false;
            bool m_T_set = false;
            bool m_BASE_set = false;
            bool m_BLUEPRINT_VALUE_set = false;
            bool m_INDEX_set = false;

            while(true)
            {
                s.Read();

                // _CONTEXT is set before each name test, so a scanner error names the attribute
                // being tried.
                s.nErrorContext = 16;
                s._CONTEXT = "DEST";
                if( SCAN(s, 'D', "E","ST") )
                {
                    // Advances _iter by the name's length plus one: "DEST" gives 4+1=5, and BASE,
                    // BLUEPRINT-VALUE and INDEX below follow the same rule with 5, 16 and 6.
                    s._iter += 5;
                    if (m_DEST_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"DEST",s.Location); }
                    self.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)s.ReadAttributeAsEnum( PDU_TRIGGERINGSUBTYPESENUM_NAME );
                    m_DEST_set = true;
                }
                else
                {
                    s._CONTEXT = "S";
                    if( SCAN(s, 'S', "",2) )
                    {
                        if (m_S_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.Location); }
                        self.m_S = s.ReadAttributeAsString();
                        m_S_set = true;
                    }
                    else
                    {
                        s._CONTEXT = "T";
                        if( SCAN(s, 'T', "",2) )
                        {
                            if (m_T_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Location); }
                            self.m_T = s.ReadAttributeAsString();
                            m_T_set = true;
                        }
                        else
                        {
                            s._CONTEXT = "BASE";
                            // BASE is tested before BLUEPRINT-VALUE, and both start with 'B'; the
                            // characters after the first separate them.
                            if( SCAN(s, 'B', "AS","E") )
                            {
                                s._iter += 5;
                                if (m_BASE_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.Location); }
                                self.m_BASE = s.ReadAttributeAsString();
                                m_BASE_set = true;
                            }
                            else
                            {
                                s._CONTEXT = "BLUEPRINT-VALUE";
                                if( SCAN(s, 'B', "LU","EPRINT-VALUE") )
                                {
                                    s._iter += 16;
                                    if (m_BLUEPRINT_VALUE_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location); }
                                    self.m_BLUEPRINT_VALUE = s.ReadAttributeAsString();
                                    m_BLUEPRINT_VALUE_set = true;
                                }
                                else
                                {
                                    s._CONTEXT = "INDEX";
                                    if( SCAN(s, 'I', "NDE","X") )
                                    {
                                        s._iter += 6;
                                        if (m_INDEX_set) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.Location); }
                                        self.m_INDEX = s.ReadAttributeAsString();
                                        m_INDEX_set = true;
                                    }
                                    else if( SCAN(s, '/', '>',2) || SCAN(s, '>',2) )
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Unknown attributes are skipped rather than rejected.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s._CONTEXT = null;
            // Only DEST is mandatory, and the error reports the type name rather than the
            // attribute name.
            if (!m_DEST_set) { throw new XmlScanException(Error.MISSING_ATTRIBUTE, "TARGET-I-PDU-REFTARGET-I-PDU-REF", s.Location); }

            bScanEndTag = true;
            // On '>', the scanner steps past it and bScanEndTag stays true; otherwise bScanEndTag
            // takes the result of testing for "/>".
            if( SCAN(s, '>',2) )
            {
                s._iter++;
            }
            else
            {
                bScanEndTag = SCAN(s, "/>");
            }
            if( bScanEndTag )
            {
              string m_Value_tmp;
              m_Value_tmp = s.ReadText();
              // m_Value is the scanned text joined with whatever ReadTail returns.
              self.m_Value = m_Value_tmp + s.ReadTail();
              // Read runs on both branches, leaving the scanner positioned past this element's
              // handling.
              s.Read();
            }
            else { s.Read(); }
            return self;
        }
    }
}
