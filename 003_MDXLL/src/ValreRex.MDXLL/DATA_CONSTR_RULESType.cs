using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTR_RULESType;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
namespace ValreRex.MDXLL{
	public class DATA_CONSTR_RULESType {
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<DATA_CONSTR_RULEType> m_DATA_CONSTR_RULE;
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
		public List<DATA_CONSTR_RULEType> DATA_CONSTR_RULE {
			get {
				return m_DATA_CONSTR_RULE ;
			}
			set {
				m_DATA_CONSTR_RULE = value  ;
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
			if( m_DATA_CONSTR_RULE != null ) {
				foreach(DATA_CONSTR_RULEType _L_DATACONSTRRULE1 in m_DATA_CONSTR_RULE) {
					if(_L_DATACONSTRRULE1 != null) {
						_L_DATACONSTRRULE1.ToXml(sbXml, "DATA-CONSTR-RULE");
					}
				}
			}
			sbXml.Write_EndTag( sTag ) ;
			return ;
			
			
			
		}
		public static DATA_CONSTR_RULESType FromXml( string sXml ) {	
			RuntimeGuard.Check();
			using( XmlScanner s = new XmlScanner(sXml, "DATA-CONSTR-RULESType", false ) )
				return ValreRex_S_FromXml( s, out Boolean bDummy );	
		}
		internal unsafe static DATA_CONSTR_RULESType ValreRex_S_FromXml( XmlScanner s, out Boolean bScanEndTag ) {
			DATA_CONSTR_RULESType m = new DATA_CONSTR_RULESType();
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
				s.lStackPos++;
				s.asStack[s.lStackPos] = "DATA-CONSTR-RULE";
				do {
					s.SkipWs();
					s.Allocate(18);
					if((*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) != 60 ) || (*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) != 68 ) || ((*(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 1) << 1)) - 18296234267705412L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 5) << 1)) - 21955387490238509L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 9) << 1)) - 12666726144802899L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 13) << 1)) - 19422099816120402L)!=0  ) || !s.AllowedIdentifier_ChildStartTag(17)) break;
					s.lBufOffs += 17;
					if(m.m_DATA_CONSTR_RULE == null) m.m_DATA_CONSTR_RULE = new List<DATA_CONSTR_RULEType> ();
					m.m_DATA_CONSTR_RULE.Add(DATA_CONSTR_RULEType.ValreRex_S_FromXml( s, out Boolean bScanEndTagChild0 ));
					if(bScanEndTagChild0 ) {
						s.Allocate(19);
						if((((Int64)(UInt64)(*(UInt32*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) - 3080252u)) | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 2) << 1)) - 18296234267705412L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 6) << 1)) - 21955387490238509L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 10) << 1)) - 12666726144802899L | *(Int64*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 14) << 1)) - 19422099816120402L)!=0  ) {
							s.ScanEndTag_Expected("DATA-CONSTR-RULE");
						}
						s.lBufOffs += 18;
						if(*(UInt16*)(((Byte*)s.pBufStart) + ((s.lBufOffs + 0) << 1)) == 62 ) s.lBufOffs++ ;
						else  s.ScanChildEndTag();
					}
				} while(true);
	
				if( m.m_DATA_CONSTR_RULE != null ) m.m_DATA_CONSTR_RULE.TrimExcess();
				s.lStackPos--;
				s.SkipWs();
			} else s.SkipWs();
			return m;
		}
	}
}
