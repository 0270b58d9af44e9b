using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_REFType;
namespace ValreRex.MDXLL {
    using ValreRex.Xml.Helper;
    
    
    /// <remarks/>
    public class SW_VARIABLE_REFType {
        
        protected string m_BASE;
        
        protected DEST m_DEST;
        
        protected bool m_DESTSpecified;
        
        protected string m_F_ID_CLASS = "SW-VARIABLE";
        
        protected string m_ID_REF;
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected string m_Value;
        
        /// <remarks/>
        public string BASE {
            get {
                return this.m_BASE;
            }
            set {
                this.m_BASE = value;
            }
        }
        
        /// <remarks/>
        public DEST DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
                this.m_DESTSpecified = true;
            }
        }
        
        /// <remarks/>
        public bool DESTSpecified {
            get {
                return this.m_DESTSpecified;
            }
            set {
                this.m_DESTSpecified = value;
            }
        }
        
        /// <remarks/>
        public string F_ID_CLASS {
            get {
                return this.m_F_ID_CLASS;
            }
            set {
                this.m_F_ID_CLASS = value;
            }
        }
        
        /// <remarks/>
        public string ID_REF {
            get {
                return this.m_ID_REF;
            }
            set {
                this.m_ID_REF = value;
            }
        }
        
        /// <remarks/>
        public string S {
            get {
                return this.m_S;
            }
            set {
                this.m_S = value;
            }
        }
        
        /// <remarks/>
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        /// <remarks/>
        public string T {
            get {
                return this.m_T;
            }
            set {
                this.m_T = value;
            }
        }
        
        /// <remarks/>
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                this.m_VIEW = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }
        
        public SW_VARIABLE_REFType() {
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
        	ModuleInit.MustInitialize();
        	Serialize(sbXml, sTag); sbXml.Write('\r', '\n');
        }
        
        internal void Serialize(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5+sTag.Length+8+(m_BASE != null ? m_BASE.Length*8:0)+8+12
				+14+(m_F_ID_CLASS != null ? m_F_ID_CLASS.Length*8:0)
				+10+(m_ID_REF != null ? m_ID_REF.Length*8:0)
				+5+(m_S != null ? m_S.Length*8:0)
				+6+(m_SI != null ? m_SI.Length*8:0)
				+5+(m_T != null ? m_T.Length*8:0)
				+8+(m_VIEW != null ? m_VIEW.Length*8:0);
			sbXml.AdvanceWriter((uint)iSize);
			sbXml.Write('<'); sbXml.Write(sTag);
			if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEscape(m_BASE); sbXml.Write('"'); }
			if (m_DESTSpecified) { sbXml.Write(" DEST=\"");
				if ((int)m_DEST < 1) { sbXml.WriteRaw(EnumTables.DEST[(int)m_DEST]); }
				sbXml.Write('"'); }
			if (m_F_ID_CLASS != null) { sbXml.Write(" F-ID-CLASS=\""); sbXml.WriteEscape(m_F_ID_CLASS); sbXml.Write('"'); }
			if (m_ID_REF != null) { sbXml.Write(" ID-REF=\""); sbXml.WriteEscape(m_ID_REF); sbXml.Write('"'); }
			if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscape(m_S); sbXml.Write('"'); }
			if (m_SI != null) { sbXml.Write(" SI=\""); sbXml.WriteEscape(m_SI); sbXml.Write('"'); }
			if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscape(m_T); sbXml.Write('"'); }
			if (m_VIEW != null) { sbXml.Write(" VIEW=\""); sbXml.WriteEscape(m_VIEW); sbXml.Write('"'); }
			sbXml.Write('>');
			if (m_Value != null) { sbXml.WriteEscape(m_Value); }
			sbXml.WriteEndTag(sTag);
		}
        
        public static SW_VARIABLE_REFType FromXml(string sXml)
        {
        	ModuleInit.MustInitialize();
				using(XmlScan xs = new XmlScan(sXml, "SW-VARIABLE-REFType", false)) {
					bool bScanEndTag;
					return FromXml(xs, out bScanEndTag);
				}
        }
        
        internal static unsafe SW_VARIABLE_REFType FromXml(XmlScan s, out bool bScanEndTag)
		{
			SW_VARIABLE_REFType o = new SW_VARIABLE_REFType();
			bool fBase = false;
			bool fDest = false;
			bool fIdClass = false;
			bool fIdRef = false;
			bool fS = false;
			bool fSI = false;
			bool fT = false;
			bool fView = false;
			for(;;) {
				s.ScanSpace(); s.AdvanceScan(11);
				char* p = s.m_psScan + s.m_iScan;
				s.m_pNodeName = "BASE";
				if(p[0] == 'B' && *(long*)p == 19422129879580738L && p[4] == '=') { s.m_iScan += 5;
					if(fBase) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_iLine);
					o.m_BASE = s.ScanStringAsIn();
					fBase = true;
					continue;
				}
				s.m_pNodeName = "DEST";
				if(p[0] == 'D' && *(long*)p == 23644254530502724L && p[4] == '=') { s.m_iScan += 5;
					if(fDest) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_iLine);
					o.m_DEST = (DEST)s.ScanEnum(EnumTables.DEST);
					o.m_DESTSpecified = true;
					fDest = true;
					continue;
				}
				s.m_pNodeName = "F-ID-CLASS";
				if(p[0] == 'F' && *(long*)p == 19140611951886406L && *(long*)(p + 4) == 18296199908098093L && *(uint*)(p + 8) == 5439571u && p[10] == '=') { s.m_iScan += 11;
					if(fIdClass) throw new XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", s.m_iLine);
					o.m_F_ID_CLASS = s.ScanStringAsIn();
					fIdClass = true;
					continue;
				}
				s.m_pNodeName = "ID-REF";
				if(p[0] == 'I' && *(long*)p == 23081141368258633L && *(uint*)(p + 4) == 4587589u && p[6] == '=') { s.m_iScan += 7;
					if(fIdRef) throw new XmlScanException(Error.DuplicateAttribute, "ID-REF", s.m_iLine);
					o.m_ID_REF = s.ScanStringAsIn();
					fIdRef = true;
					continue;
				}
				s.m_pNodeName = "S";
				if(p[0] == 'S' && p[1] == '=') { s.m_iScan += 2;
					if(fS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_iLine);
					o.m_S = s.ScanStringAsIn();
					fS = true;
					continue;
				}
				s.m_pNodeName = "SI";
				if(p[0] == 'S' && p[1] == 'I' && p[2] == '=') { s.m_iScan += 3;
					if(fSI) throw new XmlScanException(Error.DuplicateAttribute, "SI", s.m_iLine);
					o.m_SI = s.ScanStringAsIn();
					fSI = true;
					continue;
				}
				s.m_pNodeName = "T";
				if(p[0] == 'T' && p[1] == '=') { s.m_iScan += 2;
					if(fT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_iLine);
					o.m_T = s.ScanStringAsIn();
					fT = true;
					continue;
				}
				s.m_pNodeName = "VIEW";
				if(p[0] == 'V' && *(long*)p == 24488619331354710L && p[4] == '=') { s.m_iScan += 5;
					if(fView) throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.m_iLine);
					o.m_VIEW = s.ScanStringAsIn();
					fView = true;
					continue;
				}
				if(p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
				s.ScanDropAttribute();
			}
			s.m_pNodeName = null;
			bScanEndTag = true;
			if(s.m_psScan[s.m_iScan] == '>') s.m_iScan++;
			else bScanEndTag = s.ScanFindAttrEndTag();
			if(bScanEndTag) {
				string sText = s.ScanText();
				o.m_Value = string.Concat(sText, s.ScanTextEnd());
			}
			s.ScanSpace();
			return o;
		}
    }
}
