using ValreRex.Xml.Dialects.File_SW_SYSCONDType;
namespace ValreRex.MDXLL
{
    public class SW_SYSCONDType
    {
        protected BINDING_TIME m_BINDING_TIME;
        protected bool m_BINDING_TIMESpecified;
        protected string m_SI;
        protected string m_S;
        protected string m_T;
        protected string m_VIEW;
        protected System.Collections.Generic.List< object > m_Choice;

        public BINDING_TIME BINDING_TIME
        {
            get
            {
                return m_BINDING_TIME;
            }
            set
            {
                m_BINDING_TIME = value;
                m_BINDING_TIMESpecified = true;
            }
        }

        public bool BINDING_TIMESpecified
        {
            get
            {
                return m_BINDING_TIMESpecified;
            }
            set
            {
                m_BINDING_TIMESpecified = value;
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

        public System.Collections.Generic.List< object > Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

        public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            #region Init checking
            InitCheck.Init();
            #endregion

            
            ToXmlContent( sbXml, sTag );
            
sbXml.Write(  '\r', '\n' );
        }

        internal void ToXmlContent( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            int len =
                5 +
                sTag.Length +
                16 +
                20 +
                6 +
                ( ( m_SI != null ) ? ( m_SI.Length * 8 ) : ( 0 ) ) +
                5 +
                ( ( m_S != null ) ? ( m_S.Length * 8 ) : ( 0 ) ) +
                5 +
                ( ( m_T != null ) ? ( m_T.Length * 8 ) : ( 0 ) ) +
                8 +
                ( ( m_VIEW != null ) ? ( m_VIEW.Length * 8 ) : ( 0 ) ) +
                0;

            sbXml.EnsureBuffer( (uint)len );

sbXml.Write(  '<' );
sbXml.Write( sTag );
if( m_BINDING_TIMESpecified == true )
{
    sbXml.Write( " BINDING-TIME=\"" );
    if( (int)m_BINDING_TIME < 4 ) sbXml.WriteRaw( EnumStrings.sz_BINDING_TIME[ (int)m_BINDING_TIME ] );
    sbXml.Write(  '"' );
}
if( m_SI != null )
{
    sbXml.Write( " SI=\"" );
    sbXml.WriteXmlString( m_SI );
    sbXml.Write( '"' );
}
if( m_S != null )
{
    sbXml.Write( " S=\"" );
    sbXml.WriteXmlString( m_S );
    sbXml.Write( '"' );
}
if( m_T != null )
{
    sbXml.Write( " T=\"" );
    sbXml.WriteXmlString( m_T );
    sbXml.Write( '"' );
}
if( m_VIEW != null )
{
    sbXml.Write( " VIEW=\"" );
    sbXml.WriteXmlString( m_VIEW );
    sbXml.Write( '"' );
}
sbXml.Write(  '>' );
if( m_Choice != null )
{
    foreach( object ox in m_Choice )
    {
        SYSC_STRING_REFType xSYSC_STRING_REF = ox as SYSC_STRING_REFType;
        if( xSYSC_STRING_REF != null )
        {
            xSYSC_STRING_REF.ToXmlContent( sbXml, "SYSC-STRING-REF" );
        }
        SYSC_REFType xSYSC_REF = ox as SYSC_REFType;
        if( xSYSC_REF != null )
        {
            xSYSC_REF.ToXmlContent( sbXml, "SYSC-REF" );
        }
        if( ox is Xml.Helper.XString )
        {
            Xml.Helper.XString xXMLString = (Xml.Helper.XString)ox;
            sbXml.WriteXmlString( xXMLString );
        }
    }
}
sbXml.WriteEndTag( sTag );

        }

        public static SW_SYSCONDType FromXml( string sXml )
        {
            #region Init checking
            InitCheck.Init();
            #endregion

            
            using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SW-SYSCONDType", false ) )
            {
                bool bDummy;
                return FromXml( s, out bDummy );
            }
        }

        internal static unsafe SW_SYSCONDType FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            SW_SYSCONDType value1 = new SW_SYSCONDType();

            bool bScanBINDING_TIME = false;
            bool bScanSI = false;
            bool bScanS = false;
            bool bScanT = false;
            bool bScanVIEW = false;

            while( true )
            {
                s.SkipWhitespace();
                s.PreScan( 13 );

                s.m_sAttr = "BINDING-TIME";
                if
                (
                    (*(ushort*)(s.buffer + (s.index + 0) * 2)) == 66 &&
                    (
                        (*(long*)(s.buffer + (s.index + 0) * 2)) == 0x0044004E00490042L &&
(*(long*)(s.buffer + (s.index + 4) * 2)) == 0x002D0047004E0049L &&
(*(long*)(s.buffer + (s.index + 8) * 2)) == 0x0045004D00490054L &&
(*(ushort*)(s.buffer + (s.index + 12) * 2)) == 0x003D)

                )
                {
                    s.index += 13;
                    if( bScanBINDING_TIME == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "BINDING-TIME",  s.xml );
                    value1.BINDING_TIME = (BINDING_TIME)s.ScanEnum( EnumStrings.sz_BINDING_TIME );
                    value1.BINDING_TIMESpecified = true;
                    bScanBINDING_TIME = true;
                    continue;
                }
                s.m_sAttr = "SI";
                if
                (
                    (*(uint*)(s.buffer + (s.index + 0) * 2)) == 0x00490053U &&
(*(ushort*)(s.buffer + (s.index + 2) * 2)) == 0x003D

                )
                {
                    s.index += 3;
                    if( bScanSI == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "SI",  s.xml );
                    value1.SI = s.ScanXmlString();
                    bScanSI = true;
                    continue;
                }
                s.m_sAttr = "S";
                if
                (
                    (*(uint*)(s.buffer + (s.index + 0) * 2)) == 0x003D0053U

                )
                {
                    s.index += 2;
                    if( bScanS == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "S",  s.xml );
                    value1.S = s.ScanXmlString();
                    bScanS = true;
                    continue;
                }
                s.m_sAttr = "T";
                if
                (
                    (*(uint*)(s.buffer + (s.index + 0) * 2)) == 0x003D0054U

                )
                {
                    s.index += 2;
                    if( bScanT == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "T",  s.xml );
                    value1.T = s.ScanXmlString();
                    bScanT = true;
                    continue;
                }
                s.m_sAttr = "VIEW";
                if
                (
                    (*(ulong*)(s.buffer + (s.index + 0) * 2)) == 0x0057004500490056 &&
(*(ushort*)(s.buffer + (s.index + 4) * 2)) == 0x003D

                )
                {
                    s.index += 5;
                    if( bScanVIEW == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "VIEW",  s.xml );
                    value1.VIEW = s.ScanXmlString();
                    bScanVIEW = true;
                    continue;
                }

                if
                (
                    (
                        (*(ushort*)(s.buffer + (s.index + 0) * 2)) == 0x003E

                    ) || (
                        (*(ushort*)(s.buffer + (s.index + 0) * 2)) == 0x002F &&
                        (*(ushort*)(s.buffer + (s.index + 1) * 2)) == 0x003E

                    )

                )
                {
                    break;
                }

                s.SkipAttr();
            }
            s.m_sAttr = null;

            // Scan '>' or '/>'
            bScanEndTag = true;
            if( (*(ushort*)(s.buffer + (s.index + 0) * 2)) == 0x003E )
            {
                s.index += 1;
            }
            else
            {
                bScanEndTag = s.Scan();
            }

            if( bScanEndTag == true )
            {
                // Suchen nach Listen-Elementen der Liste 'Choice'
                while( true )
                {
                    string xXML = s.ScanXML();
                    object xml1 = null;

                    s.m_iTag++;
                    s.m_asTag[ s.m_iTag ] = "SYSC-STRING-REF";
                    s.PreScan( 17 );
                    if
                    (
                        (*(ushort*)(s.buffer + (s.index + 0) * 2)) == 0x003C &&
(*(long*)(s.buffer + (s.index + 1) * 2)) == 0x0043005300590053L &&
(*(long*)(s.buffer + (s.index + 5) * 2)) == 0x005200540053002DL &&
(*(long*)(s.buffer + (s.index + 9) * 2)) == 0x002D0047004E0049L &&
(*(uint*)(s.buffer + (s.index + 13) * 2)) == 0x00450052U &&
(*(ushort*)(s.buffer + (s.index + 15) * 2)) == 0x0046 &&
s.IsTagEnd( 16 )
                    )
                    {
                        s.index += 16;
                        if( xml1 != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateTag, "SYSC-STRING-REF",  s.xml );
                        bool bScanEndTag3;
                        xml1 = SYSC_STRING_REFType.FromXml( s, out bScanEndTag3 );
                        if( bScanEndTag3 == true )
                        {
                            s.PreScan( 18 );
                            if
                            (
                                (*(uint*)(s.buffer + (s.index + 0) * 2)) != 0x002F003CU ||
(*(long*)(s.buffer + (s.index + 2) * 2)) != 0x0043005300590053L ||
(*(long*)(s.buffer + (s.index + 6) * 2)) != 0x005200540053002DL ||
(*(long*)(s.buffer + (s.index + 10) * 2)) != 0x002D0047004E0049L ||
(*(uint*)(s.buffer + (s.index + 14) * 2)) != 0x00450052U ||
(*(ushort*)(s.buffer + (s.index + 16) * 2)) != 0x0046
                            )
                            {
                                s.UnexpectedTag( "SYSC-STRING-REF" );
                            }
                            s.index += 17;

                            if( (*(ushort*)(s.buffer + s.index * 2)) == 0x003E )
                            {
                                s.index += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }

                    s.m_iTag--;

                    if( xml1 == null )
                    {
                        s.m_iTag++;
                        s.m_asTag[ s.m_iTag ] = "SYSC-REF";
                        s.PreScan( 10 );
                        if
                        (
                            (*(ushort*)(s.buffer + (s.index + 0) * 2)) == 0x003C &&
(*(long*)(s.buffer + (s.index + 1) * 2)) == 0x0043005300590053L &&
(*(long*)(s.buffer + (s.index + 5) * 2)) == 0x004600450052002DL &&
s.IsTagEnd( 9 )
                        )
                        {
                            s.index += 9;
                            if( xml1 != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateTag, "SYSC-REF",  s.xml );
                            bool bScanEndTag4;
                            xml1 = SYSC_REFType.FromXml( s, out bScanEndTag4 );
                            if( bScanEndTag4 == true )
                            {
                                s.PreScan( 11 );
                                if
                                (
                                    (*(uint*)(s.buffer + (s.index + 0) * 2)) != 0x002F003CU ||
(*(long*)(s.buffer + (s.index + 2) * 2)) != 0x0043005300590053L ||
(*(long*)(s.buffer + (s.index + 6) * 2)) != 0x004600450052002DL
                                )
                                {
                                    s.UnexpectedTag( "SYSC-REF" );
                                }
                                s.index += 10;

                                if( (*(ushort*)(s.buffer + s.index * 2)) == 0x003E )
                                {
                                    s.index += 1;
                                }
                                else
                                {
                                    s.ScanEndTag();
                                }
                            }
                        }

                        s.m_iTag--;
                    }

                    if( xml1 == null )
                    {
                        s.m_iTag++;
                        s.m_asTag[ s.m_iTag ] = "XString";
                        s.PreScan( 1 );
                        if( (*(ushort*)(s.buffer + s.index * 2)) != 0x003C )
                        {
                            // XString
                            if( xml1 != null ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateTag, "",  s.xml );
                            if( xXML != null )
                            {
                                Xml.Helper.XString xml = s.ScanXString();
                                xml.m_xstr = xXML + xml.m_xstr;
                                xml1 = xml;
                            }
                            else
                            {
                                xml1 = s.ScanXString();
                            }
                        }

                        s.m_iTag--;
                    }

                    if( xml1 == null )
                    {
                        break;
                    }
                    if( value1.Choice == null ) value1.Choice = new System.Collections.Generic.List< object >();
                    value1.Choice.Add( xml1 );
                }               
                if( value1.Choice != null ) value1.Choice.TrimExcess();

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return value1;
        }
    }
}
