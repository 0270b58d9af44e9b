using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TEXT_PROPSType;
namespace ValreRex.MDXLL {
    using System;
    using System.Xml.Serialization;

    using ValreRex.Xml;
    using ValreRex.Xml.Helper;
    
    public class SW_TEXT_PROPSType {
        
        protected  string m_S;
        
        protected  string m_SI;
        
        protected  string m_T;
        
        protected  string m_VIEW;
        
        protected  ARRAY_SIZE_SEMANTICSType m_ARRAY_SIZE_SEMANTICS;

        protected  SW_MAX_TEXT_SIZEType m_SW_MAX_TEXT_SIZE;

        protected  BASE_TYPE_REFType m_BASE_TYPE_REF;

        protected  SW_FILL_CHARACTERType m_SW_FILL_CHARACTER;

        public string S {
			get {
				return this.m_S;
			}
			set {
				this.m_S = value;
			}
		}

        public string SI {
			get {
				return this.m_SI;
			}
			set {
				this.m_SI = value;
			}
		}

        public string T {
			get {
				return this.m_T;
			}
			set {
				this.m_T = value;
			}
		}

        public string VIEW {
			get {
				return this.m_VIEW;
			}
			set {
				this.m_VIEW = value;
			}
		}

        public ARRAY_SIZE_SEMANTICSType ARRAY_SIZE_SEMANTICS {
			get {
				return this.m_ARRAY_SIZE_SEMANTICS;
			}
			set {
				this.m_ARRAY_SIZE_SEMANTICS = value;
			}
		}

        public SW_MAX_TEXT_SIZEType SW_MAX_TEXT_SIZE {
			get {
				return this.m_SW_MAX_TEXT_SIZE;
			}
			set {
				this.m_SW_MAX_TEXT_SIZE = value;
			}
		}

        public BASE_TYPE_REFType BASE_TYPE_REF {
			get {
				return this.m_BASE_TYPE_REF;
			}
			set {
				this.m_BASE_TYPE_REF = value;
			}
		}

        public SW_FILL_CHARACTERType SW_FILL_CHARACTER {
			get {
				return this.m_SW_FILL_CHARACTER;
			}
			set {
				this.m_SW_FILL_CHARACTER = value;
			}
		}
        
        public void ToXml( XmlStreamWriter sbXml, string sTag ) {
            this.ToXmlInternal( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        }
        
        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag ) {
            int _cap = 5 + sTag.Length + 5 + ( (m_S != null) ? m_S.Length * 8 : 0 ) + 6 + ( (m_SI != null) ? m_SI.Length * 8 : 0 ) + 5 + ( (m_T != null) ? m_T.Length * 8 : 0 ) + 8 + ( (m_VIEW != null) ? m_VIEW.Length * 8 : 0 );
            sbXml.PrepareGrow( (UInt32)_cap );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            if ( (m_S != null) ) {
                sbXml.Append( " S=\"" );
                sbXml.AppendEscaped( m_S );
                sbXml.Append( '\"' );
            }
            if ( (m_SI != null) ) {
                sbXml.Append( " SI=\"" );
                sbXml.AppendEscaped( m_SI );
                sbXml.Append( '\"' );
            }
            if ( (m_T != null) ) {
                sbXml.Append( " T=\"" );
                sbXml.AppendEscaped( m_T );
                sbXml.Append( '\"' );
            }
            if ( (m_VIEW != null) ) {
                sbXml.Append( " VIEW=\"" );
                sbXml.AppendEscaped( m_VIEW );
                sbXml.Append( '\"' );
            }
            sbXml.Append( '>', '\r', '\n' );
            
            if ( (m_ARRAY_SIZE_SEMANTICS != null) ) {
                m_ARRAY_SIZE_SEMANTICS.ToXml( sbXml, "ARRAY-SIZE-SEMANTICS" );
            }
            if ( (m_SW_MAX_TEXT_SIZE != null) ) {
                m_SW_MAX_TEXT_SIZE.ToXml( sbXml, "SW-MAX-TEXT-SIZE" );
            }
            if ( (m_BASE_TYPE_REF != null) ) {
                m_BASE_TYPE_REF.ToXml( sbXml, "BASE-TYPE-REF" );
            }
            if ( (m_SW_FILL_CHARACTER != null) ) {
                m_SW_FILL_CHARACTER.ToXml( sbXml, "SW-FILL-CHARACTER" );
            }
            sbXml.AppendEndTag( sTag );
        }
                
