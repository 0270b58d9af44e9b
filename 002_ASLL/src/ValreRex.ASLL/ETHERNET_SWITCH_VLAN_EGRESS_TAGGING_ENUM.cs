using xml_reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Documentation of ValreRex.ASLL.ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM
	/// </summary>
	public partial class ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM : ARObjectBase
	{
		/// <summary>
		/// Ethernet switch VLAN Egress Configuration (ENUMTYPE)
		/// </summary>
		protected ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM__SIMPLE m_Value;

		/// <summary>
		/// Get or set the value
		/// </summary>
		public ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			
}			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Conversion of 'ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM' object to its XML presentation
		/// </summary>
		/// <param name="sbXml">string builder for generated xml file</param>
		/// <param name="sTag">name of the tag used in generated xml file</param>
		/// <param name="sType">Name identifying the type. The same as in AUTOSAR/AUTOSARTemplates.arxml</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ASLLObject.EnsureInitialized();
			__nclass_ToXml(sbXml, sTag, sType);
			sbXml.AppendStringDirect( "\r\n");
		}

		/// <summary>
		/// XML generation of the element without trailing line break
		/// </summary>
		/// <param name="sbXml">string builder for generated xml file</param>
		/// <param name="sTag">name of the tag used in generated xml file</param>
		/// <param name="sType">Name identifying the type. The same as in AUTOSAR/AUTOSARTemplates.arxml</param>
		internal void __nclass_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLenghtOfXmlTag = 5+sTag.Length+5+((this.m_S!=null)?this.m_S.Length:0)*2*4+5+((this.m_T!=null)?this.m_T.Length:0)*2*4+40+12;
			sbXml.IncCapacity((uint)iLenghtOfXmlTag);

			// Adding XML for member
			sbXml.AppendStringDirect("<");
			sbXml.AppendStringDirect(sTag);

			if (sType!= "ETHERNET-SWITCH-VLAN-EGRESS-TAGGING-ENUM")
				sbXml.AppendStringDirect( " xsi:type=\"ETHERNET-SWITCH-VLAN-EGRESS-TAGGING-ENUM\"");

			if(this.m_S!=null)
			{
				sbXml.AppendStringDirect(" S=\"");
				sbXml.AppendStringSimple(this.m_S);
				sbXml.AppendStringDirect("\"");
			}
			
			if(this.m_T!=null)
			{
				sbXml.AppendStringDirect(" T=\"");
				sbXml.AppendStringSimple(this.m_T);
				sbXml.AppendStringDirect("\"");
			}
			
			sbXml.AppendStringDirect(">");

			// Adding XML for member  
			if (((int)this.m_Value)<3) {
				sbXml.AppendEnumLiteral(EnumLiteralTables.EthernetSwitchVlanEgressTagging[(int)(this.m_Value)]);
			}
			
			//Building end tag
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Creation of 'ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM' object from its XML presentation
		/// </summary>
		/// <param name="sXml">xml file provided by user for creating the object</param>
		public static ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM FromXml(string sXml)
		{
			ASLLObject.EnsureInitialized();

			using(xml_reader stXmlComment=new xml_reader(sXml, "ETHERNET-SWITCH-VLAN-EGRESS-TAGGING-ENUM", false))
			{
				bool bScanEndTag;
				return(__nStatic_FromXml(stXmlComment, out bScanEndTag));
			}
		}

		internal static unsafe ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM __nStatic_FromXml(xml_reader objXml, out bool bScanEndTag)
		{
			ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM obj = new ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM();

			bool bS = false;
			bool bT = false;

			while(true)
			{
				objXml.SkipWhitespace();
				objXml.EnsureLength(2);

				//scan attributes
				objXml.ActTagIsDebug="S";
				// "S=" as two UTF-16 characters
				if(*(uint*)((char*)objXml.cStr + objXml.iIdx)==0x003D0053u ){
					//branch for attribute tag
					objXml.iIdx += 2;
					if( bS == true )
						throw new XmlScanException( ValreRex.Xml.Helper.Error.DoubleTag,"S", objXml.LineNb);
					obj.m_S = objXml.ScanSimpleString();
					bS=true;
					continue;
				}
				objXml.ActTagIsDebug="T";
				// "T=" as two UTF-16 characters
				if(*(uint*)((char*)objXml.cStr + objXml.iIdx)==0x003D0054u ){
					//branch for attribute tag
					objXml.iIdx += 2;
					if( bT == true )
						throw new XmlScanException( ValreRex.Xml.Helper.Error.DoubleTag,"T", objXml.LineNb);
					obj.m_T = objXml.ScanSimpleString();
					bT=true;
					continue;
				}           
				if(((char*)objXml.cStr)[objXml.iIdx]=='>' ){
					break;
				}
				if(((char*)objXml.cStr)[objXml.iIdx]=='/' && ((char*)objXml.cStr)[objXml.iIdx+1]=='>' ){
					break;
				}
				objXml.InitErrorValue();
			}
			objXml.ActTagIsDebug=null;
			bScanEndTag=true;
			if(((char*)objXml.cStr)[objXml.iIdx]=='>'){
				objXml.iIdx++;
			}else{
				bScanEndTag=objXml.SkipEmptyTag();
			}
			if(bScanEndTag){

				objXml.SkipWhitespace();

				// scan characters now
				obj.m_Value=(ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM__SIMPLE)objXml.ScanEnum(EnumLiteralTables.EthernetSwitchVlanEgressTagging);

				objXml.SkipWhitespace();

			}else{
				objXml.SkipWhitespace();
			}
			return obj;
		}
	}
}
