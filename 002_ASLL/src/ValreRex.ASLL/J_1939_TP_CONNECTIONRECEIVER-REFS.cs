using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONRECEIVER_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class J_1939_TP_CONNECTIONRECEIVER_REFS
	{
	protected List<J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> m_RECEIVER_REF;
		public List<J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> RECEIVER_REF
		{
			get { return m_RECEIVER_REF; }
			set { m_RECEIVER_REF = value; }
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
			if (m_RECEIVER_REF != null)
			{
				foreach (J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF r in m_RECEIVER_REF)
				{
					if(r != null)
					{
						r.ToXml(sbXml,"RECEIVER-REF","J-1939-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF");
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		public static J_1939_TP_CONNECTIONRECEIVER_REFS FromXml(string sXml)
		{
			#if(DEBUG)
			Framework.MethodDebugTrace.Instance.On_OOP_Invoking();
			#endif
			using(XmlScanReader s=new XmlScanReader(sXml,"RECEIVER-REFS",false))
			{
				return FromXmlCore(s,out bool bScanEndTag);
			}
		}
		unsafe internal static J_1939_TP_CONNECTIONRECEIVER_REFS FromXmlCore(XmlScanReader s,out bool bScanEndTag)
		{
			J_1939_TP_CONNECTIONRECEIVER_REFS r=new J_1939_TP_CONNECTIONRECEIVER_REFS();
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
				s.Stack[s.CurTag]="RECEIVER-REF";
				while(true)
				{
					s.SkipWhite();
					s.EnsureRemain(14);
					if((*((ushort*)(s.__p+(s.__iCur)*2))!=(ushort)(60))
						||(*((ushort*)(s.__p+(s.__iCur+1)*2))!=(ushort)(82))
						||((*((long*)(s.__p+(s.__iCur+1)*2))-19422061160366162L)
						|(*((long*)(s.__p+(s.__iCur+5)*2))-23081244448653385L)
						|(*((long*)(s.__p+(s.__iCur+9)*2))-19703544727863341L))!=0
						||!s.IsAvail(13)
					)
					{
						break;
					}
					s.__iCur+=13;
					if (r.m_RECEIVER_REF == null)
					{
						r.m_RECEIVER_REF= new List<J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF>();
					}
					r.m_RECEIVER_REF.Add(J_1939_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF.FromXmlCore(s,out bool bScanChildEndTag));
					if( bScanChildEndTag )
					{
						s.EnsureRemain(15);
						if((((uint)(*((uint*)(s.__p+(s.__iCur)*2)))-3080252)
							|(*((long*)(s.__p+(s.__iCur+2)*2))-19422061160366162L)
							|(*((long*)(s.__p+(s.__iCur+6)*2))-23081244448653385L)
							|(*((long*)(s.__p+(s.__iCur+10)*2))-19703544727863341L))!=0
						)
						{
							s.ThrowEndTagExpected("RECEIVER-REF");
						}
						s.__iCur+=14;
						if( (*((ushort*)(s.__p+(s.__iCur)*2))!=(ushort)(62)))
						{
							s.ScanEndTag();
						}
						else
						{
							s.__iCur++;
						}
					}
				}
				if(r.m_RECEIVER_REF != null)
				{
					r.m_RECEIVER_REF.TrimExcess(); 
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
