/*
 * Serializes one enumeration value into an XML element and parses it back with an unsafe UTF-16
 * scanner. ToXml_helper writes the tag, an xsi:type only when the caller's expected type differs,
 * m_S and m_T as S and T, and the literal for m_Value. FromXml_helper reads S and T, skipping
 * unknown attributes. It then reads the text through ScanEnum on the same EnumStrings table and
 * reports through bScanEndTag whether the element had content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM;
using System.Xml;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL {
    public partial class DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM : ARObjectBase
    {
        protected DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM__SIMPLE m_Value;

        /// <summary>
        /// Read and written freely; ToXml_helper decides from its integer value whether any text is
        /// emitted.
        /// </summary>
        public DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM__SIMPLE Value
        {
            get { return m_Value;  }
            set { m_Value = value;  }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_helper(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }

		#region to xml
        internal void ToXml_helper(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 44 equals the length of the type name; m_S and m_T count 8 per character when
            // present. A 20-character tag and a 2-character m_S give 5+20+5+16+5+0+44+12 = 107.
            int nNeededCapacity = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length*2*4 : 0) + 5 + (null != m_T ? m_T.Length*2*4 : 0) + 44+12;
            sbXml.EnsureCapacity((uint)nNeededCapacity);


            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);

            // Value comparison: a null sType also causes xsi:type to be written.
            if("DIAGNOSTIC-CLEAR-EVENT-ALLOWED-BEHAVIOR-ENUM" != sType)
            {
                sbXml.WriteString(" xsi:type=\"");
                sbXml.WriteString("DIAGNOSTIC-CLEAR-EVENT-ALLOWED-BEHAVIOR-ENUM"); sbXml.WriteChar('\"');
            }
            

            if (null != m_S) {
                sbXml.WriteString(" S=\"");
                sbXml.EscapeString(m_S);
                sbXml.WriteChar('\"');
            }

            if (null != m_T) {
                sbXml.WriteString(" T=\"");
                sbXml.EscapeString(m_T);
                sbXml.WriteChar('\"');
            }


            sbXml.WriteChar('>');
            // Integer values of 2 or more produce an element with no text.
            if ((int)m_Value < 2) sbXml.WriteRawString(EnumStrings.DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM__SIMPLE_array[(int)m_Value]);
            sbXml.WriteEndTag(sTag);

        }
		#endregion
        
        #region from xml helper
        static public DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-CLEAR-EVENT-ALLOWED-BEHAVIOR-ENUM", false))
            {
                bool bScanEndTag;
                return FromXml_helper(s, out bScanEndTag);
            }
        }
        #endregion

        #region from xml
        /// <summary>
        /// Expects the scanner positioned after the element name. It fills a new object, and
        /// m_Value stays at its default unless content is scanned.
        /// </summary>
        unsafe static internal DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM FromXml_helper(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM o = new DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM();

            bool bS = false;
            bool bT = false;

            while (true)
            {
                s.SkipWhitespace();

                s.EnsureCapacity(2);
                s.tFirstFailedAttribName = "S";
                // The two code units at the cursor are loaded as one uint and compared in a single
                // step. A match advances past both, and ScanString takes the quoted value.
                if (0x003D0053 == *((uint*)(s.pStream + s.nPos * 2)))
                {
                    s.nPos += 2;
                    // Checked after advancing, so a repeated S attribute throws DuplicateAttribute
                    // with the scanner's file name rather than overwriting m_S.
                    if (bS) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.pFilename);
                    o.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                
                s.tFirstFailedAttribName = "T";
                if (0x003D0054 == *((uint*)(s.pStream + s.nPos * 2)))
                {
                    s.nPos += 2;
                    if (bT) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.pFilename);
                    o.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                

                // The '/>' branch reads the unit after the cursor, which EnsureCapacity(2) above
                // made available.
                if (('>' == *((ushort*)(s.pStream + (s.nPos) * 2)))  || ('/' == *((ushort*)(s.pStream + (s.nPos) * 2)) && '>' == *((ushort*)(s.pStream + (s.nPos + 1) * 2))))
                {
                    break;
                }
                // An attribute that is neither S nor T is passed over, so unknown attributes do
                // not stop parsing.
                s.SkipAttributeValue();
                
            }
            s.tFirstFailedAttribName = null;


            bScanEndTag = true;
            if ('>' == *((ushort*)(s.pStream + s.nPos * 2)))
            {
                s.nPos++;
            }
            else
            {
                // The flag becomes whatever EmptyElementTagCloseAlternative returns.
                bScanEndTag = s.EmptyElementTagCloseAlternative();
            }


            if (bScanEndTag)
            {
                s.SkipWhitespace();

                o.m_Value = (DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM__SIMPLE)(s.ScanEnum(EnumStrings.DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM__SIMPLE_array));

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            // The closing tag has not been consumed; callers learn from bScanEndTag whether it is
            // still ahead.
            return o;
        }
        #endregion
    }
}
