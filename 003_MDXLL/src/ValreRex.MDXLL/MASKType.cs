using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MASKType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class MASKType {
		protected string		m_S;
		protected string		m_SI;
		protected string		m_T;
		protected string		m_VIEW;
		protected string		m_Value;
        
		public string S { get { return m_S; } set { m_S = value; } }
		public string SI { get { return m_SI; } set { m_SI = value; } }
		public string T { get { return m_T; } set { m_T = value; } }
		public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
        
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
			sbXml.DataAppend((char) 62);
			if (m_Value != null) {
				sbXml.DataAppendEscaped(m_Value);
			}
			// </{0}>
			sbXml.DataAppendEndTag(sTag);
		}
        
        public static MASKType FromXml(string sXml) {
            using (XmlStreamReader r = new XmlStreamReader(sXml, "MASKType", false)) {
                return FromXml(r, out bool zz);                
            }
        }
        
        internal static unsafe MASKType FromXml(XmlStreamReader s, out bool bScanEndTag) {
            MASKType            OBJECT = new MASKType();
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
				++s.Pos;
				bScanEndTag = true;
			} else {
				bScanEndTag = s.Helper_XmlScanHeaderEnd();
			}
			if (bScanEndTag) {
				string value = s.Helper_XmlScanValueUntilTag();
				OBJECT.m_Value = value + s.Helper_XmlScanValueTail();
				s.Helper_XmlSkipSpace();
			} else {
				s.Helper_XmlSkipSpace();
			}
			
			return OBJECT;
		}
	}
}
