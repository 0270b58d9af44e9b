using XmlScannerUtf16 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_PROPSType;
using ValreRex.Xml.Helper;
//---------------------------------------------
//    SW-SERVICE-PROPS
//---------------------------------------------
namespace ValreRex.MDXLL
{
    public class SW_SERVICE_PROPSType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected SW_SERVICE_REENTRANCEType m_SW_SERVICE_REENTRANCE;
        protected SW_IMPLEMENTS_CALLBACKType m_SW_IMPLEMENTS_CALLBACK;
        protected SW_IMPL_POLICYType m_SW_IMPL_POLICY;

        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public SW_SERVICE_REENTRANCEType SW_SERVICE_REENTRANCE
        {
            get { return m_SW_SERVICE_REENTRANCE; }
            set { m_SW_SERVICE_REENTRANCE = value; }
        }

        public SW_IMPLEMENTS_CALLBACKType SW_IMPLEMENTS_CALLBACK
        {
            get { return m_SW_IMPLEMENTS_CALLBACK; }
            set { m_SW_IMPLEMENTS_CALLBACK = value; }
        }

        public SW_IMPL_POLICYType SW_IMPL_POLICY
        {
            get { return m_SW_IMPL_POLICY; }
            set { m_SW_IMPL_POLICY = value; }
        }

