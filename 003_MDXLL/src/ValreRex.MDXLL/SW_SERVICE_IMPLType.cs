using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_IMPLType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_SERVICE_IMPLType
	{
		protected string m_S;
		
		protected string m_SI;
		
		protected string m_T;
		
		protected string m_VIEW;
		
		protected SW_SERVICE_PROTOTYPE_REFType m_SW_SERVICE_PROTOTYPE_REF;
		
		protected SW_SERVICE_RETURNType m_SW_SERVICE_RETURN;
		
		protected SW_SERVICE_ARGSType m_SW_SERVICE_ARGS;
		
		protected SW_SERVICE_ACCESSED_ELEMENT_SETSType m_SW_SERVICE_ACCESSED_ELEMENT_SETS;
		
		protected SW_SERVICE_PROPSType m_SW_SERVICE_PROPS;
		
		public  string S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		
		public  string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		
		public  string T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		
		public  string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		
		public  SW_SERVICE_PROTOTYPE_REFType SW_SERVICE_PROTOTYPE_REF
		{
			get { return m_SW_SERVICE_PROTOTYPE_REF; }
			set { m_SW_SERVICE_PROTOTYPE_REF = value; }
		}
		
		public  SW_SERVICE_RETURNType SW_SERVICE_RETURN
		{
			get { return m_SW_SERVICE_RETURN; }
			set { m_SW_SERVICE_RETURN = value; }
		}
		
		public  SW_SERVICE_ARGSType SW_SERVICE_ARGS
		{
			get { return m_SW_SERVICE_ARGS; }
			set { m_SW_SERVICE_ARGS = value; }
		}
		
		public  SW_SERVICE_ACCESSED_ELEMENT_SETSType SW_SERVICE_ACCESSED_ELEMENT_SETS
		{
			get { return m_SW_SERVICE_ACCESSED_ELEMENT_SETS; }
			set { m_SW_SERVICE_ACCESSED_ELEMENT_SETS = value; }
		}
		
		public  SW_SERVICE_PROPSType SW_SERVICE_PROPS
		{
			get { return m_SW_SERVICE_PROPS; }
			set { m_SW_SERVICE_PROPS = value; }
		}
		
		public   void ToXml(XmlStreamWriter sbXml, string sTag /* SW_SERVICE_IMPL */)
		{
		    RuntimeCheck.Run();
            WriteXml(sbXml, sTag);
			sbXml.WriteRawString('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag /* SW_SERVICE_IMPL */)
		{
			int a = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.EnsureCapacity((uint) a);
			sbXml.WriteRawString('<');
			sbXml.WriteRawString(sTag);
			
			if (m_S != null)
			{
				sbXml.WriteRawString(" S=\"");
				sbXml.WriteString(m_S);
				sbXml.WriteRawString('"');
			}
			
			if (m_SI != null)
			{
				sbXml.WriteRawString(" SI=\"");
				sbXml.WriteString(m_SI);
				sbXml.WriteRawString('"');
			}
			
			if (m_T != null)
			{
				sbXml.WriteRawString(" T=\"");
				sbXml.WriteString(m_T);
				sbXml.WriteRawString('"');
			}
			
			if (m_VIEW != null)
			{
				sbXml.WriteRawString(" VIEW=\"");
				sbXml.WriteString(m_VIEW);
				sbXml.WriteRawString('"');
			}
			sbXml.WriteRawString('>', '\r', '\n');
			if (m_SW_SERVICE_PROTOTYPE_REF != null)
			{
				m_SW_SERVICE_PROTOTYPE_REF.ToXml(sbXml, "SW-SERVICE-PROTOTYPE-REF" /*SW_SERVICE_PROTOTYPE_REF*/);
			}
			
			if (m_SW_SERVICE_RETURN != null)
			{
				m_SW_SERVICE_RETURN.ToXml(sbXml, "SW-SERVICE-RETURN" /*SW_SERVICE_RETURN*/);
			}
			
			if (m_SW_SERVICE_ARGS != null)
			{
				m_SW_SERVICE_ARGS.ToXml(sbXml, "SW-SERVICE-ARGS" /*SW_SERVICE_ARGS*/);
			}
			
			if (m_SW_SERVICE_ACCESSED_ELEMENT_SETS != null)
			{
				m_SW_SERVICE_ACCESSED_ELEMENT_SETS.ToXml(sbXml, "SW-SERVICE-ACCESSED-ELEMENT-SETS" /*SW_SERVICE_ACCESSED_ELEMENT_SETS*/);
			}
			
			if (m_SW_SERVICE_PROPS != null)
			{
				m_SW_SERVICE_PROPS.ToXml(sbXml, "SW-SERVICE-PROPS" /*SW_SERVICE_PROPS*/);
			}
			
			sbXml.WriteEndTag(sTag);
		}
		
		public static SW_SERVICE_IMPLType FromXml(string sXml)
		{
		    RuntimeCheck.Run();
            using (XmlScanner s = new XmlScanner(sXml, "SW-SERVICE-IMPLType", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}
		
		internal static unsafe SW_SERVICE_IMPLType ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SW_SERVICE_IMPLType t = new SW_SERVICE_IMPLType();
			bool bS, bSI, bT, bVIEW;
            bS = bSI = bT = bVIEW = false;
			for (;;)
			{
				s.SkipWhitespace();
				s.Ensure(5);
				s.sLastAtt = "S";
				if (*((UInt32*)(s.pBuffer + s.index)) == 3997779)
				{
					s.index += 2;
					if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S" /*S */, s.sFilePosition);
					t.m_S = s.ScanNormalizedString(); bS = true; continue;
				}
				s.sLastAtt = "SI";
				if (*((UInt32*)(s.pBuffer + s.index)) == 4784211 && *((UInt16*)(s.pBuffer + s.index+2)) == 61)
				{
					s.index += 3;
					if (bSI) throw new XmlScanException(Error.DuplicateAttribute, "SI" /*SI */, s.sFilePosition);
					t.m_SI = s.ScanNormalizedString(); bSI = true; continue;
				}
				s.sLastAtt = "T";
				if (*((UInt32*)(s.pBuffer + s.index)) == 3997780)
				{
					s.index += 2;
					if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T" /*T */, s.sFilePosition);
					t.m_T = s.ScanNormalizedString(); bT = true; continue;
				}
				s.sLastAtt = "VIEW";
				if (*((UInt16*)(s.pBuffer + s.index)) == 86 && *((Int64*)(s.pBuffer+s.index)) - 24488619331354710 == 0 && *((UInt16*)(s.pBuffer + s.index+4)) == 61)
				{
					s.index += 5;
					if (bVIEW) throw new XmlScanException(Error.DuplicateAttribute, "VIEW" /*VIEW */, s.sFilePosition);
					t.m_VIEW = s.ScanNormalizedString(); bVIEW = true; continue;
				}
				if (*((UInt16*)(s.pBuffer + s.index)) == 62 || *((UInt16*)(s.pBuffer + s.index)) == 47 && *((UInt16*)(s.pBuffer + s.index+1)) == 62) break;
				s.ProcessUnexpectedAttribute();
			}
			s.sLastAtt = null;
			bScanEndTag = true;
			if (*((UInt16*)(s.pBuffer + s.index)) == 62)
				s.index++;
			else
				bScanEndTag = s.ScanGreaterThan();
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.cDepth++; s.tagStack[s.cDepth] = "SW-SERVICE-PROTOTYPE-REF" /*SW_SERVICE_PROTOTYPE_REF*/; s.Ensure(26);
				if (*((UInt16*)(s.pBuffer + s.index)) == 60 && *((UInt16*)(s.pBuffer + s.index+15)) == 84 && *((Int64*)(s.pBuffer+s.index+1)) - 23362616346214483 == 0 && *((Int64*)(s.pBuffer+s.index+5)) - 20548042672439365 == 0 && *((Int64*)(s.pBuffer+s.index+9)) - 22518191414902851 == 0 && *((Int64*)(s.pBuffer+s.index+13)) - 22236883942572114 == 0 && *((Int64*)(s.pBuffer+s.index+17)) - 19422116996251732 == 0 && *((Int64*)(s.pBuffer+s.index+21)) - 19703544727863341 == 0 && s.IsNameEnd(25u))
				{
					s.index += 25;
					bool bEndTag;
					t.m_SW_SERVICE_PROTOTYPE_REF = SW_SERVICE_PROTOTYPE_REFType.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Ensure(27);
						if ((
(Int64)(*((UInt32*)(s.pBuffer+s.index)) - 3080252) | (Int64)(*((Int64*)(s.pBuffer+s.index+2)) - 23362616346214483) | (Int64)(*((Int64*)(s.pBuffer+s.index+6)) - 20548042672439365) | (Int64)(*((Int64*)(s.pBuffer+s.index+10)) - 22518191414902851) | (Int64)(*((Int64*)(s.pBuffer+s.index+14)) - 22236883942572114) | (Int64)(*((Int64*)(s.pBuffer+s.index+18)) - 19422116996251732) | (Int64)(*((Int64*)(s.pBuffer+s.index+22)) - 19703544727863341)) != 0) s.ScanEndTagFailed("SW-SERVICE-PROTOTYPE-REF" /*SW_SERVICE_PROTOTYPE_REF*/);
						s.index += 26;
						if (*((UInt16*)(s.pBuffer + s.index)) == 62)
							s.index++;
						else
							s.ScanEndTagFailed2();
					}
				}
				else throw new XmlScanException(Error.ElementExpected, "SW-SERVICE-PROTOTYPE-REF"/*SW_SERVICE_PROTOTYPE_REF*/, s.sFilePosition);
				s.cDepth--;
				s.SkipWhitespace();
				s.cDepth++; s.tagStack[s.cDepth] = "SW-SERVICE-RETURN" /*SW_SERVICE_RETURN*/; s.Ensure(19);
				if (*((UInt16*)(s.pBuffer + s.index)) == 60 && *((UInt16*)(s.pBuffer + s.index+15)) == 85 && *((Int64*)(s.pBuffer+s.index+1)) - 23362616346214483 == 0 && *((Int64*)(s.pBuffer+s.index+5)) - 20548042672439365 == 0 && *((Int64*)(s.pBuffer+s.index+9)) - 23081141368324163 == 0 && *((Int64*)(s.pBuffer+s.index+13)) - 23081313167999045 == 0 && *((UInt16*)(s.pBuffer + s.index+17)) - 78 == 0 && s.IsNameEnd(18u))
				{
					s.index += 18;
					bool bEndTag;
					t.m_SW_SERVICE_RETURN = SW_SERVICE_RETURNType.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Ensure(20);
						if ((
(Int64)(*((UInt32*)(s.pBuffer+s.index)) - 3080252) | (Int64)(*((Int64*)(s.pBuffer+s.index+2)) - 23362616346214483) | (Int64)(*((Int64*)(s.pBuffer+s.index+6)) - 20548042672439365) | (Int64)(*((Int64*)(s.pBuffer+s.index+10)) - 23081141368324163) | (Int64)(*((Int64*)(s.pBuffer+s.index+14)) - 23081313167999045) | (Int64)(*((UInt16*)(s.pBuffer + s.index+18)) - 78)) != 0) s.ScanEndTagFailed("SW-SERVICE-RETURN" /*SW_SERVICE_RETURN*/);
						s.index += 19;
						if (*((UInt16*)(s.pBuffer + s.index)) == 62)
							s.index++;
						else
							s.ScanEndTagFailed2();
					}
				}
				s.cDepth--;
				s.SkipWhitespace();
				s.cDepth++; s.tagStack[s.cDepth] = "SW-SERVICE-ARGS" /*SW_SERVICE_ARGS*/; s.Ensure(17);
				if (*((UInt16*)(s.pBuffer + s.index)) == 60 && *((UInt16*)(s.pBuffer + s.index+15)) == 83 && *((Int64*)(s.pBuffer+s.index+1)) - 23362616346214483 == 0 && *((Int64*)(s.pBuffer+s.index+5)) - 20548042672439365 == 0 && *((Int64*)(s.pBuffer+s.index+9)) - 18296066764243011 == 0 && *((UInt32*)(s.pBuffer+s.index+13)) - 4653138 == 0 && *((UInt16*)(s.pBuffer + s.index+15)) - 83 == 0 && s.IsNameEnd(16u))
				{
					s.index += 16;
					bool bEndTag;
					t.m_SW_SERVICE_ARGS = SW_SERVICE_ARGSType.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Ensure(18);
						if ((
(Int64)(*((UInt32*)(s.pBuffer+s.index)) - 3080252) | (Int64)(*((Int64*)(s.pBuffer+s.index+2)) - 23362616346214483) | (Int64)(*((Int64*)(s.pBuffer+s.index+6)) - 20548042672439365) | (Int64)(*((Int64*)(s.pBuffer+s.index+10)) - 18296066764243011) | (Int64)(*((UInt32*)(s.pBuffer+s.index+14)) - 4653138) | (Int64)(*((UInt16*)(s.pBuffer + s.index+16)) - 83)) != 0) s.ScanEndTagFailed("SW-SERVICE-ARGS" /*SW_SERVICE_ARGS*/);
						s.index += 17;
						if (*((UInt16*)(s.pBuffer + s.index)) == 62)
							s.index++;
						else
							s.ScanEndTagFailed2();
					}
				}
				s.cDepth--;
				s.SkipWhitespace();
				s.cDepth++; s.tagStack[s.cDepth] = "SW-SERVICE-ACCESSED-ELEMENT-SETS" /*SW_SERVICE_ACCESSED_ELEMENT_SETS*/; s.Ensure(34);
				if (*((UInt16*)(s.pBuffer + s.index)) == 60 && *((UInt16*)(s.pBuffer + s.index+15)) == 69 && *((Int64*)(s.pBuffer+s.index+1)) - 23362616346214483 == 0 && *((Int64*)(s.pBuffer+s.index+5)) - 20548042672439365 == 0 && *((Int64*)(s.pBuffer+s.index+9)) - 18296066764243011 == 0 && *((Int64*)(s.pBuffer+s.index+13)) - 23362719424118851 == 0 && *((Int64*)(s.pBuffer+s.index+17)) - 12666666014277715 == 0 && *((Int64*)(s.pBuffer+s.index+21)) - 21673869564444741 == 0 && *((Int64*)(s.pBuffer+s.index+25)) - 12666734734344261 == 0 && *((Int64*)(s.pBuffer+s.index+29)) - 23362783848759379 == 0 && s.IsNameEnd(33u))
				{
					s.index += 33;
					bool bEndTag;
					t.m_SW_SERVICE_ACCESSED_ELEMENT_SETS = SW_SERVICE_ACCESSED_ELEMENT_SETSType.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Ensure(35);
						if ((
(Int64)(*((UInt32*)(s.pBuffer+s.index)) - 3080252) | (Int64)(*((Int64*)(s.pBuffer+s.index+2)) - 23362616346214483) | (Int64)(*((Int64*)(s.pBuffer+s.index+6)) - 20548042672439365) | (Int64)(*((Int64*)(s.pBuffer+s.index+10)) - 18296066764243011) | (Int64)(*((Int64*)(s.pBuffer+s.index+14)) - 23362719424118851) | (Int64)(*((Int64*)(s.pBuffer+s.index+18)) - 12666666014277715) | (Int64)(*((Int64*)(s.pBuffer+s.index+22)) - 21673869564444741) | (Int64)(*((Int64*)(s.pBuffer+s.index+26)) - 12666734734344261) | (Int64)(*((Int64*)(s.pBuffer+s.index+30)) - 23362783848759379)) != 0) s.ScanEndTagFailed("SW-SERVICE-ACCESSED-ELEMENT-SETS" /*SW_SERVICE_ACCESSED_ELEMENT_SETS*/);
						s.index += 34;
						if (*((UInt16*)(s.pBuffer + s.index)) == 62)
							s.index++;
						else
							s.ScanEndTagFailed2();
					}
				}
				s.cDepth--;
				s.SkipWhitespace();
				s.cDepth++; s.tagStack[s.cDepth] = "SW-SERVICE-PROPS" /*SW_SERVICE_PROPS*/; s.Ensure(18);
				if (*((UInt16*)(s.pBuffer + s.index)) == 60 && *((UInt16*)(s.pBuffer + s.index+15)) == 80 && *((Int64*)(s.pBuffer+s.index+1)) - 23362616346214483 == 0 && *((Int64*)(s.pBuffer+s.index+5)) - 20548042672439365 == 0 && *((Int64*)(s.pBuffer+s.index+9)) - 22518191414902851 == 0 && *((Int64*)(s.pBuffer+s.index+13)) - 23362766669545554 == 0 && s.IsNameEnd(17u))
				{
					s.index += 17;
					bool bEndTag;
					t.m_SW_SERVICE_PROPS = SW_SERVICE_PROPSType.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						s.Ensure(19);
						if ((
(Int64)(*((UInt32*)(s.pBuffer+s.index)) - 3080252) | (Int64)(*((Int64*)(s.pBuffer+s.index+2)) - 23362616346214483) | (Int64)(*((Int64*)(s.pBuffer+s.index+6)) - 20548042672439365) | (Int64)(*((Int64*)(s.pBuffer+s.index+10)) - 22518191414902851) | (Int64)(*((Int64*)(s.pBuffer+s.index+14)) - 23362766669545554)) != 0) s.ScanEndTagFailed("SW-SERVICE-PROPS" /*SW_SERVICE_PROPS*/);
						s.index += 18;
						if (*((UInt16*)(s.pBuffer + s.index)) == 62)
							s.index++;
						else
							s.ScanEndTagFailed2();
					}
				}
				s.cDepth--;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return t;
		}
	}
}
