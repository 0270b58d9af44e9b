using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using ValreRex.Xml.Helper;

using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;


namespace ValreRex.ASLL
{
	/// <summary>CONCRETEARRVPRIMITIVEREFTypeClass: XML Serialization Reference class for the ACTIVATION_REASON_REPRESENTATION_REF identifiable element.<p>In services such as EventControlDataActivation or BackgroundEvent this act as reference to the scheduling algorithm specific event in the basic software that shall be activated. The name of the parameter is defined by the parent element.</p></summary>
	public partial class MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{
		/// <summary>Destination AUTOSAR Reference Class</summary>
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

		/// <summary>This integer parameter contains the activation reason which shall be represented in the model</summary>
		protected string m_Value;

		/// <summary>Destination AUTOSAR Reference Class</summary>
		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
		{get{return(m_DEST);}set{m_DEST=value;}}

		/// <summary>This integer parameter contains the activation reason which shall be represented in the model</summary>
		public string Value
		{get{return(m_Value);}set{m_Value=value;}}

		/// <summary>
		/// Writes the current object to the string.
		/// </summary>
		/// <param name="sbXml">String to ouptut the object to</param>
		/// <param name="sTag">XML Tag to use for the element</param>
		/// <param name="sType">XML type name of the element</param>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.u();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the current object to the string.
		/// </summary>
		/// <param name="sbXml">String to ouptut the object to</param>
		/// <param name="sTag">XML Tag to use for the element</param>
		/// <param name="sType">XML type name of the element</param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
		{
			int iSize;
			iSize=5+sTag.Length+8+35+5+(m_S==null?0:m_S.Length)*8+5+(m_T==null?0:m_T.Length)*8+8+(m_BASE==null?0:m_BASE.Length)*8+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length)*8+9+(m_INDEX==null?0:m_INDEX.Length)*8+59+12;
			sbXml.Reserve((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType!="MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF")
				{sbXml.Write(" xsi:type=\"MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");}
			sbXml.Write(" DEST=\"");
			if((int)m_DEST<1)
				{sbXml.WriteEnumValue(c.e.cr[(int)m_DEST]);}
			sbXml.Write('"');
			if(m_S!=null)
				{
				sbXml.Write(" S=\"");
				sbXml.WriteEntities(m_S);
				sbXml.Write('"');
				}
			if(m_T!=null)
				{
				sbXml.Write(" T=\"");
				sbXml.WriteEntities(m_T);
				sbXml.Write('"');
				}
			if(m_BASE!=null)
				{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEntities(m_BASE);
				sbXml.Write('"');
				}
			if(m_BLUEPRINT_VALUE!=null)
				{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEntities(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
				}
			if(m_INDEX!=null)
				{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEntities(m_INDEX);
				sbXml.Write('"');
				}
			sbXml.Write('>');
			if(m_Value!=null)
				{sbXml.WriteEntities(m_Value);}
			sbXml.WriteCloseTag(sTag);
		}

		/// <summary>
		/// Read an XML string and deserialize the XML data into the object
		/// </summary>
		public static MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(String sXml)
		{
			d.h.oop.u();
			using(XmlScanner s=new XmlScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF",false))
			{
				bool bScanEndTag;
				MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF xoInstance=FromXmlInternal(s, out bScanEndTag);
				return xoInstance;
			}
		}

		/// <summary>
		/// Read an XML string and deserialize the XML data into the object
		/// </summary>
		internal static MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			unsafe
			{
			MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF xoInstance=new MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			while(true)
				{
				s.ScanBlank();
				s.Skip(16);
				s.ClassTypeName="DEST";
				if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2))=='E'
					&& (*((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2)) - 23644254530502724L | *(ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+4))*2) - 61) ==0)
					{
					s.m_iPos+=5;
					if(bDEST)
						{
						throw new XmlScanException(Error.VarSet, "DEST", s.m_sXml);
						}
					xoInstance.m_DEST=(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)(s.ScanSelection( c.e.cr));
					bDEST=true;
					continue;
					}
				s.ClassTypeName="S";
				if(*((uint*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))==3997779)	// "S"
					{
					s.m_iPos+=2;
					if(bS)
						{
						throw new XmlScanException(Error.VarSet, "S", s.m_sXml);
						}
					xoInstance.m_S=s.ScanString();
					bS=true;
					continue;
					}
				s.ClassTypeName="T";
				if(*((uint*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))==3997780)	// "T"
					{
					s.m_iPos+=2;
					if(bT)
						{
						throw new XmlScanException(Error.VarSet, "T", s.m_sXml);
						}
					xoInstance.m_T=s.ScanString();
					bT=true;
					continue;
					}
				s.ClassTypeName="BASE";
				if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2))=='A'
					&& (*((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2)) - 19422129879580738L | *(ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+4))*2) - 61) ==0)
					{
					s.m_iPos+=5;
					if(bBASE)
						{
						throw new XmlScanException(Error.VarSet, "BASE", s.m_sXml);
						}
					xoInstance.m_BASE=s.ScanString();
					bBASE=true;
					continue;
					}
				s.ClassTypeName="BLUEPRINT-VALUE";
				if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2))=='L'
					&& (*((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2)) - 19422138470236226L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+4))*2)) - 21955361721417808L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+8))*2)) - 18296242856329300L | *((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+12))*2)) - 17170269937664076L) ==0)
					{
					s.m_iPos+=16;
					if(bBLUEPRINT_VALUE)
						{
						throw new XmlScanException(Error.VarSet, "BLUEPRINT-VALUE", s.m_sXml);
						}
					xoInstance.m_BLUEPRINT_VALUE=s.ScanString();
					bBLUEPRINT_VALUE=true;
					continue;
					}
				s.ClassTypeName="INDEX";
				if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2))=='N'
					&& (*((long*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2)) - 19422065455923273L | *(uint*)((byte*)s.m_pChars+((uint)(s.m_iPos+4))*2) -3997784) ==0)
					{
					s.m_iPos+=6;
					if(bINDEX)
						{
						throw new XmlScanException(Error.VarSet, "INDEX", s.m_sXml);
						}
					xoInstance.m_INDEX=s.ScanString();
					bINDEX=true;
					continue;
					}
				if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))=='>' || *((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))=='/' && *((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+1))*2))=='>')
					break;
				s.Skip1();
				}

			s.ClassTypeName=null;
			if(!bDEST)
				{
				throw new XmlScanException(Error.Missing, "MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.m_sXml);
				}
			bScanEndTag=true;
			if(*((ushort*)((byte*)s.m_pChars+((uint)(s.m_iPos+0))*2))=='>')
				{++s.m_iPos;}
			else
				{bScanEndTag=s.ScanTagEnd();}
			if(bScanEndTag)
				{
				string Value=s.ScanContent();
				xoInstance.m_Value=Value + s.ScanEndTag();
				s.ScanBlank();
				}
			else
				{s.ScanBlank();}
			return xoInstance;
			}
		}
	}
}
