using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPESType;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class SW_AXIS_TYPESType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		
		protected List<SW_AXIS_TYPEType> m_SW_AXIS_TYPE;
		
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
		
		public List<SW_AXIS_TYPEType> SW_AXIS_TYPE
		{
			get { return m_SW_AXIS_TYPE; }
			set { m_SW_AXIS_TYPE = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureInitialized();
			
			mr(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		
		internal void mr(XmlStreamWriter sbXml, string sTag)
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
			if (m_SW_AXIS_TYPE != null)
			{
				foreach (SW_AXIS_TYPEType objTmp in m_SW_AXIS_TYPE)
				{
					if (objTmp != null)
					{
						objTmp.ToXml(sbXml, "SW-AXIS-TYPE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		
		///<summary>
		///Deserialize XML str to an object. May throw an exception.
		///</summary>
		///<param name='sXml'>The XML string.</param>
		public static SW_AXIS_TYPESType FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			
			using (XmlScan s = new XmlScan(sXml, "SW-AXIS-TYPESType", false))
			{
				bool bIgnore;
				return ms(s, out bIgnore);
			}
		}
		
		internal static unsafe SW_AXIS_TYPESType ms(XmlScan s, out bool bScanEndTag)
		{
			SW_AXIS_TYPESType thiz = new SW_AXIS_TYPESType();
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
				s.m_iElemDepth++;
				s.m_asElemStack[s.m_iElemDepth] = "SW-AXIS-TYPE";
				while (true)
			{
				s.SkipWhitespace();
				s.Expect(14);
				if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 60)
				if (*(ushort*) (s.m_pData + ((s.m_pos +  1) << 1)) == 83)
				if ((*(long*) (s.m_pData + ((s.m_pos +  1) << 1)) - 18296066765422675L | *(long*) (s.m_pData + ((s.m_pos +  5) << 1)) - 12666730439049304L
					| *(long*) (s.m_pData + ((s.m_pos +  9) << 1)) - 19422116996251732L) == 0)
				if (s.Peek(13))
				{
					s.m_pos += 13;
					if (thiz.m_SW_AXIS_TYPE == null)
					{
						thiz.m_SW_AXIS_TYPE = new List<SW_AXIS_TYPEType>();
					}
					
				bool bIgnore;
				thiz.m_SW_AXIS_TYPE.Add(SW_AXIS_TYPEType.mm(s, out bIgnore));
					if (bIgnore)
					{
						s.Expect(15);
						if (*(uint*) (s.m_pData + (s.m_pos << 1)) - 3080252U != 0 || *(long*) (s.m_pData + ((s.m_pos +  2) << 1)) - 18296066765422675L != 0
							|| *(long*) (s.m_pData + ((s.m_pos +  6) << 1)) - 12666730439049304L != 0 || *(long*) (s.m_pData + ((s.m_pos +  10) << 1)) - 19422116996251732L != 0)
						{
							s.ScanEndTag("SW-AXIS-TYPE");
						}
						s.m_pos += 14;
						if (*(ushort*) (s.m_pData + (s.m_pos << 1)) == 62)
						{
							s.m_pos++;
						}
						else
						{
							s.ScanTagEnd();
						}
					}
					continue;
				}
				break;
			}
				
				if (thiz.m_SW_AXIS_TYPE != null)
				{
					thiz.m_SW_AXIS_TYPE.TrimExcess();
				}
				s.m_iElemDepth--;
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
