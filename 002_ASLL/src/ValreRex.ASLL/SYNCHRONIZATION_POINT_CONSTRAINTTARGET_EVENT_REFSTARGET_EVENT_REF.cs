using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF : ARRefBase
	{
		protected ABSTRACT_EVENT__SUBTYPES_ENUM m_DEST;

		public ABSTRACT_EVENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST=value;
			}
		}

		protected string m_Value;

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value=value;
			}
		}

		public override void ToXml(XmlStreamWriter  sbXml,string sTag,string sType)
		{
#if DevToolsEnabled
			devtools.Debug(0xE158C59F9F5);
#endif
#region Body
			ToXmlInternal(sbXml,sTag,sType);
			sbXml.Write('\r','\n');
#endregion
		}

		internal unsafe void ToXmlInternal(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int ArrowElementAddGrow=5+sTag.Length
				+8+42
				+5+(m_S!=null ? m_S.Length*8 : 0)
				+5+(m_T!=null ? m_T.Length*8 : 0)
				+8+(m_BASE!=null ? m_BASE.Length*8 : 0)
				+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)
				+9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)
				+65+12;
			sbXml.ArwGrow((uint)ArrowElementAddGrow);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(sType!="SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EVENT-REFSTARGET-EVENT-REF")
			{
				sbXml.Write(" xsi:type=\"SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EVENT-REFSTARGET-EVENT-REF\"");
			}
			sbXml.Write(" DEST=\"");
			if((int)m_DEST < 31)
			{
				sbXml.WriteAscii(global::ValreRex.ASLL.ABSTRACT_EVENT__SUBTYPES_ENUM_helper.strs[(int)m_DEST]);
			}
			sbXml.Write('"');
			if(m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.XmlEncoded(m_S);
				sbXml.Write('"');
			}
			if(m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.XmlEncoded(m_T);
				sbXml.Write('"');
			}
			if(m_BASE!=null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.XmlEncoded(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.XmlEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.XmlEncoded(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if(m_Value!=null)
			{
				sbXml.XmlEncoded(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF FromXml(string sXml)
		{
#if DevToolsEnabled
			devtools.Debug(0xE158C59F9F5);
#endif
#region Body
			using(XmlScanner s=new XmlScanner(sXml,"TARGET-EVENT-REF",false))
			{
				return mmf(s,out bool bScanEndTag);
			}
#endregion
		}

		unsafe internal static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF mmf(XmlScanner s,out bool bScanEndTag)
		{
			SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF Result=new SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF();
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			while(true)
			{
				s.SkipWhiteSpaceX();
				s.CheckLengthX(16);
				s.m_sLogAttributeName="DEST";
				if(s.m_pEnd[s.m_iX+1]=='E' && (*(long*)&s.m_pEnd[s.m_iX]-0x54005300450044L|(long)(ulong)(uint)(s.m_pEnd[s.m_iX+4]-0x3D))==0)
				{
					s.m_iX+=5;
					if(bDEST) throw new XmlScanException(Error.E1D,"DEST",s.LogBegin);
					Result.m_DEST=(ABSTRACT_EVENT__SUBTYPES_ENUM)s.ScanAttributeValueEnum(global::ValreRex.ASLL.ABSTRACT_EVENT__SUBTYPES_ENUM_helper.strs);
					bDEST=true;
					continue;
				}
				s.m_sLogAttributeName="S";
				if(*(uint*)&s.m_pEnd[s.m_iX] == 0x3D0053u )
				{
					s.m_iX+=2;
					if(bS) throw new XmlScanException(Error.E1D,"S",s.LogBegin);
					Result.m_S=s.ScanAttributeValue();
					bS=true;
					continue;
				}
				s.m_sLogAttributeName="T";
				if(*(uint*)&s.m_pEnd[s.m_iX] == 0x3D0054u )
				{
					s.m_iX+=2;
					if(bT) throw new XmlScanException(Error.E1D,"T",s.LogBegin);
					Result.m_T=s.ScanAttributeValue();
					bT=true;
					continue;
				}
				s.m_sLogAttributeName="BASE";
				if(s.m_pEnd[s.m_iX+1]=='A' && (*(long*)&s.m_pEnd[s.m_iX]-0x45005300410042L|(long)(ulong)(uint)(s.m_pEnd[s.m_iX+4]-0x3D))==0)
				{
					s.m_iX+=5;
					if(bBASE) throw new XmlScanException(Error.E1D,"BASE",s.LogBegin);
					Result.m_BASE=s.ScanAttributeValue();
					bBASE=true;
					continue;
				}
				s.m_sLogAttributeName="BLUEPRINT-VALUE";
				if(s.m_pEnd[s.m_iX+1]=='L' && (*(long*)&s.m_pEnd[s.m_iX]-0x450055004C0042L|*(long*)&s.m_pEnd[s.m_iX+4]-0x4E004900520050L|*(long*)&s.m_pEnd[s.m_iX+8]-0x410056002D0054L|*(long*)&s.m_pEnd[s.m_iX+12]-0x3D00450055004CL)==0)
				{
					s.m_iX+=16;
					if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.E1D,"BLUEPRINT-VALUE",s.LogBegin);
					Result.m_BLUEPRINT_VALUE=s.ScanAttributeValue();
					bBLUEPRINT_VALUE=true;
					continue;
				}
				s.m_sLogAttributeName="INDEX";
				if(s.m_pEnd[s.m_iX+1]=='N' && (*(long*)&s.m_pEnd[s.m_iX]-0x450044004E0049L|(long)(ulong)(uint)(*(uint*)&s.m_pEnd[s.m_iX+4]-0x3D0058u))==0)
				{
					s.m_iX+=6;
					if(bINDEX) throw new XmlScanException(Error.E1D,"INDEX",s.LogBegin);
					Result.m_INDEX=s.ScanAttributeValue();
					bINDEX=true;
					continue;
				}
				if(*(ushort*)&s.m_pEnd[s.m_iX] == 0x3Eu  || *(ushort*)&s.m_pEnd[s.m_iX] == 0x2Fu  && *(ushort*)&s.m_pEnd[s.m_iX+1] == 0x3Eu ) break;
				s.SkipAttributeX();
			}
			s.m_sLogAttributeName=null;
			if(!bDEST)
			{
				throw new XmlScanException(Error.E8,"SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EVENT-REFSTARGET-EVENT-REF",s.LogBegin);
			}
			//Scan EndTag
			bScanEndTag=true;
			if(*(ushort*)&s.m_pEnd[s.m_iX] == 0x3Eu )
			{	//trivial case: no element content & Endtag not optional:
				s.m_iX+=1;
			}else{
				bScanEndTag = s.SearchXmlStartTagEnd();
			}
			if(bScanEndTag)
			{	//Scan Character Data
				string sCharacterData=s.ScanCharacterDataDecodeIfEntitized();
				Result.m_Value = sCharacterData+s.SkipCResultXmlOrScanException();
				s.SkipWhiteSpaceX();
			}else{
				s.SkipWhiteSpaceX();
				//Missing content of element -> The Blueprints were never written or it is really corrupted.
			}
			return Result;
		}

	}
}
