using XmlTypeParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_MEM_BASE_ADDRType;
using ValreRex.Xml.Helper;
		
namespace ValreRex.MDXLL
{
	public class SW_MEM_BASE_ADDRType
	{
		#region Fields
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;
		#endregion
		#region Properties
		public string S
		{
			get
			{
				return m_S;
			}
			set
			{
				m_S = value;
			}
		}
		public string SI
		{
			get
			{
				return m_SI;
			}
			set
			{
				m_SI = value;
			}
		}
		public string T
		{
			get
			{
				return m_T;
			}
			set
			{
				m_T = value;
			}
		}
		public string VIEW
		{
			get
			{
				return m_VIEW;
			}
			set
			{
				m_VIEW = value;
			}
		}
		public  string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		#endregion
		#region Serialization
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__ToXml(sbXml, sTag);
			sbXml.Add('\r','\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// 46 (I)
			int predictedBufferLength
				= 5 // start tag and end tag markup
				+ sTag.Length // tag name
				+ 5   // space before attribute name, = sign, beginning and ending "
				+ (m_S!=null?m_S.Length*8:0) // attribute S
				+ 6   // space before attribute name, = sign, beginning and ending "
				+ (m_SI!=null?m_SI.Length*8:0) // attribute SI
				+ 5   // space before attribute name, = sign, beginning and ending "
				+ (m_T!=null?m_T.Length*8:0) // attribute T
				+ 8   // space before attribute name, = sign, beginning and ending "
				+ (m_VIEW!=null?m_VIEW.Length*8:0) // attribute VIEW
			;
			sbXml.Reserve((uint)predictedBufferLength);
			// 57 (I)
			sbXml.Add('<');
			// 66 (I)
			sbXml.Add(sTag);
			if (m_S != null)
			{
				// 72 (I)
				sbXml.Add(" S=\"");
				// 212 (S)
				sbXml.AddXmlEncoded(m_S);
				// 62 (I)
				sbXml.Add('"');
			}
			if (m_SI != null)
			{
				// 73 (I)
				sbXml.Add(" SI=\"");
				// 212 (S)
				sbXml.AddXmlEncoded(m_SI);
				// 62 (I)
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				// 74 (I)
				sbXml.Add(" T=\"");
				// 212 (S)
				sbXml.AddXmlEncoded(m_T);
				// 62 (I)
				sbXml.Add('"');
			}
			if (m_VIEW != null)
			{
				// 75 (I)
				sbXml.Add(" VIEW=\"");
				// 212 (S)
				sbXml.AddXmlEncoded(m_VIEW);
				// 62 (I)
				sbXml.Add('"');
			}
			// 117 (I)
			sbXml.Add('>');
			// 534 (I)
			if (m_Value != null)
			{
				// 214 (I)
				sbXml.AddXmlEncoded(m_Value);
			}
			// 104 (I)
			sbXml.AddEndTag(sTag);
		}
		#endregion
	
		#region Unserialization
		public static SW_MEM_BASE_ADDRType FromXml(string sXml)
		{
			using (XmlTypeParser parser = new XmlTypeParser(sXml, "SW-MEM-BASE-ADDRType", false))
			{
				bool bScanEndTag;
				SW_MEM_BASE_ADDRType obj = __FromXml(parser, out bScanEndTag);
				return obj;
			}
		}
		internal static unsafe SW_MEM_BASE_ADDRType __FromXml(XmlTypeParser parser, out bool bScanEndTag)
		{
			SW_MEM_BASE_ADDRType retval = new SW_MEM_BASE_ADDRType();
			// 120 (I)
			bool __S=false;
			bool __SI=false;
			bool __T=false;
			bool __VIEW=false;
			for (;;) // attributes and end tag
			{
				// 145 (I)
				parser.SkipWs();
				// 148 (I)
				parser.EnsureTextLen(5);
				parser.ConstMethodName = "S";
				// 153 (I)
				if (*(&(parser.char_buf[0])+parser.parse_idx)==0x53 && *(&(parser.char_buf[0])+parser.parse_idx+1)==0x3d)
				{
					// 165 (I)
					parser.parse_idx+=2;
					// 179 (I)
					if (__S)
					{
						throw new XmlScanException(Error.Duplicate, "S", parser.InputFileName);
					}
					retval.m_S=parser.GetXmlEncodedAttrValue();
					__S=true;
				}
				else
				{
					// 183 (I)
					parser.ConstMethodName = "SI";
					// 188 (I)
					if (*(&(parser.char_buf[0])+parser.parse_idx)==0x53 && *(&(parser.char_buf[0])+parser.parse_idx+1)==0x49 && *(&(parser.char_buf[0])+parser.parse_idx+2)==0x3d)
					{
						// 200 (I)
						parser.parse_idx+=3;
						// 214 (I)
						if (__SI)
						{
							throw new XmlScanException(Error.Duplicate, "SI", parser.InputFileName);
						}
						retval.m_SI=parser.GetXmlEncodedAttrValue();
						__SI=true;
					}
					else
					{
						// 218 (I)
						parser.ConstMethodName = "T";
						// 223 (I)
						if (*(&(parser.char_buf[0])+parser.parse_idx)==0x54 && *(&(parser.char_buf[0])+parser.parse_idx+1)==0x3d)
						{
							// 235 (I)
							parser.parse_idx+=2;
							// 249 (I)
							if (__T)
							{
								throw new XmlScanException(Error.Duplicate, "T", parser.InputFileName);
							}
							retval.m_T=parser.GetXmlEncodedAttrValue();
							__T=true;
						}
						else
						{
							// 253 (I)
							parser.ConstMethodName = "VIEW";
							// 264 (I)
							if (*(&(parser.char_buf[0])+parser.parse_idx)==0x56 && *(&(parser.char_buf[0])+parser.parse_idx+1)==0x49 && *(&(parser.char_buf[0])+parser.parse_idx+2)==0x45 && *(&(parser.char_buf[0])+parser.parse_idx+3)==0x57 && *(&(parser.char_buf[0])+parser.parse_idx+4)==0x3d)
							{
								// 282 (I)
								parser.parse_idx+=5;
								// 296 (I)
								if (__VIEW)
								{
									throw new XmlScanException(Error.Duplicate, "VIEW", parser.InputFileName);
								}
								retval.m_VIEW=parser.GetXmlEncodedAttrValue();
								__VIEW=true;
							}
							else
							{
								// 314 (I)
								if (*(&(parser.char_buf[0])+parser.parse_idx)==0x3e ||
									(*(&(parser.char_buf[0])+parser.parse_idx)==0x2f && *(&(parser.char_buf[0])+parser.parse_idx+1)==0x3e))
								{
									break; // No more attributes found
								}
								else
								{
									// 278 (I)
									parser.SkipDtd();
								}
							}
						}
					}
				}
			}
			// 318 (I)
			parser.ConstMethodName = null;
			// 323 (I)
			bScanEndTag = true;
			if (*(&(parser.char_buf[0])+parser.parse_idx)==0x3e)
			{
				parser.parse_idx++;
			}
			else
			{
				// 343 (I)
				bScanEndTag = parser.ScanEndTag();
			}
			// 347 (I)
			if (bScanEndTag)
			{
				// 561 (I)
				System.String localpart=parser.ScanCharData();
				// 539 (I)
				retval.m_Value = localpart + parser.ScanCharData();
				parser.SkipWs();
			}
			else
			{
				parser.SkipWs();
			}
			return retval;
		}
		#endregion
	} // SW_MEM_BASE_ADDRType
} // ValreRex.MDXLL
