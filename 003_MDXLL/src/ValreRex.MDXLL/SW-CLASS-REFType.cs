using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_REFType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
	public class SW_CLASS_REFType {
		protected string m_BASE;
		public string BASE {get { return m_BASE; } set { m_BASE = value; }}
		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		public DEST DEST {get { return m_DEST; } set { m_DEST = value; m_DESTSpecified = true; }}
		public bool DESTSpecified {get { return m_DESTSpecified; } set { m_DESTSpecified = value; }}
		protected string m_F_ID_CLASS="SW-CLASS";
		public string F_ID_CLASS {get { return m_F_ID_CLASS; } set { m_F_ID_CLASS = value; }}
		protected string m_ID_REF;
		public string ID_REF {get { return m_ID_REF; } set { m_ID_REF = value; }}
		protected string m_S;
		public string S {get { return m_S; } set { m_S = value; }}
		protected string m_SI;
		public string SI {get { return m_SI; } set { m_SI = value; }}
		protected string m_T;
		public string T {get { return m_T; } set { m_T = value; }}
		protected string m_VIEW;
		public string VIEW {get { return m_VIEW; } set { m_VIEW = value; }}
		protected string m_Value;
		public string Value {get { return m_Value; } set { m_Value = value; }}




		// Serialize members
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			ToXmlUnsafe(sbXml, sTag);
			sbXml.AppendUnsafe('\r', '\n');
		}
		internal unsafe void ToXmlUnsafe(XmlStreamWriter sbXml, string sTag) {
			int nBufLen = 0;
			nBufLen += 5 + sTag.Length;
			nBufLen += 7 + 1;   // BASE="
			if (m_BASE != null) nBufLen += m_BASE.Length*8;
			nBufLen += 7 + 1;   // DEST="
			nBufLen += 12;
			nBufLen += 13 + 1;   // F-ID-CLASS="
			if (m_F_ID_CLASS != null) nBufLen += m_F_ID_CLASS.Length*8;
			nBufLen += 9 + 1;   // ID-REF="
			if (m_ID_REF != null) nBufLen += m_ID_REF.Length*8;
			nBufLen += 4 + 1;   // S="
			if (m_S != null) nBufLen += m_S.Length*8;
			nBufLen += 5 + 1;   // SI="
			if (m_SI != null) nBufLen += m_SI.Length*8;
			nBufLen += 4 + 1;   // T="
			if (m_T != null) nBufLen += m_T.Length*8;
			nBufLen += 7 + 1;   // VIEW="
			if (m_VIEW != null) nBufLen += m_VIEW.Length*8;

			sbXml.Reserve((uint)nBufLen);

			sbXml.AppendUnsafe('<');
			// <tagname ...
			sbXml.AppendUnsafe(sTag);

			if (m_BASE != null) {
				// <SW-CLASS-REF BASE="..."
				sbXml.AppendUnsafe(" BASE=\"");
				sbXml.AppendUnsafeEncode(m_BASE);
				sbXml.AppendUnsafe('\"');
			}

			if (m_DESTSpecified) {
				// <SW-CLASS-REF DEST="...
				sbXml.AppendUnsafe(" DEST=\"");
				if ((int)m_DEST<1) {
					sbXml.AppendUnsafeEnum(EnumTexts.DEST[(int)m_DEST]);
				}
				sbXml.AppendUnsafe('\"');
			}

			if (m_F_ID_CLASS != null) {
				// <SW-CLASS-REF F-ID-CLASS="..."
				sbXml.AppendUnsafe(" F-ID-CLASS=\"");
				sbXml.AppendUnsafeEncode(m_F_ID_CLASS);
				sbXml.AppendUnsafe('\"');
			}

			if (m_ID_REF != null) {
				// <SW-CLASS-REF ID-REF="..."
				sbXml.AppendUnsafe(" ID-REF=\"");
				sbXml.AppendUnsafeEncode(m_ID_REF);
				sbXml.AppendUnsafe('\"');
			}

			if (m_S != null) {
				// <SW-CLASS-REF S="..."
				sbXml.AppendUnsafe(" S=\"");
				sbXml.AppendUnsafeEncode(m_S);
				sbXml.AppendUnsafe('\"');
			}

			if (m_SI != null) {
				// <SW-CLASS-REF SI="..."
				sbXml.AppendUnsafe(" SI=\"");
				sbXml.AppendUnsafeEncode(m_SI);
				sbXml.AppendUnsafe('\"');
			}

			if (m_T != null) {
				// <SW-CLASS-REF T="..."
				sbXml.AppendUnsafe(" T=\"");
				sbXml.AppendUnsafeEncode(m_T);
				sbXml.AppendUnsafe('\"');
			}

			if (m_VIEW != null) {
				// <SW-CLASS-REF VIEW="..."
				sbXml.AppendUnsafe(" VIEW=\"");
				sbXml.AppendUnsafeEncode(m_VIEW);
				sbXml.AppendUnsafe('\"');
			}

			// <SW-CLASS-REF attr="value"
			sbXml.AppendUnsafe('>');
			if (m_Value != null) {
				sbXml.AppendUnsafeEncode(m_Value);
			}
			sbXml.AppendUnsafeEndTag(sTag);
		}


		public static SW_CLASS_REFType FromXml(string sXml) {
			bool bScanEndTag;
			unsafe {
				using (XmlStreamScan s=new XmlStreamScan(sXml, "SW-CLASS-REFType", false)) {
					return FromXmlUnsafe(s, out bScanEndTag);
				}
			}
		}
		internal static unsafe SW_CLASS_REFType FromXmlUnsafe(XmlStreamScan s, out bool bScanEndTag) {
			SW_CLASS_REFType cl=new SW_CLASS_REFType();
			bool bfBASE = false;
			bool bfDEST = false;
			bool bfF_ID_CLASS = false;
			bool bfID_REF = false;
			bool bfS = false;
			bool bfSI = false;
			bool bfT = false;
			bool bfVIEW = false;

			while (true) {
				s.Scan_StartTag();
				s.Reserve((11));	// tag overhead
				s.m_szNeedTag="BASE";
				// "BASE"
				if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='B' && ((*(long*)((s.m_pBuffer)+(s.m_nParseOffset*2))-0x0045005300410042)
				| ((*(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+4)*2)))-(int)'=')) == 0) {
					s.m_nParseOffset += 5;

					// Set value
					if (bfBASE != false) throw new XmlScanException((Error.TAG_TWICE), "BASE", s.m_sCaret);
					cl.m_BASE = s.Scan_EncodedText();	// xs:string
					bfBASE = true;
				} else {
				s.m_szNeedTag="DEST";
				// "DEST"
				if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='D' && ((*(long*)((s.m_pBuffer)+(s.m_nParseOffset*2))-0x0054005300450044)
				| ((*(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+4)*2)))-(int)'=')) == 0) {
					s.m_nParseOffset += 5;

					// Set value
					if (bfDEST != false) throw new XmlScanException((Error.TAG_TWICE), "DEST", s.m_sCaret);
					cl.m_DEST=(DEST)s.Scan_EnumText((EnumTexts.DEST));
					cl.m_DESTSpecified=true;
					bfDEST = true;
				} else {
				s.m_szNeedTag="F-ID-CLASS";
				// "F-ID-CLASS"
				if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='F' && ((*(long*)((s.m_pBuffer)+(s.m_nParseOffset*2))-0x00440049002D0046)
				| ((*(long*)((s.m_pBuffer)+((s.m_nParseOffset+4)*2)))-0x0041004C0043002D)
				| ((*(int*)((s.m_pBuffer)+((s.m_nParseOffset+8)*2)))-(0x00530053))
				| ((*(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+10)*2)))-(int)'=')) == 0) {
					s.m_nParseOffset += 11;

					// Set value
					if (bfF_ID_CLASS != false) throw new XmlScanException((Error.TAG_TWICE), "F-ID-CLASS", s.m_sCaret);
					cl.m_F_ID_CLASS = s.Scan_EncodedText();	// xs:string
					bfF_ID_CLASS = true;
				} else {
				s.m_szNeedTag="ID-REF";
				// "ID-REF"
				if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='I' && ((*(long*)((s.m_pBuffer)+(s.m_nParseOffset*2))-0x0052002D00440049)
				| ((*(int*)((s.m_pBuffer)+((s.m_nParseOffset+4)*2)))-(0x00460045))
				| ((*(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+6)*2)))-(int)'=')) == 0) {
					s.m_nParseOffset += 7;

					// Set value
					if (bfID_REF != false) throw new XmlScanException((Error.TAG_TWICE), "ID-REF", s.m_sCaret);
					cl.m_ID_REF = s.Scan_EncodedText();	// xs:string
					bfID_REF = true;
				} else {
				s.m_szNeedTag="S";
				// "S"
				if (((*(int*)((s.m_pBuffer)+(s.m_nParseOffset*2)))-(0x003D0053))==0) {
					s.m_nParseOffset += 2;

					// Set value
					if (bfS != false) throw new XmlScanException((Error.TAG_TWICE), "S", s.m_sCaret);
					cl.m_S = s.Scan_EncodedText();	// xs:string
					bfS = true;
				} else {
				s.m_szNeedTag="SI";
				// "SI"
				if ((((*(int*)((s.m_pBuffer)+(s.m_nParseOffset*2)))-(0x00490053))
				| ((*(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+2)*2)))-(int)'=')) == 0) {
					s.m_nParseOffset += 3;

					// Set value
					if (bfSI != false) throw new XmlScanException((Error.TAG_TWICE), "SI", s.m_sCaret);
					cl.m_SI = s.Scan_EncodedText();	// xs:string
					bfSI = true;
				} else {
				s.m_szNeedTag="T";
				// "T"
				if (((*(int*)((s.m_pBuffer)+(s.m_nParseOffset*2)))-(0x003D0054))==0) {
					s.m_nParseOffset += 2;

					// Set value
					if (bfT != false) throw new XmlScanException((Error.TAG_TWICE), "T", s.m_sCaret);
					cl.m_T = s.Scan_EncodedText();	// xs:string
					bfT = true;
				} else {
				s.m_szNeedTag="VIEW";
				// "VIEW"
				if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='V' && ((*(long*)((s.m_pBuffer)+(s.m_nParseOffset*2))-0x0057004500490056)
				| ((*(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+4)*2)))-(int)'=')) == 0) {
					s.m_nParseOffset += 5;

					// Set value
					if (bfVIEW != false) throw new XmlScanException((Error.TAG_TWICE), "VIEW", s.m_sCaret);
					cl.m_VIEW = s.Scan_EncodedText();	// xs:string
					bfVIEW = true;
				} else
				{
					// text
					if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='>' || (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='/' && *(ushort*)((s.m_pBuffer)+((s.m_nParseOffset+1)*2))=='>')) {
						break;
					}
					s.Scan_UnknownAttr();
				}
				}}}}}}}
			}

			s.m_szNeedTag = null;
			bScanEndTag = true;
			if (*(ushort*)((s.m_pBuffer)+(s.m_nParseOffset*2))=='>') {
				s.m_nParseOffset ++;
			} else {
				bScanEndTag = s.Scan_EndTag();
			}
			if (bScanEndTag) {
				string sValueT = s.Scan_Text();
				cl.Value = sValueT + s.Scan_ElementText();
				s.Scan_StartTag();
			} else {
				s.Scan_StartTag();
			}

			return cl;
		}
	}

}
