using ValreRex.Xml.Dialects.File_CSE_CODEType;
namespace ValreRex.MDXLL
{
    public class CSE_CODEType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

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

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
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
                5 +
                ( ( m_S != null ) ? ( m_S.Length * 8 ) : ( 0 ) ) +
                6 +
                ( ( m_SI != null ) ? ( m_SI.Length * 8 ) : ( 0 ) ) +
                5 +
                ( ( m_T != null ) ? ( m_T.Length * 8 ) : ( 0 ) ) +
                8 +
                ( ( m_VIEW != null ) ? ( m_VIEW.Length * 8 ) : ( 0 ) ) +
                0;

            sbXml.EnsureBuffer( (uint)len );

sbXml.Write(  '<' );
sbXml.Write( sTag );
if( m_S != null )
{
    sbXml.Write( " S=\"" );
    sbXml.WriteXmlString( m_S );
    sbXml.Write( '"' );
}
if( m_SI != null )
{
    sbXml.Write( " SI=\"" );
    sbXml.WriteXmlString( m_SI );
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
if( m_Value != null )
    sbXml.WriteXmlString( m_Value );
sbXml.WriteEndTag( sTag );

        }

        public static CSE_CODEType FromXml( string sXml )
        {
            #region Init checking
            InitCheck.Init();
            #endregion

            
            using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "CSE-CODEType", false ) )
            {
                bool bDummy;
                return FromXml( s, out bDummy );
            }
        }

        internal static unsafe CSE_CODEType FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            CSE_CODEType value1 = new CSE_CODEType();

            bool bScanS = false;
            bool bScanSI = false;
            bool bScanT = false;
            bool bScanVIEW = false;

            while( true )
            {
                s.SkipWhitespace();
                s.PreScan( 5 );

                s.m_sAttr = "S";
                if( (*(uint*)(s.buffer + s.index * 2)) == (((ulong)(((ushort)('=') << 16) | ((ushort)('S')))))  )
                {
                    s.index += 2;
                    if( bScanS == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "S",  s.xml );
                    value1.S = s.ScanXmlString();
                    bScanS = true;
                    continue;
                }
                s.m_sAttr = "SI";
                if( (*(uint*)(s.buffer + s.index * 2)) == (((ulong)(((ushort)('I') << 16) | ((ushort)('S')))))  && (*(ushort*)(s.buffer + (s.index + 2) * 2)) == (((ushort)(('=')))) )
                {
                    s.index += 3;
                    if( bScanSI == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "SI",  s.xml );
                    value1.SI = s.ScanXmlString();
                    bScanSI = true;
                    continue;
                }
                s.m_sAttr = "T";
                if( (*(uint*)(s.buffer + s.index * 2)) == (((ulong)(((ushort)('=') << 16) | ((ushort)('T')))))  )
                {
                    s.index += 2;
                    if( bScanT == true ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.DuplicateAttribute, "T",  s.xml );
                    value1.T = s.ScanXmlString();
                    bScanT = true;
                    continue;
                }
                s.m_sAttr = "VIEW";
                if( (*(ulong*)(s.buffer + s.index * 2)) == 0x0057004500490056 && (*(ushort*)(s.buffer + (s.index + 4) * 2)) == 0x003D )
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
                        (*(ushort*)(s.buffer + s.index * 2)) == 0x003E

                    ) || (
                        (*(ushort*)(s.buffer + s.index * 2)) == 0x002F &&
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
            if( (*(ushort*)(s.buffer + s.index * 2)) == 0x003E )
            {
                s.index += 1;
            }
            else
            {
                bScanEndTag = s.Scan();
            }

            if( bScanEndTag == true )
            {
                string xXmlString123 = s.ScanXML();
                value1.Value = xXmlString123 + s.ScanInnerXml();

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
