/*
 * Reads and writes one XML element whose text is an enumeration label from
 * LabelTables.COUPLING_ELEMENT_ENUM__ENCODED, and which may carry S and T attributes. ToXml and
 * FromXml each call VToolbox.INSTANCE.require() first and then hand off to an internal method.
 * Writing reserves buffer space, emits the start tag, the non-null attributes and the mapped
 * label, then closes the tag. Reading scans attributes until '>' or '/>' and then reads the label
 * back into m_Value.
 */
using ARXmlVariant = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_ELEMENT_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COUPLING_ELEMENT_ENUM: ARObjectBase
    {
        /// <summary>
        /// An unset value is the enum default 0, which is below the bound of 3, so it is written as
        /// the table's first entry.
        /// </summary>
        protected COUPLING_ELEMENT_ENUM__SIMPLE m_Value;

        public COUPLING_ELEMENT_ENUM__SIMPLE Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal( sbXml, sTag, sType );
            // Only ToXml appends the CRLF, so callers of ToXmlInternal get the element with no
            // line break after it.
            sbXml.Write('\r','\n');
        }
    
        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
        {
            const int _nConstLen = 21 + 12;

            // This is a buffer reserve estimate that allows eight units per attribute character
            // plus fixed padding. For example, tag "A", S "ab" and T null give 5+1+5+16+5+0+33 =
            // 65.
            int nCapacity = 5+ sTag.Length + 5 + 
            (m_S!=null ? m_S.Length*8: 0) + 5 + (m_T!=null ? m_T.Length*8: 0) + _nConstLen;

            sbXml.AccommodateLength((uint)nCapacity);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own.
            if( sType != "COUPLING-ELEMENT-ENUM" )
                sbXml.Write(" xsi:type=\"COUPLING-ELEMENT-ENUM\"" );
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

            // Only values 0 to 2 go through the label table; any value of 3 or more writes no
            // text, which leaves the element empty.
            if ( m_Value < (COUPLING_ELEMENT_ENUM__SIMPLE)3 )
                sbXml.Write(LabelTables.COUPLING_ELEMENT_ENUM__ENCODED[(int)m_Value]);

            sbXml.BeClosedXmlTag(sTag);
        }

        public static COUPLING_ELEMENT_ENUM FromXml( string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            using(ARXmlVariant xv = new ARXmlVariant(sXml, "COUPLING-ELEMENT-ENUM", false) )
            {
                // The using block disposes the scanner, and the end-tag flag from the parse is
                // thrown away.
                return FromXmlIternal( xv, out bool bScanEndTag );
            }
        }

        internal static COUPLING_ELEMENT_ENUM FromXmlIternal( ARXmlVariant s, out bool bScanEndTag)
        {
            COUPLING_ELEMENT_ENUM obj = new COUPLING_ELEMENT_ENUM();

            bool bFoundS = false;
            bool bFoundT = false;
            
            // Each pass tests the next token as S and then as T. A second S or T throws
            // XML_ATTR_DUPLICATE with the scanner's line info, and any other token is skipped by
            // CutOneElement until '>' or '/>' ends the loop.
            for(;;)
            {
                s.SkipWhiteSpaces();

                s.Accommodate(2);

                s.sCurTag = "S";
                if( s.GetU32() == sTag_S.u)
                {
                    s.BeClear(2);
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
                        if( s.GetU16() == '>' || s.GetU16() == '/' && s.GetU16(1) == '>' )
                            break;
                        s.CutOneElement();
                    }
                }
            }

            s.sCurTag = null;

            // After '>' the flag stays true and the content is read. After '/>' the flag is
            // whatever BeClearAndScanEndTag returns, and if that is false m_Value keeps its
            // default.
            bScanEndTag = true;
            if( s.GetU16() == '>' )
                s.BeClear();
            else bScanEndTag = s.BeClearAndScanEndTag();
            
            if( bScanEndTag )
            {
                s.SkipWhiteSpaces();
                obj.m_Value = s.GetValueSimple<COUPLING_ELEMENT_ENUM__SIMPLE>(LabelTables.COUPLING_ELEMENT_ENUM__ENCODED, LabelTables.COUPLING_ELEMENT_ENUM__ENCODED);
                s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces();  }
            return (obj);
        }
    }
}
