using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPE_REFSType;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class SW_AXIS_TYPE_REFSType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		
		protected List<object> m_Choice;
		
		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		
		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		
		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		
		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureInitialized();
			
			mp(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		
		internal void mp(XmlStreamWriter sbXml, string sTag)
		{
			int iLenTmp = 0;
			iLenTmp += 5 + sTag.Length;
			iLenTmp += 5 + (m_S != null ? m_S.Length * 8 : 0); 
			iLenTmp += 6 + (m_SI != null ? m_SI.Length * 8 : 0); 
			iLenTmp += 5 + (m_T != null ? m_T.Length * 8 : 0); 
			iLenTmp += 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			
			sbXml.AcquireCapacity((uint) iLenTmp);
			
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncodeAttribute(m_S);
				sbXml.Write('\"');
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEncodeAttribute(m_SI);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncodeAttribute(m_T);
				sbXml.Write('\"');
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEncodeAttribute(m_VIEW);
				sbXml.Write('\"');
			}
			sbXml.Write('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (object objTmp in m_Choice)
				{
					if (objTmp is SW_AXIS_TYPE_REFType)
					{
						(objTmp as SW_AXIS_TYPE_REFType).ToXml(sbXml, "SW-AXIS-TYPE-REF");
						continue;
					}
					if (objTmp is SW_AXIS_TYPE_REF_SYSCONDType)
					{
						(objTmp as SW_AXIS_TYPE_REF_SYSCONDType).ToXml(sbXml, "SW-AXIS-TYPE-REF-SYSCOND");
						continue;
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		
		///<summary>
		///Deserialize XML str to an object. May throw an exception.
		///</summary>
		///<param name='sXml'>The XML string.</param>
		public static SW_AXIS_TYPE_REFSType FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			
			using (XmlScan s = new XmlScan(sXml, "SW-AXIS-TYPE-REFSType", false))
			{
				bool bIgnore;
				return mq(s, out bIgnore);
			}
		}
		
		internal static unsafe SW_AXIS_TYPE_REFSType mq(XmlScan s, out bool bScanEndTag)
		{
			SW_AXIS_TYPE_REFSType thiz = new SW_AXIS_TYPE_REFSType();
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			
			while (true)
			{
				s.SkipWhitespace();
				s.Expect(5);
				s.m_sCurAttr_DEBUG = "S";
				if ((*(uint*) (s.m_pData + (s.m_pos << 1)) == 3997779U))
				{
					s.m_pos += 2;
					if (bS)
					{
						throw new XmlScanException(Error.DuplNativeMember, "S", s.m_sRootTag);
					}
					thiz.m_S = s.ScanAttrValue();
					bS = true;
					continue;
				}
				s.m_sCurAttr_DEBUG = "SI";
				if ((*(uint*) (s.m_pData + (s.m_pos << 1)) == 4784211U))
				if ((*(ushort*) (s.m_pData + ((s.m_pos +  2) << 1)) == 61))
				{
					s.m_pos += 3;
					if (bSI)
					{
						throw new XmlScanException(Error.DuplNativeMember, "SI", s.m_sRootTag);
					}
					thiz.m_SI = s.ScanAttrValue();
					bSI = true;
					continue;
				}
				s.m_sCurAttr_DEBUG = "T";
				if ((*(uint*) (s.m_pData + (s.m_pos << 1)) == 3997780U))
				{
					s.m_pos += 2;
					if (bT)
					{
						throw new XmlScanException(Error.DuplNativeMember, "T", s.m_sRootTag);
					}
					thiz.m_T = s.ScanAttrValue();
					bT = true;
					continue;
				}
				s.m_sCurAttr_DEBUG = "VIEW";
				if ((*(ushort*) (s.m_pData + (s.m_pos << 1)) == 86))
				if ((*(long*) (s.m_pData + (s.m_pos << 1)) - 24488619331354710L | (*(ushort*) (s.m_pData + ((s.m_pos +  4) << 1)) - 61)) == 0)				{
					s.m_pos += 5;
					if (bVIEW)
					{
						throw new XmlScanException(Error.DuplNativeMember, "VIEW", s.m_sRootTag);
					}
					thiz.m_VIEW = s.ScanAttrValue();
					bVIEW = true;
					continue;
				}
				if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 62 || *(ushort*) (s.m_pData + (s.m_pos << 1)) == 47 && *(ushort*) (s.m_pData + ((s.m_pos +  1) << 1)) == 62)
				{
					break;
				}
				s.ScanUnknownAttr();
			}
			s.m_sCurAttr_DEBUG = null;
			
			bScanEndTag = true;
			if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 62)
			{
				s.m_pos++;
			}
			else
			{
				bScanEndTag = s.ScanTagName2();
			}
			
			if (bScanEndTag)
			{
				while (true)
			{
				s.SkipWhitespace();
				object objItem = null;
				s.m_iElemDepth++;
				s.m_asElemStack[s.m_iElemDepth] = "SW-AXIS-TYPE-REF";
				s.Expect(18);
				if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 60)
				if (*(ushort*) (s.m_pData + ((s.m_pos +  1) << 1)) == 83)
				if ((*(long*) (s.m_pData + ((s.m_pos +  1) << 1)) - 18296066765422675L | *(long*) (s.m_pData + ((s.m_pos +  5) << 1)) - 12666730439049304L
					| *(long*) (s.m_pData + ((s.m_pos +  9) << 1)) - 19422116996251732L | *(long*) (s.m_pData + ((s.m_pos +  13) << 1)) - 19703544727863341L) == 0)
				if (s.Peek(17))
				{
					s.m_pos += 17;
					if (objItem != null)
					{
						throw new XmlScanException(Error.DuplChoice, "SW-AXIS-TYPE-REF", s.m_sRootTag);
					}
					bool bIgnore;
					objItem = SW_AXIS_TYPE_REFType.fn(s, out bIgnore);
					if (bIgnore)
					{
						s.Expect(19);
						if (*(uint*) (s.m_pData + (s.m_pos << 1)) - 3080252U != 0 || *(long*) (s.m_pData + ((s.m_pos +  2) << 1)) - 18296066765422675L != 0
							|| *(long*) (s.m_pData + ((s.m_pos +  6) << 1)) - 12666730439049304L != 0 || *(long*) (s.m_pData + ((s.m_pos +  10) << 1)) - 19422116996251732L != 0
							|| *(long*) (s.m_pData + ((s.m_pos +  14) << 1)) - 19703544727863341L != 0)
						{
							s.ScanEndTag("SW-AXIS-TYPE-REF");
						}
						s.m_pos += 18;
						if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 62)
						{
							s.m_pos++;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
				}
				s.m_iElemDepth--;
				if (objItem == null)
				{
					s.m_iElemDepth++;
					s.m_asElemStack[s.m_iElemDepth] = "SW-AXIS-TYPE-REF-SYSCOND";
					s.Expect(26);
					if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 60)
					if (*(ushort*) (s.m_pData + ((s.m_pos +  1) << 1)) == 83)
					if ((*(long*) (s.m_pData + ((s.m_pos +  1) << 1)) - 18296066765422675L | *(long*) (s.m_pData + ((s.m_pos +  5) << 1)) - 12666730439049304L
						| *(long*) (s.m_pData + ((s.m_pos +  9) << 1)) - 19422116996251732L | *(long*) (s.m_pData + ((s.m_pos +  13) << 1)) - 19703544727863341L | *(long*) (s.m_pData + ((s.m_pos +  17) << 1)) - 23362805324513325L
						| *(long*) (s.m_pData + ((s.m_pos +  21) << 1)) - 19140633428951107L) == 0)
					if (s.Peek(25))
					{
						s.m_pos += 25;
						if (objItem != null)
						{
							throw new XmlScanException(Error.DuplChoice, "SW-AXIS-TYPE-REF-SYSCOND", s.m_sRootTag);
						}
						bool bIgnore;
						objItem = SW_AXIS_TYPE_REF_SYSCONDType.mo(s, out bIgnore);
						if (bIgnore)
						{
							s.Expect(27);
							if (*(uint*) (s.m_pData + (s.m_pos << 1)) - 3080252U != 0 || *(long*) (s.m_pData + ((s.m_pos +  2) << 1)) - 18296066765422675L != 0
								|| *(long*) (s.m_pData + ((s.m_pos +  6) << 1)) - 12666730439049304L != 0 || *(long*) (s.m_pData + ((s.m_pos +  10) << 1)) - 19422116996251732L != 0
								|| *(long*) (s.m_pData + ((s.m_pos +  14) << 1)) - 19703544727863341L != 0 || *(long*) (s.m_pData + ((s.m_pos +  18) << 1)) - 23362805324513325L != 0
								|| *(long*) (s.m_pData + ((s.m_pos +  22) << 1)) - 19140633428951107L != 0)
							{
								s.ScanEndTag("SW-AXIS-TYPE-REF-SYSCOND");
							}
							s.m_pos += 26;
							if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 62)
							{
								s.m_pos++;
							}
							else
							{
								s.ScanTagEnd();
							}
						}
					}
					s.m_iElemDepth--;
				}
				
				if (objItem == null)
				{
					break;
				}
				
				if (thiz.m_Choice == null)
				{
					thiz.m_Choice = new List<object>();
				}
				thiz.m_Choice.Add(objItem);
				continue;
			}
				
				if (thiz.m_Choice != null)
				{
					thiz.m_Choice.TrimExcess();
				}
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			
			return thiz;
		}
	}
}
