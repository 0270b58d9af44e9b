/*
 * Maps a LIN slave config reference element to and from XML: a required DEST enum attribute, five
 * optional string attributes and the element's text. ToXml adds a CR LF after the markup that
 * ToXmlFrom produces. Because ToXmlFrom is internal, other code in the assembly can write the
 * element without that break. FromXml builds a scanner over a string and calls ScanXml, which
 * takes attributes in any order, throws on a repeat or a missing DEST, ignores unknown names and
 * then reads the body up to the end tag.
 */
using ValreRex.Xml.Dialects.File_ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF;
using System.Diagnostics.Contracts;
using System.Linq;
using c = ValreRex.Xml.Dialects.File_ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF.LinSlaveConfigIdentNames;
using s = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF : ARRefBase
    {
        /// <summary>
        /// Mandatory on input: a start tag without DEST makes ScanXml throw. The value is the
        /// number ScanValue returns for the string table, cast to this enum.
        /// </summary>
        protected LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM m_DEST; // Sub type without prefix, is mandatory
        /// <summary>
        /// Element text; null when the scanned start tag had no body, and when null nothing is
        /// written between the tags.
        /// </summary>
        protected string m_Value;

        #region property DEST
        public LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion

        #region property Value
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Emits the element via ToXmlFrom and then a CR LF pair; sTag must be non-empty since it
        /// is used for both the opening and the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Contract.Requires(!string.IsNullOrEmpty(sTag));
            ToXmlFrom(sbXml, sTag, sType);
            // Tidy nice xml
            sbXml.Append('\r');
            sbXml.Append('\n');            
        }
        
        // Allow sub types to hook into this method
        internal void ToXmlFrom(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed part of the size estimate, 120 in total. Added to it are the tag length, 8 per
            // char of each non-null optional string and 12 more. For tag "CFG" with only INDEX =
            // "7" set, nLen is 120 + 3 + 8 + 12 = 143.
            const int c_nStaticLen = 5 + 8 + 22 + 5 + 5 + 8 + 19 + 9 + 39;
            int nLen =  c_nStaticLen + sTag.Length + (m_S != null ? m_S.Length * 8 : 0) + (m_T != null ? m_T.Length * 8 : 0) + (m_BASE != null ? m_BASE.Length * 8 : 0) + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 12;

            // Reserves at least nLen in the writer before the first append.
            sbXml.ResizeMin((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type marker appears only when sType is not this element's own type name.
            if (sType != "ASSIGN-NADASSIGNED-LIN-SLAVE-CONFIG-REF")
            {
                sbXml.Append(" xsi:type=\""); sbXml.Append("ASSIGN-NADASSIGNED-LIN-SLAVE-CONFIG-REF"); sbXml.Append('\"');
            }

            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1)
            {
                sbXml.AppendEnumValue(c.cs_aStringValues[(int)m_DEST]);
            }            
            sbXml.Append('\"');
            // Optional attributes are written only for non-null fields, so a null field is simply
            // absent while an empty string gives an empty attribute; values pass through
            // AppendEscaped.
            if (null != m_S)
            {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('\"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('\"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('\"');
            }            
            sbXml.Append('>');
            // The text is escaped, and an element with null text still closes with a full end tag.
            if (null != m_Value) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses one element from a string; the using block disposes the scanner on return or
        /// exception, and the end-tag flag from ScanXml is dropped.
        /// </summary>
        public static ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF FromXml(string sXml)
        {
            Contract.Requires(!string.IsNullOrEmpty(sXml));
            using (s text = new s(sXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(text, out bScanEndTag);                
            }
        }

        /// <summary>
        /// Scans the attributes at the current scanner position, then any body, and leaves the
        /// position after the trailing whitespace. bScanEndTag reports whether a body and end tag
        /// were consumed; it is false only when ScanTwoEndOfStartTagChar says so.
        /// </summary>
        internal static unsafe ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            Contract.Requires(null != s);
            Contract.Ensures(null != Contract.Result<ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF>());
            ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF st = new ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF();
            // Per-attribute flags: a second occurrence of any name throws kXmlAttributeRepeated
            // with the current line number, and DEST's flag also proves presence after the loop.
            bool bScannedDEST =false;bool bScannedS =false;bool bScannedT =false;bool bScannedBASE =false;bool bScannedBLUEPRINT_VALUE =false;bool bScannedINDEX =false;
            while (true)
            {
                s.SkipWhitespace();
                // The lookahead of 16 equals the longest name test below, BLUEPRINT-VALUE followed
                // by '='.
                s.EnsureMoreChars(16);
                char* pText = (char*)s.pnStart_;
                // TEXT_ names the attribute under test before each comparison and is reset to null
                // after the loop.
                s.TEXT_ = "DEST";
                if (pText[s.nIterator_] == 'D' && pText[s.nIterator_ + 1] == 'E' && pText[s.nIterator_ + 2] == 'S' && pText[s.nIterator_ + 3] == 'T' && pText[s.nIterator_ + 4] == '=')
                {
                    // DEST
                    s.nIterator_ += 5;
                    if (bScannedDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlAttributeRepeated, "DEST", s.nLineNo_);
                    // ScanValue reads the quoted value against the string table, and its number is
                    // cast directly to the enum.
                    st.m_DEST = (LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM)s.ScanValue(c.cs_aStringValues); // Sub type
                    bScannedDEST = true;
                    continue;
                }
                s.TEXT_ = "S";
                // Two chars are compared at once through a 32-bit read; on a match the
                // single-letter name and its '=' are consumed by advancing 2.
                if (*((uint*)(pText + s.nIterator_)) == 0x003D0053u) 
                {
                    // S
                    s.nIterator_ += 2;
                    if (bScannedS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlAttributeRepeated, "S", s.nLineNo_);
                    st.m_S = s.ScanString();
                    bScannedS = true;
                    continue;
                }
                s.TEXT_ = "T";
                if (*((uint*)(pText + s.nIterator_)) == 0x003D0054u) 
                {
                    // T
                    s.nIterator_ += 2;
                    if (bScannedT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlAttributeRepeated, "T", s.nLineNo_);
                    st.m_T = s.ScanString();
                    bScannedT = true;
                    continue;
                }
                s.TEXT_ = "BASE";
                // BASE and BLUEPRINT-VALUE begin with the same letter but part at the second char,
                // so the two tests never both match.
                if (pText[s.nIterator_] == 'B' && pText[s.nIterator_ + 1] == 'A' && pText[s.nIterator_ + 2] == 'S' && pText[s.nIterator_ + 3] == 'E' && pText[s.nIterator_ + 4] == '=' )
                {
                    // BASE
                    s.nIterator_ += 5;
                    if (bScannedBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlAttributeRepeated, "BASE", s.nLineNo_);
                    st.m_BASE = s.ScanString();
                    bScannedBASE = true;
                    continue;
                }
                s.TEXT_ = "BLUEPRINT-VALUE";
                if (pText[s.nIterator_] == 'B' && pText[s.nIterator_ + 1] == 'L' && pText[s.nIterator_ + 2] == 'U' && pText[s.nIterator_ + 3] == 'E' && pText[s.nIterator_ + 4] == 'P' && pText[s.nIterator_ + 5] == 'R' && pText[s.nIterator_ + 6] == 'I' && pText[s.nIterator_ + 7] == 'N' && pText[s.nIterator_ + 8] == 'T' && pText[s.nIterator_ + 9] == '-' && pText[s.nIterator_ + 10] == 'V' && pText[s.nIterator_ + 11] == 'A' && pText[s.nIterator_ + 12] == 'L' && pText[s.nIterator_ + 13] == 'U' && pText[s.nIterator_ + 14] == 'E' && pText[s.nIterator_ + 15] == '=')
                {
                    // BLUEPRINT-VALUE
                    s.nIterator_ += 16;
                    if (bScannedBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlAttributeRepeated, "BLUEPRINT-VALUE", s.nLineNo_);
                    st.m_BLUEPRINT_VALUE = s.ScanString();
                    bScannedBLUEPRINT_VALUE = true;
                    continue;
                }
                s.TEXT_ = "INDEX";
                if (pText[s.nIterator_] == 'I' && pText[s.nIterator_ + 1] == 'N' && pText[s.nIterator_ + 2] == 'D' && pText[s.nIterator_ + 3] == 'E' && pText[s.nIterator_ + 4] == 'X' && pText[s.nIterator_ + 5] == '=' )
                {
                    // INDEX
                    s.nIterator_ += 6;
                    if (bScannedINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlAttributeRepeated, "INDEX", s.nLineNo_);
                    st.m_INDEX = s.ScanString();
                    bScannedINDEX = true;
                    continue;
                }
                // The loop stops at '>' or '/>'; anything else not matched above is passed over by
                // SkipUnknown, so unknown attributes do not fail the scan.
                if (pText[s.nIterator_] == '>' || (pText[s.nIterator_] == '/' && pText[s.nIterator_ + 1] == '>')) break;
                s.SkipUnknown();
            }
            s.TEXT_ = null;   
            // Presence of DEST is enforced only here, after all attributes, so its position in the
            // start tag does not matter.
            if (!(bScannedDEST)){throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.kXmlElementNamemExpected, "ASSIGN-NADASSIGNED-LIN-SLAVE-CONFIG-REF", s.nLineNo_);}
            #region scan end tag and value
            bScanEndTag = true;
            // After '>' a body is always scanned; otherwise ScanTwoEndOfStartTagChar consumes the
            // remaining end of the start tag and decides whether one follows.
            if (((char*)s.pnStart_)[s.nIterator_] == '>')
            {
                s.nIterator_ += 1; // Consume end of start tag
            }
            else
            {
                bScanEndTag = s.ScanTwoEndOfStartTagChar();
            }
            if (bScanEndTag)
            {
                string str = s.ScanButEndTag();
                // m_Value becomes the text before the end tag joined with what ScanEndTag returns;
                // if no body is read it keeps its default null.
                st.m_Value = str + s.ScanEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            #endregion
            return st;
        }
    }
}
