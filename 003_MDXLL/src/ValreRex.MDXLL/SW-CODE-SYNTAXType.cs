using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CODE_SYNTAXType;
using System.Linq;
using static ValreRex.Xml.Helper.XmlHelper;
#pragma warning disable 1591 // コメントの足りない警告を出さない
namespace ValreRex.MDXLL {
	public class SW_CODE_SYNTAXType {
		protected string m_F_ID_CLASS = "SW-CODE-SYNTAX";
		/// <summary>
		/// F_ID_CLASSプロパティ属性Default Value:SW-CODE-SYNTAX
		/// </summary>
		public string F_ID_CLASS {
			get { return this.m_F_ID_CLASS; }
			set { m_F_ID_CLASS = value; }
		}
		protected string m_ID;
		/// <summary>
		/// IDプロパティ属性Default Value:
		/// </summary>
		public string ID {
			get { return this.m_ID; }
			set { m_ID = value; }
		}
		protected string m_S;
		/// <summary>
		/// Sプロパティ属性Default Value:
		/// </summary>
		public string S {
			get { return this.m_S; }
			set { m_S = value; }
		}
		protected string m_SI;
		/// <summary>
		/// SIプロパティ属性Default Value:
		/// </summary>
		public string SI {
			get { return this.m_SI; }
			set { m_SI = value; }
		}
		protected string m_T;
		/// <summary>
		/// Tプロパティ属性Default Value:
		/// </summary>
		public string T {
			get { return this.m_T; }
			set { m_T = value; }
		}
		protected string m_VIEW;
		/// <summary>
		/// VIEWプロパティ属性Default Value:
		/// </summary>
		public string VIEW {
			get { return this.m_VIEW; }
			set { m_VIEW = value; }
		}
		protected SHORT_NAMEType m_SHORT_NAME;
		/// <summary>
		/// SHORT_NAMEプロパティ要素
		/// </summary>
		public SHORT_NAMEType SHORT_NAME {
			get { return this.m_SHORT_NAME; }
			set { m_SHORT_NAME = value; }
		}
		protected LONG_NAMEType m_LONG_NAME;
		/// <summary>
		/// LONG_NAMEプロパティ要素
		/// </summary>
		public LONG_NAMEType LONG_NAME {
			get { return this.m_LONG_NAME; }
			set { m_LONG_NAME = value; }
		}
		protected DESCType m_DESC;
		/// <summary>
		/// DESCプロパティ要素
		/// </summary>
		public DESCType DESC {
			get { return this.m_DESC; }
			set { m_DESC = value; }
		}
		protected CATEGORYType m_CATEGORY;
		/// <summary>
		/// CATEGORYプロパティ要素
		/// </summary>
		public CATEGORYType CATEGORY {
			get { return this.m_CATEGORY; }
			set { m_CATEGORY = value; }
		}
		protected ADMIN_DATAType m_ADMIN_DATA;
		/// <summary>
		/// ADMIN_DATAプロパティ要素
		/// </summary>
		public ADMIN_DATAType ADMIN_DATA {
			get { return this.m_ADMIN_DATA; }
			set { m_ADMIN_DATA = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			UseXmlHelper();
			this.WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			int nLen = 5 + sTag.Length + (m_F_ID_CLASS?.Length ?? 0) * 8 + 14 + (m_ID?.Length ?? 0) * 8 + 6 + (m_S?.Length ?? 0) * 8 + 5 + (m_SI?.Length ?? 0) * 8 + 6 + (m_T?.Length ?? 0) * 8 + 5 + (m_VIEW?.Length ?? 0) * 8 + 8;
			sbXml.Ensure((uint)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if(m_F_ID_CLASS != null) {
				sbXml.Write(" F-ID-CLASS=\"");
				sbXml.XmlWrite(m_F_ID_CLASS);
				sbXml.Write('"');
			}
			if(m_ID != null) {
				sbXml.Write(" ID=\"");
				sbXml.XmlWrite(m_ID);
				sbXml.Write('"');
			}
			if(m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.XmlWrite(m_S);
				sbXml.Write('"');
			}
			if(m_SI != null) {
				sbXml.Write(" SI=\"");
				sbXml.XmlWrite(m_SI);
				sbXml.Write('"');
			}
			if(m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.XmlWrite(m_T);
				sbXml.Write('"');
			}
			if(m_VIEW != null) {
				sbXml.Write(" VIEW=\"");
				sbXml.XmlWrite(m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			if(m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
			}
			if(m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
			}
			if(m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC");
			}
			if(m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY");
			}
			if(m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
			}
			sbXml.WriteEndTagLine(sTag);
		}
		public static SW_CODE_SYNTAXType FromXml(string sXml) {
			UseXmlHelper();
			using(Scan s = new Scan(sXml, "SW-CODE-SYNTAXType", false)) {
				return FromXml(s, out bool bScanEndTag);
			}
		}
		internal static unsafe SW_CODE_SYNTAXType FromXml(Scan s, out bool bScanEndTag) {
			SW_CODE_SYNTAXType sw_c_SYNTAXType = new SW_CODE_SYNTAXType();
			bool bF_ID_CLASS = false;
			bool bID = false;
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			while(true) {
				s.Skip();
				s.Ensure(11); // 'F-ID-CLASS='
				s.Element = "F-ID-CLASS";
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == 'F' &&
					(*(long*)((byte*)s.pBuf + s.nScan * 2ul) - 0x0044_0049_002D_0046L |
					*(long*)((byte*)s.pBuf + (s.nScan + 4) * 2ul) - 0x0041_004C_0043_002DL |
					*(uint*)((byte*)s.pBuf + (s.nScan + 8) * 2ul) - 0x0053_0053u |
					*(ushort*)((byte*)s.pBuf + (s.nScan + 10) * 2ul) - '=') == 0) {
					s.nScan += 11;
					if(bF_ID_CLASS == true) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Re, "F-ID-CLASS", s.sXml);
					}
					sw_c_SYNTAXType.m_F_ID_CLASS = s.GetAttribute();
					bF_ID_CLASS = true;
					continue;
				}
				s.Element = "ID";
				if(*(uint*)((byte*)s.pBuf + s.nScan * 2ul) == 0x0044_0049u &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) == '=') {
					s.nScan += 3;
					if(bID == true) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Re, "ID", s.sXml);
					}
					sw_c_SYNTAXType.m_ID = s.GetAttribute();
					bID = true;
					continue;
				}
				s.Element = "S";
				if(*(uint*)((byte*)s.pBuf + s.nScan * 2ul) == 0x003D_0053u) {
					s.nScan += 2;
					if(bS == true) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Re, "S", s.sXml);
					}
					sw_c_SYNTAXType.m_S = s.GetAttribute();
					bS = true;
					continue;
				}
				s.Element = "SI";
				if(*(uint*)((byte*)s.pBuf + s.nScan * 2ul) == 0x0049_0053u &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) == '=') {
					s.nScan += 3;
					if(bSI == true) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Re, "SI", s.sXml);
					}
					sw_c_SYNTAXType.m_SI = s.GetAttribute();
					bSI = true;
					continue;
				}
				s.Element = "T";
				if(*(uint*)((byte*)s.pBuf + s.nScan * 2ul) == 0x003D_0054u) {
					s.nScan += 2;
					if(bT == true) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Re, "T", s.sXml);
					}
					sw_c_SYNTAXType.m_T = s.GetAttribute();
					bT = true;
					continue;
				}
				s.Element = "VIEW";
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == 'V' &&
					(*(long*)((byte*)s.pBuf + s.nScan * 2ul) - 0x0057_0045_0049_0056L |
					*(ushort*)((byte*)s.pBuf + (s.nScan + 4) * 2ul) - '=') == 0) {
					s.nScan += 5;
					if(bVIEW == true) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Re, "VIEW", s.sXml);
					}
					sw_c_SYNTAXType.m_VIEW = s.GetAttribute();
					bVIEW = true;
					continue;
				}
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>' ||
					*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '/' &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) == '>') {
					break;
				} else {
					s.SkipAttribute();
					continue;
				}
			}
			s.Element = null;
			bScanEndTag = true;
			if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>') {
				s.nScan += 1;
			} else {
				bScanEndTag = s.SkipEndBracket();
			}
			if(bScanEndTag == true) {
				s.Skip();
				s.nPath += 1;
				s.aPath[s.nPath] = "SHORT-NAME";
				s.Ensure(12); // '<SHORT-NAME>'
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '<' &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) == 'S' &&
					(*(long*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) - 0x0052_004F_0048_0053L |
					*(long*)((byte*)s.pBuf + (s.nScan + 5) * 2ul) - 0x0041_004E_002D_0054L |
					*(uint*)((byte*)s.pBuf + (s.nScan + 9) * 2ul) - 0x0045_004Du) == 0 &&
					s.ScanBeginTag(11)) {
					s.nScan += 11;
					sw_c_SYNTAXType.m_SHORT_NAME = SHORT_NAMEType.FromXml(s, out bool bShortNameEnd);
					if(bShortNameEnd == true) {
						s.Ensure(13); // '</SHORT-NAME>'
						if((*(uint*)((byte*)s.pBuf + s.nScan * 2ul) - 0x002F_003Cu |
							*(long*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) - 0x0052_004F_0048_0053L |
							*(long*)((byte*)s.pBuf + (s.nScan + 6) * 2ul) - 0x0041_004E_002D_0054L |
							*(uint*)((byte*)s.pBuf + (s.nScan + 10) * 2ul) - 0x0045_004Du) != 0) {
							s.ErrorEndTag("SHORT-NAME");
						}
						s.nScan += 12;
						if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>') {
							s.nScan += 1;
						} else {
							s.SkipEndTagBracket();
						}
					}
				} else {
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Nf, "SHORT-NAME", s.sXml);
				}
				s.nPath -= 1;
				s.Skip();
				s.nPath += 1;
				s.aPath[s.nPath] = "LONG-NAME";
				s.Ensure(11); // '<LONG-NAME>'
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '<' &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) == 'L' &&
					(*(long*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) - 0x0047_004E_004F_004CL |
					*(long*)((byte*)s.pBuf + (s.nScan + 5) * 2ul) - 0x004D_0041_004E_002DL |
					*(ushort*)((byte*)s.pBuf + (s.nScan + 9) * 2ul) - 'E') == 0 &&
					s.ScanBeginTag(10)) {
					s.nScan += 10;
					sw_c_SYNTAXType.m_LONG_NAME = LONG_NAMEType.FromXml(s, out bool bLongNameEnd);
					if(bLongNameEnd == true) {
						s.Ensure(12); // '</LONG-NAME>'
						if((*(uint*)((byte*)s.pBuf + s.nScan * 2ul) - 0x002F_003Cu |
							*(long*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) - 0x0047_004E_004F_004CL |
							*(long*)((byte*)s.pBuf + (s.nScan + 6) * 2ul) - 0x004D_0041_004E_002DL |
							*(ushort*)((byte*)s.pBuf + (s.nScan + 10) * 2ul) - 'E') != 0) {
							s.ErrorEndTag("LONG-NAME");
						}
						s.nScan += 11;
						if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>') {
							s.nScan += 1;
						} else {
							s.SkipEndTagBracket();
						}
					}
				}
				s.nPath -= 1;
				s.Skip();
				s.nPath += 1;
				s.aPath[s.nPath] = "DESC";
				s.Ensure(6); // '<DESC>'
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '<' &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) == 'D' &&
					*(long*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) - 0x0043_0053_0045_0044L == 0 &&
					s.ScanBeginTag(5)) {
					s.nScan += 5;
					sw_c_SYNTAXType.m_DESC = DESCType.FromXml(s, out bool bDescEnd);
					if(bDescEnd == true) {
						s.Ensure(7); // '</DESC>'
						if((*(uint*)((byte*)s.pBuf + s.nScan * 2ul) - 0x002F_003Cu |
							*(long*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) - 0x0043_0053_0045_0044L) != 0) {
							s.ErrorEndTag("DESC");
						}
						s.nScan += 6;
						if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>') {
							s.nScan += 1;
						} else {
							s.SkipEndTagBracket();
						}
					}
				}
				s.nPath -= 1;
				s.Skip();
				s.nPath += 1;
				s.aPath[s.nPath] = "CATEGORY";
				s.Ensure(10); // '<CATEGORY>'
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '<' &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) == 'C' &&
					(*(long*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) - 0x0045_0054_0041_0043L |
					*(long*)((byte*)s.pBuf + (s.nScan + 5) * 2ul) - 0x0059_0052_004F_0047L) == 0 &&
					s.ScanBeginTag(9)) {
					s.nScan += 9;
					sw_c_SYNTAXType.m_CATEGORY = CATEGORYType.FromXml(s, out bool bCategoryEnd);
					if(bCategoryEnd == true) {
						s.Ensure(11); // '</CATEGORY>'
						if((*(uint*)((byte*)s.pBuf + s.nScan * 2ul) - 0x002F_003Cu |
							*(long*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) - 0x0045_0054_0041_0043L |
							*(long*)((byte*)s.pBuf + (s.nScan + 6) * 2ul) - 0x0059_0052_004F_0047L) != 0) {
							s.ErrorEndTag("CATEGORY");
						}
						s.nScan += 10;
						if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>') {
							s.nScan += 1;
						} else {
							s.SkipEndTagBracket();
						}
					}
				}
				s.nPath -= 1;
				s.Skip();
				s.nPath += 1;
				s.aPath[s.nPath] = "ADMIN-DATA";
				s.Ensure(12); // '<ADMIN-DATA>'
				if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '<' &&
					*(ushort*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) == 'A' &&
					(*(long*)((byte*)s.pBuf + (s.nScan + 1) * 2ul) - 0x0049_004D_0044_0041L |
					*(long*)((byte*)s.pBuf + (s.nScan + 5) * 2ul) - 0x0041_0044_002D_004EL |
					*(uint*)((byte*)s.pBuf + (s.nScan + 9) * 2ul) - 0x0041_0054u) == 0 &&
					s.ScanBeginTag(11)) {
					s.nScan += 11;
					sw_c_SYNTAXType.m_ADMIN_DATA = ADMIN_DATAType.FromXml(s, out bool bAdminDataEnd);
					if(bAdminDataEnd == true) {
						s.Ensure(13); // '</ADMIN-DATA>'
						if((*(uint*)((byte*)s.pBuf + s.nScan * 2ul) - 0x002F_003Cu |
							*(long*)((byte*)s.pBuf + (s.nScan + 2) * 2ul) - 0x0049_004D_0044_0041L |
							*(long*)((byte*)s.pBuf + (s.nScan + 6) * 2ul) - 0x0041_0044_002D_004EL |
							*(uint*)((byte*)s.pBuf + (s.nScan + 10) * 2ul) - 0x0041_0054u) != 0) {
							s.ErrorEndTag("ADMIN-DATA");
						}
						s.nScan += 12;
						if(*(ushort*)((byte*)s.pBuf + s.nScan * 2ul) == '>') {
							s.nScan += 1;
						} else {
							s.SkipEndTagBracket();
						}
					}
				}
				s.nPath -= 1;
				s.Skip();
			} else {
				s.Skip();
			}
			return sw_c_SYNTAXType;
		}
	}
}
#pragma warning restore 1591 // コメントの足りない警告を出さない
