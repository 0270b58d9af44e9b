using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF : ARRefBase
	{
	protected J_1939_TP_NODE__SUBTYPES_ENUM m_DEST;
	protected String m_Value;
		public J_1939_TP_NODE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			#if( DEBUG )
			Framework.MethodDebugTrace.Instance.On_OOP_Invoking();
			#endif
			ToXmlCore(sbXml,sTag,sType);
			sbXml.AppendLine();
		}
		internal void ToXmlCore(XmlStreamWriter sbXml,string sTag,string sType)
		{
		int iLen;
		#if(DEBUG)
			iLen=5+ sTag.Length+8+(14+2)+5+(m_S != null ? m_S.Length * 8:0)+5+(m_T != null ? m_T.Length * 8:0)+8+(m_BASE != null ? m_BASE.Length * 8:0)+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8:0)+9+(m_INDEX != null ? m_INDEX.Length * 8:0)+(43+2)+12+2;
		#else
			iLen=5+ sTag.Length+8+14+5+(m_S != null ? m_S.Length * 8:0)+5+(m_T != null ? m_T.Length * 8:0)+8+(m_BASE != null ? m_BASE.Length * 8:0)+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8:0)+9+(m_INDEX != null ? m_INDEX.Length * 8:0)+45+12;
		#endif
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);

			if (sType != "J-1939-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF")
			{
				sbXml.Append(" xsi:type=\"J-1939-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF\"");
			}

		
			sbXml.Append(" DEST=\"");
			if (m_DEST < (J_1939_TP_NODE__SUBTYPES_ENUM)1)
			{
				sbXml.AppendRaw(ARRefBase.c_InputDict2[(int)m_DEST]);
			}

			sbXml.Append('"');

			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}


			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}


			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscape(m_BASE);
				sbXml.Append('"');
			}


			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}


			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscape(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscape(m_Value);
			}

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		public static J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF FromXml(string sXml)
		{
			#if(DEBUG)
			Framework.MethodDebugTrace.Instance.On_OOP_Invoking();
			#endif
			using(XmlScanReader s=new XmlScanReader(sXml,"RECEIVER-REF",false))
			{
				return FromXmlCore(s,out bool bScanEndTag);
			}
		}
		unsafe internal static J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF FromXmlCore(XmlScanReader s,out bool bScanEndTag)
		{
			J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF r=new J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF();
			bool b_DEST=false;
			bool b_S=false;
			bool b_T=false;
			bool b_BASE=false;
			bool b_BLUEPRINT_VALUE=false;
			bool b_INDEX=false;
			while(true)
			{
				s.SkipWhite();
				s.EnsureRemain(16);
				s.__xCurTag="DEST";
				if((*((ushort*)(s.__p+(s.__iCur+1)*2))==(ushort)(69))
					&&((*((long*)(s.__p+(s.__iCur)*2))-23644254530502724L)
					|(((uint)(*((ushort*)(s.__p+(s.__iCur+4)*2))))-61))==0
				)
				{
					s.__iCur+=5;
					if(b_DEST)
					{
						throw new XmlScanException(Error.DUPLICATE_SUB_TAG,"DEST",s.__sSource);
					}
					r.m_DEST=(J_1939_TP_NODE__SUBTYPES_ENUM)s.ScanEnum(ARRefBase.c_InputDict2);
					b_DEST=true;
					continue;
				}
				s.__xCurTag="S";
				if((*((uint*)(s.__p+(s.__iCur)*2)))==(uint)(3997779))
				{
					s.__iCur+=2;
					if(b_S)
					{
						throw new XmlScanException(Error.DUPLICATE_SUB_TAG,"S",s.__sSource);
					}
					r.m_S=s.ScanEntity();
					b_S=true;
					continue;
				}
				s.__xCurTag="T";
				if((*((uint*)(s.__p+(s.__iCur)*2)))==(uint)(3997780))
				{
					s.__iCur+=2;
					if(b_T)
					{
						throw new XmlScanException(Error.DUPLICATE_SUB_TAG,"T",s.__sSource);
					}
					r.m_T=s.ScanEntity();
					b_T=true;
					continue;
				}
				s.__xCurTag="BASE";
				if((*((ushort*)(s.__p+(s.__iCur+1)*2))==(ushort)(65))
					&&((*((long*)(s.__p+(s.__iCur)*2))-19422129879580738L)
					|(((uint)(*((ushort*)(s.__p+(s.__iCur+4)*2))))-61))==0
				)
				{
					s.__iCur+=5;
					if(b_BASE)
					{
						throw new XmlScanException(Error.DUPLICATE_SUB_TAG,"BASE",s.__sSource);
					}
					r.m_BASE=s.ScanEntity();
					b_BASE=true;
					continue;
				}
				s.__xCurTag="BLUEPRINT-VALUE";
				if((*((ushort*)(s.__p+(s.__iCur+1)*2))==(ushort)(76))
					&&((*((long*)(s.__p+(s.__iCur)*2))-19422138470236226L)
					|(*((long*)(s.__p+(s.__iCur+4)*2))-21955361721417808L)
					|(*((long*)(s.__p+(s.__iCur+8)*2))-18296242856329300L)
					|(*((long*)(s.__p+(s.__iCur+12)*2))-17170269937664076L))==0
				)
				{
					s.__iCur+=16;
					if(b_BLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DUPLICATE_SUB_TAG,"BLUEPRINT-VALUE",s.__sSource);
					}
					r.m_BLUEPRINT_VALUE=s.ScanEntity();
					b_BLUEPRINT_VALUE=true;
					continue;
				}
				s.__xCurTag="INDEX";
				if((*((ushort*)(s.__p+(s.__iCur+1)*2))==(ushort)(78))
					&&((*((long*)(s.__p+(s.__iCur)*2))-19422065455923273L)
					|(((uint)(*((uint*)(s.__p+(s.__iCur+4)*2))))-3997784))==0
				)
				{
					s.__iCur+=6;
					if(b_INDEX)
					{
						throw new XmlScanException(Error.DUPLICATE_SUB_TAG,"INDEX",s.__sSource);
					}
					r.m_INDEX=s.ScanEntity();
					b_INDEX=true;
					continue;
				}
				if((*((ushort*)(s.__p+(s.__iCur)*2))==(ushort)(62))||(((*((ushort*)(s.__p+(s.__iCur)*2))==(ushort)(47))&&(*((ushort*)(s.__p+(s.__iCur+1)*2))==(ushort)(62)))))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.__xCurTag=null;
			if(!b_DEST)
			{
				throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING,"J-1939-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF",s.__sSource);
			}
			bScanEndTag=true;
			if((*((ushort*)(s.__p+(s.__iCur)*2))==(ushort)(62)))
			{
				s.__iCur++;
			}
			else
			{
				bScanEndTag=s.ScanSelfClose();
			}
			if(bScanEndTag)
			{
				string sValue=s.GetText();
				r.m_Value=sValue+s.ScanValue();
				s.SkipWhite();
			}
			else
			{
				s.SkipWhite();
			}
			return r;
		}
	}
}
