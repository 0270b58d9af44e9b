/*
 * Serializes and parses an element that holds a CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE
 * value, with the text from LabelTables.CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__ENCODED and
 * optional S and T attributes. ToXml and FromXml first call VToolbox.INSTANCE.require() and then
 * run ToXmlInternal or FromXmlIternal. The writer reserves space, then writes the start tag, the
 * attributes, the mapped label and the end tag. The reader first collects the attributes,
 * rejecting repeats and skipping unknown ones, and then reads the label.
 */
using ARXmlVariant = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM: ARObjectBase
    {
        /// <summary>
        /// A new object holds 0, inside the mapped range of 0 and 1, so it writes the table's first
        /// entry.
        /// </summary>
        protected CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE m_Value;

        public CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal( sbXml, sTag, sType );
            // The CRLF is written after the element only on this public path.
            sbXml.Write('\r','\n');
        }
    
        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
        {
            const int _nConstLen = 40 + 12;

            // The reserve allows eight units per attribute character plus a constant of 40 + 12.
            // With tag "C" and both attributes null it is 5+1+5+0+5+0+52 = 68.
            int nCapacity = 5+ sTag.Length + 5 + 
            (m_S!=null ? m_S.Length*8: 0) + 5 + (m_T!=null ? m_T.Length*8: 0) + _nConstLen;

            sbXml.AccommodateLength((uint)nCapacity);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The caller's sType is compared with this element's own type name, and xsi:type is
            // emitted only when they differ.
            if( sType != "CRYPTO-CERTIFICATE-ALGORITHM-FAMILY-ENUM" )
                sbXml.Write(" xsi:type=\"CRYPTO-CERTIFICATE-ALGORITHM-FAMILY-ENUM\"" );
            if( m_S != null )
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if( m_T != null )
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            sbXml.Write( '>' );

            // Any value of 2 or more skips the table lookup and leaves the element text empty.
            if ( m_Value < (CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE)2 )
                sbXml.Write(LabelTables.CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__ENCODED[(int)m_Value]);

            sbXml.BeClosedXmlTag(sTag);
        }

        public static CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM FromXml( string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            using(ARXmlVariant xv = new ARXmlVariant(sXml, "CRYPTO-CERTIFICATE-ALGORITHM-FAMILY-ENUM", false) )
            {
                // Disposing the scanner is left to the using block, and the end-tag flag is not
                // returned.
                return FromXmlIternal( xv, out bool bScanEndTag );
            }
        }

        internal static CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM FromXmlIternal( ARXmlVariant s, out bool bScanEndTag)
        {
            CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM obj = new CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM();

            bool bFoundS = false;
            bool bFoundT = false;
            
            for(;;)
            {
                s.SkipWhiteSpaces();

                s.Accommodate(2);

                // Before each comparison sCurTag is set to the name being tested; it is reset to
                // null when the loop ends.
                s.sCurTag = "S";
                if( s.GetU32() == sTag_S.u)
                {
                    s.BeClear(2);
                    // Seeing S a second time throws XML_ATTR_DUPLICATE with the scanner's line
                    // info.
                    if( bFoundS )
                        { throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "S", s.Lines );}

                    obj.m_S = s.GetStringInternalEncoded();

                    bFoundS = true;
                }
                else
                {
                    s.sCurTag = "T";
                    if( s.GetU32() == sTag_T.u )
                    {
                        s.BeClear(2);
                        if( bFoundT )
                            { throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "T", s.Lines );}

                        obj.m_T = s.GetStringInternalEncoded();

                        bFoundT = true;
                    }
                    else
                    {
                        // A token that is neither S nor T ends the loop if it is '>' or '/>';
                        // otherwise CutOneElement discards it and scanning goes on.
                        if( s.GetU16() == '>' || s.GetU16() == '/' && s.GetU16(1) == '>' )
                            break;
                        s.CutOneElement();
                    }
                }
            }

            s.sCurTag = null;

            bScanEndTag = true;
            // '>' means content follows and the flag stays true. For '/>' the flag is whatever
            // BeClearAndScanEndTag returns.
            if( s.GetU16() == '>' )
                s.BeClear();
            else bScanEndTag = s.BeClearAndScanEndTag();
            
            // When the flag is false no label is read and m_Value keeps 0.
            if( bScanEndTag )
            {
                s.SkipWhiteSpaces();
                obj.m_Value = s.GetValueSimple<CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE>(LabelTables.CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__ENCODED, LabelTables.CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__ENCODED);
                s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces();  }
            return (obj);
        }
    }
}
