using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_PGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class J_1939_TP_CONNECTIONTP_PGS
	{
	protected List<J_1939_TP_PG> m_J_1939_TP_PG;
		public List<J_1939_TP_PG> J_1939_TP_PG
		{
			get { return m_J_1939_TP_PG; }
			set { m_J_1939_TP_PG = value; }
		}
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			#if( DEBUG )
			Framework.MethodDebugTrace.Instance.On_OOP_Invoking();
			#endif
			ToXmlCore(sbXml,sTag);
			sbXml.AppendLine();
		}
		internal void ToXmlCore(XmlStreamWriter sbXml,string sTag)
		{
		int iLen;
			iLen=5+ sTag.Length;
			sbXml.EnsureCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);

			sbXml.Append('>');

			sbXml.AppendLine();
			if (m_J_1939_TP_PG != null)
			{
				foreach (J_1939_TP_PG r in m_J_1939_TP_PG)
				{
					if(r != null)
					{
						r.ToXml(sbXml,"J-1939-TP-PG","J-1939-TP-PG");
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		public static J_1939_TP_CONNECTIONTP_PGS FromXml(string sXml)
		{
			#if(DEBUG)
			Framework.MethodDebugTrace.Instance.On_OOP_Invoking();
			#endif
			using(XmlScanReader s=new XmlScanReader(sXml,"TP-PGS",false))
			{
				return FromXmlCore(s,out bool bScanEndTag);
			}
		}
		unsafe internal static J_1939_TP_CONNECTIONTP_PGS FromXmlCore(XmlScanReader s,out bool bScanEndTag)
		{
			J_1939_TP_CONNECTIONTP_PGS r=new J_1939_TP_CONNECTIONTP_PGS();
			bScanEndTag=true;
			if((*((ushort*)(s.__p+(s.__iCur)*2))==(ushort)(62)))
			{
				s.__iCur++;
			}
			else
			{
				bScanEndTag=s.SkipAttributesScanSelfClose();
			}
			if(bScanEndTag)
			{
				s.CurTag++;
				s.Stack[s.CurTag]="J-1939-TP-PG";
				while(true)
				{
					s.SkipWhite();
					s.EnsureRemain(14);
					if((*((ushort*)(s.__p+(s.__iCur)*2))!=(ushort)(60))
						||(*((ushort*)(s.__p+(s.__iCur+1)*2))!=(ushort)(74))
						||((*((long*)(s.__p+(s.__iCur+1)*2))-16044284128854090L)
						|(*((long*)(s.__p+(s.__iCur+5)*2))-23644091320959027L)
						|(*((long*)(s.__p+(s.__iCur+9)*2))-19985066946789456L))!=0
						||!s.IsAvail(13)
					)
					{
						break;
					}
					s.__iCur+=13;
					if (r.m_J_1939_TP_PG == null)
					{
						r.m_J_1939_TP_PG= new List<J_1939_TP_PG>();
					}
					r.m_J_1939_TP_PG.Add(ValreRex.ASLL.J_1939_TP_PG.FromXmlCore(s,out bool bScanChildEndTag));
					if( bScanChildEndTag )
					{
						s.EnsureRemain(15);
						if((((uint)(*((uint*)(s.__p+(s.__iCur)*2)))-3080252)
							|(*((long*)(s.__p+(s.__iCur+2)*2))-16044284128854090L)
							|(*((long*)(s.__p+(s.__iCur+6)*2))-23644091320959027L)
							|(*((long*)(s.__p+(s.__iCur+10)*2))-19985066946789456L))!=0
						)
						{
							s.ThrowEndTagExpected("J-1939-TP-PG");
						}
						s.__iCur+=14;
						if( (*((ushort*)(s.__p+(s.__iCur)*2)))!=(ushort)(62))
						{
							s.ScanEndTag();
						}
						else
						{
							s.__iCur++;
						}
					}
				}
				if(r.m_J_1939_TP_PG != null)
				{
					r.m_J_1939_TP_PG.TrimExcess(); 
				}
				s.CurTag--;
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
