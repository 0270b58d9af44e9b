using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MATCHING_DCIType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class MATCHING_DCIType {
		protected string		m_S;
		protected string		m_SI;
		protected string		m_T;
		protected string		m_VIEW;
		protected LABELType		m_LABEL;
		protected SHORT_LABELType		m_SHORT_LABEL;
		protected URLType		m_URL;
        
		public string S { get { return m_S; } set { m_S = value; } }
		public string SI { get { return m_SI; } set { m_SI = value; } }
		public string T { get { return m_T; } set { m_T = value; } }
		public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
		public LABELType LABEL { get { return m_LABEL; } set { m_LABEL = value; } }
		public SHORT_LABELType SHORT_LABEL { get { return m_SHORT_LABEL; } set { m_SHORT_LABEL = value; } }
		public URLType URL { get { return m_URL; } set { m_URL = value; } }
        
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			ToXmlInternal(sbXml, sTag);
			sbXml.DataAppend((char) 13, (char) 10);
		}
        
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
			var		OBJECT_INITIAL = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
			sbXml.DataEnsureCapacity((uint) OBJECT_INITIAL);
			// <{0}
			sbXml.DataAppend((char) 60);
			sbXml.DataAppend(sTag);
			if (m_S != null) {
				sbXml.DataAppend(" S=\"");
				sbXml.DataAppendEscaped(m_S);
				sbXml.DataAppend((char) 34);
			}
			if (m_SI != null) {
				sbXml.DataAppend(" SI=\"");
				sbXml.DataAppendEscaped(m_SI);
				sbXml.DataAppend((char) 34);
			}
			if (m_T != null) {
				sbXml.DataAppend(" T=\"");
				sbXml.DataAppendEscaped(m_T);
				sbXml.DataAppend((char) 34);
			}
			if (m_VIEW != null) {
				sbXml.DataAppend(" VIEW=\"");
				sbXml.DataAppendEscaped(m_VIEW);
				sbXml.DataAppend((char) 34);
			}
			// >
			sbXml.DataAppend((char) 62, (char) 13, (char) 10);
			if (m_LABEL != null) {
				m_LABEL.ToXml(sbXml, "LABEL");
			}
			if (m_SHORT_LABEL != null) {
				m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL");
			}
			if (m_URL != null) {
				m_URL.ToXml(sbXml, "URL");
			}
			// </{0}>
			sbXml.DataAppendEndTag(sTag);
		}
        
        public static MATCHING_DCIType FromXml(string sXml) {
            using (XmlStreamReader r = new XmlStreamReader(sXml, "MATCHING-DCIType", false)) {
                return FromXml(r, out bool zz);                
            }
        }
        
        internal static unsafe MATCHING_DCIType FromXml(XmlStreamReader s, out bool bScanEndTag) {
            MATCHING_DCIType            OBJECT = new MATCHING_DCIType();
            UInt32              FLAG = 0;
            
            while(true) {
				s.Helper_XmlSkipSpace();
				s.Helper_XmlEnsureAvailable(5);
				s.LastTag = "S";
				if (*((UInt32*) (s.Buffer + s.Pos)) == 0x3D0053) {
					s.Pos += 2;
					if ((FLAG & 1) != 0) {
						throw new XmlScanException(Error.MEMBER_ALREADY_SPECIFIED, "S", s.FileName);						
					} else {
						OBJECT.m_S = s.Helper_XmlScanValue();
						FLAG |= 1;
					}
					continue;
				}
				s.LastTag = "SI";
				if (*((UInt32*) (s.Buffer + s.Pos)) == 0x490053 && s.Buffer[s.Pos + 2] == 0x3D) {
					s.Pos += 3;
					if ((FLAG & 2) != 0) {
						throw new XmlScanException(Error.MEMBER_ALREADY_SPECIFIED, "SI", s.FileName);						
					} else {
						OBJECT.m_SI = s.Helper_XmlScanValue();
						FLAG |= 2;
					}
					continue;
				}
				s.LastTag = "T";
				if (*((UInt32*) (s.Buffer + s.Pos)) == 0x3D0054) {
					s.Pos += 2;
					if ((FLAG & 4) != 0) {
						throw new XmlScanException(Error.MEMBER_ALREADY_SPECIFIED, "T", s.FileName);						
					} else {
						OBJECT.m_T = s.Helper_XmlScanValue();
						FLAG |= 4;
					}
					continue;
				}
				s.LastTag = "VIEW";
				if (s.Buffer[s.Pos] == 0x56 && *((Int64*) (s.Buffer + s.Pos)) == 0x57004500490056L && s.Buffer[s.Pos + 4] == 0x3D) {
					s.Pos += 5;
					if ((FLAG & 8) != 0) {
						throw new XmlScanException(Error.MEMBER_ALREADY_SPECIFIED, "VIEW", s.FileName);						
					} else {
						OBJECT.m_VIEW = s.Helper_XmlScanValue();
						FLAG |= 8;
					}
					continue;
				}
				if (s.Buffer[s.Pos] == 0x3E || s.Buffer[s.Pos] == 0x2F && s.Buffer[s.Pos + 1] == 0x3E) {
					break;
				}

				s.SkipElement();
			}
			s.LastTag = null;
			if (s.Buffer[s.Pos] == 0x3E) {
                s.Pos += 1;
				bScanEndTag = true;
			} else {
				bScanEndTag = s.Helper_XmlScanHeaderEnd();
			}
			if (bScanEndTag) {
				s.Helper_XmlSkipSpace();
				s.NamespaceStack[++s.NamespaceStackPos] = "LABEL";
				s.Helper_XmlEnsureAvailable(7);
				// <LABEL
				if (s.Buffer[s.Pos] == 0x3C && s.Buffer[s.Pos + 1] == 0x4C && *((Int64*) (s.Buffer + s.Pos + 1)) == 0x4500420041004CL && s.Buffer[s.Pos + 5] == 0x4C && s.Helper_XmlCheckIsElement(6)) {
					s.Pos += 6;
					OBJECT.m_LABEL = LABELType.FromXml(s, out var childResult11);
					
					if (childResult11) {
						s.Helper_XmlEnsureAvailable(8);
						if (*((UInt32*) (s.Buffer + s.Pos)) != 3080252 || *((Int64*) (s.Buffer + s.Pos + 2)) != 0x4500420041004CL || s.Buffer[s.Pos + 6] != 0x4C) {
							s.Helper_XmlExpectEndTag("LABEL");
						}
						s.Pos += 7;

						if (s.Buffer[s.Pos] == 0x3E) {
                            s.Pos += 1;
						} else {
							s.Helper_XmlExpectEndTagClose();
						}
					}
				}
				s.NamespaceStackPos--;

				s.Helper_XmlSkipSpace();
				s.NamespaceStack[++s.NamespaceStackPos] = "SHORT-LABEL";
				s.Helper_XmlEnsureAvailable(13);
				// <SHORT-LABEL
				if (s.Buffer[s.Pos] == 0x3C && s.Buffer[s.Pos + 1] == 0x53 && *((Int64*) (s.Buffer + s.Pos + 1)) == 0x52004F00480053L && *((Int64*) (s.Buffer + s.Pos + 5)) == 0x41004C002D0054L && *((UInt32*) (s.Buffer + s.Pos + 9)) == 0x450042 && s.Buffer[s.Pos + 11] == 0x4C && s.Helper_XmlCheckIsElement(12)) {
					s.Pos += 12;
					OBJECT.m_SHORT_LABEL = SHORT_LABELType.FromXml(s, out var childResult12);
					
					if (childResult12) {
						s.Helper_XmlEnsureAvailable(14);
						if (*((UInt32*) (s.Buffer + s.Pos)) != 3080252 || *((Int64*) (s.Buffer + s.Pos + 2)) != 0x52004F00480053L || *((Int64*) (s.Buffer + s.Pos + 6)) != 0x41004C002D0054L || *((UInt32*) (s.Buffer + s.Pos + 10)) != 0x450042 || s.Buffer[s.Pos + 12] != 0x4C) {
							s.Helper_XmlExpectEndTag("SHORT-LABEL");
						}
						s.Pos += 13;

						if (s.Buffer[s.Pos] == 0x3E) {
                            s.Pos += 1;
						} else {
							s.Helper_XmlExpectEndTagClose();
						}
					}
				}
				s.NamespaceStackPos--;

				s.Helper_XmlSkipSpace();
				s.NamespaceStack[++s.NamespaceStackPos] = "URL";
				s.Helper_XmlEnsureAvailable(5);
				// <URL
				if (s.Buffer[s.Pos] == 0x3C && s.Buffer[s.Pos + 1] == 0x55 && *((UInt32*) (s.Buffer + s.Pos + 1)) == 0x520055 && s.Buffer[s.Pos + 3] == 0x4C && s.Helper_XmlCheckIsElement(4)) {
					s.Pos += 4;
					OBJECT.m_URL = URLType.FromXml(s, out var childResult13);
					
					if (childResult13) {
						s.Helper_XmlEnsureAvailable(6);
						if (*((UInt32*) (s.Buffer + s.Pos)) != 3080252 || *((UInt32*) (s.Buffer + s.Pos + 2)) != 0x520055 || s.Buffer[s.Pos + 4] != 0x4C) {
							s.Helper_XmlExpectEndTag("URL");
						}
						s.Pos += 5;

						if (s.Buffer[s.Pos] == 0x3E) {
                            s.Pos += 1;
						} else {
							s.Helper_XmlExpectEndTagClose();
						}
					}
				}
				s.NamespaceStackPos--;

				s.Helper_XmlSkipSpace();
			} else {
				s.Helper_XmlSkipSpace();
			}
			
			return OBJECT;
		}
	}
}
