using AbstractScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORTType;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/// <summary><para>SW-INTERFACE-EXPORTType class.</para></summary>
	public class SW_INTERFACE_EXPORTType {
		protected string m_S; 
		protected string m_SI; 
		protected string m_T; 
		protected string m_VIEW; 
		protected SW_SYSCONDType m_SW_SYSCOND;
		protected SW_INTERFACE_EXPORT_SCOPEType m_SW_INTERFACE_EXPORT_SCOPE;
		protected SW_FEATURE_ELEMENTSType m_SW_FEATURE_ELEMENTS;    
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
		public SW_SYSCONDType SW_SYSCOND {
            get {
                return m_SW_SYSCOND;
            }
            set {
                m_SW_SYSCOND = value;
            }
        }
		public SW_INTERFACE_EXPORT_SCOPEType SW_INTERFACE_EXPORT_SCOPE {
            get {
                return m_SW_INTERFACE_EXPORT_SCOPE;
            }
            set {
                m_SW_INTERFACE_EXPORT_SCOPE = value;
            }
        }
		public SW_FEATURE_ELEMENTSType SW_FEATURE_ELEMENTS {
            get {
                return m_SW_FEATURE_ELEMENTS;
            }
            set {
                m_SW_FEATURE_ELEMENTS = value;
            }
        }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			AssertEx.Check();
			ToXmlX(sbXml, sTag);
			sbXml.Append ( '\r', '\n');
		}
		internal void ToXmlX(XmlStreamWriter sbXml, string sTag) {
			int nEstimatedXmlLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length<<3)) + 6 + ((m_SI == null) ? 0 : (m_SI.Length<<3)) + 5 + ((m_T == null) ? 0 : (m_T.Length<<3)) + 8 + ((m_VIEW == null) ? 0 : (m_VIEW.Length<<3));
			sbXml.Reserve((uint)nEstimatedXmlLength);
			sbXml.Append ( '<' );
			sbXml.Append ( sTag );
			if ( m_S != null) {
				sbXml.Append ( " S=\"" );
				sbXml.AppendTextAsDataContent ( m_S );
				sbXml.Append ('"');
			}
			if ( m_SI != null) {
				sbXml.Append ( " SI=\"" );
				sbXml.AppendTextAsDataContent ( m_SI );
				sbXml.Append ('"');
			}
			if ( m_T != null) {
				sbXml.Append ( " T=\"" );
				sbXml.AppendTextAsDataContent ( m_T );
				sbXml.Append ('"');
			}
			if ( m_VIEW != null) {
				sbXml.Append ( " VIEW=\"" );
				sbXml.AppendTextAsDataContent ( m_VIEW );
				sbXml.Append ('"');
			}
			sbXml.Append ( '>' , '\r' , '\n' );
			if ( m_SW_SYSCOND != null ) {
				m_SW_SYSCOND.ToXml ( sbXml, "SW-SYSCOND" );
			}
			if ( m_SW_INTERFACE_EXPORT_SCOPE != null ) {
				m_SW_INTERFACE_EXPORT_SCOPE.ToXml ( sbXml, "SW-INTERFACE-EXPORT-SCOPE" );
			}
			if ( m_SW_FEATURE_ELEMENTS != null ) {
				m_SW_FEATURE_ELEMENTS.ToXml ( sbXml, "SW-FEATURE-ELEMENTS" );
			}
			sbXml.AppendEndTag ( sTag );
		} //ToXmlX
		public static SW_INTERFACE_EXPORTType FromXml(string sXml) {
			AssertEx.Check();
			using ( AbstractScan scan = new AbstractScan(sXml , "SW-INTERFACE-EXPORTType", false) ) {
				bool bScanEndTag;
				return FromXmlX ( scan, out bScanEndTag);
			}
		}
		internal static unsafe SW_INTERFACE_EXPORTType FromXmlX(AbstractScan s, out bool bScanEndTag) {
			SW_INTERFACE_EXPORTType a = new SW_INTERFACE_EXPORTType();
			bool bAttributeSProcessed = false;
			bool bAttributeSIProcessed = false;
			bool bAttributeTProcessed = false;
			bool bAttributeVIEWProcessed = false;
			while (true) {
				s.SkipWhitespace();
				s.GetTransferBuffer(5);
				s.sCurrentAttribute = "S";
				if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x003D0053U /*'S='*/ ) {
					s.nCharTransferBuffer += 2; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeSProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_S = s.ScanToQuote();
					bAttributeSProcessed = true;
					continue;
				}
				s.sCurrentAttribute = "SI";
				if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x00490053U /*'SI'*/ && s.pCharTransferBuffer[s.nCharTransferBuffer+2] == '=' ) {
					s.nCharTransferBuffer += 3; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeSIProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_SI = s.ScanToQuote();
					bAttributeSIProcessed = true;
					continue;
				}
				s.sCurrentAttribute = "T";
				if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x003D0054U /*'T='*/ ) {
					s.nCharTransferBuffer += 2; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeTProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_T = s.ScanToQuote();
					bAttributeTProcessed = true;
					continue;
				}
				s.sCurrentAttribute = "VIEW";
				if ( *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x0057004500490056UL /*'VIEW'*/ && s.pCharTransferBuffer[s.nCharTransferBuffer+4] == '=' ) {
					s.nCharTransferBuffer += 5; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeVIEWProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_VIEW = s.ScanToQuote();
					bAttributeVIEWProcessed = true;
					continue;
				}
				if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' || (s.pCharTransferBuffer[s.nCharTransferBuffer] == '/' && s.pCharTransferBuffer[s.nCharTransferBuffer+1] == '>' ) ) break;
				//default:
				//We do not know the wanted attribute, skip over it.
				s.SkipProprietaryAttribute();
			} //while true
			s.sCurrentAttribute = null; //deactivate XML attribute highliting for subsequent scans
			bScanEndTag = true;
			if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' ) {
				s.nCharTransferBuffer++;
			} else {
				bScanEndTag = s.ScanEndTagOfEmptyElement();
			}
			if (bScanEndTag) {
				s.SkipWhitespace();
				s.PushMdxlElementScan("SW-SYSCOND");
				s.GetTransferBuffer(12);
				if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '<' && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 1)) == 0x0053002D00570053UL /*'SW-S'*/ && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 5)) == 0x004F004300530059UL /*'YSCO'*/  && *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 9)) == 0x0044004EU /*'ND'*/  && s.CheckSufficientTransferBuffer(11) ) {
					s.nCharTransferBuffer += 11; //by CheckSufficientTransferBuffer, we know, the length is enough for this.
					bool bScannedEndTag;
					a.m_SW_SYSCOND=SW_SYSCONDType.FromXmlX (s, out bScannedEndTag);
					if (bScannedEndTag) {
						s.GetTransferBuffer ( 13 );
						if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) != 0x002F003CU  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 2)) != 0x0053002D00570053UL /*'SW-S'*/ || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 6)) != 0x004F004300530059UL /*'YSCO'*/ || *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 10)) != 0x0044004EU /*'ND'*/ ) {//default:
							s.BadEndtagError("SW-SYSCOND");
						}
						s.nCharTransferBuffer += 12;
						if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' ) {
							s.nCharTransferBuffer++;
						} else {
							s.ScanAndHandleEndTag();
						}
					} //if inner scan found end tag
				} //if expected inner Element found
				s.PopMdxlElementScan ();
				s.SkipWhitespace();
				s.PushMdxlElementScan("SW-INTERFACE-EXPORT-SCOPE");
				s.GetTransferBuffer(27);
				if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '<' && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 1)) == 0x0049002D00570053UL /*'SW-I'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 5)) == 0x005200450054004EUL /*'NTER'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 9)) == 0x0045004300410046UL /*'FACE'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 13)) == 0x005000580045002DUL /*'-EXP'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 17)) == 0x002D00540052004FUL /*'ORT-'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 21)) == 0x0050004F00430053UL /*'SCOP'*/  && s.pCharTransferBuffer[s.nCharTransferBuffer+25] == 'E'  && s.CheckSufficientTransferBuffer(26) ) {
					s.nCharTransferBuffer += 26; //by CheckSufficientTransferBuffer, we know, the length is enough for this.
					bool bScannedEndTag;
					a.m_SW_INTERFACE_EXPORT_SCOPE=SW_INTERFACE_EXPORT_SCOPEType.FromXmlX (s, out bScannedEndTag);
					if (bScannedEndTag) {
						s.GetTransferBuffer ( 28 );
						if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) != 0x002F003CU  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 2)) != 0x0049002D00570053UL /*'SW-I'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 6)) != 0x005200450054004EUL /*'NTER'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 10)) != 0x0045004300410046UL /*'FACE'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 14)) != 0x005000580045002DUL /*'-EXP'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 18)) != 0x002D00540052004FUL /*'ORT-'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 22)) != 0x0050004F00430053UL /*'SCOP'*/  || s.pCharTransferBuffer[s.nCharTransferBuffer+26] != 'E' ) {//default:
							s.BadEndtagError("SW-INTERFACE-EXPORT-SCOPE");
						}
						s.nCharTransferBuffer += 27;
						if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' ) {
							s.nCharTransferBuffer++;
						} else {
							s.ScanAndHandleEndTag();
						}
					} //if inner scan found end tag
				} //if expected inner Element found
				s.PopMdxlElementScan ();
				s.SkipWhitespace();
				s.PushMdxlElementScan("SW-FEATURE-ELEMENTS");
				s.GetTransferBuffer(21);
				if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '<' && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 1)) == 0x0046002D00570053UL /*'SW-F'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 5)) == 0x0055005400410045UL /*'EATU'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 9)) == 0x0045002D00450052UL /*'RE-E'*/  && *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 13)) == 0x0045004D0045004CUL /*'LEME'*/  && *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 17)) == 0x0054004EU /*'NT'*/  && s.pCharTransferBuffer[s.nCharTransferBuffer+19] == 'S' && s.CheckSufficientTransferBuffer(20) ) {
					s.nCharTransferBuffer += 20; //by CheckSufficientTransferBuffer, we know, the length is enough for this.
					bool bScannedEndTag;
					a.m_SW_FEATURE_ELEMENTS=SW_FEATURE_ELEMENTSType.FromXmlX (s, out bScannedEndTag);
					if (bScannedEndTag) {
						s.GetTransferBuffer ( 22 );
						if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) != 0x002F003CU  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 2)) != 0x0046002D00570053UL /*'SW-F'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 6)) != 0x0055005400410045UL /*'EATU'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 10)) != 0x0045002D00450052UL /*'RE-E'*/  || *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 14)) != 0x0045004D0045004CUL /*'LEME'*/  || *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer + 18)) != 0x0054004EU /*'NT'*/  || s.pCharTransferBuffer[s.nCharTransferBuffer+20] != 'S' ) {//default:
							s.BadEndtagError("SW-FEATURE-ELEMENTS");
						}
						s.nCharTransferBuffer += 21;
						if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' ) {
							s.nCharTransferBuffer++;
						} else {
							s.ScanAndHandleEndTag();
						}
					} //if inner scan found end tag
				} //if expected inner Element found
				s.PopMdxlElementScan ();
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			} //if no end tag was seen, which is legal for empty XML elements such as <BR/>
			return a;
		} //FromXmlX
	} // class SW-INTERFACE-EXPORTType

	/// <summary><para>SW-INTERFACE-EXPORT-LEVELType class.</para></summary>
	public class SW_INTERFACE_EXPORT_LEVELType {
		protected string m_S; 
		protected string m_SI; 
		protected string m_T; 
		protected string m_VIEW; 
		protected string m_Value;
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
		public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			AssertEx.Check();
			ToXmlX(sbXml, sTag);
			sbXml.Append ( '\r', '\n');
		}
		internal void ToXmlX(XmlStreamWriter sbXml, string sTag) {
			int nEstimatedXmlLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length<<3)) + 6 + ((m_SI == null) ? 0 : (m_SI.Length<<3)) + 5 + ((m_T == null) ? 0 : (m_T.Length<<3)) + 8 + ((m_VIEW == null) ? 0 : (m_VIEW.Length<<3));
			sbXml.Reserve((uint)nEstimatedXmlLength);
			sbXml.Append ( '<' );
			sbXml.Append ( sTag );
			if ( m_S != null) {
				sbXml.Append ( " S=\"" );
				sbXml.AppendTextAsDataContent ( m_S );
				sbXml.Append ('"');
			}
			if ( m_SI != null) {
				sbXml.Append ( " SI=\"" );
				sbXml.AppendTextAsDataContent ( m_SI );
				sbXml.Append ('"');
			}
			if ( m_T != null) {
				sbXml.Append ( " T=\"" );
				sbXml.AppendTextAsDataContent ( m_T );
				sbXml.Append ('"');
			}
			if ( m_VIEW != null) {
				sbXml.Append ( " VIEW=\"" );
				sbXml.AppendTextAsDataContent ( m_VIEW );
				sbXml.Append ('"');
			}
			sbXml.Append ( '>' );
			if ( m_Value != null ) {
				sbXml.AppendTextAsDataContent ( m_Value );
			}
			sbXml.AppendEndTag ( sTag );
		} //ToXmlX
		public static SW_INTERFACE_EXPORT_LEVELType FromXml(string sXml) {
			AssertEx.Check();
			using ( AbstractScan scan = new AbstractScan(sXml , "SW-INTERFACE-EXPORT-LEVELType", false) ) {
				bool bScanEndTag;
				return FromXmlX ( scan, out bScanEndTag);
			}
		}
		internal static unsafe SW_INTERFACE_EXPORT_LEVELType FromXmlX(AbstractScan s, out bool bScanEndTag) {
			SW_INTERFACE_EXPORT_LEVELType a = new SW_INTERFACE_EXPORT_LEVELType();
			bool bAttributeSProcessed = false;
			bool bAttributeSIProcessed = false;
			bool bAttributeTProcessed = false;
			bool bAttributeVIEWProcessed = false;
			while (true) {
				s.SkipWhitespace();
				s.GetTransferBuffer(5);
				s.sCurrentAttribute = "S";
				if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x003D0053U /*'S='*/ ) {
					s.nCharTransferBuffer += 2; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeSProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_S = s.ScanToQuote();
					bAttributeSProcessed = true;
					continue;
				}
				s.sCurrentAttribute = "SI";
				if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x00490053U /*'SI'*/ && s.pCharTransferBuffer[s.nCharTransferBuffer+2] == '=' ) {
					s.nCharTransferBuffer += 3; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeSIProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_SI = s.ScanToQuote();
					bAttributeSIProcessed = true;
					continue;
				}
				s.sCurrentAttribute = "T";
				if ( *((uint*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x003D0054U /*'T='*/ ) {
					s.nCharTransferBuffer += 2; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeTProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_T = s.ScanToQuote();
					bAttributeTProcessed = true;
					continue;
				}
				s.sCurrentAttribute = "VIEW";
				if ( *((ulong*)(s.pCharTransferBuffer + s.nCharTransferBuffer)) == 0x0057004500490056UL /*'VIEW'*/ && s.pCharTransferBuffer[s.nCharTransferBuffer+4] == '=' ) {
					s.nCharTransferBuffer += 5; //by SkipWhitespace, we know, the length is enough for this.
					if (bAttributeVIEWProcessed) throw new XmlScanException(Error.attributeAppearsTwice, s.sCurrentAttribute, s.sbSource);
					a.m_VIEW = s.ScanToQuote();
					bAttributeVIEWProcessed = true;
					continue;
				}
				if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' || (s.pCharTransferBuffer[s.nCharTransferBuffer] == '/' && s.pCharTransferBuffer[s.nCharTransferBuffer+1] == '>' ) ) break;
				//default:
				//We do not know the wanted attribute, skip over it.
				s.SkipProprietaryAttribute();
			} //while true
			s.sCurrentAttribute = null; //deactivate XML attribute highliting for subsequent scans
			bScanEndTag = true;
			if ( s.pCharTransferBuffer[s.nCharTransferBuffer] == '>' ) {
				s.nCharTransferBuffer++;
			} else {
				bScanEndTag = s.ScanEndTagOfEmptyElement();
			}
			if (bScanEndTag) {
				string sText = s.ScanToOpeningTag();
				a.m_Value = sText + s.ScanXmlToU1BufferAsString();
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			} //if no end tag was seen, which is legal for empty XML elements such as <BR/>
			return a;
		} //FromXmlX
	} // class SW-INTERFACE-EXPORT-LEVELType
} //namespace
