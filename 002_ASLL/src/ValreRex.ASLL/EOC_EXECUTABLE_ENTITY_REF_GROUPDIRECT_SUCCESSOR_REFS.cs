using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS;
using System.Collections.Generic;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#region EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF
	public class EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF : ARRefBase
	{
		protected EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM DEST	
		{
			get { return m_DEST; }	
			set { m_DEST = value; }	
		}	
		public string Value	
		{
			get { return m_Value; }	
			set { m_Value = value; }	
		}	
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
#if DEVELOPER			
			x.Watch(1);
#endif
			WriteXml(sbXml,sTag,sType);
			sbXml.Append('\r');
			sbXml.Append('\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int len;
			len = 5 + sTag.Length
					+ 8
					+ 34
					+ 5 + (m_S  != null ? m_S.Length * 8 : 0)
					+ 5 + (m_T  != null ? m_T.Length * 8 : 0)
					+ 8 + (m_BASE  != null ? m_BASE.Length * 8 : 0)
					+ 19 + (m_BLUEPRINT_VALUE  != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
					+ 9 + (m_INDEX  != null ? m_INDEX.Length * 8 : 0)
					+ 72
					+ 12
					;
			sbXml.EnsureCapacity((UInt32)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType!= "EOC-EXECUTABLE-ENTITY-REF-GROUPDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF")
			{
				sbXml.Append(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REF-GROUPDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST<4)
			{
				sbXml.Append(EnumStrings.EOCEXECUTABLEENTITYREFABSTRACTSUBTYPESENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Append(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.Append(m_Value);
			}
			sbXml.CompleteTag(sTag);
		}
		public static EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF FromXml(string sXml)
		{
#if DEVELOPER
			x.Watch(1);
#endif
			using (var scr=new XmlScanner(sXml,"DIRECT-SUCCESSOR-REF",false))
			{
				bool bScanEndTag;
				return ReadXml(scr,out bScanEndTag);
			}
		}
		internal unsafe static EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF ReadXml(XmlScanner scr,out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF result;
			result=new EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF();


			bool	bDEST=false;
			bool	bS=false;
			bool	bT=false;
			bool	bBASE=false;
			bool	bBLUEPRINT_VALUE=false;
			bool	bINDEX=false;
			while(true)
			{
				scr.XmlScanSpaces();
				scr.EnsureScan(16);
				scr.mv_AttributeName = "DEST";
				if (*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==69 &&
					(*(Int64*)((byte*)scr.mv_pv+scr.mv_i*2)- 23644254530502724== 0&&
					*(UInt16*)((byte*)scr.mv_pv+(scr.mv_i+4u)*2)- 61== 0))
				{
					scr.mv_i+=5u;
					if (bDEST)
					{
						throw new XmlScanException(Error.AttributeOccuresMultiple,"DEST",scr.mv_ErrorPos);
					}
					result.m_DEST = (EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM)scr.XmlScanValue(EnumStrings.EOCEXECUTABLEENTITYREFABSTRACTSUBTYPESENUM);
					bDEST=true;
				}
				else
				{
					scr.mv_AttributeName = "S";
					if (*(UInt32*)((byte*)scr.mv_pv+scr.mv_i*2)- 3997779== 0)
					{
						scr.mv_i+=2u;
						if (bS)
						{
							throw new XmlScanException(Error.AttributeOccuresMultiple,"S",scr.mv_ErrorPos);
						}
						result.m_S = scr.XmlScanAttributeValue();
						bS=true;
					}
					else
					{
						scr.mv_AttributeName = "T";
						if (*(UInt32*)((byte*)scr.mv_pv+scr.mv_i*2)- 3997780== 0)
						{
							scr.mv_i+=2u;
							if (bT)
							{
								throw new XmlScanException(Error.AttributeOccuresMultiple,"T",scr.mv_ErrorPos);
							}
							result.m_T = scr.XmlScanAttributeValue();
							bT=true;
						}
						else
						{
							scr.mv_AttributeName = "BASE";
							if (*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==65 &&
								(*(Int64*)((byte*)scr.mv_pv+scr.mv_i*2)- 19422129879580738== 0&&
								*(UInt16*)((byte*)scr.mv_pv+(scr.mv_i+4u)*2)- 61== 0))
							{
								scr.mv_i+=5u;
								if (bBASE)
								{
									throw new XmlScanException(Error.AttributeOccuresMultiple,"BASE",scr.mv_ErrorPos);
								}
								result.m_BASE = scr.XmlScanAttributeValue();
								bBASE=true;
							}
							else
							{
								scr.mv_AttributeName = "BLUEPRINT-VALUE";
								if (*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==76 &&
									(*(Int64*)((byte*)scr.mv_pv+scr.mv_i*2)- 19422138470236226== 0&&
									*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+4u)*2)- 21955361721417808== 0&&
									*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+8u)*2)- 18296242856329300== 0&&
									*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+12u)*2)- 17170269937664076== 0))
								{
									scr.mv_i+=16u;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.AttributeOccuresMultiple,"BLUEPRINT-VALUE",scr.mv_ErrorPos);
									}
									result.m_BLUEPRINT_VALUE = scr.XmlScanAttributeValue();
									bBLUEPRINT_VALUE=true;
								}
								else
								{
									scr.mv_AttributeName = "INDEX";
									if (*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==78 &&
										(*(Int64*)((byte*)scr.mv_pv+scr.mv_i*2)- 19422065455923273== 0&&
										*(UInt32*)((byte*)scr.mv_pv+(scr.mv_i+4u)*2)- 3997784== 0))
									{
										scr.mv_i+=6u;
										if (bINDEX)
										{
											throw new XmlScanException(Error.AttributeOccuresMultiple,"INDEX",scr.mv_ErrorPos);
										}
										result.m_INDEX = scr.XmlScanAttributeValue();
										bINDEX=true;
									}
									else if (*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==62 ||
										(*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==47 &&
										*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==62))
									{
										break;
									}
									else
									{
										scr.XmlScanAttribute();
									}
								}
							}
						}
					}
				}
			}
			scr.mv_AttributeName = null;
			if (!bDEST)
			{
				throw new XmlScanException(Error.TagAttrNotOccuredMand,"EOC-EXECUTABLE-ENTITY-REF-GROUPDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF",scr.mv_ErrorPos);
			}
			bScanEndTag=true;
			if (*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==62)
			{
				scr.mv_i+=1;
			}
			else
			{
				bScanEndTag=scr.XmlScanTagStart();
			}
			if (bScanEndTag)
			{
				string skipped=scr.XmlScanText();
				result.m_Value=skipped+scr.XmlScanTagText();
				scr.XmlScanSpaces();
			}
			else
			{
				scr.XmlScanSpaces();
			}
			return result;
		}
	}
