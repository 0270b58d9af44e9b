using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACENAMESPACES;
#pragma warning disable 1591

using System.Collections.Generic;

namespace ValreRex.ASLL
{
	using System;

	///<summary>
	///No documentation available.
	///</summary>
	public class CLIENT_SERVER_INTERFACENAMESPACES{
		
		///<summary>
		/// The "item" block in the XML Schema definition of NAMESPACES is:
		///<xs:element name="SYMBOL-PROPS" type="xs:CLIENT-SERVER-INTERFACE_CLIENT-SERVER-INTERFACE-COMMON_SYMBOL-PROPS"
		/// 	minOccurs="0" maxOccurs="unbounded"/>
		///</summary>
		protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
		public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS{get{return m_SYMBOL_PROPS;}set{m_SYMBOL_PROPS = value;}}
		#region ToXml
		/// <summary>
		/// Store instance in XML encoding.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			uint u;
			sbXml.AppendCapacity(u = (uint)(5+sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');

			if (m_SYMBOL_PROPS!= null)
			{
				foreach (SYMBOL_PROPS abo in m_SYMBOL_PROPS)
					if (abo!=null)
						abo.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion		
		#region FromXml
		/// <summary>
		/// Factory method that lets the instance construct itself from XML-encoded data.
		/// </summary>
		public static CLIENT_SERVER_INTERFACENAMESPACES FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(var s = new XmlScanner(sXml, "NAMESPACES", false)){
			return Scan(s, out var bScanEndTag);
			}
		}
		internal static unsafe CLIENT_SERVER_INTERFACENAMESPACES Scan(XmlScanner s, out bool bScanEndTag)
		{
			var sut = new CLIENT_SERVER_INTERFACENAMESPACES();

			//Get the end ">" of the start Tag
			bScanEndTag = true;
			if (*(char*)(s.Buffer+s.Tp* 2)=='>')
				s.Tp++;
			else
      		bScanEndTag = s.ScanEndTag();

			if (bScanEndTag)
			{
			s.rsbarri++;
			s.TagStack[s.rsbarri] = "SYMBOL-PROPS";
			while(true)
			{//Repeat SYMBOL-PROPS
				s.BlankAndOrComment();
				//Check if SYMBOL-PROPS is the next Tag
				s.CheckCapacity(14);
				if (*(char*)(s.Buffer+s.Tp* 2)!='<' 
	 			 || *(char*)(s.Buffer+(s.Tp+1)* 2)!='S' 
	 			 || ((*(long*)(s.Buffer+(s.Tp+1)* 2) ^ 18577679181217875) 
	 			 | (*(long*)(s.Buffer+(s.Tp+5)* 2) ^ 22518191415361615) 
	 			 | (*(long*)(s.Buffer+(s.Tp+9)* 2) ^ 23362766669545554))!=0 || !s.IsKeyWordComplete(13))	
					break;//Not found:Ready.
				s.Tp+=13;
				//TAG SYMBOL-PROPS
				if (sut.m_SYMBOL_PROPS==null) sut.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
				//Content CLIENT-SERVER-INTERFACE_CLIENT-SERVER-INTERFACE-COMMON_SYMBOL-PROPS.
				sut.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.Scan(s, out var bOK));
				if (bOK)
				{
					s.CheckCapacity(15);
					if (((*(int*)(s.Buffer+s.Tp* 2) ^ 3080252) 
			 		 | (*(long*)(s.Buffer+(s.Tp+2)* 2) ^ 18577679181217875) 
			 		 | (*(long*)(s.Buffer+(s.Tp+6)* 2) ^ 22518191415361615) 
			 		 | (*(long*)(s.Buffer+(s.Tp+10)* 2) ^ 23362766669545554))!=0) s.ThrowTag("SYMBOL-PROPS");	
					s.Tp+=14;
					if (*(char*)(s.Buffer+s.Tp* 2)=='>')
						s.Tp++;
			 		else
						s.ScanTagEnd();
				}//TAG SYMBOL-PROPS

			}//Repeat
			if (sut.m_SYMBOL_PROPS!=null)
				sut.m_SYMBOL_PROPS.TrimExcess();
			s.rsbarri--;
			s.BlankAndOrComment();
			}//Check that we have ">"<EndTag> of the opening tag.
			else
				s.BlankAndOrComment();
			return sut;
		}
		#endregion
	} // CLIENT_SERVER_INTERFACENAMESPACES
} // namespace ValreRex.ASLL
#pragma warning restore 1591
