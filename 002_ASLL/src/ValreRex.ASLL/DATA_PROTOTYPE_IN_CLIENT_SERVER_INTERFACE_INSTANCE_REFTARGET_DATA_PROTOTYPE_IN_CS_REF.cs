using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	///  ***** ASLL class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF *****
	/// </summary>
	public class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF: ARRefBase 
	{
		//	attributes:
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST=0;
		/// <summary>
		/// attribute value
		/// </summary>
		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get => m_DEST; 
			set => m_DEST=value; 
		} // attribute value

		//	elements:
		protected string m_Value=null;
		/// <summary>
		/// string value
		/// </summary>
		public string Value
		{
			get => m_Value; 
			set => m_Value=value; 
		} // string value

		//	ToXml ***********************************************************************
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			internalToXml(sbXml,sTag,sType);
			sbXml.Append('\r', '\n');
		} // end ToXml

		internal void internalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			//	calc nStart, nEnd
			int nStart=5 // '\r', '\n' and '<' and '/' and '>'
					+sTag.Length
					+8 // length of " xsi:type"
					+44 // DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-IN-CS-REF
					+5 // length of " S=\""
					+((m_S==null)?0:m_S.Length*8) // 8-bit string value of attribute
					+5 // length of " T=\""
					+((m_T==null)?0:m_T.Length*8) // 8-bit string value of attribute
					+8 // length of " BASE=\""
					+((m_BASE==null)?0:m_BASE.Length*8) // 8-bit string value of attribute
					+19 // length of " BLUEPRINT-VALUE=\""
					+((m_BLUEPRINT_VALUE==null)?0:m_BLUEPRINT_VALUE.Length*8) // 8-bit string value of attribute
					+9 // length of " INDEX=\""
					+((m_INDEX==null)?0:m_INDEX.Length*8) // 8-bit string value of attribute
					+85 // length of " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\""
					+12; // length of " xsi:schemaLocation=\"\""
			sbXml.Ensure((uint)nStart);
			// '\r', '\n' can be omitted, if next char written is '<'
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType!= "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-IN-CS-REF")
				sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-IN-CS-REF\"");
			// attribute value
			sbXml.Append(" DEST=\"");
			if((int)m_DEST<11)
				sbXml.Append(DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval[(int)m_DEST]);
			sbXml.Append('\"');
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S); // string value of S
				sbXml.Append('\"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T); // string value of T
				sbXml.Append('\"');
			}
			if(m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE); // string value of BASE
				sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE); // string value of BLUEPRINT_VALUE
				sbXml.Append('\"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX); // string value of INDEX
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if(m_Value!=null)
			{
				sbXml.AppendEscaped(m_Value); // string value of Value
			}
			sbXml.Append("</", sTag, ">");
		} // end internalToXml

		//	FromXml ***********************************************************************
		/// <summary>
		/// create class instance from XML-Element
		/// </summary>
		/// <param name="sXml"> XML string</param>
		/// <returns>DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF</returns>
		public static DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScanner scan=new XmlScanner(sXml,"TARGET-DATA-PROTOTYPE-IN-CS-REF",false))
			{
				return det(scan,out bool dummy);
			}
		} // end FromXml

		//	det ***********************************************************************
		/// <summary>
		/// convert XML scan to class instance (internal use)
		/// </summary>
		/// <param name="s">XmlScanner</param>
		internal static unsafe DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF det(XmlScanner s,out bool bScanEndTag)
		{
			DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF det=new DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF();
			bool bDest=false; // true when 'DEST'
			bool bS=false; // true when 'S'
			bool bT=false; // true when 'T'
			bool bBase=false; // true when 'BASE'
			bool bBlueprintValue=false; // true when 'BLUEPRINTVALUE'
			bool bIndex=false; // true when 'INDEX'
			for(;;)
			{
				s.IgnoreWhiteSpace();
				s.Ensure(16);
				//	scan attributes:
				s.scanning="DEST";
				if(s.pText[s.nScan+1]=='E' && *(long*)(s.pText+s.nScan)==0x0054005300450044 && *(ushort*)(s.pText+s.nScan+4)=='=')
				{ // attribute DEST
					s.nScan+=5;
					if(bDest)throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.sXml);
					det.m_DEST=(DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval);
					bDest=true;
					continue;
				}
				s.scanning="S";
				if(*(uint*)(s.pText+s.nScan)=='S'+((uint)'='<<16))
				{ // attribute S
					s.nScan+=2;
					if(bS)throw new XmlScanException(Error.DuplicateAttribute,"S",s.sXml);
					det.m_S=s.ScanString();
					bS=true;
					continue;
				}
				s.scanning="T";
				if(*(uint*)(s.pText+s.nScan)=='T'+((uint)'='<<16))
				{ // attribute T
					s.nScan+=2;
					if(bT)throw new XmlScanException(Error.DuplicateAttribute,"T",s.sXml);
					det.m_T=s.ScanString();
					bT=true;
					continue;
				}
				s.scanning="BASE";
				if(s.pText[s.nScan+1]=='A' && *(long*)(s.pText+s.nScan)==0x0045005300410042 && *(ushort*)(s.pText+s.nScan+4)=='=')
				{ // attribute BASE
					s.nScan+=5;
					if(bBase)throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.sXml);
					det.m_BASE=s.ScanString();
					bBase=true;
					continue;
				}
				s.scanning="BLUEPRINT-VALUE";
				if(s.pText[s.nScan+1]=='L' && *(long*)(s.pText+s.nScan)==0x00450055004C0042 && *(long*)(s.pText+s.nScan+4)==0x004E004900520050 && *(long*)(s.pText+s.nScan+8)==0x00410056002D0054 && *(long*)(s.pText+s.nScan+12)==0x003D00450055004C)
				{ // attribute BLUEPRINTVALUE
					s.nScan+=16;
					if(bBlueprintValue)throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.sXml);
					det.m_BLUEPRINT_VALUE=s.ScanString();
					bBlueprintValue=true;
					continue;
				}
				s.scanning="INDEX";
				if(s.pText[s.nScan+1]=='N' && *(long*)(s.pText+s.nScan)==0x00450044004E0049 && *(uint*)(s.pText+s.nScan+4)=='X'+((uint)'='<<16))
				{ // attribute INDEX
					s.nScan+=6;
					if(bIndex)throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.sXml);
					det.m_INDEX=s.ScanString();
					bIndex=true;
					continue;
				}
				if((*(ushort*)(s.pText+s.nScan))==(uint)'>' || ((*(ushort*)(s.pText+s.nScan))==(uint)'/' && *(ushort*)(s.pText+s.nScan+1)==(uint)'>'))
					break;
				s.SkipAttribute();
			} // scan attributes
			s.scanning=null;

			if(!bDest)throw new XmlScanException(Error.MissingAttribute,"DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-IN-CS-REF",s.sXml);

			//	scan end of element:
			bScanEndTag=true; // default
			if((*(ushort*)(s.pText+s.nScan))==(uint)'>')
				s.nScan++;
			else
				bScanEndTag=s.ScanSingleTag();
			if(bScanEndTag)
			{
				string sVal=s.ScanText();
				det.m_Value=sVal+s.ScanData();
				s.IgnoreWhiteSpace();
			}
			else
			{
				s.IgnoreWhiteSpace();
			}

			return det;
		} // end det
	} // end class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF
} // end namespace ValreRex.ASLL
