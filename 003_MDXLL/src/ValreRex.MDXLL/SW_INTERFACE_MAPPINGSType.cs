using XmlTypeParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_INTERFACE_MAPPINGSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
		
namespace ValreRex.MDXLL
{
	public class SW_INTERFACE_MAPPINGSType
	{
		#region Fields
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_INTERFACE_MAPPINGType> m_SW_INTERFACE_MAPPING;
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
		public  List<SW_INTERFACE_MAPPINGType> SW_INTERFACE_MAPPING
		{
			get
			{
				return m_SW_INTERFACE_MAPPING;
			}
			set
			{
				m_SW_INTERFACE_MAPPING = value;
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
			// 69 (I)
			sbXml.Add('>',(char)13,(char)10);
			// 33 (I)
			if (m_SW_INTERFACE_MAPPING != null)
			{
				// 78 (I)
				foreach (SW_INTERFACE_MAPPINGType e in m_SW_INTERFACE_MAPPING)
				{
					// 84 (I)
					if (e!=null)
					{
						// 90 (I)
						e.ToXml(sbXml, "SW-INTERFACE-MAPPING");
					}
				}
			}
			// 104 (I)
			sbXml.AddEndTag(sTag);
		}
		#endregion
	
		#region Unserialization
		public static SW_INTERFACE_MAPPINGSType FromXml(string sXml)
		{
			using (XmlTypeParser parser = new XmlTypeParser(sXml, "SW-INTERFACE-MAPPINGSType", false))
			{
				bool bScanEndTag;
				SW_INTERFACE_MAPPINGSType obj = __FromXml(parser, out bScanEndTag);
				return obj;
			}
		}
		internal static unsafe SW_INTERFACE_MAPPINGSType __FromXml(XmlTypeParser parser, out bool bScanEndTag)
		{
			SW_INTERFACE_MAPPINGSType retval = new SW_INTERFACE_MAPPINGSType();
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
				parser.ulCntr++;
				parser.tag_stack[parser.ulCntr]="SW-INTERFACE-MAPPING";
				// 354 (I)
				for (;;)
				{
					// 371 (I)
					parser.SkipWs();
					// 373 (I)
					parser.EnsureTextLen(22);
					// 375 (I)
					if (*(&(parser.char_buf[0])+parser.parse_idx)!=0x3c||
						*(&(parser.char_buf[0])+parser.parse_idx+1)!=0x53||*(&(parser.char_buf[0])+parser.parse_idx+2)!=0x57||
						*(&(parser.char_buf[0])+parser.parse_idx+3)!=0x2d||*(&(parser.char_buf[0])+parser.parse_idx+4)!=0x49||
						*(&(parser.char_buf[0])+parser.parse_idx+5)!=0x4e||*(&(parser.char_buf[0])+parser.parse_idx+6)!=0x54||
						*(&(parser.char_buf[0])+parser.parse_idx+7)!=0x45||*(&(parser.char_buf[0])+parser.parse_idx+8)!=0x52||
						*(&(parser.char_buf[0])+parser.parse_idx+9)!=0x46||*(&(parser.char_buf[0])+parser.parse_idx+10)!=0x41||
						*(&(parser.char_buf[0])+parser.parse_idx+11)!=0x43||*(&(parser.char_buf[0])+parser.parse_idx+12)!=0x45||
						*(&(parser.char_buf[0])+parser.parse_idx+13)!=0x2d||*(&(parser.char_buf[0])+parser.parse_idx+14)!=0x4d||
						*(&(parser.char_buf[0])+parser.parse_idx+15)!=0x41||*(&(parser.char_buf[0])+parser.parse_idx+16)!=0x50||
						*(&(parser.char_buf[0])+parser.parse_idx+17)!=0x50||*(&(parser.char_buf[0])+parser.parse_idx+18)!=0x49||
						*(&(parser.char_buf[0])+parser.parse_idx+19)!=0x4e||*(&(parser.char_buf[0])+parser.parse_idx+20)!=0x47||
						!parser.EnsureTextLen(21))
					{
						break;
					}
					parser.parse_idx+=21;
					if (retval.m_SW_INTERFACE_MAPPING == null)
					{
						retval.m_SW_INTERFACE_MAPPING=new List<SW_INTERFACE_MAPPINGType>();
					}
					bool bScanEndTag2;
					retval.m_SW_INTERFACE_MAPPING.Add(SW_INTERFACE_MAPPINGType.__FromXml(parser, out bScanEndTag2));
					if (bScanEndTag2)
					{
						parser.EnsureTextLen(23);
						if ((*(uint*)(&(parser.char_buf[0])+parser.parse_idx)!=0x2f003c||
							*(&(parser.char_buf[0])+parser.parse_idx+2)!=0x53||*(&(parser.char_buf[0])+parser.parse_idx+3)!=0x57||
							*(&(parser.char_buf[0])+parser.parse_idx+4)!=0x2d||*(&(parser.char_buf[0])+parser.parse_idx+5)!=0x49||
							*(&(parser.char_buf[0])+parser.parse_idx+6)!=0x4e||*(&(parser.char_buf[0])+parser.parse_idx+7)!=0x54||
							*(&(parser.char_buf[0])+parser.parse_idx+8)!=0x45||*(&(parser.char_buf[0])+parser.parse_idx+9)!=0x52||
							*(&(parser.char_buf[0])+parser.parse_idx+10)!=0x46||*(&(parser.char_buf[0])+parser.parse_idx+11)!=0x41||
							*(&(parser.char_buf[0])+parser.parse_idx+12)!=0x43||*(&(parser.char_buf[0])+parser.parse_idx+13)!=0x45||
							*(&(parser.char_buf[0])+parser.parse_idx+14)!=0x2d||*(&(parser.char_buf[0])+parser.parse_idx+15)!=0x4d||
							*(&(parser.char_buf[0])+parser.parse_idx+16)!=0x41||*(&(parser.char_buf[0])+parser.parse_idx+17)!=0x50||
							*(&(parser.char_buf[0])+parser.parse_idx+18)!=0x50||*(&(parser.char_buf[0])+parser.parse_idx+19)!=0x49||
							*(&(parser.char_buf[0])+parser.parse_idx+20)!=0x4e||*(&(parser.char_buf[0])+parser.parse_idx+21)!=0x47))
						{
							parser.EndTagScanError("SW-INTERFACE-MAPPING");
						}
						parser.parse_idx+=22;
						if (*(&(parser.char_buf[0])+parser.parse_idx)==0x3e)
						{
							parser.parse_idx++;
						}
						else
						{
							parser.SkipDtd();
						}
					}
				}
				if (retval.m_SW_INTERFACE_MAPPING != null)
				{
					retval.m_SW_INTERFACE_MAPPING.TrimExcess();
				}
				parser.ulCntr--;
				parser.SkipWs();
			}
			else
			{
				parser.SkipWs();
			}
			return retval;
		}
		#endregion
	} // SW_INTERFACE_MAPPINGSType
} // ValreRex.MDXLL
