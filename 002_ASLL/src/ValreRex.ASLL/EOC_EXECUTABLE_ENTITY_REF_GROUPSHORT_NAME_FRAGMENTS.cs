using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#region EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS
	public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT	
		{
			get { return m_SHORT_NAME_FRAGMENT; }	
			set { m_SHORT_NAME_FRAGMENT = value; }	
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
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var _ii_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (_ii_SHORT_NAME_FRAGMENT != null)
					{
						_ii_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.CompleteTag(sTag);
		}
		public static EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
#if DEVELOPER
			x.Watch(1);
#endif
			using (var scr=new XmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return ReadXml(scr,out bScanEndTag);
			}
		}
		internal unsafe static EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS ReadXml(XmlScanner scr,out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS result;
			result=new EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS();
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
				scr.mv_EndTag[scr.mv_EndTagLevel]="SHORT-NAME-FRAGMENT";
				while(true)
				{
					scr.XmlScanSpaces();
					scr.EnsureScan(21);
					if (*(ushort*)((byte*)scr.mv_pv+scr.mv_i*2)==60 &&
						*(ushort*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)==83 &&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+1u)*2)- 23081287397408851== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+5u)*2)- 18296208496590932== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+9u)*2)- 19703441647796301== 0&&
						*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+13u)*2)- 21673878153658450== 0&&
						*(UInt32*)((byte*)scr.mv_pv+(scr.mv_i+17u)*2)- 5111877== 0&&
						*(UInt16*)((byte*)scr.mv_pv+(scr.mv_i+19u)*2)- 84== 0 &&
						scr.XmlScanTagStart(20u))
					{
						scr.mv_i+=20u;
						if (result.m_SHORT_NAME_FRAGMENT==null)
						{
							result.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
						}
						bool bItemEndTag;
						result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(scr,out bItemEndTag));
						if(bItemEndTag)
						{
							scr.EnsureScan(22);
							if (((*(UInt32*)((byte*)scr.mv_pv+scr.mv_i*2)- 3080252u)|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+2u)*2)- 23081287397408851|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+6u)*2)- 18296208496590932|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+10u)*2)- 19703441647796301|
								*(Int64*)((byte*)scr.mv_pv+(scr.mv_i+14u)*2)- 21673878153658450|
								(*(UInt32*)((byte*)scr.mv_pv+(scr.mv_i+18u)*2)- 5111877u)|
								*(UInt16*)((byte*)scr.mv_pv+(scr.mv_i+20u)*2)- 84) != 0)
							{
								scr.XmlScanError("SHORT-NAME-FRAGMENT");
							}
							scr.mv_i+=20u+1u;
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
				if (result.m_SHORT_NAME_FRAGMENT!=null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
