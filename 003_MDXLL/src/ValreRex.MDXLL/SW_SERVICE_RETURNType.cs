using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_RETURNType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_SERVICE_RETURNType
	{
		protected string m_ID; // @
		protected string m_S; // @
		protected string m_SI; // @
		protected string m_T; // @
		protected string m_VIEW; // @
		protected SHORT_NAMEType m_SHORT_NAME;
		protected LONG_NAMEType m_LONG_NAME;
		protected DESCType m_DESC;
		protected CATEGORYType m_CATEGORY;
		protected ADMIN_DATAType m_ADMIN_DATA;
		protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
		protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;

		public string F_ID_CLASS
		{
			get { return this.m_F_ID_CLASS; }
			set { this.m_F_ID_CLASS = value; }
		}
		public string ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
		public string S
		{
			get { return this.m_S; }
			set { this.m_S = value; }
		}
		public string SI
		{
			get { return this.m_SI; }
			set { this.m_SI = value; }
		}
		public string T
		{
			get { return this.m_T; }
			set { this.m_T = value; }
		}
		public string VIEW
		{
			get { return this.m_VIEW; }
			set { this.m_VIEW = value; }
		}
		public SHORT_NAMEType SHORT_NAME
		{
			get { return this.m_SHORT_NAME; }
			set { this.m_SHORT_NAME = value; }
		}
		public LONG_NAMEType LONG_NAME
		{
			get { return this.m_LONG_NAME; }
			set { this.m_LONG_NAME = value; }
		}
		public DESCType DESC
		{
			get { return this.m_DESC; }
			set { this.m_DESC = value; }
		}
		public CATEGORYType CATEGORY
		{
			get { return this.m_CATEGORY; }
			set { this.m_CATEGORY = value; }
		}
		public ADMIN_DATAType ADMIN_DATA
		{
			get { return this.m_ADMIN_DATA; }
			set { this.m_ADMIN_DATA = value; }
		}
		public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
		{
			get { return this.m_SW_DATA_DEF_PROPS; }
			set { this.m_SW_DATA_DEF_PROPS = value; }
		}
		public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
		{
			get { return this.m_SW_DATA_DEF_PROPS_SYSCONDS; }
			set { this.m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			unsafe {
				this.WriteElement(sbXml, sTag);
				sbXml.Write('\r', '\n');
			}
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag)
		{
			unsafe {
				int iLen;
				
				iLen = 5 + sTag.Length
					+ 14 + (m_F_ID_CLASS == null ? 0 : (m_F_ID_CLASS.Length << 3))
					+ 6 + (m_ID == null ? 0 : (m_ID.Length << 3))
					+ 5 + (m_S == null ? 0 : (m_S.Length << 3))
					+ 6 + (m_SI == null ? 0 : (m_SI.Length << 3))
					+ 5 + (m_T == null ? 0 : (m_T.Length << 3))
					+ 8 + (m_VIEW == null ? 0 : (m_VIEW.Length << 3));
				sbXml.EnsureCapacity((uint)iLen);
				sbXml.Write('<');
				sbXml.Write(sTag);
				if (m_F_ID_CLASS != null) {
					sbXml.Write(" F-ID-CLASS=\"");
					sbXml.WriteXmlAttr(m_F_ID_CLASS);
					sbXml.Write('"');
				}
				if (m_ID != null) {
					sbXml.Write(" ID=\"");
					sbXml.WriteXmlAttr(m_ID);
					sbXml.Write('"');
				}
				if (m_S != null) {
					sbXml.Write(" S=\"");
					sbXml.WriteXmlAttr(m_S);
					sbXml.Write('"');
				}
				if (m_SI != null) {
					sbXml.Write(" SI=\"");
					sbXml.WriteXmlAttr(m_SI);
					sbXml.Write('"');
				}
				if (m_T != null) {
					sbXml.Write(" T=\"");
					sbXml.WriteXmlAttr(m_T);
					sbXml.Write('"');
				}
				if (m_VIEW != null) {
					sbXml.Write(" VIEW=\"");
					sbXml.WriteXmlAttr(m_VIEW);
					sbXml.Write('"');
				}
				sbXml.Write('>', '\r', '\n');
				if (m_SHORT_NAME != null) {
					m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
				}
				if (m_LONG_NAME != null) {
					m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
				}
				if (m_DESC != null) {
					m_DESC.ToXml(sbXml, "DESC");
				}
				if (m_CATEGORY != null) {
					m_CATEGORY.ToXml(sbXml, "CATEGORY");
				}
				if (m_ADMIN_DATA != null) {
					m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
				}
				if (m_SW_DATA_DEF_PROPS != null) {
					m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS");
				}
				if (m_SW_DATA_DEF_PROPS_SYSCONDS != null) {
					m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
				}
				sbXml.WriteEndTag(sTag);
			}
		}

		public static SW_SERVICE_RETURNType FromXml(string sXml)
		{
			using (TXmlScanner s = new TXmlScanner(sXml, "SW-SERVICE-RETURNType", false)) {
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			} // using
		} // FromXml()

		internal static SW_SERVICE_RETURNType FromXml(TXmlScanner s, out bool bScanEndTag)
		{
			unsafe {
				SW_SERVICE_RETURNType o = new SW_SERVICE_RETURNType();
				
				bool bScanF_ID_CLASS_OK = false;
				bool bScanID_OK = false;
				bool bScanS_OK = false;
				bool bScanSI_OK = false;
				bool bScanT_OK = false;
				bool bScanVIEW_OK = false;
				while (true) {
					s.ScanSpace();
					s.ScanCheck(11);
					s.sTagScanning = "F-ID-CLASS";
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == 'F'
						&& (*(long*)(((byte*)s.pb)+(s.p*2)) - 0x00440049002D0046L // 'F','-','I','D'
						| *(long*)(((byte*)s.pb)+((s.p+4)*2)) - 0x0041004C0043002DL // '-','C','L','A'
						| *(uint*)(((byte*)s.pb)+((s.p+8)*2)) - 0x00530053u // 'S','S'
						| (*(ushort*)(((byte*)s.pb)+((s.p+10)*2)) - '=')) == 0) { // '='
						s.p += 11;
						if (bScanF_ID_CLASS_OK) {
							throw new XmlScanException(Error.ERR_SCANNER_SCAN_ELEMENT_TWICE, "F-ID-CLASS", s.Position);
						}
						o.m_F_ID_CLASS = s.PexElementString();
						bScanF_ID_CLASS_OK = true;
						continue;
					}
					s.sTagScanning = "ID";
					if (*(uint*)(((byte*)s.pb)+(s.p*2)) == 0x00440049u // 'I','D'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == '=') {
						s.p += 3;
						if (bScanID_OK) {
							throw new XmlScanException(Error.ERR_SCANNER_SCAN_ELEMENT_TWICE, "ID", s.Position);
						}
						o.m_ID = s.PexElementString();
						bScanID_OK = true;
						continue;
					}
					s.sTagScanning = "S";
					if (*(uint*)(((byte*)s.pb)+(s.p*2)) == 0x003D0053u) { // 'S','='
						s.p += 2;
						if (bScanS_OK) {
							throw new XmlScanException(Error.ERR_SCANNER_SCAN_ELEMENT_TWICE, "S", s.Position);
						}
						o.m_S = s.PexElementString();
						bScanS_OK = true;
						continue;
					}
					s.sTagScanning = "SI";
					if (*(uint*)(((byte*)s.pb)+(s.p*2)) == 0x00490053u // 'S','I'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == '=') {
						s.p += 3;
						if (bScanSI_OK) {
							throw new XmlScanException(Error.ERR_SCANNER_SCAN_ELEMENT_TWICE, "SI", s.Position);
						}
						o.m_SI = s.PexElementString();
						bScanSI_OK = true;
						continue;
					}
					s.sTagScanning = "T";
					if (*(uint*)(((byte*)s.pb)+(s.p*2)) == 0x003D0054u) { // 'T','='
						s.p += 2;
						if (bScanT_OK) {
							throw new XmlScanException(Error.ERR_SCANNER_SCAN_ELEMENT_TWICE, "T", s.Position);
						}
						o.m_T = s.PexElementString();
						bScanT_OK = true;
						continue;
					}
					s.sTagScanning = "VIEW";
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == 'V'
						&& (*(long*)(((byte*)s.pb)+(s.p*2)) - 0x0057004500490056L // 'V','I','E','W'
						| (*(ushort*)(((byte*)s.pb)+((s.p+4)*2)) - '=')) == 0) { // '='
						s.p += 5;
						if (bScanVIEW_OK) {
							throw new XmlScanException(Error.ERR_SCANNER_SCAN_ELEMENT_TWICE, "VIEW", s.Position);
						}
						o.m_VIEW = s.PexElementString();
						bScanVIEW_OK = true;
						continue;
					}
					
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>' // '>'
						|| (*(char*)(((byte*)s.pb)+(s.p*2)) == '/' // '/','>'
						&& *(char*)(((byte*)s.pb)+((s.p+1)*2)) == '>')) {
						break;
					} else {
						s.SkipUnknownData();
					}
				} // while (true)
				s.sTagScanning = null;
				bScanEndTag = true;
				if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') // '>'
					++s.p;
				else
					bScanEndTag = s.ScanEndBracket();

				if (bScanEndTag) {
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "SHORT-NAME";
					s.ScanCheck(12);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'H'
						&& (*(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0052004F00480053L // 'S','H','O','R'
						| *(long*)(((byte*)s.pb)+((s.p+5)*2)) - 0x0041004E002D0054L // 'T','-','N','A'
						| *(uint*)(((byte*)s.pb)+((s.p+9)*2)) - 0x0045004Du) == 0 // 'M','E'
						&& s.IsTagNameEnd(11u)) {
						s.p += 11;
						bool bScanSHORT_NAME_FIRST;
						o.m_SHORT_NAME = SHORT_NAMEType.FromXml(s, out bScanSHORT_NAME_FIRST);
						if (bScanSHORT_NAME_FIRST) {
							s.ScanCheck(13);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0052004F00480053L // 'S','H','O','R'
								| *(long*)(((byte*)s.pb)+((s.p+6)*2)) - 0x0041004E002D0054L // 'T','-','N','A'
								| *(uint*)(((byte*)s.pb)+((s.p+10)*2)) - 0x0045004Du) != 0) { // 'M','E'
								s.SkipMissingElement("SHORT-NAME");
							}
							s.p += 12;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "LONG-NAME";
					s.ScanCheck(11);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'O'
						&& (*(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0047004E004F004CL // 'L','O','N','G'
						| *(long*)(((byte*)s.pb)+((s.p+5)*2)) - 0x004D0041004E002DL // '-','N','A','M'
						| (*(ushort*)(((byte*)s.pb)+((s.p+9)*2)) - 'E')) == 0 // 'E'
						&& s.IsTagNameEnd(10u)) {
						s.p += 10;
						bool bScanLONG_NAME_FIRST;
						o.m_LONG_NAME = LONG_NAMEType.FromXml(s, out bScanLONG_NAME_FIRST);
						if (bScanLONG_NAME_FIRST) {
							s.ScanCheck(12);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0047004E004F004CL // 'L','O','N','G'
								| *(long*)(((byte*)s.pb)+((s.p+6)*2)) - 0x004D0041004E002DL // '-','N','A','M'
								| (*(ushort*)(((byte*)s.pb)+((s.p+10)*2)) - 'E')) != 0) { // 'E'
								s.SkipMissingElement("LONG-NAME");
							}
							s.p += 11;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "DESC";
					s.ScanCheck(6);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'E'
						&& *(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0043005300450044L == 0 // 'D','E','S','C'
						&& s.IsTagNameEnd(5u)) {
						s.p += 5;
						bool bScanDESC_FIRST;
						o.m_DESC = DESCType.FromXml(s, out bScanDESC_FIRST);
						if (bScanDESC_FIRST) {
							s.ScanCheck(7);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0043005300450044L) != 0) { // 'D','E','S','C'
								s.SkipMissingElement("DESC");
							}
							s.p += 6;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "CATEGORY";
					s.ScanCheck(10);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'A'
						&& (*(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0045005400410043L // 'C','A','T','E'
						| *(long*)(((byte*)s.pb)+((s.p+5)*2)) - 0x00590052004F0047L) == 0 // 'G','O','R','Y'
						&& s.IsTagNameEnd(9u)) {
						s.p += 9;
						bool bScanCATEGORY_FIRST;
						o.m_CATEGORY = CATEGORYType.FromXml(s, out bScanCATEGORY_FIRST);
						if (bScanCATEGORY_FIRST) {
							s.ScanCheck(11);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0045005400410043L // 'C','A','T','E'
								| *(long*)(((byte*)s.pb)+((s.p+6)*2)) - 0x00590052004F0047L) != 0) { // 'G','O','R','Y'
								s.SkipMissingElement("CATEGORY");
							}
							s.p += 10;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "ADMIN-DATA";
					s.ScanCheck(12);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'D'
						&& (*(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0049004D00440041L // 'A','D','M','I'
						| *(long*)(((byte*)s.pb)+((s.p+5)*2)) - 0x00410044002D004EL // 'N','-','D','A'
						| *(uint*)(((byte*)s.pb)+((s.p+9)*2)) - 0x00410054u) == 0 // 'T','A'
						&& s.IsTagNameEnd(11u)) {
						s.p += 11;
						bool bScanADMIN_DATA_FIRST;
						o.m_ADMIN_DATA = ADMIN_DATAType.FromXml(s, out bScanADMIN_DATA_FIRST);
						if (bScanADMIN_DATA_FIRST) {
							s.ScanCheck(13);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0049004D00440041L // 'A','D','M','I'
								| *(long*)(((byte*)s.pb)+((s.p+6)*2)) - 0x00410044002D004EL // 'N','-','D','A'
								| *(uint*)(((byte*)s.pb)+((s.p+10)*2)) - 0x00410054u) != 0) { // 'T','A'
								s.SkipMissingElement("ADMIN-DATA");
							}
							s.p += 12;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "SW-DATA-DEF-PROPS";
					s.ScanCheck(19);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'W'
						&& (*(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0044002D00570053L // 'S','W','-','D'
						| *(long*)(((byte*)s.pb)+((s.p+5)*2)) - 0x002D004100540041L // 'A','T','A','-'
						| *(long*)(((byte*)s.pb)+((s.p+9)*2)) - 0x002D004600450044L // 'D','E','F','-'
						| *(long*)(((byte*)s.pb)+((s.p+13)*2)) - 0x0050004F00520050L // 'P','R','O','P'
						| (*(ushort*)(((byte*)s.pb)+((s.p+17)*2)) - 'S')) == 0 // 'S'
						&& s.IsTagNameEnd(18u)) {
						s.p += 18;
						bool bScanSW_DATA_DEF_PROPS_FIRST;
						o.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXml(s, out bScanSW_DATA_DEF_PROPS_FIRST);
						if (bScanSW_DATA_DEF_PROPS_FIRST) {
							s.ScanCheck(20);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0044002D00570053L // 'S','W','-','D'
								| *(long*)(((byte*)s.pb)+((s.p+6)*2)) - 0x002D004100540041L // 'A','T','A','-'
								| *(long*)(((byte*)s.pb)+((s.p+10)*2)) - 0x002D004600450044L // 'D','E','F','-'
								| *(long*)(((byte*)s.pb)+((s.p+14)*2)) - 0x0050004F00520050L // 'P','R','O','P'
								| (*(ushort*)(((byte*)s.pb)+((s.p+18)*2)) - 'S')) != 0) { // 'S'
								s.SkipMissingElement("SW-DATA-DEF-PROPS");
							}
							s.p += 19;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
					s.nTagStack++;
					s.rgTagStack[s.nTagStack] = "SW-DATA-DEF-PROPS-SYSCONDS";
					s.ScanCheck(28);
					if (*(char*)(((byte*)s.pb)+(s.p*2)) == '<'
						&& *(char*)(((byte*)s.pb)+((s.p+2)*2)) == 'W'
						&& (*(long*)(((byte*)s.pb)+((s.p+1)*2)) - 0x0044002D00570053L // 'S','W','-','D'
						| *(long*)(((byte*)s.pb)+((s.p+5)*2)) - 0x002D004100540041L // 'A','T','A','-'
						| *(long*)(((byte*)s.pb)+((s.p+9)*2)) - 0x002D004600450044L // 'D','E','F','-'
						| *(long*)(((byte*)s.pb)+((s.p+13)*2)) - 0x0050004F00520050L // 'P','R','O','P'
						| *(long*)(((byte*)s.pb)+((s.p+17)*2)) - 0x00590053002D0053L // 'S','-','S','Y'
						| *(long*)(((byte*)s.pb)+((s.p+21)*2)) - 0x004E004F00430053L // 'S','C','O','N'
						| *(uint*)(((byte*)s.pb)+((s.p+25)*2)) - 0x00530044u) == 0 // 'D','S'
						&& s.IsTagNameEnd(27u)) {
						s.p += 27;
						bool bScanSW_DATA_DEF_PROPS_SYSCONDS_FIRST;
						o.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXml(s, out bScanSW_DATA_DEF_PROPS_SYSCONDS_FIRST);
						if (bScanSW_DATA_DEF_PROPS_SYSCONDS_FIRST) {
							s.ScanCheck(29);
							if ((*(uint*)(((byte*)s.pb)+(s.p*2)) - 0x002F003Cu // '<','/'
								| *(long*)(((byte*)s.pb)+((s.p+2)*2)) - 0x0044002D00570053L // 'S','W','-','D'
								| *(long*)(((byte*)s.pb)+((s.p+6)*2)) - 0x002D004100540041L // 'A','T','A','-'
								| *(long*)(((byte*)s.pb)+((s.p+10)*2)) - 0x002D004600450044L // 'D','E','F','-'
								| *(long*)(((byte*)s.pb)+((s.p+14)*2)) - 0x0050004F00520050L // 'P','R','O','P'
								| *(long*)(((byte*)s.pb)+((s.p+18)*2)) - 0x00590053002D0053L // 'S','-','S','Y'
								| *(long*)(((byte*)s.pb)+((s.p+22)*2)) - 0x004E004F00430053L // 'S','C','O','N'
								| *(uint*)(((byte*)s.pb)+((s.p+26)*2)) - 0x00530044u) != 0) { // 'D','S'
								s.SkipMissingElement("SW-DATA-DEF-PROPS-SYSCONDS");
							}
							s.p += 28;
							if (*(char*)(((byte*)s.pb)+(s.p*2)) == '>') { // '>'
								s.p += 1;
							} else {
								s.SkipToEndBracket();
							}
						}
					}
					s.nTagStack--;
					s.ScanSpace();
				} else {
					s.ScanSpace();
				}

				return o;
			} // unsafe
		} // FromXml()

		protected string m_F_ID_CLASS = "SW-SERVICE-RETURN";
	} // class SW_SERVICE_RETURNType
} // namespace ValreRex.MDXLL
