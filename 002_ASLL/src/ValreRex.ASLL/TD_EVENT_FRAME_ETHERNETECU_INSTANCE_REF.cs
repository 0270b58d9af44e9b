/*
 * Serializes and parses one reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls WriteXmlBody and
 * then adds CRLF. FromXml wraps a string in a scanner and calls mtu, which other parsers can also
 * call directly on a shared scanner. mtu reads attributes until the start tag closes, then reads
 * the text. Through bScanEndTag it tells the caller whether a closing tag still has to be matched.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL {
	public partial class TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF: ARRefBase {
		protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public ECU_INSTANCE__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType) { boolop.booloperators();
			WriteXmlBody (sbXml, sTag, sType);
			sbXml.Write ('\r', '\n');
		}
		internal void WriteXmlBody (XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the space to reserve up front as fixed amounts, plus the tag length, plus
			// eight per character of each non-null optional attribute; m_Value is not counted.
			// With a one-character tag and every optional attribute null, the total is 123.
			int rs = 5 + sTag.Length + 8 + 12 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 39 + 12;
			sbXml.EnsureContiguousMemory ((uint) rs);
			sbXml.Write ('<');
			sbXml.Write (sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this one, so a tag used as its declared type goes without it.
			if (sType != "TD-EVENT-FRAME-ETHERNETECU-INSTANCE-REF") {
				sbXml.Write (" xsi:type=\"TD-EVENT-FRAME-ETHERNETECU-INSTANCE-REF\"");
			}
			sbXml.Write (" DEST=\"");
			// The DEST name is looked up in EnumTables.EcuInstanceSubtypes only for values below
			// 1; any other value leaves the attribute as DEST="".
			if ((int) m_DEST < 1) {
				sbXml.WriteRaw (EnumTables.EcuInstanceSubtypes [(int) m_DEST]);
			}
			sbXml.Write ('"');
			if (m_S != null) {
				sbXml.Write (" S=\"");
				sbXml.WriteEscaped (m_S);
				sbXml.Write ('"');
			}
			if (m_T != null) {
				sbXml.Write (" T=\"");
				sbXml.WriteEscaped (m_T);
				sbXml.Write ('"');
			}
			if (m_BASE != null) {
				sbXml.Write (" BASE=\"");
				sbXml.WriteEscaped (m_BASE);
				sbXml.Write ('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Write (" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped (m_BLUEPRINT_VALUE);
				sbXml.Write ('"');
			}
			if (m_INDEX != null) {
				sbXml.Write (" INDEX=\"");
				sbXml.WriteEscaped (m_INDEX);
				sbXml.Write ('"');
			}
			sbXml.Write ('>');
			// A null Value still yields an opening and closing tag with no text between them.
			if (m_Value != null) {
				sbXml.WriteEscaped (m_Value);
			}
			sbXml.WriteEndTag (sTag);
		}
		///<summary>Deserializes an XML string into the <see cref="TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF"/> class</summary>
		public static TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF FromXml (string sXml) { boolop.booloperators();
			// The scanner is opened for the tag ECU-INSTANCE-REF, and the flag from mtu saying
			// whether an end tag remains is discarded here.
			using (var s = new XmlScan (sXml, "ECU-INSTANCE-REF", false)) {
				bool bScanEndTag;
				return mtu (s, out bScanEndTag);
			}
		}
		///<summary>Deserializes an Xml scan into the <see cref="TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF"/> class</summary>
		internal static unsafe TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF mtu (XmlScan s, out bool bScanEndTag) {
			TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF m = new TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF();
			// There is one flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
			// INDEX, so a repeated attribute throws MoreOneAttribute instead of overwriting the
			// first value.
			bool bHasAttributes = false;
			bool bHasAttributes2 = false;
			bool bHasAttributes3 = false;
			bool bHasAttributes4 = false;
			bool bHasAttributes5 = false;
			bool bHasAttributes6 = false;
			while (true) {
				s.SkipWhitespace ();
				// Sixteen characters are made readable because the longest name tested,
				// BLUEPRINT-VALUE followed by '=', is sixteen long. Each test ORs together the XOR
				// of every expected character, so the result is zero only on a full match.
				s.EnsureScanBuffer (16);
				s.CurrentAttribute = "DEST";
				if ((((s.Xml [s.uPos+1] ^ 'E') | (s.Xml [s.uPos] ^ 'D') | (s.Xml [s.uPos+2] ^ 'S') | (s.Xml [s.uPos+3] ^ 'T') | (s.Xml [s.uPos+4] ^ '=')) == 0)) {
					// A match advances only past the name and '='; the value itself is read by
					// ScanEnumValue or ScanAttributeValue.
					s.uPos += 5;
					if (bHasAttributes) {
						throw new XmlScanException (Error.MoreOneAttribute, "DEST", s.ErrorContext);
					}
					m.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM) s.ScanEnumValue (EnumTables.EcuInstanceSubtypes);
					bHasAttributes = true;
				}
				else {
					s.CurrentAttribute = "S";
					if (((s.Xml [s.uPos] ^ 'S') | (s.Xml [s.uPos+1] ^ '=')) == 0) {
						s.uPos += 2;
						if (bHasAttributes2) {
							throw new XmlScanException (Error.MoreOneAttribute, "S", s.ErrorContext);
						}
						m.m_S = s.ScanAttributeValue ();
						bHasAttributes2 = true;
					}
					else {
						s.CurrentAttribute = "T";
						if (((s.Xml [s.uPos] ^ 'T') | (s.Xml [s.uPos+1] ^ '=')) == 0) {
							s.uPos += 2;
							if (bHasAttributes3) {
								throw new XmlScanException (Error.MoreOneAttribute, "T", s.ErrorContext);
							}
							m.m_T = s.ScanAttributeValue ();
							bHasAttributes3 = true;
						}
						else {
							s.CurrentAttribute = "BASE";
							if ((((s.Xml [s.uPos+1] ^ 'A') | (s.Xml [s.uPos] ^ 'B') | (s.Xml [s.uPos+2] ^ 'S') | (s.Xml [s.uPos+3] ^ 'E') | (s.Xml [s.uPos+4] ^ '=')) == 0)) {
								s.uPos += 5;
								if (bHasAttributes4) {
									throw new XmlScanException (Error.MoreOneAttribute, "BASE", s.ErrorContext);
								}
								m.m_BASE = s.ScanAttributeValue ();
								bHasAttributes4 = true;
							}
							else {
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if ((((s.Xml [s.uPos+1] ^ 'L') | (s.Xml [s.uPos] ^ 'B') | (s.Xml [s.uPos+2] ^ 'U') | (s.Xml [s.uPos+3] ^ 'E') | (s.Xml [s.uPos+4] ^ 'P') | (s.Xml [s.uPos+5] ^ 'R') | (s.Xml [s.uPos+6] ^ 'I') | (s.Xml [s.uPos+7] ^ 'N') | (s.Xml [s.uPos+8] ^ 'T') | (s.Xml [s.uPos+9] ^ '-') | (s.Xml [s.uPos+10] ^ 'V') | (s.Xml [s.uPos+11] ^ 'A') | (s.Xml [s.uPos+12] ^ 'L') | (s.Xml [s.uPos+13] ^ 'U') | (s.Xml [s.uPos+14] ^ 'E') | (s.Xml [s.uPos+15] ^ '=')) == 0)) {
									s.uPos += 16;
									if (bHasAttributes5) {
										throw new XmlScanException (Error.MoreOneAttribute, "BLUEPRINT-VALUE", s.ErrorContext);
									}
									m.m_BLUEPRINT_VALUE = s.ScanAttributeValue ();
									bHasAttributes5 = true;
								}
								else {
									s.CurrentAttribute = "INDEX";
									if ((((s.Xml [s.uPos+1] ^ 'N') | (s.Xml [s.uPos] ^ 'I') | (s.Xml [s.uPos+2] ^ 'D') | (s.Xml [s.uPos+3] ^ 'E') | (s.Xml [s.uPos+4] ^ 'X') | (s.Xml [s.uPos+5] ^ '=')) == 0)) {
										s.uPos += 6;
										if (bHasAttributes6) {
											throw new XmlScanException (Error.MoreOneAttribute, "INDEX", s.ErrorContext);
										}
										m.m_INDEX = s.ScanAttributeValue ();
										bHasAttributes6 = true;
									}
									else {
										// The loop ends only at '>' or '/>'; any other
										// unrecognised attribute is passed over by SkipAttribute,
										// so unknown attributes do not stop parsing.
										if (((s.Xml [s.uPos] ^ '>') == 0) || (((s.Xml [s.uPos] ^ '/') | (s.Xml [s.uPos+1] ^ '>')) == 0)) {
											break;
										}
										s.SkipAttribute ();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute, and without it parsing fails with NotSet.
			if (!bHasAttributes) {
				throw new XmlScanException (Error.NotSet, "TD-EVENT-FRAME-ETHERNETECU-INSTANCE-REF", s.ErrorContext);
			}
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanValueStartTagEnd decides, and its
			// result becomes bScanEndTag.
			if (s.Xml [s.uPos] == '>') {
				s.uPos++;
			}
			else {
				bScanEndTag = s.ScanValueStartTagEnd ();
			}
			if (bScanEndTag) {
				// The text and tail are joined into Value. The closing tag is left for the caller,
				// which checks it when bScanEndTag is true.
				string sText = s.ScanValueText ();
				m.m_Value = sText + s.ScanValueTail ();
				s.SkipWhitespace ();
			}
			else {
				s.SkipWhitespace ();
			}
			return m;
		}
	}
}
