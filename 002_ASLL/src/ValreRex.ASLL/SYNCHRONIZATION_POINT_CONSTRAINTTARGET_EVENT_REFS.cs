using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS
	{
		protected List<SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF> m_TARGET_EVENT_REF;
		
		public List<SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF> TARGET_EVENT_REF
		{
			get
			{
				return m_TARGET_EVENT_REF;
			}
			set
			{
				m_TARGET_EVENT_REF=value;
			}
		}
		
		public void ToXml(XmlStreamWriter  sbXml,string sTag)
		{
#if DevToolsEnabled
			devtools.Debug(0xE158C59F9F5);
#endif
#region Body
			mmg(sbXml,sTag);
			sbXml.Write('\r','\n');
#endregion
		}

		internal void mmg(XmlStreamWriter sbXml,string sTag)
		{
			int ArrowElementAddGrow=5+sTag.Length;
			sbXml.ArwGrow((uint)ArrowElementAddGrow);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
			if(m_TARGET_EVENT_REF!=null)
			foreach(SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF mTARGET_EVENT_REF in m_TARGET_EVENT_REF)
			{
				if(mTARGET_EVENT_REF!=null)
				{
					mTARGET_EVENT_REF.ToXml(sbXml,"TARGET-EVENT-REF","SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EVENT-REFSTARGET-EVENT-REF");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS FromXml(string sXml)
		{
#if DevToolsEnabled
			devtools.Debug(0xE158C59F9F5);
#endif
#region Body
			using(XmlScanner s=new XmlScanner(sXml,"TARGET-EVENT-REFS",false))
			{
				return mmh(s,out bool bScanEndTag);
			}
#endregion
		}

		unsafe internal static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS mmh(XmlScanner s,out bool bScanEndTag)
		{
			SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS Result=new SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS();
			//Scan EndTag
			bScanEndTag=true;
			if(*(ushort*)&s.m_pEnd[s.m_iX] == 0x3Eu )
			{	//trivial case: no element content & Endtag not optional:
				s.m_iX+=1;
			}else{
				bScanEndTag = s.SearchXmlStartTagEndElements();
			}
			if(bScanEndTag)
			{	//Scan the Element content
				s.m_iXmlElementScanDepth+=1;
				s.m_asXmlElementScanDepth[s.m_iXmlElementScanDepth]="TARGET-EVENT-REF";
				while(true)
				{
					s.SkipWhiteSpaceX();
					s.CheckLengthX(0x12);
					if(*(ushort*)&s.m_pEnd[s.m_iX]!=0x3C || *(ushort*)&s.m_pEnd[s.m_iX+1]!=0x54 || (*(long*)&s.m_pEnd[s.m_iX+1]-0x47005200410054L|*(long*)&s.m_pEnd[s.m_iX+5]-0x45002D00540045L|*(long*)&s.m_pEnd[s.m_iX+9]-0x54004E00450056L|*(long*)&s.m_pEnd[s.m_iX+13]-0x4600450052002DL)!=0 || !s.CheckElementNameSX(0x11))break;
					s.m_iX+=0x11;
					if(Result.m_TARGET_EVENT_REF==null)
					{
						Result.m_TARGET_EVENT_REF=new List<SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF>();
					}
					//Scan subelement
					Result.m_TARGET_EVENT_REF.Add(SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF.mmf(s,out bool bScanEndTag_m_TARGET_EVENT_REF));
					if(bScanEndTag_m_TARGET_EVENT_REF)
					{
						s.CheckLengthX(0x13);
						if( ((long)(ulong)(uint)(*(uint*)&s.m_pEnd[s.m_iX]-0x2F003Cu) | *(long*)&s.m_pEnd[s.m_iX+2]-0x47005200410054L | *(long*)&s.m_pEnd[s.m_iX+6]-0x45002D00540045L | *(long*)&s.m_pEnd[s.m_iX+10]-0x54004E00450056L | *(long*)&s.m_pEnd[s.m_iX+14]-0x4600450052002DL)!=0 ) s.AnyElementExpectedException("TARGET-EVENT-REF" );
						s.m_iX+=0x12;
						//Scan EndTag
						if(*(ushort*)&s.m_pEnd[s.m_iX] == 0x3Eu )
						{	//trivial case: no element content & Endtag not optional:
							s.m_iX+=1;
						}else{
							s.SearchXmlStartTagEndException();
						}
					}
				}
				if(Result.m_TARGET_EVENT_REF!=null)Result.m_TARGET_EVENT_REF.TrimExcess();
				s.m_iXmlElementScanDepth-=1;
				s.SkipWhiteSpaceX();
			}else{
				s.SkipWhiteSpaceX();
				//Missing content of element -> The Blueprints were never written or it is really corrupted.
			}
			return Result;
		}

	}
}
