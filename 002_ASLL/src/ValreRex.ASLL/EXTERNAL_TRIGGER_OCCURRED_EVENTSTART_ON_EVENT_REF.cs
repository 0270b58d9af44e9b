/*
 * Converts a reference element to and from XML text: a required DEST attribute holding a
 * RUNNABLE_ENTITY__SUBTYPES_ENUM value, the optional string attributes S, T, BASE, BLUEPRINT-VALUE
 * and INDEX, and a text value. ToXml checks the writer, then ToXmlUnchecked writes the start tag,
 * its attributes, the text and the end tag. FromXml wraps a string in an XmlStreamScanner and
 * hands it to ScanXml, which fills a new instance by reading the attributes in any order and then
 * the content. The scanner is disposed as soon as FromXml returns.
 */
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF;
namespace ValreRex.ASLL
{
    public partial class EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF : ARRefBase
    {
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            ValreRex.DevTools.Checker.CheckParameter( sbXml );
            ToXmlUnchecked( sbXml, sTag, sType );
            // Only the public entry point ends the element with a CR LF pair. Callers of
            // ToXmlUnchecked get no line break and no writer check.
            sbXml.AppendChar( '\r' ); sbXml.AppendChar( '\n' );
        }
        internal void ToXmlUnchecked( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Reserves room once, before any append: fixed counts for the literal markup, plus
            // eight units per character of each non-null optional attribute. m_Value is not part
            // of the estimate. With sTag "START-ON-EVENT-REF" (18 characters) and all optional
            // strings null, the sum is 5+18+8+15+5+5+8+19+9+49+12 = 153.
            int buffer_exact_size = 5+sTag.Length+8+15+5+(null!=m_S?m_S.Length*8+(0):0)+5+(null!=m_T?m_T.Length*8+(0):0)+8+(null!=m_BASE?m_BASE.Length*8+(0):0)+19+(null!=m_BLUEPRINT_VALUE?m_BLUEPRINT_VALUE.Length*8+(0):0)+9+(null!=m_INDEX?m_INDEX.Length*8+(0):0)+49+12;
            sbXml.AdjustBuffer( (uint)buffer_exact_size );
            sbXml.AppendChar( '<' );
            sbXml.AppendString( sTag );
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if ( sType!="EXTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF" )
            {
                sbXml.AppendString( " xsi:type=\"EXTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF\"" );
            }
            sbXml.AppendString( " DEST=\"" );
            if((int)m_DEST<1 )
            {
                // The names table is indexed by the enum's integer value.
                sbXml.AppendString( RunnableEntitySubtypesNames.Values[(int)m_DEST] );
            }
            sbXml.AppendChar( '"' );
            // Each optional attribute is emitted only when its field is non-null. Its value goes
            // through AppendEncodedString, while the attribute name and quotes are appended raw.
            if( null != m_S )
            {
                sbXml.AppendString( " S=\"" );
                sbXml.AppendEncodedString( m_S );
                sbXml.AppendChar( '"' );
            }
            if( null != m_T )
            {
                sbXml.AppendString( " T=\"" );
                sbXml.AppendEncodedString( m_T );
                sbXml.AppendChar( '"' );
            }
            if( null != m_BASE )
            {
                sbXml.AppendString( " BASE=\"" );
                sbXml.AppendEncodedString( m_BASE );
                sbXml.AppendChar( '"' );
            }
            if( null != m_BLUEPRINT_VALUE )
            {
                sbXml.AppendString( " BLUEPRINT-VALUE=\"" );
                sbXml.AppendEncodedString( m_BLUEPRINT_VALUE );
                sbXml.AppendChar( '"' );
            }
            if( null != m_INDEX )
            {
                sbXml.AppendString( " INDEX=\"" );
                sbXml.AppendEncodedString( m_INDEX );
                sbXml.AppendChar( '"' );
            }
            sbXml.AppendChar( '>' );
            // A null m_Value gives an element with no text between the start and end tags.
            if( null != m_Value )
            {
                sbXml.AppendEncodedString( m_Value );
            }
            sbXml.AppendEndTag( sTag );
        }
        public static EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF FromXml( string sXml )
        {
            ValreRex.DevTools.Checker.CheckParameter( sXml );
            // The using block disposes the scanner after ScanXml returns or throws. The end-tag
            // flag is discarded here.
            using ( global::Native.XmlStreamScanner sc=new global::Native.XmlStreamScanner(sXml,"START-ON-EVENT-REF",false) )
            {
                bool bScanEndTag;
                return ScanXml(sc,out bScanEndTag);
            }
        }
        /// <summary>
        /// Builds a new instance from the scanner's current position inside a start tag. Attributes
        /// may appear in any order. A known attribute that appears twice raises ATTRIBUTE_STORED,
        /// and a missing DEST raises ATTRIBUTE_MISSED. bScanEndTag reports whether text content and
        /// an end tag were read.
        /// </summary>
        internal static unsafe EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF ScanXml( global::Native.XmlStreamScanner sc, out bool bScanEndTag )
        {
            EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF res=new EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF();
            // One flag per known attribute. Each flag is used to detect duplicates, and b_DEST
            // also enforces that DEST is present.
            bool b_DEST=false;
            bool b_S=false;
            bool b_T=false;
            bool b_BASE=false;
            bool b_BLUEPRINT_VALUE=false;
            bool b_INDEX=false;
            while(true)
            {
                sc.ScanWhiteSpace();
                // Sixteen characters cover the widest comparison below: the four 8-byte reads at
                // character offsets 0, 4, 8 and 12.
                sc.RequestChars(16);
                // m_sCurrentAttr is set to each name just before its test and left at the last one
                // tried when an unknown attribute is skipped.
                sc.m_sCurrentAttr="DEST";
                // Compares raw UTF-16 characters in the buffer as one ulong plus one ushort. On a
                // match, m_iPos advances past the five matched characters, so the scan starts at
                // the value.
                if( 0x0054005300450044UL==*(ulong*)(sc.m_pBuf+sc.m_iPos+0) && 0x003dU==*(ushort*)(sc.m_pBuf+sc.m_iPos+4) )
                {
                    sc.m_iPos+=5;
                    if(b_DEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_STORED,"DEST",sc.m_iLineNumber);
                    }
                    // ScanAttributeValue maps the quoted text through the same names table that
                    // ToXml uses, and the result is cast back to the enum.
                    res.m_DEST=(RUNNABLE_ENTITY__SUBTYPES_ENUM)sc.ScanAttributeValue(RunnableEntitySubtypesNames.Values);
                    b_DEST=true;
                    continue;
                }
                sc.m_sCurrentAttr="S";
                if( 0x003d0053U==*(uint*)(sc.m_pBuf+sc.m_iPos+0) )
                {
                    sc.m_iPos+=2;
                    if(b_S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_STORED,"S",sc.m_iLineNumber);
                    }
                    res.m_S=sc.ScanStringValue();
                    b_S=true;
                    continue;
                }
                sc.m_sCurrentAttr="T";
                if( 0x003d0054U==*(uint*)(sc.m_pBuf+sc.m_iPos+0) )
                {
                    sc.m_iPos+=2;
                    if(b_T)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_STORED,"T",sc.m_iLineNumber);
                    }
                    res.m_T=sc.ScanStringValue();
                    b_T=true;
                    continue;
                }
                sc.m_sCurrentAttr="BASE";
                if( 0x0045005300410042UL==*(ulong*)(sc.m_pBuf+sc.m_iPos+0) && 0x003dU==*(ushort*)(sc.m_pBuf+sc.m_iPos+4) )
                {
                    sc.m_iPos+=5;
                    if(b_BASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_STORED,"BASE",sc.m_iLineNumber);
                    }
                    res.m_BASE=sc.ScanStringValue();
                    b_BASE=true;
                    continue;
                }
                sc.m_sCurrentAttr="BLUEPRINT-VALUE";
                if( 0x00450055004c0042UL==*(ulong*)(sc.m_pBuf+sc.m_iPos+0) && 0x004e004900520050UL==*(ulong*)(sc.m_pBuf+sc.m_iPos+4) && 0x00410056002d0054UL==*(ulong*)(sc.m_pBuf+sc.m_iPos+8) && 0x003d00450055004cUL==*(ulong*)(sc.m_pBuf+sc.m_iPos+12) )
                {
                    sc.m_iPos+=16;
                    if(b_BLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_STORED,"BLUEPRINT-VALUE",sc.m_iLineNumber);
                    }
                    res.m_BLUEPRINT_VALUE=sc.ScanStringValue();
                    b_BLUEPRINT_VALUE=true;
                    continue;
                }
                sc.m_sCurrentAttr="INDEX";
                if( 0x00450044004e0049UL==*(ulong*)(sc.m_pBuf+sc.m_iPos+0) && 0x003d0058U==*(uint*)(sc.m_pBuf+sc.m_iPos+4) )
                {
                    sc.m_iPos+=6;
                    if(b_INDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_STORED,"INDEX",sc.m_iLineNumber);
                    }
                    res.m_INDEX=sc.ScanStringValue();
                    b_INDEX=true;
                    continue;
                }
                // This is the only exit from the loop. Neither form is consumed here; that happens
                // after the required-attribute check.
                if( 0x003eU==*(ushort*)(sc.m_pBuf+sc.m_iPos+0) || 0x3e002fU==*(uint*)(sc.m_pBuf+sc.m_iPos+0) )
                {
                    break;
                }
                // Any attribute not matched above is consumed by ScanXmlAttribute, and its value
                // is not stored.
                sc.ScanXmlAttribute();
            }
            sc.m_sCurrentAttr=null;
            if(!b_DEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_MISSED,"EXTERNAL-TRIGGER-OCCURRED-EVENTSTART-ON-EVENT-REF",sc.m_iLineNumber);
            }
            bScanEndTag=true;
            // In the one-character form, the pointer steps over that character and content is
            // always read. Otherwise ScanEndAngle consumes the closing characters, and its result
            // decides whether content is read.
            if( 0x003eU==*(ushort*)(sc.m_pBuf+sc.m_iPos+0) )
            {
                sc.m_iPos+=1;
            }
            else
            {
                bScanEndTag=sc.ScanEndAngle();
            }
            if(bScanEndTag)
            {
                string sValue=sc.ReadTagValue();
                // The text is the part returned by ReadTagValue followed by everything up to the
                // end tag. On the other branch, m_Value stays null.
                res.m_Value=sValue+sc.ScanStringUpToEndTag();
                sc.ScanWhiteSpace();
            }
            else
            {
                sc.ScanWhiteSpace();
            }
            return res;
        }
    }
}
