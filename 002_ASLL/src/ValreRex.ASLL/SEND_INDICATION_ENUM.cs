using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEND_INDICATION_ENUM;


namespace ValreRex.ASLL
{
	public partial class SEND_INDICATION_ENUM : ARObjectBase
	{
		protected SEND_INDICATION_ENUM__SIMPLE m_Value;
		
		//---Value----------------------------------------------
		public SEND_INDICATION_ENUM__SIMPLE Value {
			get { return (m_Value); }
			set { m_Value = value; }
		}//Value
		

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			__DevTools.oop.init_TypeRef_Marker_ASLL_11();
			__ToXml_Helper(sbXml, sTag, sType);
			sbXml.Append('\r'); sbXml.Append('\n');
		}
		
		unsafe internal void __ToXml_Helper(XmlStreamWriter sbXml, string sTag, string sType) {
			int iSizeAndNull = 
				5 + sTag.Length + 		/* <TAG       */
				5 + (m_S == null ? 0 : m_S.Length * 8) 	/* S=SSSSS    */
				+5 + (m_T == null ? 0 : m_T.Length * 8) 	/* T=MMM    */
				+ 20 + 12  /*  xsi:type="SEND-INDICATION-ENUM" ></TAG> etc. */ ;
			
			sbXml.AppendSizeAndNull((uint)iSizeAndNull);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType != "SEND-INDICATION-ENUM") { sbXml.Append(" xsi:type=\"SEND-INDICATION-ENUM\""); }
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendNCR(m_S);
				sbXml.Append('"');
			}//m_S
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendNCR(m_T);
				sbXml.Append('"');
			}//m_T
			sbXml.Append('>');
			
			if(m_Value < (SEND_INDICATION_ENUM__SIMPLE)2) {
				sbXml.Append(global::ValreRex.Xml.Dialects.File_SEND_INDICATION_ENUM.S5EnumTables.ASLL__SEND_INDICATION_ENUM__SIMPLE[(int)m_Value]);
			}//m_Value
			
			sbXml.AppendEndTag(sTag);
		}//__ToXml_Helper
		
		
		unsafe public static SEND_INDICATION_ENUM FromXml(string sXml) {
			__DevTools.oop.init_TypeRef_Marker_ASLL_11();
			
			using(XmlScan s = new XmlScan(sXml, "SEND-INDICATION-ENUM", false)) {
				return __FromXml_Helper(s, out _);
			}//using
		}//FromXml
		
		unsafe internal static SEND_INDICATION_ENUM __FromXml_Helper(XmlScan s, out bool bScanEndTag) {
			
			SEND_INDICATION_ENUM x = new SEND_INDICATION_ENUM();
			
			bool bFoundAttr_S = false;
			bool bFoundAttr_T = false;
			
			for(;;) {

				s.SkipWhiteSpace();
				s.NeedChars(2);
				
				s.CurScanTag = "S";
				if(*(uint*)(s.pBuf + s.pCur) == 3997779 /* "S=" */) {
					s.pCur += 2;
					if (bFoundAttr_S) { throw new XmlScanException(Error.DUP_AT, "S", s.StartOfCurElement); }
					x.m_S = s.GetAttrValue();
					bFoundAttr_S = true;
					continue;
				}

				s.CurScanTag = "T";
				if(*(uint*)(s.pBuf + s.pCur) == 3997780 /* "T=" */) {
					s.pCur += 2;
					if (bFoundAttr_T) { throw new XmlScanException(Error.DUP_AT, "T", s.StartOfCurElement); }
					x.m_T = s.GetAttrValue();
					bFoundAttr_T = true;
					continue;
				}


				//no more attributes, check for "> /> or error
				if (*(ushort*)(s.pBuf + s.pCur) == '>') { break; }                                  /* > */
				if (*(ushort*)(s.pBuf + s.pCur) == '/' && *(ushort*)(s.pBuf + s.pCur + 1) == '>') { break; } /* /> */
			
				s.SkipUnknownAttribute();

				
			}//for


			s.CurScanTag = null;

			//check for /> = empty element = no end-tag!
			bScanEndTag = true;
			
			if(*(ushort*)(s.pBuf + s.pCur) == '>') {
				s.pCur += 1;
			} else {
				//else its /> empty element, having attributes = no end-tag!
				bScanEndTag = s.SkipHereEmptyTag();
			}

			if (bScanEndTag)
			{
				//accept white space between '>' and first char of content. Normalizing does not work for flow-content.
				s.SkipWhiteSpace();

				x.m_Value = (SEND_INDICATION_ENUM__SIMPLE)s.FindHtmlEntPrefixMatch_FromEnumStringValues(global::ValreRex.Xml.Dialects.File_SEND_INDICATION_ENUM.S5EnumTables.ASLL__SEND_INDICATION_ENUM__SIMPLE);
				
				//accept white space between last char of content and '</'. Normalizing does not work for flow-content.
				s.SkipWhiteSpace();
			}
			else
			{
				//accept white space between '>' and '/>'. Normalizing does not work for flow-content.
				s.SkipWhiteSpace();
			} 

			

			return x;
		}//__FromXml_Helper

	}
}
