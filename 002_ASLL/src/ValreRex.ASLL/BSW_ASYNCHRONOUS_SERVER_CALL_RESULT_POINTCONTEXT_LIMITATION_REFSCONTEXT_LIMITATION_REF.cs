/*
 * Writes and parses one reference element with a text value and six attributes. DEST is required;
 * S, T, BASE, BLUEPRINT-VALUE and INDEX are optional and are inherited from ARRefBase. WriteXml
 * sizes the writer buffer, writes the attributes in a fixed order, then writes the escaped text.
 * FromXml accepts the attributes in any order, rejects duplicates, skips unknown ones and requires
 * DEST, then reads the text unless the element is empty. Both directions map DEST through the same
 * c_Atts_DEST.ats table, so a stored enum index reads back as the same value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
namespace ValreRex.ASLL {
	using System;
	using ValreRex.Xml.Helper;
	using ValreRex.ASLL;
	
	public class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase {
		#region Properties
		protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
		public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST {
			get { return m_DEST; } 
			set { m_DEST = value; }
		}
		protected string m_Value;
		public string Value {
			get { return m_Value; } 
			set { m_Value = value; }
		}
		#endregion //Properties
	
		#region Methods
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the buffer size from fixed overheads plus 8 chars for each char of an
			// optional string, as room for escaping. With the 22-char tag "CONTEXT-LIMITATION-REF"
			// and every optional string null, the total is 5+22+8+27+5+5+8+19+9+86+12 = 206.
			int l = 5 + sTag.Length + 8+27 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 86 + 12;
			sbXml.CheckCapacity((uint)l);
	
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's; the container passes the matching name, so its children omit it.
			if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") sbXml.Append(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
	
			#region Serialize DEST
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the table; any other value writes an empty
			// DEST="".
			if (m_DEST < (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)1) sbXml.AppendEnumValue(c_Atts_DEST.ats[(int)m_DEST]);
			sbXml.Append('"');
			#endregion //Serialize DEST
			#region Serialize S
			// Null optional attributes are left out entirely, so on reading they stay null.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			#endregion //Serialize S
			#region Serialize T
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			#endregion //Serialize T
			#region Serialize BASE
			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			#endregion //Serialize BASE
			#region Serialize BLUEPRINT_VALUE
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			#endregion //Serialize BLUEPRINT_VALUE
			#region Serialize INDEX
			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			#endregion //Serialize INDEX
	
			sbXml.Append('>');
	
			#region Serialize Value
			if (m_Value != null) {
				sbXml.AppendEscaped(m_Value);
			}
			#endregion //Serialize Value
	
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
		}
	
		public static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml) {
			using (XmlScanner i = new XmlScanner(sXml, "CONTEXT-LIMITATION-REF", false)) {
				bool bScanEndTag;
				return BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXml(i, out bScanEndTag);
			}
		}
	
		#endregion //Methods
	
		#region Fromxml
		internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(XmlScanner s, out bool bScanEndTag) {
	
			BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item = new BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
			//Element: CONTEXT-LIMITATION-REF
			//Attributes: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX
			bool bAtt1 = false, bAtt2 = false, bAtt3 = false, bAtt4 = false, bAtt5 = false, bAtt6 = false;
			while (true) {
				s.SkipWhitespaceOrBeginComment();
				// 16 chars covers the longest compare in this loop, the BLUEPRINT-VALUE test,
				// which reads chars 0 to 15.
				s.CheckCapacity(16);
				// ElementName is set before each test so the scanner holds the name of the
				// attribute being tried; it is cleared once the loop exits.
				s.ElementName = "DEST";
				// The char at +1 is checked first as a cheap reject. Then one 64-bit read (4
				// chars) and one 16-bit read (1 char) are compared by subtraction and OR, and zero
				// means a match. CurrentPos then moves past those 5 chars.
				if ((*((char *)(s.BufferPtr + (s.CurrentPos + 1) * 2)) == 'E') && ((((*((long *)(s.BufferPtr + (s.CurrentPos) * 2))) - 23644254530502724L) | ((*((short *)(s.BufferPtr + (s.CurrentPos + 4) * 2))) - 61L)) == 0)) {
					s.CurrentPos += 5;
					if (bAtt1) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorReport);
					item.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM) s.ScanAttrib(c_Atts_DEST.ats);
					bAtt1 = true;
				} else {
					s.ElementName = "S";
					// A single 32-bit read compares two chars at once; S and T each advance
					// CurrentPos by 2.
					if (*((uint *)(s.BufferPtr + (s.CurrentPos) * 2)) == 3997779u) {
						s.CurrentPos += 2;
						if (bAtt2) throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorReport);
						item.m_S = s.ScanAttribute1();
						bAtt2 = true;
					} else {
						s.ElementName = "T";
						if (*((uint *)(s.BufferPtr + (s.CurrentPos) * 2)) == 3997780u) {
							s.CurrentPos += 2;
							if (bAtt3) throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorReport);
							item.m_T = s.ScanAttribute1();
							bAtt3 = true;
						} else {
							s.ElementName = "BASE";
							if ((((*((long *)(s.BufferPtr + (s.CurrentPos) * 2))) - 19422129879580738L) | ((*((short *)(s.BufferPtr + (s.CurrentPos + 4) * 2))) - 61L)) == 0) {
								s.CurrentPos += 5;
								if (bAtt4) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorReport);
								item.m_BASE = s.ScanAttribute1();
								bAtt4 = true;
							} else {
								s.ElementName = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover 16 chars, matching the advance of 16 on
								// a hit.
								if ((((*((long *)(s.BufferPtr + (s.CurrentPos) * 2))) - 19422138470236226L) | ((*((long *)(s.BufferPtr + (s.CurrentPos + 4) * 2))) - 21955361721417808L) |
								((*((long *)(s.BufferPtr + (s.CurrentPos + 8) * 2))) - 18296242856329300L) |
								((*((long *)(s.BufferPtr + (s.CurrentPos + 12) * 2))) - 17170269937664076L)) == 0) {
									s.CurrentPos += 16;
									if (bAtt5) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorReport);
									item.m_BLUEPRINT_VALUE = s.ScanAttribute1();
									bAtt5 = true;
								} else {
									s.ElementName = "INDEX";
									if ((((*((long *)(s.BufferPtr + (s.CurrentPos) * 2))) - 19422065455923273L) | ((*((int *)(s.BufferPtr + (s.CurrentPos + 4) * 2))) - 3997784L)) == 0) {
										s.CurrentPos += 6;
										if (bAtt6) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorReport);
										item.m_INDEX = s.ScanAttribute1();
										// The loop ends at '>' or '/>'. Any other attribute goes
										// to ScanAttribute, which consumes it without storing it,
										// and the loop continues.
										bAtt6 = true;
									} else if ((*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '>') || ((*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '/') && (*((char *)(s.BufferPtr + (s.CurrentPos + 1) * 2)) == '>'))) break;
										else s.ScanAttribute();
								}
							}
						}
					}
				}
			} //end Attribute loop
			s.ElementName = null;
			// DEST is mandatory; if it is missing, MissingAttributes is thrown with this type's
			// name.
			if (!bAtt1) throw new XmlScanException(Error.MissingAttributes, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", s.ErrorReport);
	
			bScanEndTag = true;
			// A '>' means content follows; otherwise ScanEmptyElement decides whether a body
			// remains.
			if (*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '>') s.CurrentPos++; else bScanEndTag = s.ScanEmptyElement();
	
			if (bScanEndTag) {
				string sValue1;
				// The value is built from the scanned prefix plus the remaining text. In the
				// empty-element branch m_Value stays null.
				sValue1 = s.ScanTextPrefix();
				item.m_Value = sValue1 + s.ScanText();
				s.SkipWhitespaceOrBeginComment();
			} else { //Dont need to find value
				s.SkipWhitespaceOrBeginComment();
			}
			return item;
		}
		#endregion //Fromxml
	
	} // BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF class
	
}