#endregion
#region EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS
	public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS
	{
		protected List<EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF> m_DIRECT_SUCCESSOR_REF;
		public List<EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF> DIRECT_SUCCESSOR_REF	
		{
			get { return m_DIRECT_SUCCESSOR_REF; }	
			set { m_DIRECT_SUCCESSOR_REF = value; }	
		}	
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
#if DEVELOPER			
			x.Watch(1);
#endif
			WriteXml(sbXml,sTag);
			sbXml.Append('\r');
			sbXml.Append('\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml,string sTag)
		{
			int len;
			len = 5 + sTag.Length;
			sbXml.EnsureCapacity((UInt32)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_DIRECT_SUCCESSOR_REF != null)
			{
				foreach (var _ii_DIRECT_SUCCESSOR_REF in m_DIRECT_SUCCESSOR_REF)
				{
					if (_ii_DIRECT_SUCCESSOR_REF != null)
					{
						_ii_DIRECT_SUCCESSOR_REF.ToXml(sbXml, "DIRECT-SUCCESSOR-REF","EOC-EXECUTABLE-ENTITY-REF-GROUPDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF");
					}
				}
			}
			sbXml.CompleteTag(sTag);
		}
		public static EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS FromXml(string sXml)
		{
#if DEVELOPER
			x.Watch(1);
#endif
			using (var scr=new XmlScanner(sXml,"DIRECT-SUCCESSOR-REFS",false))
			{
				bool bScanEndTag;
				return ReadXml(scr,out bScanEndTag);
			}
		}
		internal unsafe static EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS ReadXml(XmlScanner scr,out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS result;
			result=new EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS();
			bScanEndTag=true;
			if (*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==62)
			{
				scr.mv_i+=1;
			}
			else
			{
				bScanEndTag=scr.XmlScanTagEnd();
			}
			if (bScanEndTag)
			{
				scr.mv_EndTagLevel++;
				scr.mv_EndTag[scr.mv_EndTagLevel]="DIRECT-SUCCESSOR-REF";
				while(true)
				{
					scr.XmlScanSpaces();
					scr.EnsureScan(22);
					if (*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==60 &&
						*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==68 &&
						(*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)- 19422125585137732== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+5u)*2)- 23362616346017859== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+9u)*2)- 19422061160235093== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+13u)*2)- 23081287398129747== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+17u)*2)- 19703544727863341== 0) &&
						scr.XmlScanTagStart(21u))
					{
						scr.mv_i+=21u;
						if (result.m_DIRECT_SUCCESSOR_REF==null)
						{
							result.m_DIRECT_SUCCESSOR_REF=new List<EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF>();
						}
						bool bItemEndTag;
						result.m_DIRECT_SUCCESSOR_REF.Add(EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF.ReadXml(scr,out bItemEndTag));
						if(bItemEndTag)
						{
							scr.EnsureScan(23);
							if (((*(UInt32*)((byte*)scr.mv_pv+scr.mv_i*2)- 3080252u)|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+2u)*2)- 19422125585137732|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+6u)*2)- 23362616346017859|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+10u)*2)- 19422061160235093|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+14u)*2)- 23081287398129747|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+18u)*2)- 19703544727863341) != 0)
							{
								scr.XmlScanError("DIRECT-SUCCESSOR-REF");
							}
							scr.mv_i+=21u+1u;
							if (*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==62)
							{
								scr.mv_i+=1;
							}
							else
							{
								scr.XmlScanTagBegin();
							}
						}
					}
					else
					{
						break;
					}
				}
				if (result.m_DIRECT_SUCCESSOR_REF!=null) result.m_DIRECT_SUCCESSOR_REF.TrimExcess();
				scr.mv_EndTagLevel--;
				scr.XmlScanSpaces();
			}
			else
			{
				scr.XmlScanSpaces();
			}
			return result;
		}
	}
#endregion
}