        //---------------------------------------------
        // ToXml
        //---------------------------------------------
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            ToXmlInner( sbXml, sTag );
            sbXml.Append("\r\n");
        }
        internal void ToXmlInner( XmlStreamWriter sbXml, string sTag )
        {
            int iExtraLength = (5+sTag.Length) + (5) + (m_S!=null ? m_S.Length * 8 : 0) + (6) + (m_SI!=null ? m_SI.Length * 8 : 0) + (5) + (m_T!=null ? m_T.Length * 8 : 0) + (8) + (m_VIEW!=null ? m_VIEW.Length * 8 : 0);
            sbXml.WantAtLeast( (uint)iExtraLength );

            sbXml.Append("<");
            sbXml.Append(sTag);

            if( m_S != null )
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped( m_S );
                sbXml.Append("\"");
            }

            if( m_SI != null )
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped( m_SI );
                sbXml.Append("\"");
            }

            if( m_T != null )
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped( m_T );
                sbXml.Append("\"");
            }

            if( m_VIEW != null )
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped( m_VIEW );
                sbXml.Append("\"");
            }

            sbXml.Append(">\r\n");

            if( m_SW_SERVICE_REENTRANCE != null )
            {
                m_SW_SERVICE_REENTRANCE.ToXml( sbXml, "SW-SERVICE-REENTRANCE" );
            }

            if( m_SW_IMPLEMENTS_CALLBACK != null )
            {
                m_SW_IMPLEMENTS_CALLBACK.ToXml( sbXml, "SW-IMPLEMENTS-CALLBACK" );
            }

            if( m_SW_IMPL_POLICY != null )
            {
                m_SW_IMPL_POLICY.ToXml( sbXml, "SW-IMPL-POLICY" );
            }

            sbXml.Append("</");
            sbXml.Append(  sTag  );
            sbXml.Append( ">" );
        }

        //---------------------------------------------
        // FromXml
        //---------------------------------------------
        public unsafe static SW_SERVICE_PROPSType FromXml( string sXml )
        {
            using( XmlScannerUtf16 s = new XmlScannerUtf16( sXml, "SW-SERVICE-PROPSType", false ) )
            {
                return FromXml( s, out _ );
            }
        }

        internal unsafe static SW_SERVICE_PROPSType FromXml( XmlScannerUtf16 s, out bool bScanEndTag )
        {
            SW_SERVICE_PROPSType p = new SW_SERVICE_PROPSType();
            bool m_bS = false;
            bool m_bSI = false;
            bool m_bT = false;
            bool m_bVIEW = false;

            for(;;)
            {
                s.Blank();
                s.WantAtLeast( 5 ); s.TagName = "S";
                if( *(uint*)(s.cur + (s.p<<1)) == 3997779)
                {
                    s.p +=2;
                    if( m_bS )
                    {
                        throw new XmlScanException( Error.DuplicateAttribute, "S", s.sReferenceForErrorMessage );
                    }
                    p.m_S = s.ScanStringValue();
                    m_bS = true;
                    continue;
                }
                s.TagName = "SI";
                if( *(uint*)(s.cur + (s.p<<1)) == 4784211 && *(ushort*)(s.cur + ((s.p+2)<<1)) == 0x3D )
                {
                    s.p +=3;
                    if( m_bSI )
                    {
                        throw new XmlScanException( Error.DuplicateAttribute, "SI", s.sReferenceForErrorMessage );
                    }
                    p.m_SI = s.ScanStringValue();
                    m_bSI = true;
                    continue;
                }
                s.TagName = "T";
                if( *(uint*)(s.cur + (s.p<<1)) == 3997780)
                {
                    s.p +=2;
                    if( m_bT )
                    {
                        throw new XmlScanException( Error.DuplicateAttribute, "T", s.sReferenceForErrorMessage );
                    }
                    p.m_T = s.ScanStringValue();
                    m_bT = true;
                    continue;
                }
                s.TagName = "VIEW";
                if( *(ushort*)(s.cur + ((s.p  )<<1)) == 0x56
                 && (*   (long*)(s.cur + ((s.p  )<<1)) - 0x0057004500490056L
                    |*(ushort*)(s.cur + ((s.p+4)<<1)) - 0x3D
                    )==0
                  )
                {
                    s.p +=5;
                    if( m_bVIEW )
                    {
                        throw new XmlScanException( Error.DuplicateAttribute, "VIEW", s.sReferenceForErrorMessage );
                    }
                    p.m_VIEW = s.ScanStringValue();
                    m_bVIEW = true;
                    continue;
                }

                if( *(ushort*)(s.cur + (s.p<<1)) == 0x3E || *(ushort*)(s.cur + (s.p<<1)) == 0x2F && *(ushort*)(s.cur + ((s.p+1)<<1)) == 0x3E ) break;
                s.UnknownAttribute();
            }

            s.TagName = null;
            bScanEndTag = true;
            if( *(ushort*)(s.cur + (s.p<<1)) == 0x3E )
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanTagCloseAngleOrSlashCloseAngle();
            }

            if( bScanEndTag )
            {
                s.Blank();
                s.Enter( "SW-SERVICE-REENTRANCE" );

                s.WantAtLeast( 23 );
                if( *(ushort*)(s.cur+(s.p<< 1)) == 0x3C && *(ushort*)(s.cur+((s.p+8 )<< 1)) == 0x49
                 && (*   (long*)(s.cur+((s.p+1 )<< 1)) - 0x0053002D00570053L
                    |*   (long*)(s.cur+((s.p+5 )<< 1)) - 0x0049005600520045L
                    |*   (long*)(s.cur+((s.p+9 )<< 1)) - 0x0052002D00450043L
                    |*   (long*)(s.cur+((s.p+13)<< 1)) - 0x0054004E00450045L
                    |*   (long*)(s.cur+((s.p+17)<< 1)) - 0x0043004E00410052L
                    |*(ushort*)(s.cur+((s.p+21)<< 1)) - 0x45
                    )==0
                  && s.TagExists( 22 )            // <SW-SERVICE-REENTRANCE>
                  )
                {
                    s.p +=22;      // move cursor forward past <SW-SERVICE-REENTRANCE>
                    p.m_SW_SERVICE_REENTRANCE = SW_SERVICE_REENTRANCEType.FromXml( s, out bool bScanEnd_In_SW_SERVICE_REENTRANCE );
                    if( bScanEnd_In_SW_SERVICE_REENTRANCE )
                    {
                        s.WantAtLeast( 24 );
                        if(    (*   (long*)(s.cur + ((s.p+2 ) << 1)) - 0x0053002D00570053L
                               |*   (long*)(s.cur + ((s.p+6 ) << 1)) - 0x0049005600520045L
                               |*   (long*)(s.cur + ((s.p+10) << 1)) - 0x0052002D00450043L
                               |*   (long*)(s.cur + ((s.p+14) << 1)) - 0x0054004E00450045L
                               |*   (long*)(s.cur + ((s.p+18) << 1)) - 0x0043004E00410052L
                               |*(ushort*)(s.cur + ((s.p+22) << 1)) - 0x45
                               |*(uint*  )(s.cur +  (s.p    << 1)) - 0x2F003C
                               )!=0
                        )
                        {
                            s.ErrTagFromRef( "SW-SERVICE-REENTRANCE" );
                        }
                        s.p +=23;      // move cursor forward past </SW-SERVICE-REENTRANCE>
                        if( *(ushort*)(s.cur + (s.p<<1)) == 0x3E )
                        {
                            s.p++;
                        }
                        else
                        {
                            s.AttrOrClosingTagOrSlashCloseAngle();
                        }
                    }
                }

                s.Leave();
                s.Blank();
                s.Enter( "SW-IMPLEMENTS-CALLBACK" );

                s.WantAtLeast( 24 );
                if( *(ushort*)(s.cur+(s.p<< 1)) == 0x3C && *(ushort*)(s.cur+((s.p+8 )<< 1)) == 0x45
                 && (*   (long*)(s.cur+((s.p+1 )<< 1)) - 0x0049002D00570053L
                    |*   (long*)(s.cur+((s.p+5 )<< 1)) - 0x0045004C0050004DL
                    |*   (long*)(s.cur+((s.p+9 )<< 1)) - 0x0054004E0045004DL
                    |*   (long*)(s.cur+((s.p+13)<< 1)) - 0x00410043002D0053L
                    |*   (long*)(s.cur+((s.p+17)<< 1)) - 0x00410042004C004CL
                    |*(uint*  )(s.cur+((s.p+21)<< 1)) - 0x4B0043u
                    )==0
                  && s.TagExists( 23 )            // <SW-IMPLEMENTS-CALLBACK>
                  )
                {
                    s.p +=23;      // move cursor forward past <SW-IMPLEMENTS-CALLBACK>
                    p.m_SW_IMPLEMENTS_CALLBACK = SW_IMPLEMENTS_CALLBACKType.FromXml( s, out bool bScanEnd_In_SW_IMPLEMENTS_CALLBACK );
                    if( bScanEnd_In_SW_IMPLEMENTS_CALLBACK )
                    {
                        s.WantAtLeast( 25 );
                        if(    (*   (long*)(s.cur + ((s.p+2 ) << 1)) - 0x0049002D00570053L
                               |*   (long*)(s.cur + ((s.p+6 ) << 1)) - 0x0045004C0050004DL
                               |*   (long*)(s.cur + ((s.p+10) << 1)) - 0x0054004E0045004DL
                               |*   (long*)(s.cur + ((s.p+14) << 1)) - 0x00410043002D0053L
                               |*   (long*)(s.cur + ((s.p+18) << 1)) - 0x00410042004C004CL
                               |*(uint*  )(s.cur + ((s.p+22) << 1)) - 0x4B0043u
                               |*(uint*  )(s.cur +  (s.p    << 1)) - 0x2F003C
                               )!=0
                        )
                        {
                            s.ErrTagFromRef( "SW-IMPLEMENTS-CALLBACK" );
                        }
                        s.p +=24;      // move cursor forward past </SW-IMPLEMENTS-CALLBACK>
                        if( *(ushort*)(s.cur + (s.p<<1)) == 0x3E )
                        {
                            s.p++;
                        }
                        else
                        {
                            s.AttrOrClosingTagOrSlashCloseAngle();
                        }
                    }
                }

                s.Leave();
                s.Blank();
                s.Enter( "SW-IMPL-POLICY" );

                s.WantAtLeast( 16 );
                if( *(ushort*)(s.cur+(s.p<< 1)) == 0x3C && *(ushort*)(s.cur+((s.p+8 )<< 1)) == 0x2D
                 && (*   (long*)(s.cur+((s.p+1 )<< 1)) - 0x0049002D00570053L
                    |*   (long*)(s.cur+((s.p+5 )<< 1)) - 0x002D004C0050004DL
                    |*   (long*)(s.cur+((s.p+9 )<< 1)) - 0x0049004C004F0050L
                    |*(uint*  )(s.cur+((s.p+13)<< 1)) - 0x590043u
                    )==0
                  && s.TagExists( 15 )            // <SW-IMPL-POLICY>
                  )
                {
                    s.p +=15;      // move cursor forward past <SW-IMPL-POLICY>
                    p.m_SW_IMPL_POLICY = SW_IMPL_POLICYType.FromXml( s, out bool bScanEnd_In_SW_IMPL_POLICY );
                    if( bScanEnd_In_SW_IMPL_POLICY )
                    {
                        s.WantAtLeast( 17 );
                        if(    (*   (long*)(s.cur + ((s.p+2 ) << 1)) - 0x0049002D00570053L
                               |*   (long*)(s.cur + ((s.p+6 ) << 1)) - 0x002D004C0050004DL
                               |*   (long*)(s.cur + ((s.p+10) << 1)) - 0x0049004C004F0050L
                               |*(uint*  )(s.cur + ((s.p+14) << 1)) - 0x590043u
                               |*(uint*  )(s.cur +  (s.p    << 1)) - 0x2F003C
                               )!=0
                        )
                        {
                            s.ErrTagFromRef( "SW-IMPL-POLICY" );
                        }
                        s.p +=16;      // move cursor forward past </SW-IMPL-POLICY>
                        if( *(ushort*)(s.cur + (s.p<<1)) == 0x3E )
                        {
                            s.p++;
                        }
                        else
                        {
                            s.AttrOrClosingTagOrSlashCloseAngle();
                        }
                    }
                }

                s.Leave();
                s.Blank();
            }
            else
            {
                s.Blank();
            }

            return p;
        }
    }
}
