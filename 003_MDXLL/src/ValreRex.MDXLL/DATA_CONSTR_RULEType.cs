using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTR_RULEType;
using System.Xml.Serialization;
using System;
namespace ValreRex.MDXLL{
	public class DATA_CONSTR_RULEType {
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected PHYS_CONSTRSType m_PHYS_CONSTRS;
		protected INTERNAL_CONSTRSType m_INTERNAL_CONSTRS;
		public string S {
			get {
				return m_S ;
			}
			set {
				m_S = value  ;
			}
		}
		public string SI {
			get {
				return m_SI ;
			}
			set {
				m_SI = value  ;
			}
		}
		public string T {
			get {
				return m_T ;
			}
			set {
				m_T = value  ;
			}
		}
		public string VIEW {
			get {
				return m_VIEW ;
			}
			set {
				m_VIEW = value  ;
			}
		}
		public PHYS_CONSTRSType PHYS_CONSTRS {
			get {
				return m_PHYS_CONSTRS ;
			}
			set {
				m_PHYS_CONSTRS = value  ;
			}
		}
		public INTERNAL_CONSTRSType INTERNAL_CONSTRS {
			get {
				return m_INTERNAL_CONSTRS ;
			}
			set {
				m_INTERNAL_CONSTRS = value  ;
			}
		}
		public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
			RuntimeGuard.Check();
			ValreRex_L_ToXml(sbXml, sTag);
			sbXml.Write( '\r', '\n' ) ;
			return ;
		}
		internal void ValreRex_L_ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
			Int32 lAlloc = 5 + sTag.Length + 5 + ( m_S != null ? (8  * m_S.Length) : 0 ) + 6 + ( m_SI != null ? (8  * m_SI.Length) : 0 ) + 5 + ( m_T != null ? (8  * m_T.Length) : 0 ) + 8 + ( m_VIEW != null ? (8  * m_VIEW.Length) : 0 );
			sbXml.SetAllocation( (UInt32)lAlloc);
			sbXml.Write( '<' ) ;
			sbXml.Write( sTag ) ;
			if( m_S != null ) {
				sbXml.Write( " S=\"" ) ;
				sbXml.Write_Attribute( m_S ) ;
				sbXml.Write( '\"' ) ;
			}
			if( m_SI != null ) {
				sbXml.Write( " SI=\"" ) ;
				sbXml.Write_Attribute( m_SI ) ;
				sbXml.Write( '\"' ) ;
			}
			if( m_T != null ) {
				sbXml.Write( " T=\"" ) ;
				sbXml.Write_Attribute( m_T ) ;
				sbXml.Write( '\"' ) ;
			}
			if( m_VIEW != null ) {
				sbXml.Write( " VIEW=\"" ) ;
				sbXml.Write_Attribute( m_VIEW ) ;
				sbXml.Write( '\"' ) ;
			}
			sbXml.Write( '>','\r','\n' ) ;
			if( m_PHYS_CONSTRS != null ) {
				m_PHYS_CONSTRS.ToXml( sbXml, "PHYS-CONSTRS" );
			}
			if( m_INTERNAL_CONSTRS != null ) {
				m_INTERNAL_CONSTRS.ToXml( sbXml, "INTERNAL-CONSTRS" );
			}
			sbXml.Write_EndTag( sTag ) ;
			return ;
			
			
			
		}
		public static DATA_CONSTR_RULEType FromXml( string sXml ) {	
			RuntimeGuard.Check();
			using( XmlScanner s = new XmlScanner(sXml, "DATA-CONSTR-RULEType", false ) )
				return ValreRex_S_FromXml( s, out Boolean bDummy );	
		}
		internal unsafe static DATA_CONSTR_RULEType ValreRex_S_FromXml( XmlScanner s, out Boolean bScanEndTag ) {
			DATA_CONSTR_RULEType m = new DATA_CONSTR_RULEType();
			Boolean bS = false;
			Boolean bSI = false;
			Boolean bT = false;
			Boolean bVIEW = false;
	
			while(true) {
				#pragma warning disable CS0675
				s.SkipWs();
				s.Allocate(5);
				s.sTagError = "S";
				if( (*(UInt32*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 3997779 )) {
					s.lBufOffs += 2;
					if(bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_fehlt_nicht_erwartet,"" + s.sTagError, s.sLastAttribute);
					m.m_S = s.ScanSingle();
					bS = true;
					}
				else
				{
					s.sTagError = "SI";
					if( (*(UInt32*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 4784211 ) && (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 2) << 1)) == 61 )) {
						s.lBufOffs += 3;
						if(bSI) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_fehlt_nicht_erwartet,"" + s.sTagError, s.sLastAttribute);
						m.m_SI = s.ScanSingle();
						bSI = true;
						}
					else
					{
						s.sTagError = "T";
						if( (*(UInt32*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 3997780 )) {
							s.lBufOffs += 2;
							if(bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_fehlt_nicht_erwartet,"" + s.sTagError, s.sLastAttribute);
							m.m_T = s.ScanSingle();
							bT = true;
							}
						else
						{
							s.sTagError = "VIEW";
							if( (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 86 ) && ((*(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) - 24488619331354710L | (Int64)(UInt32)(*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 4) << 1)) - 61)) == 0 )) {
								s.lBufOffs += 5;
								if(bVIEW) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_fehlt_nicht_erwartet,"" + s.sTagError, s.sLastAttribute);
								m.m_VIEW = s.ScanSingle();
								bVIEW = true;
								}
							else
							{
								if( (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 62 ) || (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 47 && *(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) == 62    ) ) break;
								else s.Skip();
							}
						}
					}
				}
			}  // end while
			s.sTagError = null;
			bScanEndTag = true;
			if(*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 62 ) s.lBufOffs++ ;
			else  bScanEndTag = s.ScanEndTag();
	
			if( bScanEndTag ) {
				s.SkipWs();
				s.lStackPos++;
				s.asStack[s.lStackPos] = "PHYS-CONSTRS";
				s.Allocate(14);
				if( (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 60 ) && (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) == 80 ) && ((*(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) - 23362805323792464L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 5) << 1)) - 21955387490238509L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 9) << 1)) - 23362775259807827L)==0 ) && s.AllowedIdentifier_ChildStartTag(13)) {
					s.lBufOffs += 13;
					m.m_PHYS_CONSTRS = PHYS_CONSTRSType.ValreRex_S_FromXml( s, out Boolean bScanEndTagChild0 );
					if(bScanEndTagChild0 ) {
						s.Allocate(15);
						if((((Int64)(UInt64)(*(UInt32*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) - 3080252u)) | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 2) << 1)) - 23362805323792464L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 6) << 1)) - 21955387490238509L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 10) << 1)) - 23362775259807827L)!=0  ) {
							s.ScanEndTag_Expected("PHYS-CONSTRS");
						}
						s.lBufOffs += 14;
						if(*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 62 ) s.lBufOffs++ ;
						else  s.ScanChildEndTag();
					}
				}
				s.lStackPos--;
				s.SkipWs();
				s.lStackPos++;
				s.asStack[s.lStackPos] = "INTERNAL-CONSTRS";
				s.Allocate(18);
				if( (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 60 ) && (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) == 73 ) && ((*(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) - 19422134175400009L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 5) << 1)) - 21392377407995986L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 9) << 1)) - 21955387490238509L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 13) << 1)) - 23362775259807827L)==0 ) && s.AllowedIdentifier_ChildStartTag(17)) {
					s.lBufOffs += 17;
					m.m_INTERNAL_CONSTRS = INTERNAL_CONSTRSType.ValreRex_S_FromXml( s, out Boolean bScanEndTagChild1 );
					if(bScanEndTagChild1 ) {
						s.Allocate(19);
						if((((Int64)(UInt64)(*(UInt32*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) - 3080252u)) | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 2) << 1)) - 19422134175400009L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 6) << 1)) - 21392377407995986L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 10) << 1)) - 21955387490238509L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 14) << 1)) - 23362775259807827L)!=0  ) {
							s.ScanEndTag_Expected("INTERNAL-CONSTRS");
						}
						s.lBufOffs += 18;
						if(*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 62 ) s.lBufOffs++ ;
						else  s.ScanChildEndTag();
					}
				}
				s.lStackPos--;
				s.SkipWs();
			} else s.SkipWs();
			return m;
		}
	}
}
