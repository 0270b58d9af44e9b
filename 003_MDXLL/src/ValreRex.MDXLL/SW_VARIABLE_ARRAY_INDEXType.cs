using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_ARRAY_INDEXType;
namespace ValreRex.MDXLL {
    using ValreRex.Xml.Helper;
    
    
    /// <remarks/>
    public class SW_VARIABLE_ARRAY_INDEXType {
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected object m_Choice;
        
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
        public object Choice {
            get {
                return this.m_Choice;
            }
            set {
                this.m_Choice = value;
            }
        }
        
        public SW_VARIABLE_ARRAY_INDEXType() {
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
        	ModuleInit.MustInitialize();
        	Serialize(sbXml, sTag); sbXml.Write('\r', '\n');
        }
        
        internal void Serialize(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5+sTag.Length+5+(m_S != null ? m_S.Length*8:0)
				+6+(m_SI != null ? m_SI.Length*8:0)
				+5+(m_T != null ? m_T.Length*8:0)
				+8+(m_VIEW != null ? m_VIEW.Length*8:0);
			sbXml.AdvanceWriter((uint)iSize);
			sbXml.Write('<'); sbXml.Write(sTag);
			if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscape(m_S); sbXml.Write('"'); }
			if (m_SI != null) { sbXml.Write(" SI=\""); sbXml.WriteEscape(m_SI); sbXml.Write('"'); }
			if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscape(m_T); sbXml.Write('"'); }
			if (m_VIEW != null) { sbXml.Write(" VIEW=\""); sbXml.WriteEscape(m_VIEW); sbXml.Write('"'); }
			sbXml.Write('>', '\r', '\n');
			VFType oVF = m_Choice as VFType;
			if (oVF != null) { oVF.ToXml(sbXml, "VF"); }
			VType oV = m_Choice as VType;
			if (oV != null) { oV.ToXml(sbXml, "V"); }
			sbXml.WriteEndTag(sTag);
		}
        
        public static SW_VARIABLE_ARRAY_INDEXType FromXml(string sXml)
        {
        	ModuleInit.MustInitialize();
				using(XmlScan xs = new XmlScan(sXml, "SW-VARIABLE-ARRAY-INDEXType", false)) {
					bool bScanEndTag;
					return FromXml(xs, out bScanEndTag);
				}
        }
        
        internal static unsafe SW_VARIABLE_ARRAY_INDEXType FromXml(XmlScan s, out bool bScanEndTag)
		{
			SW_VARIABLE_ARRAY_INDEXType o = new SW_VARIABLE_ARRAY_INDEXType();
			bool fS = false;
			bool fSI = false;
			bool fT = false;
			bool fView = false;
			for(;;) {
				s.ScanSpace(); s.AdvanceScan(5);
				char* p = s.m_psScan + s.m_iScan;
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
				s.ScanSpace();
				object oChoice = null;
				char* pc;

				s.m_iDepth++;
				s.m_asNodeNames[s.m_iDepth] = "VF";
				s.AdvanceScan(4);
				pc = s.m_psScan + s.m_iScan;
				if(pc[0] == '<' && pc[1] == 'V' && pc[2] == 'F' && s.IsNameEnd(3u)) { s.m_iScan += 3;
					bool bEndVF;
					oChoice = VFType.FromXml(s, out bEndVF);
					if(bEndVF) {
						s.AdvanceScan(5);
						pc = s.m_psScan + s.m_iScan;
						if(pc[0] != '<' || pc[1] != '/' || pc[2] != 'V' || pc[3] != 'F') s.SyntaxErrorWithLangElement("VF");
						s.m_iScan += 4;
						if(s.m_psScan[s.m_iScan] == '>') s.m_iScan++;
						else s.ScanFindEndTag();
					}
				}
				s.m_iDepth--;

				s.m_iDepth++;
				s.m_asNodeNames[s.m_iDepth] = "V";
				s.AdvanceScan(3);
				pc = s.m_psScan + s.m_iScan;
				if(pc[0] == '<' && pc[1] == 'V' && s.IsNameEnd(2u)) { s.m_iScan += 2;
					if(oChoice != null) throw new XmlScanException(Error.DuplicateChoice, "V", s.m_iLine);
					bool bEndV;
					oChoice = VType.FromXml(s, out bEndV);
					if(bEndV) {
						s.AdvanceScan(4);
						pc = s.m_psScan + s.m_iScan;
						if(pc[0] != '<' || pc[1] != '/' || pc[2] != 'V') s.SyntaxErrorWithLangElement("V");
						s.m_iScan += 3;
						if(s.m_psScan[s.m_iScan] == '>') s.m_iScan++;
						else s.ScanFindEndTag();
					}
				}
				s.m_iDepth--;

				if(oChoice == null) throw new XmlScanException(Error.MissingChoice, "SW-VARIABLE-ARRAY-INDEXType", s.m_iLine);
				o.m_Choice = oChoice;
			}
			s.ScanSpace();
			return o;
		}
    }
}
