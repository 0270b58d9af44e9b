using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_ACCESSED_ELEMENT_SETType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
	public class SW_SERVICE_ACCESSED_ELEMENT_SETType {
		protected String m_S;
		protected String m_SI;
		protected String m_T;
		protected String m_VIEW;
		protected SW_SYSCONDType m_SW_SYSCOND;
		protected SW_ACCESSED_VARIABLESType m_SW_ACCESSED_VARIABLES;
		protected SW_ACCESSED_CALPRMSType m_SW_ACCESSED_CALPRMS;
		protected SW_ACCESSED_CLASS_INSTANCESType m_SW_ACCESSED_CLASS_INSTANCES;
		protected SW_ACCESSED_SERVICESType m_SW_ACCESSED_SERVICES;

		public String S {
			get { return m_S; }
			set { m_S = value; }
		}
		public String SI {
			get { return m_SI; }
			set { m_SI = value; }
		}
		public String T {
			get { return m_T; }
			set { m_T = value; }
		}
		public String VIEW {
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		public SW_SYSCONDType SW_SYSCOND {
			get { return m_SW_SYSCOND; }
			set { m_SW_SYSCOND = value; }
		}
		public SW_ACCESSED_VARIABLESType SW_ACCESSED_VARIABLES {
			get { return m_SW_ACCESSED_VARIABLES; }
			set { m_SW_ACCESSED_VARIABLES = value; }
		}
		public SW_ACCESSED_CALPRMSType SW_ACCESSED_CALPRMS {
			get { return m_SW_ACCESSED_CALPRMS; }
			set { m_SW_ACCESSED_CALPRMS = value; }
		}
		public SW_ACCESSED_CLASS_INSTANCESType SW_ACCESSED_CLASS_INSTANCES {
			get { return m_SW_ACCESSED_CLASS_INSTANCES; }
			set { m_SW_ACCESSED_CLASS_INSTANCES = value; }
		}
		public SW_ACCESSED_SERVICESType SW_ACCESSED_SERVICES {
			get { return m_SW_ACCESSED_SERVICES; }
			set { m_SW_ACCESSED_SERVICES = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag) {
			ToXml1(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void ToXml1(XmlStreamWriter sbXml, String sTag) {
			int iLen;
			iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.CheckSpace((uint)iLen);
			sbXml.Add('<');
			sbXml.Add(sTag);
			if (m_S != null) {
				sbXml.Add(" S=\"");
				sbXml.AddTextRestore(m_S);
				sbXml.Add('"');
			}
			if (m_SI != null) {
				sbXml.Add(" SI=\"");
				sbXml.AddTextRestore(m_SI);
				sbXml.Add('"');
			}
			if (m_T != null) {
				sbXml.Add(" T=\"");
				sbXml.AddTextRestore(m_T);
				sbXml.Add('"');
			}
			if (m_VIEW != null) {
				sbXml.Add(" VIEW=\"");
				sbXml.AddTextRestore(m_VIEW);
				sbXml.Add('"');
			}
			sbXml.Add('>', '\r', '\n');
			if (m_SW_SYSCOND != null) {
				m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
			}
			if (m_SW_ACCESSED_VARIABLES != null) {
				m_SW_ACCESSED_VARIABLES.ToXml(sbXml, "SW-ACCESSED-VARIABLES");
			}
			if (m_SW_ACCESSED_CALPRMS != null) {
				m_SW_ACCESSED_CALPRMS.ToXml(sbXml, "SW-ACCESSED-CALPRMS");
			}
			if (m_SW_ACCESSED_CLASS_INSTANCES != null) {
				m_SW_ACCESSED_CLASS_INSTANCES.ToXml(sbXml, "SW-ACCESSED-CLASS-INSTANCES");
			}
			if (m_SW_ACCESSED_SERVICES != null) {
				m_SW_ACCESSED_SERVICES.ToXml(sbXml, "SW-ACCESSED-SERVICES");
			}
			sbXml.AddEndTag(sTag);
		}

		public static SW_SERVICE_ACCESSED_ELEMENT_SETType FromXml(String sXml) {
			using (XmlScan s = new XmlScan(sXml, "SW-SERVICE-ACCESSED-ELEMENT-SETType", false)) {
				bool bScanEndTag;
				return FromXml1(s, out bScanEndTag);
			}
		}

		// Compares the characters at the scan cursor with the given text.
		private static unsafe bool IsAt(XmlScan s, String sText) {
			for (int i = 0; i < sText.Length; i++) {
				if (s.Char[s.Cursor + i] != sText[i]) {
					return false;
				}
			}
			return true;
		}

		internal static unsafe SW_SERVICE_ACCESSED_ELEMENT_SETType FromXml1(XmlScan s, out bool bScanEndTag) {
			SW_SERVICE_ACCESSED_ELEMENT_SETType o = new SW_SERVICE_ACCESSED_ELEMENT_SETType();
			bool bFlag02 = false;
			bool bFlag03 = false;
			bool bFlag04 = false;
			bool bFlag05 = false;

			for (;;) {
				s.SkipSpace();
				s.CheckBuffer(5);
				s.State = "S";
				if (IsAt(s, "S=")) {
					s.Cursor += 2;
					if (bFlag02) {
						throw new XmlScanException(Error.MultipleSettings, "S", s.TagName);
					}
					o.m_S = s.GetText();
					bFlag02 = true;
				} else {
					s.State = "SI";
					if (IsAt(s, "SI=")) {
						s.Cursor += 3;
						if (bFlag03) {
							throw new XmlScanException(Error.MultipleSettings, "SI", s.TagName);
						}
						o.m_SI = s.GetText();
						bFlag03 = true;
					} else {
						s.State = "T";
						if (IsAt(s, "T=")) {
							s.Cursor += 2;
							if (bFlag04) {
								throw new XmlScanException(Error.MultipleSettings, "T", s.TagName);
							}
							o.m_T = s.GetText();
							bFlag04 = true;
						} else {
							s.State = "VIEW";
							if (IsAt(s, "VIEW=")) {
								s.Cursor += 5;
								if (bFlag05) {
									throw new XmlScanException(Error.MultipleSettings, "VIEW", s.TagName);
								}
								o.m_VIEW = s.GetText();
								bFlag05 = true;
							} else {
								if ((s.Char[s.Cursor] == 0x3e
												|| (s.Char[s.Cursor] == 0x2f && s.Char[s.Cursor + 1] == 0x3e))) {
									break;
								}
								s.UnknownAttribute();
							}
						}
					}
				}
			}
			s.State = null;
			bScanEndTag = true;
			if (s.Char[s.Cursor] == 0x3e) {
				s.Cursor++;
			} else {
				bScanEndTag = s.NextTag();
			}
			if (bScanEndTag) {
				s.SkipSpace();
				s.Level++;
				s.Tag[s.Level] = "SW-SYSCOND";
				s.CheckBuffer(12);
				if (IsAt(s, "<SW-SYSCOND")
						 && s.NextNode(11)) {
					s.Cursor += 11;
					bool b_SW_SYSCOND;
					o.m_SW_SYSCOND = SW_SYSCONDType.FromXml1(s, out b_SW_SYSCOND);
					if (b_SW_SYSCOND) {
						s.CheckBuffer(13);
						if (!IsAt(s, "</SW-SYSCOND")) {
							s.EndTagMismatch("SW-SYSCOND");
						}
						s.Cursor += 12;
						if (s.Char[s.Cursor] == 0x3e) {
							s.Cursor++;
						} else {
							s.ScanTagEnd();
						}
					}
				}
				s.Level--;
				s.SkipSpace();
				s.Level++;
				s.Tag[s.Level] = "SW-ACCESSED-VARIABLES";
				s.CheckBuffer(23);
				if (IsAt(s, "<SW-ACCESSED-VARIABLES")
						 && s.NextNode(22)) {
					s.Cursor += 22;
					bool b_SW_ACCESSED_VARIABLES;
					o.m_SW_ACCESSED_VARIABLES = SW_ACCESSED_VARIABLESType.FromXml1(s, out b_SW_ACCESSED_VARIABLES);
					if (b_SW_ACCESSED_VARIABLES) {
						s.CheckBuffer(24);
						if (!IsAt(s, "</SW-ACCESSED-VARIABLES")) {
							s.EndTagMismatch("SW-ACCESSED-VARIABLES");
						}
						s.Cursor += 23;
						if (s.Char[s.Cursor] == 0x3e) {
							s.Cursor++;
						} else {
							s.ScanTagEnd();
						}
					}
				}
				s.Level--;
				s.SkipSpace();
				s.Level++;
				s.Tag[s.Level] = "SW-ACCESSED-CALPRMS";
				s.CheckBuffer(21);
				if (IsAt(s, "<SW-ACCESSED-CALPRMS")
						 && s.NextNode(20)) {
					s.Cursor += 20;
					bool b_SW_ACCESSED_CALPRMS;
					o.m_SW_ACCESSED_CALPRMS = SW_ACCESSED_CALPRMSType.FromXml1(s, out b_SW_ACCESSED_CALPRMS);
					if (b_SW_ACCESSED_CALPRMS) {
						s.CheckBuffer(22);
						if (!IsAt(s, "</SW-ACCESSED-CALPRMS")) {
							s.EndTagMismatch("SW-ACCESSED-CALPRMS");
						}
						s.Cursor += 21;
						if (s.Char[s.Cursor] == 0x3e) {
							s.Cursor++;
						} else {
							s.ScanTagEnd();
						}
					}
				}
				s.Level--;
				s.SkipSpace();
				s.Level++;
				s.Tag[s.Level] = "SW-ACCESSED-CLASS-INSTANCES";
				s.CheckBuffer(29);
				if (IsAt(s, "<SW-ACCESSED-CLASS-INSTANCES")
						 && s.NextNode(28)) {
					s.Cursor += 28;
					bool b_SW_ACCESSED_CLASS_INSTANCES;
					o.m_SW_ACCESSED_CLASS_INSTANCES = SW_ACCESSED_CLASS_INSTANCESType.FromXml1(s, out b_SW_ACCESSED_CLASS_INSTANCES);
					if (b_SW_ACCESSED_CLASS_INSTANCES) {
						s.CheckBuffer(30);
						if (!IsAt(s, "</SW-ACCESSED-CLASS-INSTANCES")) {
							s.EndTagMismatch("SW-ACCESSED-CLASS-INSTANCES");
						}
						s.Cursor += 29;
						if (s.Char[s.Cursor] == 0x3e) {
							s.Cursor++;
						} else {
							s.ScanTagEnd();
						}
					}
				}
				s.Level--;
				s.SkipSpace();
				s.Level++;
				s.Tag[s.Level] = "SW-ACCESSED-SERVICES";
				s.CheckBuffer(22);
				if (IsAt(s, "<SW-ACCESSED-SERVICES")
						 && s.NextNode(21)) {
					s.Cursor += 21;
					bool b_SW_ACCESSED_SERVICES;
					o.m_SW_ACCESSED_SERVICES = SW_ACCESSED_SERVICESType.FromXml1(s, out b_SW_ACCESSED_SERVICES);
					if (b_SW_ACCESSED_SERVICES) {
						s.CheckBuffer(23);
						if (!IsAt(s, "</SW-ACCESSED-SERVICES")) {
							s.EndTagMismatch("SW-ACCESSED-SERVICES");
						}
						s.Cursor += 22;
						if (s.Char[s.Cursor] == 0x3e) {
							s.Cursor++;
						} else {
							s.ScanTagEnd();
						}
					}
				}
				s.Level--;
				s.SkipSpace();
			} else {
				s.SkipSpace();
			}
			return o;
		}
	}
}