        public static SW_TEXT_PROPSType FromXml( string sXml ) {
            using ( XmlScanner s = new XmlScanner( sXml, "SW-TEXT-PROPSType", false ) ) {
                bool bScanEndTag;
                return FromXml( s, out bScanEndTag );
            }
        }
        internal unsafe static SW_TEXT_PROPSType FromXml( XmlScanner s, out bool bScanEndTag ) {
            SW_TEXT_PROPSType ret = new SW_TEXT_PROPSType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            while ( true ) {
                s.scanSpaces();
                s.PrepareFor( 5 );
                s.ScanContext = "S";
                if (*(uint*)((byte*)s.pXml + (nint)(s.idx * 2) )==3997779u) {
                    s.idx += 2;
                    if ( bS )
                    {
                        throw new XmlScanException(Error.DoubledAttribute, "S", s.xml);
                    }
                    ret.S = s.scanAttribString(); bS = true;
                }
                else
                {
                    s.ScanContext = "SI";
                    if (*(uint*)((byte*)s.pXml + (nint)(s.idx * 2) )==4784211u && *(ushort*)((byte*)s.pXml + (nint)((s.idx + 2) * 2) )==61)
                    {
                        s.idx += 3;
                        if ( bSI )
                        {
                            throw new XmlScanException(Error.DoubledAttribute, "SI", s.xml);
                        }
                        ret.SI = s.scanAttribString(); bSI = true;
                    }
                    else
                    {
                        s.ScanContext = "T";
                        if (*(uint*)((byte*)s.pXml + (nint)(s.idx * 2) )==3997780u)
                        {
                            s.idx += 2;
                            if ( bT )
                            {
                                throw new XmlScanException(Error.DoubledAttribute, "T", s.xml);
                            }
                            ret.T = s.scanAttribString(); bT = true;
                        }
                        else
                        {
                            s.ScanContext = "VIEW";
                            if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==86u && ((*(long*)((byte*)s.pXml + (nint)(s.idx * 2) )- 24488619331354710L) | (*(ushort*)( (byte*)s.pXml + (nint)((s.idx + 4) * 2) ) - 61)) == 0)
                            {
                                s.idx += 5;
                                if ( bVIEW )
                                {
                                    throw new XmlScanException(Error.DoubledAttribute, "VIEW", s.xml);
                                }
                                ret.VIEW = s.scanAttribString(); bVIEW = true;
                            }
                            else
                            {
                                if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==62u || (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==47u && *(ushort*)((byte*)s.pXml + (nint)((s.idx + 1) * 2) )==62u))
                                {
                                    break;
                                }
                                else
                                {
                                    s.ScanError();
                                }
                            }
                        }
                    }
                }
            }
            s.ScanContext = null;
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==62u ) {
                s.idx +=1;
            } else {
                bScanEndTag = s.finishStartTag();
            }
            if ( bScanEndTag )
            {
                s.scanSpaces();
                s.nest += 1;
                s.tagstack[s.nest] = "ARRAY-SIZE-SEMANTICS";
                s.PrepareFor( 22u );
                if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==60u && *(ushort*)((byte*)s.pXml + (nint)((s.idx + 4) * 2) )==65u && ((*(long*)((byte*)s.pXml + (nint)((s.idx + 1) * 2) )- 18296225678884929L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 5) * 2) )- 20548029785112665L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 9) * 2) )- 23362616345034842L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 13) * 2) )- 21955327361351749L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 17) * 2) )- 23362710834577492L)) == 0 && s.IsLengthAvaliable( 21 ) ) {
                    s.idx +=21;
                    bool bRecognized;
                    ret.ARRAY_SIZE_SEMANTICS = ARRAY_SIZE_SEMANTICSType.FromXml( s, out bRecognized );
                    if ( bRecognized )
                    {
                        s.PrepareFor( 23 );

                        if (((long)((*(uint*)( (byte*)s.pXml + (nint)(s.idx * 2) ) - 3080252u))
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 2) * 2) )- 18296225678884929L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 6) * 2) )- 20548029785112665L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 10) * 2) )- 23362616345034842L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 14) * 2) )- 21955327361351749L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 18) * 2) )- 23362710834577492L)) != 0 ) {
                            s.ScanErrorClose( "ARRAY-SIZE-SEMANTICS" );
                        }
                        s.idx += 22;
                        if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==62u ) {
                            s.idx +=1;
                        } else
                        {
                            s.ScanErrorTagEnd();
                        }
                    }
                }
                s.nest -= 1;
                s.scanSpaces();
                s.nest += 1;
                s.tagstack[s.nest] = "SW-MAX-TEXT-SIZE";
                s.PrepareFor(18);
                if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==60u && *(ushort*)((byte*)s.pXml + (nint)((s.idx + 4) * 2) )==77u && ((*(long*)((byte*)s.pXml + (nint)((s.idx + 1) * 2) )- 21673766485950547L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 5) * 2) )- 23644091322990657L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 9) * 2) )- 12666734734999621L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 13) * 2) )- 19422159944876115L)) == 0 && s.IsLengthAvaliable( 17 ) ) {
                    s.idx +=17;
                    bool bRecognized;
                    ret.SW_MAX_TEXT_SIZE = SW_MAX_TEXT_SIZEType.FromXml( s, out bRecognized );
                    if ( bRecognized )
                    {
                        s.PrepareFor( 19 );

                        if (((long)((*(uint*)( (byte*)s.pXml + (nint)(s.idx * 2) ) - 3080252u))
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 2) * 2) )- 21673766485950547L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 6) * 2) )- 23644091322990657L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 10) * 2) )- 12666734734999621L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 14) * 2) )- 19422159944876115L)) != 0 ) {
                            s.ScanErrorClose( "SW-MAX-TEXT-SIZE" );
                        }
                        s.idx += 18;
                        if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==62u ) {
                            s.idx +=1;
                        } else
                        {
                            s.ScanErrorTagEnd();
                        }
                    }
                }
                s.nest -= 1;
                s.scanSpaces();
                s.nest += 1;
                s.tagstack[s.nest] = "BASE-TYPE-REF";
                s.PrepareFor( 15 );
                if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==60u && *(ushort*)((byte*)s.pXml + (nint)((s.idx + 4) * 2) )==69u && ((*(long*)((byte*)s.pXml + (nint)((s.idx + 1) * 2) )- 19422129879580738L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 5) * 2) )- 22518380394446893L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 9) * 2) )- 19422125583302725L)
                        | (*(ushort*)((byte*)s.pXml + (nint)((s.idx + 13) * 2) )- 70)) == 0 && s.IsLengthAvaliable( 14 ) ) {
                    s.idx +=14;
                    bool bRecognized;
                    ret.BASE_TYPE_REF = BASE_TYPE_REFType.FromXml( s, out bRecognized );
                    if ( bRecognized )
                    {
                        s.PrepareFor( 16 );

                        if (((long)((*(uint*)( (byte*)s.pXml + (nint)(s.idx * 2) ) - 3080252u))
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 2) * 2) )- 19422129879580738L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 6) * 2) )- 22518380394446893L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 10) * 2) )- 19422125583302725L)
                                | (*(ushort*)((byte*)s.pXml + (nint)((s.idx + 14) * 2) )- 70)) != 0 ) {
                            s.ScanErrorClose( "BASE-TYPE-REF" );
                        }
                        s.idx += 15;
                        if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==62u ) {
                            s.idx +=1;
                        } else
                        {
                            s.ScanErrorTagEnd();
                        }
                    }
                }
                s.nest -= 1;
                s.scanSpaces();
                s.nest += 1;
                s.tagstack[s.nest] = "SW-FILL-CHARACTER";
                s.PrepareFor( 19 );
                if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==60u && *(ushort*)((byte*)s.pXml + (nint)((s.idx + 4) * 2) )==70u && ((*(long*)((byte*)s.pXml + (nint)((s.idx + 1) * 2) )- 19703441648975955L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 5) * 2) )- 12666700374474825L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 9) * 2) )- 23081227267866691L)
                        | (*(long*)((byte*)s.pXml + (nint)((s.idx + 13) * 2) )- 19422134174679105L)
                        | (*(ushort*)((byte*)s.pXml + (nint)((s.idx + 17) * 2) )- 82)) == 0 && s.IsLengthAvaliable( 18 ) ) {
                    s.idx +=18;
                    bool bRecognized;
                    ret.SW_FILL_CHARACTER = SW_FILL_CHARACTERType.FromXml( s, out bRecognized );
                    if ( bRecognized )
                    {
                        s.PrepareFor( 20 );

                        if (((long)((*(uint*)( (byte*)s.pXml + (nint)(s.idx * 2) ) - 3080252u))
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 2) * 2) )- 19703441648975955L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 6) * 2) )- 12666700374474825L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 10) * 2) )- 23081227267866691L)
                                | (*(long*)((byte*)s.pXml + (nint)((s.idx + 14) * 2) )- 19422134174679105L)
                                | (*(ushort*)((byte*)s.pXml + (nint)((s.idx + 18) * 2) )- 82)) != 0 ) {
                            s.ScanErrorClose( "SW-FILL-CHARACTER" );
                        }
                        s.idx += 19;
                        if (*(ushort*)((byte*)s.pXml + (nint)(s.idx * 2) )==62u ) {
                            s.idx +=1;
                        } else
                        {
                            s.ScanErrorTagEnd();
                        }
                    }
                }
                s.nest -= 1;
                s.scanSpaces();
            }
            else
            {
                s.scanSpaces();
            }
            return ret;
        }
    }
}
