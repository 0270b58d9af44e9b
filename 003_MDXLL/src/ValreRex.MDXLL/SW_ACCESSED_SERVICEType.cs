using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ACCESSED_SERVICEType;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.MDXLL
{
	public class SW_ACCESSED_SERVICEType
	{
		protected String m_S;  // 0..1 
		public String S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		protected String m_SI;  // 0..1 
		public String SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		protected String m_T;  // 0..1 
		public String T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		protected String m_VIEW;  // 0..1 
		public String VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected SW_SERVICE_REFType m_SW_SERVICE_REF;  // 1..1 [S]
		public SW_SERVICE_REFType SW_SERVICE_REF
		{
			get { return m_SW_SERVICE_REF; }
			set { m_SW_SERVICE_REF = value; }
		}

		protected SW_SYSCONDType m_SW_SYSCOND;  // 0..1 [S]
		public SW_SYSCONDType SW_SYSCOND
		{
			get { return m_SW_SYSCOND; }
			set { m_SW_SYSCOND = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			ToXmlElement(sbXml, sTag);
			sbXml.Add("\r\n");
		}

		internal void ToXmlElement(
			XmlStreamWriter sbXml,
			String sTag)
		{
			Int32 nSize = ((5 + sTag.Length + 5) +
				(m_S != null ? (m_S.Length << 3) : 0) +
				(6) +
				(m_SI != null ? (m_SI.Length << 3) : 0) +
				(5) +
				(m_T != null ? (m_T.Length << 3) : 0) +
				(8) +
				(m_VIEW != null ? (m_VIEW.Length << 3) : 0));
			sbXml.MoreCapacity((UInt32)nSize);
			sbXml.Add('<');
			sbXml.Add(sTag);
			
			
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.WriteEscaped(m_S);		// Type = xsd:anySimpleType. 
				sbXml.Add('\"');
			}
			
			if (m_SI != null)
			{
				sbXml.Add(" SI=\"");
				sbXml.WriteEscaped(m_SI);		// Type = xsd:anySimpleType. 
				sbXml.Add('\"');
			}
			
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.WriteEscaped(m_T);		// Type = xsd:anySimpleType. 
				sbXml.Add('\"');
			}
			
			if (m_VIEW != null)
			{
				sbXml.Add(" VIEW=\"");
				sbXml.WriteEscaped(m_VIEW);		// Type = xsd:anySimpleType. 
				sbXml.Add('\"');
			}
			
			sbXml.Add(">\r\n");
			
			if (m_SW_SERVICE_REF != null)
			{
				m_SW_SERVICE_REF.ToXml(sbXml, "SW-SERVICE-REF");
			}
			
			if (m_SW_SYSCOND != null)
			{
				m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
			}
			
			sbXml.AddEndTag(sTag);

		}
		
		public static SW_ACCESSED_SERVICEType FromXml(String sXml)
		{
			using (var xml = new XmlScanner(sXml, "SW-ACCESSED-SERVICEType", false))
			{
				Boolean b;
				return FromXml(xml, out b);
			}
		}
		
		internal unsafe static SW_ACCESSED_SERVICEType FromXml(XmlScanner xml, out Boolean bScanEndTag)
		{
			SW_ACCESSED_SERVICEType a = new SW_ACCESSED_SERVICEType();
			
			Boolean attrib_1 = false;
			Boolean attrib_2 = false;
			Boolean attrib_3 = false;
			Boolean attrib_4 = false;
			
			while (true)
			{
				xml.SkipS();
				xml.MoreCapacity(5);
				
				xml.InfoAttributeNameUnchecked = "S";
				if (*(UInt32*)(xml.pStart + xml.nPos) == 0x3D0053u)
				{
					xml.nPos += 2u;
					
					if (attrib_1) { throw new XmlScanException(Error.DOUBLE_ATTRIB, "S", xml.sFile); }
					a.m_S = xml.ScanUnescapedAttributStringUnchecked();
					
					attrib_1 = true;
					continue;
				}
				
				xml.InfoAttributeNameUnchecked = "SI";
				if (*(UInt32*)(xml.pStart + xml.nPos) == 0x490053u && *(UInt16*)(xml.pStart + xml.nPos + 2u) == '=')
				{
					xml.nPos += 3u;
					
					if (attrib_2) { throw new XmlScanException(Error.DOUBLE_ATTRIB, "SI", xml.sFile); }
					a.m_SI = xml.ScanUnescapedAttributStringUnchecked();
					
					attrib_2 = true;
					continue;
				}
				
				xml.InfoAttributeNameUnchecked = "T";
				if (*(UInt32*)(xml.pStart + xml.nPos) == 0x3D0054u)
				{
					xml.nPos += 2u;
					
					if (attrib_3) { throw new XmlScanException(Error.DOUBLE_ATTRIB, "T", xml.sFile); }
					a.m_T = xml.ScanUnescapedAttributStringUnchecked();
					
					attrib_3 = true;
					continue;
				}
				
				xml.InfoAttributeNameUnchecked = "VIEW";
				if (*(UInt16*)(xml.pStart + xml.nPos) == 0x56 && (*(UInt64*)(xml.pStart + xml.nPos) - 0x57004500490056UL |  (UInt32)(*(UInt16*)(xml.pStart + xml.nPos + 4u) - '=')) == 0UL)
				{
					xml.nPos += 5u;
					
					if (attrib_4) { throw new XmlScanException(Error.DOUBLE_ATTRIB, "VIEW", xml.sFile); }
					a.m_VIEW = xml.ScanUnescapedAttributStringUnchecked();
					
					attrib_4 = true;
					continue;
				}
				
				if (*(UInt16*)(xml.pStart + xml.nPos) == '>' || (*(UInt16*)(xml.pStart + xml.nPos) == '/' && *(UInt16*)(xml.pStart + xml.nPos + 1u) == '>')) { break; }
				xml.Error(Error.EXPECTING_ATTRIB);
			}
			
			xml.InfoAttributeNameUnchecked = null;
			
			bScanEndTag = true;
			if (*(UInt16*)(xml.pStart + xml.nPos) == '>')
			{
				xml.nPos++;
			}
			else
			{
				bScanEndTag = xml.ScanEndTag();
			}
			
			
			if (bScanEndTag)
			{
				
				xml.SkipS();
				xml.nTagStackPos++;
				xml.pTagStack[xml.nTagStackPos] = "SW-SERVICE-REF";
				xml.MoreCapacity(16);
				if (*(UInt16*)(xml.pStart + xml.nPos) == '<' && *(UInt16*)(xml.pStart + xml.nPos + 5u) == 'E' && (*(UInt64*)(xml.pStart + xml.nPos + 1u) - 0x53002D00570053UL |  *(UInt64*)(xml.pStart + xml.nPos + 5u) - 0x49005600520045UL |  *(UInt64*)(xml.pStart + xml.nPos + 9u) - 0x52002D00450043UL |  (UInt32)(*(UInt32*)(xml.pStart + xml.nPos + 13u) - 0x460045u)) == 0UL && xml.DetectBeginTagSameTag(15))
				{
					xml.nPos += 15u;
					
					Boolean bScanEndTag_1;
					a.m_SW_SERVICE_REF = SW_SERVICE_REFType.FromXml(xml, out bScanEndTag_1);
					
					if (bScanEndTag_1)
					{
						xml.MoreCapacity(17);
						if ((*(UInt32*)(xml.pStart + xml.nPos) - 0x2F003CU | *(UInt64*)(xml.pStart + xml.nPos + 2u) - 0x53002D00570053UL |  *(UInt64*)(xml.pStart + xml.nPos + 6u) - 0x49005600520045UL |  *(UInt64*)(xml.pStart + xml.nPos + 10u) - 0x52002D00450043UL |  (UInt32)(*(UInt32*)(xml.pStart + xml.nPos + 14u) - 0x460045u)) != 0UL)
						{
							xml.ReportScanError(Error.ENDTAG_MISSING, "SW-SERVICE-REF", null);
						}
						
						xml.nPos += 16u;
						if (*(UInt16*)(xml.pStart + xml.nPos) == '>')
						{
							xml.nPos++;
						}
						else
						{
							xml.ScanEndTag();
						}
					}
					
				}
				else
				{
					throw new XmlScanException(Error.MANDATORY_SUBTAG, "SW-SERVICE-REF", xml.sFile);
				}
				
				xml.nTagStackPos--;
				
				
				xml.SkipS();
				xml.nTagStackPos++;
				xml.pTagStack[xml.nTagStackPos] = "SW-SYSCOND";
				xml.MoreCapacity(12);
				if (*(UInt16*)(xml.pStart + xml.nPos) == '<' && *(UInt16*)(xml.pStart + xml.nPos + 5u) == 'Y' && (*(UInt64*)(xml.pStart + xml.nPos + 1u) - 0x53002D00570053UL |  *(UInt64*)(xml.pStart + xml.nPos + 5u) - 0x4F004300530059UL |  (UInt32)(*(UInt32*)(xml.pStart + xml.nPos + 9u) - 0x44004Eu)) == 0UL && xml.DetectBeginTagSameTag(11))
				{
					xml.nPos += 11u;
					
					Boolean bScanEndTag_2;
					a.m_SW_SYSCOND = SW_SYSCONDType.FromXml(xml, out bScanEndTag_2);
					
					if (bScanEndTag_2)
					{
						xml.MoreCapacity(13);
						if ((*(UInt32*)(xml.pStart + xml.nPos) - 0x2F003CU | *(UInt64*)(xml.pStart + xml.nPos + 2u) - 0x53002D00570053UL |  *(UInt64*)(xml.pStart + xml.nPos + 6u) - 0x4F004300530059UL |  (UInt32)(*(UInt32*)(xml.pStart + xml.nPos + 10u) - 0x44004Eu)) != 0UL)
						{
							xml.ReportScanError(Error.ENDTAG_MISSING, "SW-SYSCOND", null);
						}
						
						xml.nPos += 12u;
						if (*(UInt16*)(xml.pStart + xml.nPos) == '>')
						{
							xml.nPos++;
						}
						else
						{
							xml.ScanEndTag();
						}
					}
					
				}
				xml.nTagStackPos--;
				
				
				
				
				xml.SkipS();
			}
			else
			{
				xml.SkipS();
			}
			
			return a;
		}
	}
}
