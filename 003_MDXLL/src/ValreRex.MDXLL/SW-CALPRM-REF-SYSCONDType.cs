using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_REF_SYSCONDType;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL {
	public class SW_CALPRM_REF_SYSCONDType {
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SW_CALPRM_REFType m_SW_CALPRM_REF;
		protected SW_SYSCONDType m_SW_SYSCOND;
		public string S {
			get {
				return m_S;
			}
			set {
				m_S = value;
			}
		}
		public string SI {
			get {
				return m_SI;
			}
			set {
				m_SI = value;
			}
		}
		public string T {
			get {
				return m_T;
			}
			set {
				m_T = value;
			}
		}
		public string VIEW {
			get {
				return m_VIEW;
			}
			set {
				m_VIEW = value;
			}
		}
		public SW_CALPRM_REFType SW_CALPRM_REF {
			get {
				return m_SW_CALPRM_REF;
			}
			set {
				m_SW_CALPRM_REF = value;
			}
		}
		public SW_SYSCONDType SW_SYSCOND {
			get {
				return m_SW_SYSCOND;
			}
			set {
				m_SW_SYSCOND = value;
			}
		}

		public void ToXml (XmlStreamWriter sbXml, string sTag) {
			ToXml0_0(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml0_0 (XmlStreamWriter sbXml, string sTag) {
			int nLen =
				5 + sTag.Length + 5 +
				((object)m_S==null? 0: m_S.Length*8)+6 +
				((object)m_SI==null? 0: m_SI.Length*8)+5 +
				((object)m_T==null? 0: m_T.Length*8)+8 +
				((object)m_VIEW==null? 0: m_VIEW.Length*8);
			sbXml.Reserve((uint) nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.T_AppendWithEntities(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null) {
				sbXml.Append(" SI=\"");
				sbXml.T_AppendWithEntities(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.T_AppendWithEntities(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null) {
				sbXml.Append(" VIEW=\"");
				sbXml.T_AppendWithEntities(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_SW_CALPRM_REF != null) {
				m_SW_CALPRM_REF.ToXml(sbXml, "SW-CALPRM-REF");
			}
			if (m_SW_SYSCOND != null) {
				m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
			}
			sbXml.Append("</", sTag, ">");
		}
		public static SW_CALPRM_REF_SYSCONDType FromXml (string sXml) {
			using (XmlScanner s = new XmlScanner(sXml, "SW-CALPRM-REF-SYSCONDType", false)) {
				bool bScanEndTag;
				return FromXml0_2(s, out bScanEndTag);
			}
		}

		internal static unsafe SW_CALPRM_REF_SYSCONDType FromXml0_2 (XmlScanner s, out bool bScanEndTag) {
			SW_CALPRM_REF_SYSCONDType obj = new SW_CALPRM_REF_SYSCONDType();
			bool bOccS = false;
			bool bOccSI = false;
			bool bOccT = false;
			bool bOccVIEW = false;
			for (;;) {
				s.SkipWhiteSpace(); s.Reserve(5); s.m_sPubId = "S";
				if (*(uint *)(s.m_pBuf + s.m_uMatchOfs) == ((uint)(System.Char)'='<<16|(System.Char)'S')) { s.m_uMatchOfs+=2; //S
					if (bOccS) throw new XmlScanException(Error.OCC_TOO_MANY, "S", s.m_pSourceName);
					obj.m_S = s.ScanAttribueValue();
					bOccS = true;
				} else {
					s.m_sPubId = "SI";
					if (*(uint *)(s.m_pBuf + s.m_uMatchOfs)==((uint)(System.Char)'I'<<16|(System.Char)'S') && *(System.Char *)(s.m_pBuf + (s.m_uMatchOfs+2))=='=') { s.m_uMatchOfs+=3; //SI
						if (bOccSI) throw new XmlScanException(Error.OCC_TOO_MANY, "SI", s.m_pSourceName);
						obj.m_SI = s.ScanAttribueValue();
						bOccSI = true;
					} else {
						s.m_sPubId = "T";
						if (*(uint *)(s.m_pBuf + s.m_uMatchOfs) == ((uint)(System.Char)'='<<16|(System.Char)'T')) { s.m_uMatchOfs+=2; //T
							if (bOccT) throw new XmlScanException(Error.OCC_TOO_MANY, "T", s.m_pSourceName);
							obj.m_T = s.ScanAttribueValue();
							bOccT = true;
						} else {
							s.m_sPubId = "VIEW";
							if (*(System.Char *)(s.m_pBuf + s.m_uMatchOfs) == 'V' && *(long *)(s.m_pBuf + s.m_uMatchOfs) == ((long)(System.Char)'W'<<48|(long)(System.Char)'E'<<32|(long)(System.Char)'I'<<16|(long)(System.Char)'V'<<0) && *(System.Char *)(s.m_pBuf + (s.m_uMatchOfs+4)) == '=') { s.m_uMatchOfs+=5; //VIEW
								if (bOccVIEW) throw new XmlScanException(Error.OCC_TOO_MANY, "VIEW", s.m_pSourceName);
								obj.m_VIEW = s.ScanAttribueValue();
								bOccVIEW = true;
							} else if (*(System.Char *)(s.m_pBuf + s.m_uMatchOfs) == '>' || *(System.Char *)(s.m_pBuf + s.m_uMatchOfs) == '/' && *(System.Char *)(s.m_pBuf + (s.m_uMatchOfs+1)) == '>') {
								break; // SW-CALPRM-REF-SYSCOND
							} else {
								s.ScanAttr();
							}
						}
					}
				}
			}
			s.m_sPubId=null; bScanEndTag = true;
			if (*(System.Char *)(s.m_pBuf + s.m_uMatchOfs) == '>') {
				++s.m_uMatchOfs;
			} else {
				bScanEndTag = s.EndAttr();
			}
			if (bScanEndTag) { //scan element Contents
				s.SkipWhiteSpace(); s.Push("SW-CALPRM-REF"); s.Reserve(15);
				if (*(System.Char *)(s.m_pBuf+s.m_uMatchOfs)=='<' && *(long *)(s.m_pBuf+(s.m_uMatchOfs+1))==((long)(System.Char)'C'<<48|(long)(System.Char)'-'<<32|(long)(System.Char)'W'<<16|(long)(System.Char)'S'<<0)
					&& *(long *)(s.m_pBuf+(s.m_uMatchOfs+5))==((long)(System.Char)'R'<<48|(long)(System.Char)'P'<<32|(long)(System.Char)'L'<<16|(long)(System.Char)'A'<<0)
					&& *(long *)(s.m_pBuf+(s.m_uMatchOfs+9))==((long)(System.Char)'E'<<48|(long)(System.Char)'R'<<32|(long)(System.Char)'-'<<16|(long)(System.Char)'M'<<0)
					&& *(System.Char *)(s.m_pBuf+(s.m_uMatchOfs+13))=='F' && s.ReserveNext(14)
				) {
					s.m_uMatchOfs+=14;
					bool bScanEndRootTag;
					obj.m_SW_CALPRM_REF = SW_CALPRM_REFType.FromXml0_0(s, out bScanEndRootTag);
					if (bScanEndRootTag) {
						s.Reserve(16);
						if (( (long)(*(uint *)(s.m_pBuf + s.m_uMatchOfs) - ((uint)(System.Char)'/'<<16|(System.Char)'<'))
							| *(long *)(s.m_pBuf + (s.m_uMatchOfs+ 2)) - ((long)(System.Char)'C'<<48|(long)(System.Char)'-'<<32|(long)(System.Char)'W'<<16|(long)(System.Char)'S'<<0)
							| *(long *)(s.m_pBuf + (s.m_uMatchOfs+ 6)) - ((long)(System.Char)'R'<<48|(long)(System.Char)'P'<<32|(long)(System.Char)'L'<<16|(long)(System.Char)'A'<<0)
							| *(long *)(s.m_pBuf + (s.m_uMatchOfs+10)) - ((long)(System.Char)'E'<<48|(long)(System.Char)'R'<<32|(long)(System.Char)'-'<<16|(long)(System.Char)'M'<<0)
							| ((long)(uint)(*(System.Char *)(s.m_pBuf + (s.m_uMatchOfs+14))-(System.Char)'F'))) != 0)
						{
							s.ThrowInvalidXmlInput("SW-CALPRM-REF");
						}
						s.m_uMatchOfs+=15;
						if (*(System.Char *)(s.m_pBuf + s.m_uMatchOfs) == '>') { //SkipBracket
							++s.m_uMatchOfs;
						} else {
							s.EndTag();
						}
					}
				} else {
					throw new XmlScanException(Error.OCC_TOO_FEW, "SW-CALPRM-REF", s.m_pSourceName);
				}
				s.Pop();
				s.SkipWhiteSpace(); s.Push("SW-SYSCOND"); s.Reserve(12);
				if (*(System.Char *)(s.m_pBuf+s.m_uMatchOfs)=='<' && *(long *)(s.m_pBuf+(s.m_uMatchOfs+1))==((long)(System.Char)'S'<<48|(long)(System.Char)'-'<<32|(long)(System.Char)'W'<<16|(long)(System.Char)'S'<<0)
					&& *(long *)(s.m_pBuf+(s.m_uMatchOfs+5))==((long)(System.Char)'O'<<48|(long)(System.Char)'C'<<32|(long)(System.Char)'S'<<16|(long)(System.Char)'Y'<<0)
					&& *(uint *)(s.m_pBuf+(s.m_uMatchOfs+9))==((uint)(System.Char)'D'<<16|(System.Char)'N') && s.ReserveNext(11)
				) {
					s.m_uMatchOfs+=11;
					bool bScanEndRootTag;
					obj.m_SW_SYSCOND = SW_SYSCONDType.FromXml0_2(s, out bScanEndRootTag);
					if (bScanEndRootTag) {
						s.Reserve(13);
						if (( (long)(*(uint *)(s.m_pBuf + s.m_uMatchOfs) - ((uint)(System.Char)'/'<<16|(System.Char)'<'))
							| *(long *)(s.m_pBuf + (s.m_uMatchOfs+ 2)) - ((long)(System.Char)'S'<<48|(long)(System.Char)'-'<<32|(long)(System.Char)'W'<<16|(long)(System.Char)'S'<<0)
							| *(long *)(s.m_pBuf + (s.m_uMatchOfs+ 6)) - ((long)(System.Char)'O'<<48|(long)(System.Char)'C'<<32|(long)(System.Char)'S'<<16|(long)(System.Char)'Y'<<0)
							| (long)(*(uint *)(s.m_pBuf + (s.m_uMatchOfs+10)) - ((uint)(System.Char)'D'<<16|(System.Char)'N'))) != 0)
						{
							s.ThrowInvalidXmlInput("SW-SYSCOND");
						}
						s.m_uMatchOfs+=12;
						if (*(System.Char *)(s.m_pBuf + s.m_uMatchOfs) == '>') { //SkipBracket
							++s.m_uMatchOfs;
						} else {
							s.EndTag();
						}
					}
				}
				s.Pop();
				s.SkipWhiteSpace();
			} else {
				s.SkipWhiteSpace();
			}
			return obj;
		}
	}
}
