/*
 * Writes and reads an instance-ref element that has optional S and T attributes and up to two
 * optional children, which must come in the fixed order CONTEXT-P-PORT-REF then
 * TARGET-TRIGGER-REF. ToXml writes the attributes escaped and then each non-null child through
 * that child's own ToXml. FromXmlWithParent first loops over the attributes, rejecting repeats and
 * passing unknown ones to ScanUnknownAttribute. If the start tag has content, it tries each child
 * once, in order, on the same scanner, sharing the cursor and tag stack with the child parsers. A
 * child that is absent leaves its field null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF_Generated;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF : ARObjectBase {
		/// <summary>
		/// Null when the element had no such child; ToXml then omits it.
		/// </summary>
		protected P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF m_CONTEXT_P_PORT_REF;
		protected P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_TRIGGER_REF m_TARGET_TRIGGER_REF;
		/// <summary>
		/// Getter / Setter for CONTEXT-P-PORT-REF<br />
		/// 
		/// </summary>
		public P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF CONTEXT_P_PORT_REF {
			get {
				return m_CONTEXT_P_PORT_REF;
			}
			set {
				m_CONTEXT_P_PORT_REF = value;
			}
		}
		/// <summary>
		/// Getter / Setter for TARGET-TRIGGER-REF<br />
		/// 
		/// </summary>
		public P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_TRIGGER_REF TARGET_TRIGGER_REF {
			get {
				return m_TARGET_TRIGGER_REF;
			}
			set {
				m_TARGET_TRIGGER_REF = value;
			}
		}
		/// <summary>
		/// Adds a CR LF after the end tag, which ToXmlWithParent does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			ThrowHelper.ThrowIfNotGlobalLockHeld();
			ToXmlWithParent(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlWithParent(XmlStreamWriter sbXml, string sTag, string sType) {
			// Capacity estimate. For an 18-character tag, a 3-character S and a null T:
			// 5+18+5+24+5+0+41+12 = 110.
			int nLen1 = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 41 + 12;
			sbXml.AppendCapacity((uint) nLen1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF") {
				sbXml.Append(" xsi:type=\"P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF\"");
			}
			// A null attribute is omitted, while an empty string is written as S="".
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_CONTEXT_P_PORT_REF != null) {
				m_CONTEXT_P_PORT_REF.ToXml(sbXml, "CONTEXT-P-PORT-REF", "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-P-PORT-REF");
			}
			if (m_TARGET_TRIGGER_REF != null) {
				m_TARGET_TRIGGER_REF.ToXml(sbXml, "TARGET-TRIGGER-REF", "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-TRIGGER-REF");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromXml(string sXml) {
			ThrowHelper.ThrowIfNotGlobalLockHeld();
			using (XmlScan s = new XmlScan(sXml, "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF", false)) {
				bool bScanEndTag;
				return FromXmlWithParent(s, out bScanEndTag);
			}
		}
		internal unsafe static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromXmlWithParent(XmlScan s, out bool bScanEndTag) {
			P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF pTRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF = new P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF();
			// These flags catch repeated attributes: a second S or T throws XmlScanException with
			// ptEDup.
			bool bGot_S = false;
			bool bGot_T = false;
			while (true) {
				s.SkipSpaceOrComment();
				s.AppendIndexReset(2);
				s.Name = "S";
				// The name and the character after it are tested with one 32-bit read, and then
				// the cursor skips both.
				if (*(uint*)(s.pBufferByte + s.nIndex * 2) == 0x003D0053u) {
					s.nIndex += 2;
					if (bGot_S) {
						throw new XmlScanException(Error.ptEDup, "S", s.Location);
					}
					pTRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.m_S = s.ScanTextValue();
					bGot_S = true;
					continue;
				}
				s.Name = "T";
				if (*(uint*)(s.pBufferByte + s.nIndex * 2) == 0x003D0054u) {
					s.nIndex += 2;
					if (bGot_T) {
						throw new XmlScanException(Error.ptEDup, "T", s.Location);
					}
					pTRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.m_T = s.ScanTextValue();
					bGot_T = true;
					continue;
				}
				// The loop ends at '>' or '/>'. Anything else is consumed by ScanUnknownAttribute,
				// and the loop tests again from the new position.
				if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '>' || (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '/' && *(ushort*)(s.pBufferByte + (s.nIndex + 1) * 2) == '>')) {
					break;
				}
				s.ScanUnknownAttribute();
			}
			s.Name = null;
			// The returned bScanEndTag tells the caller whether this element's own closing tag
			// remains to be read.
			bScanEndTag = true;
			if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '>') {
				s.nIndex++;
			} else {
				// A false result means there is no content, so both children stay null.
				bScanEndTag = s.ScanEndTagOrErrorTagCount();
			}
			if (bScanEndTag) {
				s.SkipSpaceOrComment();
				s.nTagCount++;
				// Each child name is pushed before its test and popped after it, whether or not it
				// matched.
				s.pArrayTag[s.nTagCount] = "CONTEXT-P-PORT-REF";
				s.AppendIndexReset(20);
				// If the element here is not CONTEXT-P-PORT-REF, the field stays null and the
				// TARGET-TRIGGER-REF test runs at the same position. A CONTEXT-P-PORT-REF that
				// appears after TARGET-TRIGGER-REF is not read by this method.
				if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '<' && *(ushort*)(s.pBufferByte + (s.nIndex + 1) * 2) == 'C' && ((*(ulong*)(s.pBufferByte + (s.nIndex + 1) * 2) ^ 0x0054004E004F0043L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 5) * 2) ^ 0x002D005400580045L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 9) * 2) ^ 0x004F0050002D0050L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 13) * 2) ^ 0x0052002D00540052L) | (*(uint*)(s.pBufferByte + (s.nIndex + 17) * 2) ^ 0x00460045u)) == 0 && s.CompareCloseTag(19)) {
					s.nIndex += 19;
					bool bScanEndTagLocal;
					pTRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.m_CONTEXT_P_PORT_REF = P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF.FromXmlWithParent(s, out bScanEndTagLocal);
					if (bScanEndTagLocal) {
						s.AppendIndexReset(21);
						// Same closing-tag rule as for any child: the tag must match exactly, then
						// only '>' may follow.
						if (((ulong) (*(uint*)(s.pBufferByte + s.nIndex * 2) ^ 0x002F003Cu) | (*(ulong*)(s.pBufferByte + (s.nIndex + 2) * 2) ^ 0x0054004E004F0043L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 6) * 2) ^ 0x002D005400580045L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 10) * 2) ^ 0x004F0050002D0050L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 14) * 2) ^ 0x0052002D00540052L) | (*(uint*)(s.pBufferByte + (s.nIndex + 18) * 2) ^ 0x00460045u)) != 0L) {
							s.ErrorEndTag("CONTEXT-P-PORT-REF");
						}
						s.nIndex += 20;
						if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '>') {
							s.nIndex++;
						} else {
							s.ErrorAttribute();
						}
					}
				}
				s.nTagCount--;
				s.SkipSpaceOrComment();
				s.nTagCount++;
				s.pArrayTag[s.nTagCount] = "TARGET-TRIGGER-REF";
				s.AppendIndexReset(20);
				// Same optional-child pattern; only one TARGET-TRIGGER-REF is read.
				if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '<' && *(ushort*)(s.pBufferByte + (s.nIndex + 1) * 2) == 'T' && ((*(ulong*)(s.pBufferByte + (s.nIndex + 1) * 2) ^ 0x0047005200410054L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 5) * 2) ^ 0x0054002D00540045L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 9) * 2) ^ 0x0047004700490052L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 13) * 2) ^ 0x0052002D00520045L) | (*(uint*)(s.pBufferByte + (s.nIndex + 17) * 2) ^ 0x00460045u)) == 0 && s.CompareCloseTag(19)) {
					s.nIndex += 19;
					bool bScanEndTagLocal;
					pTRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.m_TARGET_TRIGGER_REF = P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_TRIGGER_REF.FromXmlWithParent(s, out bScanEndTagLocal);
					if (bScanEndTagLocal) {
						s.AppendIndexReset(21);
						if (((ulong) (*(uint*)(s.pBufferByte + s.nIndex * 2) ^ 0x002F003Cu) | (*(ulong*)(s.pBufferByte + (s.nIndex + 2) * 2) ^ 0x0047005200410054L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 6) * 2) ^ 0x0054002D00540045L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 10) * 2) ^ 0x0047004700490052L) | (*(ulong*)(s.pBufferByte + (s.nIndex + 14) * 2) ^ 0x0052002D00520045L) | (*(uint*)(s.pBufferByte + (s.nIndex + 18) * 2) ^ 0x00460045u)) != 0L) {
							s.ErrorEndTag("TARGET-TRIGGER-REF");
						}
						s.nIndex += 20;
						if (*(ushort*)(s.pBufferByte + s.nIndex * 2) == '>') {
							s.nIndex++;
						} else {
							s.ErrorAttribute();
						}
					}
				}
				s.nTagCount--;
				// This leaves the cursor at the next non-space content for the caller's end-tag
				// check.
				s.SkipSpaceOrComment();
			} else {
				s.SkipSpaceOrComment();
			}
			return pTRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF;
		}
		public P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF() {
		}
	}
}
