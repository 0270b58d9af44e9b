using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V_PROPType;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_RECORD_LAYOUT_V_PROPType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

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

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();
			ToXml1(sbXml, sTag);
			sbXml.Write('\r','\n');
		}

		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.SizeHint((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEscaped(m_SI);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEscaped(m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.EndTag(sTag);
		}

		public static SW_RECORD_LAYOUT_V_PROPType FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using (XmlScanner s = new XmlScanner(sXml, "SW-RECORD-LAYOUT-V-PROPType", false))
			{
				bool bScanEndTag;
				return SW_RECORD_LAYOUT_V_PROPTypeU(s, out bScanEndTag);
			}
		}

		internal static unsafe SW_RECORD_LAYOUT_V_PROPType SW_RECORD_LAYOUT_V_PROPTypeU(XmlScanner s, out bool bScanEndTag)
		{
			SW_RECORD_LAYOUT_V_PROPType xSW_RECORD_LAYOUT_V_PROP = new SW_RECORD_LAYOUT_V_PROPType();
			bool bS = false, bSI = false, bT = false, bVIEW = false;
			while (true)
			{
				s.EndCollect();
				s.SizeHint(5);
				s.scanCondition = "S";
				if (*(uint*)(s.pData + s.nPos) == 0x003D0053u)
				{
					s.nPos += 2;
					if (bS) throw new XmlScanException(Error.AttributeNotUnique, "S", s.sEmbassy);
					xSW_RECORD_LAYOUT_V_PROP.m_S = s.SomethingInAttr();
					bS = true;
				}
				else
				{
					s.scanCondition = "SI";
					if (*(uint*)(s.pData + s.nPos) == 0x00490053u && s.pData[s.nPos + 2] == '=')
					{
						s.nPos += 3;
						if (bSI) throw new XmlScanException(Error.AttributeNotUnique, "SI", s.sEmbassy);
						xSW_RECORD_LAYOUT_V_PROP.m_SI = s.SomethingInAttr();
						bSI = true;
					}
					else
					{
						s.scanCondition = "T";
						if (*(uint*)(s.pData + s.nPos) == 0x003D0054u)
						{
							s.nPos += 2;
							if (bT) throw new XmlScanException(Error.AttributeNotUnique, "T", s.sEmbassy);
							xSW_RECORD_LAYOUT_V_PROP.m_T = s.SomethingInAttr();
							bT = true;
						}
						else
						{
							s.scanCondition = "VIEW";
							if (s.pData[s.nPos] == 'V' && *(long*)(s.pData + s.nPos) == 0x0057004500490056L && s.pData[s.nPos + 4] == '=')
							{
								s.nPos += 5;
								if (bVIEW) throw new XmlScanException(Error.AttributeNotUnique, "VIEW", s.sEmbassy);
								xSW_RECORD_LAYOUT_V_PROP.m_VIEW = s.SomethingInAttr();
								bVIEW = true;
							}
							else
							{
								if (s.pData[s.nPos] == '>' || (s.pData[s.nPos] == '/' && s.pData[s.nPos + 1] == '>'))
								{
									break;
								}
								s.ToNextAttrScan();
							}
						}
					}
				}
			}
			s.scanCondition = null;
			bScanEndTag = true;
			if (s.pData[s.nPos] == '>')
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.FindEndTag();
			}
			if (bScanEndTag)
			{
				String sVStringNotProtected = s.GetWantedIn() + s.GetVStringNotProtected();
				xSW_RECORD_LAYOUT_V_PROP.m_Value = sVStringNotProtected;
				s.EndCollect();
			}
			else
			{
				s.EndCollect();
			}
			return xSW_RECORD_LAYOUT_V_PROP;
		}

	}

	public class SW_RECORD_LAYOUTSType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_RECORD_LAYOUTType> m_SW_RECORD_LAYOUT;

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

		public List<SW_RECORD_LAYOUTType> SW_RECORD_LAYOUT
		{
			get { return m_SW_RECORD_LAYOUT; }
			set { m_SW_RECORD_LAYOUT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();
			ToXml1(sbXml, sTag);
			sbXml.Write('\r','\n');
		}

		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.SizeHint((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEscaped(m_SI);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEscaped(m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write('>','\r','\n');
			if (m_SW_RECORD_LAYOUT != null)
			{
				foreach (SW_RECORD_LAYOUTType x in m_SW_RECORD_LAYOUT)
				{
					if (x != null)
					{
						x.ToXml(sbXml, "SW-RECORD-LAYOUT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static SW_RECORD_LAYOUTSType FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using (XmlScanner s = new XmlScanner(sXml, "SW-RECORD-LAYOUTSType", false))
			{
				bool bScanEndTag;
				return SW_RECORD_LAYOUTSTypeU(s, out bScanEndTag);
			}
		}

		internal static unsafe SW_RECORD_LAYOUTSType SW_RECORD_LAYOUTSTypeU(XmlScanner s, out bool bScanEndTag)
		{
			SW_RECORD_LAYOUTSType xSW_RECORD_LAYOUTS = new SW_RECORD_LAYOUTSType();
			bool bS = false, bSI = false, bT = false, bVIEW = false;
			while (true)
			{
				s.EndCollect();
				s.SizeHint(5);
				s.scanCondition = "S";
				if (*(uint*)(s.pData + s.nPos) == 0x003D0053u)
				{
					s.nPos += 2;
					if (bS) throw new XmlScanException(Error.AttributeNotUnique, "S", s.sEmbassy);
					xSW_RECORD_LAYOUTS.m_S = s.SomethingInAttr();
					bS = true;
				}
				else
				{
					s.scanCondition = "SI";
					if (*(uint*)(s.pData + s.nPos) == 0x00490053u && s.pData[s.nPos + 2] == '=')
					{
						s.nPos += 3;
						if (bSI) throw new XmlScanException(Error.AttributeNotUnique, "SI", s.sEmbassy);
						xSW_RECORD_LAYOUTS.m_SI = s.SomethingInAttr();
						bSI = true;
					}
					else
					{
						s.scanCondition = "T";
						if (*(uint*)(s.pData + s.nPos) == 0x003D0054u)
						{
							s.nPos += 2;
							if (bT) throw new XmlScanException(Error.AttributeNotUnique, "T", s.sEmbassy);
							xSW_RECORD_LAYOUTS.m_T = s.SomethingInAttr();
							bT = true;
						}
						else
						{
							s.scanCondition = "VIEW";
							if (s.pData[s.nPos] == 'V' && *(long*)(s.pData + s.nPos) == 0x0057004500490056L && s.pData[s.nPos + 4] == '=')
							{
								s.nPos += 5;
								if (bVIEW) throw new XmlScanException(Error.AttributeNotUnique, "VIEW", s.sEmbassy);
								xSW_RECORD_LAYOUTS.m_VIEW = s.SomethingInAttr();
								bVIEW = true;
							}
							else
							{
								if (s.pData[s.nPos] == '>' || (s.pData[s.nPos] == '/' && s.pData[s.nPos + 1] == '>'))
								{
									break;
								}
								s.ToNextAttrScan();
							}
						}
					}
				}
			}
			s.scanCondition = null;
			bScanEndTag = true;
			if (s.pData[s.nPos] == '>')
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.FindEndTag();
			}
			if (bScanEndTag)
			{
				s.income++;
				s.jPath[s.income] = "SW-RECORD-LAYOUT";
				while (true)
				{
					s.EndCollect();
					s.SizeHint(18);
					// "<SW-RECORD-LAYOUT" followed by the end of the tag name
					if (s.pData[s.nPos] != '<' || s.pData[s.nPos + 1] != 'S'
						|| (*(long*)(s.pData + s.nPos + 1) - 0x0052002D00570053L
							| *(long*)(s.pData + s.nPos + 5) - 0x0052004F00430045L
							| *(long*)(s.pData + s.nPos + 9) - 0x0041004C002D0044L
							| *(long*)(s.pData + s.nPos + 13) - 0x00540055004F0059L) != 0L
						|| !s.WasTag(17u))
					{
						break;
					}
					s.nPos += 17;
					if (xSW_RECORD_LAYOUTS.m_SW_RECORD_LAYOUT == null) xSW_RECORD_LAYOUTS.m_SW_RECORD_LAYOUT = new List<SW_RECORD_LAYOUTType>();
					bool bHasEndTagScanU;
					xSW_RECORD_LAYOUTS.m_SW_RECORD_LAYOUT.Add(SW_RECORD_LAYOUTType.SW_RECORD_LAYOUTTypeU(s, out bHasEndTagScanU));
					if (bHasEndTagScanU)
					{
						s.SizeHint(19);
						// "</SW-RECORD-LAYOUT"
						if (((long)(*(uint*)(s.pData + s.nPos) - 0x002F003Cu)
							| *(long*)(s.pData + s.nPos + 2) - 0x0052002D00570053L
							| *(long*)(s.pData + s.nPos + 6) - 0x0052004F00430045L
							| *(long*)(s.pData + s.nPos + 10) - 0x0041004C002D0044L
							| *(long*)(s.pData + s.nPos + 14) - 0x00540055004F0059L) != 0L)
						{
							s.PanicTryExit("SW-RECORD-LAYOUT");
						}
						s.nPos += 18;
						if (s.pData[s.nPos] == '>')
						{
							s.nPos++;
						}
						else
						{
							s.ScanGoUntilEndOfScanTag();
						}
					}
				}
				if (xSW_RECORD_LAYOUTS.m_SW_RECORD_LAYOUT != null)
				{
					xSW_RECORD_LAYOUTS.m_SW_RECORD_LAYOUT.TrimExcess();
				}
				s.income--;
				s.EndCollect();
			}
			else
			{
				s.EndCollect();
			}
			return xSW_RECORD_LAYOUTS;
		}

	}

}
