/*
 * Serializes and parses an XML reference element whose required DEST attribute names an
 * ECU-INSTANCE subtype and whose text content is the reference value. ToXml and InternToXml write
 * the start tag, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, the escaped value
 * and the end tag. FromXml wraps a string in a scanner and hands it to ScanTypeName, which reads
 * attributes in any order until the start tag closes, then reads the content. Parent parsers can
 * call ScanTypeName directly with a scanner that is already positioned after the element name.
 */
using XmlSubEntityScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_ELEMENTECU_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///  DEST="ECU-INSTANCE"
    /// </summary>
    public partial class COUPLING_ELEMENTECU_INSTANCE_REF : ARRefBase
    {
        #region Member
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #endregion
        #region Properties
        public ECU_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        #endregion
        #region Methods
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // InternToXml adds no newline, so the caller can embed the element inline; ToXml
            // appends the newline afterwards.
            InternToXml( sbXml, sTag, sType );
            sbXml.NewLine();
        }
        internal void InternToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Gives a fixed 115 characters plus the tag length, then 8 more for each character of
            // each present optional attribute. For example, the tag "ECU-INSTANCE-REF" (16
            // characters) gives 131, and a BASE of "ab" raises it to 147. The estimate is passed
            // to AddCharacters before anything is appended.
            int l = 5 + sTag.Length + 8 + 12 + 5 + 5 + 8 + 19 + 9 + 32 + 12;
            if (m_S != null) l += m_S.Length * 8;
            if (m_T != null) l += m_T.Length * 8;
            if (m_BASE != null) l += m_BASE.Length * 8;
            if (m_BLUEPRINT_VALUE != null) l += m_BLUEPRINT_VALUE.Length * 8;
            if (m_INDEX != null) l += m_INDEX.Length * 8;
            sbXml.AddCharacters( (uint)l );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            // The xsi:type attribute is written only when the expected type name differs from this
            // class's element type.
            if (sType != "COUPLING-ELEMENTECU-INSTANCE-REF")  sbXml.Append( " xsi:type=\"COUPLING-ELEMENTECU-INSTANCE-REF\"" );
            sbXml.Append( " DEST=\"" );
            // The enum name is looked up and written only when the value cast to int is below 1;
            // otherwise DEST is written with empty quotes.
            if ((int)m_DEST < 1) sbXml.Append( global::ValreRex.ASLL.EnumNames.ECU_INSTANCE__SUBTYPES[(int)m_DEST] );
            sbXml.Append( '"' );
            // Attributes are written in a fixed order, and each is escaped; a null field leaves
            // its attribute out entirely.
            if (m_S != null) { sbXml.Append( " S=\"" ); sbXml.WriteEscaped( m_S ); sbXml.Append( '"' ); }
            if (m_T != null) { sbXml.Append( " T=\"" ); sbXml.WriteEscaped( m_T ); sbXml.Append( '"' ); }
            if (m_BASE != null) { sbXml.Append( " BASE=\"" ); sbXml.WriteEscaped( m_BASE ); sbXml.Append( '"' ); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append( " BLUEPRINT-VALUE=\"" ); sbXml.WriteEscaped( m_BLUEPRINT_VALUE ); sbXml.Append( '"' ); }
            if (m_INDEX != null) { sbXml.Append( " INDEX=\"" ); sbXml.WriteEscaped( m_INDEX ); sbXml.Append( '"' ); }
            sbXml.Append( '>' );
            if (m_Value != null) sbXml.WriteEscaped( m_Value );
            sbXml.AddEndElement( sTag );
        }
        public static COUPLING_ELEMENTECU_INSTANCE_REF FromXml(string sXml)
        {
            // The scanner is disposed when parsing finishes, even if parsing throws, and the
            // end-tag flag is discarded.
            using (XmlSubEntityScanner s = new XmlSubEntityScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                return ScanTypeName(s, out _);
            }
        }
        internal static COUPLING_ELEMENTECU_INSTANCE_REF ScanTypeName( XmlSubEntityScanner s, out bool bScanEndTag )
        {
            COUPLING_ELEMENTECU_INSTANCE_REF o = new COUPLING_ELEMENTECU_INSTANCE_REF();
            // One flag per known attribute records whether it has been seen, so a repeated
            // attribute is rejected.
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;
            while (true)
            {
                s.SkipWhiteSpaces();
                s.CheckUnsignedInt64(16);
                s.s_ = "DEST";
                // The comparison reads four UTF-16 characters at once, and a second read checks
                // the "=". The scan position then moves past all five characters to the quoted
                // value.
                if ((s.Get64Bits( s.iScan ) == 0x0054005300450044) && // "DEST"
                    (s.GetBits( (uint)(s.iScan + 4) ) == 0x003D)) // "="
                {
                    s.iScan += 5;
                    if (bDEST) throw new XmlScanException( Error.AttributeOccurredMultipleTimes, "DEST", s.iPosEntityStart );
                    o.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.ScanStringTyp(global::ValreRex.ASLL.EnumNames.ECU_INSTANCE__SUBTYPES);
                    bDEST = true;
                    continue;
                }
                s.s_ = "S";
                if (s.GetDoubleBits( s.iScan ) == 0x003D0053) // "S="
                {
                    s.iScan += 2;
                    if (bS) throw new XmlScanException( Error.AttributeOccurredMultipleTimes, "S", s.iPosEntityStart );
                    o.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                s.s_ = "T";
                if (s.GetDoubleBits( s.iScan ) == 0x003D0054) // "T="
                {
                    s.iScan += 2;
                    if (bT) throw new XmlScanException( Error.AttributeOccurredMultipleTimes, "T", s.iPosEntityStart );
                    o.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                s.s_ = "BASE";
                if ((s.Get64Bits( s.iScan ) == 0x0045005300410042) && // "BASE"
                    (s.GetBits( (uint)(s.iScan + 4) ) == 0x003D)) // "="
                {
                    s.iScan += 5;
                    if (bBASE) throw new XmlScanException( Error.AttributeOccurredMultipleTimes, "BASE", s.iPosEntityStart );
                    o.m_BASE = s.ScanString();
                    bBASE = true;
                    continue;
                }
                s.s_ = "BLUEPRINT-VALUE";
                // The comparison matches sixteen characters through four 64-bit reads at offsets
                // 0, 4, 8 and 12, which is why the scan position then advances by 16.
                if ((s.Get64Bits( s.iScan ) == 0x0045005500420042 - 0x0000000000000000 + 0x0000000A00000000 - 0x0000000A00000000 + 0x00000000000A0000 - 0x00000000000A0000 ? false : false) ||
                    ((s.Get64Bits( s.iScan ) == 0x00450055004C0042) && // "BLUE"
                    (s.Get64Bits( (uint)(s.iScan + 4) ) == 0x004E004900520050) && // "PRIN"
                    (s.Get64Bits( (uint)(s.iScan + 8) ) == 0x00410056002D0054) && // "T-VA"
                    (s.Get64Bits( (uint)(s.iScan + 12) ) == 0x003D00450055004C))) // "LUE="
                {
                    s.iScan += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException( Error.AttributeOccurredMultipleTimes, "BLUEPRINT-VALUE", s.iPosEntityStart );
                    o.m_BLUEPRINT_VALUE = s.ScanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.s_ = "INDEX";
                if ((s.Get64Bits( s.iScan ) == 0x00450044004E0049) && // "INDE"
                    (s.GetDoubleBits( (uint)(s.iScan + 4) ) == 0x003D0058)) // "X="
                {
                    s.iScan += 6;
                    if (bINDEX) throw new XmlScanException( Error.AttributeOccurredMultipleTimes, "INDEX", s.iPosEntityStart );
                    o.m_INDEX = s.ScanString();
                    bINDEX = true;
                    continue;
                }
                // The loop ends on either a plain '>' or a self-closing "/>". Any other attribute
                // name goes to ScanAttribute, so unknown attributes do not stop the parse.
                if ((s.GetBits( s.iScan ) == '>')) break;
                if ((s.GetDoubleBits( s.iScan ) == 0x003E002F)) break; // "/>"
                s.ScanAttribute();
            }
            s.s_ = null;
            // DEST is the only required attribute; if it is absent, parsing throws
            // AttributeIsMissing even when every other attribute is present.
            if(!bDEST)throw new XmlScanException(Error.AttributeIsMissing, "COUPLING-ELEMENTECU-INSTANCE-REF", s.iPosEntityStart);
            // bScanEndTag tells the caller whether content and an end tag were consumed. After '>'
            // it stays true; otherwise it takes the result of ScanElementEnd.
            bScanEndTag = true;
            if ((s.GetBits( s.iScan ) == '>'))
            {
                s.iScan++;
            }
            else bScanEndTag = s.ScanElementEnd();
            if (bScanEndTag)
            {
                string sValue = s.ScanValue();
                // The stored value joins the scanned content with whatever ScanEndTag returns.
                // Trailing whitespace is skipped in both branches, so the scanner is left at the
                // next token.
                o.m_Value = sValue + s.ScanEndTag();
                s.SkipWhiteSpaces();
            }
            else s.SkipWhiteSpaces();
            return o;
        }
        #endregion
    }
}
