/*
 * Reads and writes one XML element with two optional attributes, S and T, and up to four optional
 * child elements. ToXml wraps ToXmlCore, which writes the start tag, any attributes, each non-null
 * child through that child's own ToXml, and then the end tag. The string FromXml opens a scanner
 * and hands it to the scanner-based FromXml. That method moves the scanner's shared cursor
 * m_idxBeg through the attributes and then the children. The reader accepts children only in the
 * order the writer emits them, so the two must be changed together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_QUEUED_DATA_RECEPTION_POLICY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_QUEUED_DATA_RECEPTION_POLICY : ARObjectBase
	{
		/// <summary>
		/// Each field stays null when its child element is absent. ToXmlCore writes nothing for a
		/// null field.
		/// </summary>
		protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
		protected BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF m_RECEIVED_DATA_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected POSITIVE_INTEGER m_QUEUE_LENGTH;

		/// <summary>ENABLE-TAKE-ADDRESS</summary>
		public BOOLEAN ENABLE_TAKE_ADDRESS { get{return m_ENABLE_TAKE_ADDRESS;}set{m_ENABLE_TAKE_ADDRESS=value;} }

		/// <summary>RECEIVED-DATA-REF</summary>
		public BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF RECEIVED_DATA_REF { get{return m_RECEIVED_DATA_REF;}set{m_RECEIVED_DATA_REF=value;} }

		/// <summary>VARIATION-POINT</summary>
		public VARIATION_POINT VARIATION_POINT { get{return m_VARIATION_POINT;}set{m_VARIATION_POINT=value;} }

		/// <summary>QUEUE-LENGTH</summary>
		public POSITIVE_INTEGER QUEUE_LENGTH { get{return m_QUEUE_LENGTH;}set{m_QUEUE_LENGTH=value;} }

		public BSW_QUEUED_DATA_RECEPTION_POLICY()
		{
		}

		/// <summary>
		/// Adds CRLF after the end tag that ToXmlCore writes.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag , string sType)
		{
			RuntimeGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag , string sType)
		{
			int nLenTag = sTag.Length;
			int nLenS = m_S!=null ? m_S.Length : 0;
			int nLenT = m_T!=null ? m_T.Length : 0;
			// This is the size estimate passed to Reserve. For example, with the tag
			// "BSW-QUEUED-DATA-RECEPTION-POLICY" (32 characters) and S and T both null, the
			// estimate is 5+32+5+0+5+0+32+12 = 91.
			int nCapacity = 5 + nLenTag + 5 + nLenS*8 + 5 + nLenT*8 + 4*8 + 12;
			sbXml.Reserve((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType!="BSW-QUEUED-DATA-RECEPTION-POLICY")
				sbXml.Append(" xsi:type=\"BSW-QUEUED-DATA-RECEPTION-POLICY\"");
			if (m_S!=null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T!=null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in this fixed order: ENABLE-TAKE-ADDRESS, RECEIVED-DATA-REF,
			// VARIATION-POINT, QUEUE-LENGTH. FromXml only recognises them in this same order.
			if (m_ENABLE_TAKE_ADDRESS!=null)
				m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
			if (m_RECEIVED_DATA_REF!=null)
				m_RECEIVED_DATA_REF.ToXml(sbXml, "RECEIVED-DATA-REF", "BSW-QUEUED-DATA-RECEPTION-POLICYRECEIVED-DATA-REF");
			if (m_VARIATION_POINT!=null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_QUEUE_LENGTH!=null)
				m_QUEUE_LENGTH.ToXml(sbXml, "QUEUE-LENGTH", "POSITIVE-INTEGER");
			sbXml.AppendEndTag(sTag);
		}

		public static BSW_QUEUED_DATA_RECEPTION_POLICY FromXml (string sXml)
		{
			RuntimeGuard.Check();
			bool bScanEndTag; 
			// The using block disposes the scanner even when parsing throws. The end-tag flag
			// returned here is not used further.
			using (XmlScanner s = new XmlScanner(sXml, "BSW-QUEUED-DATA-RECEPTION-POLICY", false))
				return FromXml (s, out bScanEndTag);
		}

		/// <summary>
		/// The scanner's cursor must sit just past the element name in the start tag, as the child
		/// branches below arrange with their own m_idxBeg advances. The out flag is true when the
		/// start tag ended with '&gt;', which means the caller must consume a matching end tag. It
		/// is false for a self-closing tag.
		/// </summary>
		internal static unsafe BSW_QUEUED_DATA_RECEPTION_POLICY FromXml (XmlScanner s, out bool bScanEndTag)
		{
			BSW_QUEUED_DATA_RECEPTION_POLICY obj = new BSW_QUEUED_DATA_RECEPTION_POLICY();
			bool bScanned_S = false;
			bool bScanned_T = false;
			// Each pass handles one attribute. The loop stops only when the cursor reaches '/>' or
			// '>'.
			while (true) {
				s.SkipWhitespace();
				// Makes the two positions read by the comparisons below available.
				s.Reserve(2);
				s.m_sCurrAttribName = "S";
				if (s.m_pszData[s.m_idxBeg] == 0x53 && s.m_pszData[s.m_idxBeg+1] == '=')
				{
					s.m_idxBeg += 2; 
					// A second S attribute on the same element is rejected rather than overwriting
					// the first.
					if (bScanned_S)
						throw new XmlScanException(Error.ERROR_IdAnyDup, "S", s.m_sName);
					obj.m_S = s.ScanAttribValue();
					bScanned_S = true;
				}
				else {
					s.m_sCurrAttribName = "T";
					if (s.m_pszData[s.m_idxBeg] == 0x54 && s.m_pszData[s.m_idxBeg+1] == '=')
					{
						s.m_idxBeg += 2; 
						if (bScanned_T)
							throw new XmlScanException(Error.ERROR_IdAnyDup, "T", s.m_sName);
						obj.m_T = s.ScanAttribValue();
						bScanned_T = true;
					}
					else {
						// Any attribute other than S or T is skipped without being stored.
						if (s.m_pszData[s.m_idxBeg] == '/' && s.m_pszData[s.m_idxBeg+1] == '>' || s.m_pszData[s.m_idxBeg] == '>')
							break;
						s.SkipAttribute();
					}
				}
			}
			s.m_sCurrAttribName = null;
			// self closing tag --> no child element
			bScanEndTag = true;
			// A plain '>' is consumed here. Any other tag ending is left to ScanTagClose, whose
			// result decides whether children and an end tag follow.
			if (s.m_pszData[s.m_idxBeg] == '>') { s.m_idxBeg++; }
			else bScanEndTag = s.ScanTagClose();
			if (bScanEndTag)
			{ 
				s.SkipWhitespace();
				// The child's name is pushed on the tag stack only while its parse is attempted,
				// and it is popped afterwards.
				s.m_cntTagDepth++; s.m_psTagStack[s.m_cntTagDepth] = "ENABLE-TAKE-ADDRESS";
				s.Reserve(21);
				// The branch is taken only when the positions at the cursor match this child's
				// start tag. IsNameEnd rejects a longer name that shares this prefix. When there
				// is no match, the field stays null and scanning moves on to the next expected
				// child, so a child out of order is left unconsumed.
				if (s.m_pszData[s.m_idxBeg] == '<' && s.m_pszData[s.m_idxBeg+1] == 'E' && (*(long*)(s.m_pszData+s.m_idxBeg+1) == 18577627640889413L) && (*(long*)(s.m_pszData+s.m_idxBeg+5) == 23644091321745484L) && (*(long*)(s.m_pszData+s.m_idxBeg+9) == 12666670309638209L) && (*(long*)(s.m_pszData+s.m_idxBeg+13) == 23081240152506433L) && (*(int*)(s.m_pszData+s.m_idxBeg+17) == 5439557) && (*(short*)(s.m_pszData+s.m_idxBeg+19) == 83) && s.IsNameEnd(20))
				{
					// Skips '<' and the child's name, leaving the cursor where the child's own
					// FromXml expects it.
					s.m_idxBeg += 20;
					bool bScanEndTag_BOOLEAN;
					obj.m_ENABLE_TAKE_ADDRESS = BOOLEAN.FromXml(s, out bScanEndTag_BOOLEAN);
					// Only a non-self-closing child has an end tag to match. The Reserve size
					// covers the farthest position compared. A missing end tag throws.
					if (bScanEndTag_BOOLEAN)
					{
						s.Reserve(22);
						if ((*(int*)(s.m_pszData+s.m_idxBeg) == 3080252) && (*(long*)(s.m_pszData+s.m_idxBeg+2) == 18577627640889413L) && (*(long*)(s.m_pszData+s.m_idxBeg+6) == 23644091321745484L) && (*(long*)(s.m_pszData+s.m_idxBeg+10) == 12666670309638209L) && (*(long*)(s.m_pszData+s.m_idxBeg+14) == 23081240152506433L) && (*(int*)(s.m_pszData+s.m_idxBeg+18) == 5439557) && (*(short*)(s.m_pszData+s.m_idxBeg+20) == 83))
						{
							s.m_idxBeg += 21;
							// If the end tag is not closed by '>' right after its name,
							// SkipToTagEnd advances past the rest of that tag.
							if (s.m_pszData[s.m_idxBeg] == '>') { s.m_idxBeg++; }
							else s.SkipToTagEnd();
						}
						else s.ThrowEndTagExpected("ENABLE-TAKE-ADDRESS");
					}
				}
				// Restores the depth so that the next child is pushed at the same level.
				s.m_cntTagDepth--;
				s.SkipWhitespace();
				s.m_cntTagDepth++; s.m_psTagStack[s.m_cntTagDepth] = "RECEIVED-DATA-REF";
				s.Reserve(19);
				// This child follows the same pattern as ENABLE-TAKE-ADDRESS. Reserve(19) covers
				// the positions up to the IsNameEnd check at offset 18.
				if (s.m_pszData[s.m_idxBeg] == '<' && s.m_pszData[s.m_idxBeg+1] == 'R' && (*(long*)(s.m_pszData+s.m_idxBeg+1) == 19422061160366162L) && (*(long*)(s.m_pszData+s.m_idxBeg+5) == 19140594774704201L) && (*(long*)(s.m_pszData+s.m_idxBeg+9) == 23644177221025837L) && (*(long*)(s.m_pszData+s.m_idxBeg+13) == 19422125583302721L) && (*(short*)(s.m_pszData+s.m_idxBeg+17) == 70) && s.IsNameEnd(18))
				{
					s.m_idxBeg += 18;
					bool bScanEndTag_BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF;
					obj.m_RECEIVED_DATA_REF = BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF.FromXml(s, out bScanEndTag_BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF);
					if (bScanEndTag_BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF)
					{
						s.Reserve(20);
						if ((*(int*)(s.m_pszData+s.m_idxBeg) == 3080252) && (*(long*)(s.m_pszData+s.m_idxBeg+2) == 19422061160366162L) && (*(long*)(s.m_pszData+s.m_idxBeg+6) == 19140594774704201L) && (*(long*)(s.m_pszData+s.m_idxBeg+10) == 23644177221025837L) && (*(long*)(s.m_pszData+s.m_idxBeg+14) == 19422125583302721L) && (*(short*)(s.m_pszData+s.m_idxBeg+18) == 70))
						{
							s.m_idxBeg += 19;
							if (s.m_pszData[s.m_idxBeg] == '>') { s.m_idxBeg++; }
							else s.SkipToTagEnd();
						}
						else s.ThrowEndTagExpected("RECEIVED-DATA-REF");
					}
				}
				s.m_cntTagDepth--;
				s.SkipWhitespace();
				s.m_cntTagDepth++; s.m_psTagStack[s.m_cntTagDepth] = "VARIATION-POINT";
				s.Reserve(17);
				// This child follows the same pattern. Reserve(17) covers the positions up to the
				// IsNameEnd check at offset 16.
				if (s.m_pszData[s.m_idxBeg] == '<' && s.m_pszData[s.m_idxBeg+1] == 'V' && (*(long*)(s.m_pszData+s.m_idxBeg+1) == 20548025491456086L) && (*(long*)(s.m_pszData+s.m_idxBeg+5) == 22236836698259521L) && (*(long*)(s.m_pszData+s.m_idxBeg+9) == 22236866760474702L) && (*(int*)(s.m_pszData+s.m_idxBeg+13) == 5111881) && (*(short*)(s.m_pszData+s.m_idxBeg+15) == 84) && s.IsNameEnd(16))
				{
					s.m_idxBeg += 16;
					bool bScanEndTag_VARIATION_POINT;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT)
					{
						s.Reserve(18);
						if ((*(int*)(s.m_pszData+s.m_idxBeg) == 3080252) && (*(long*)(s.m_pszData+s.m_idxBeg+2) == 20548025491456086L) && (*(long*)(s.m_pszData+s.m_idxBeg+6) == 22236836698259521L) && (*(long*)(s.m_pszData+s.m_idxBeg+10) == 22236866760474702L) && (*(int*)(s.m_pszData+s.m_idxBeg+14) == 5111881) && (*(short*)(s.m_pszData+s.m_idxBeg+16) == 84))
						{
							s.m_idxBeg += 17;
							if (s.m_pszData[s.m_idxBeg] == '>') { s.m_idxBeg++; }
							else s.SkipToTagEnd();
						}
						else s.ThrowEndTagExpected("VARIATION-POINT");
					}
				}
				s.m_cntTagDepth--;
				s.SkipWhitespace();
				s.m_cntTagDepth++; s.m_psTagStack[s.m_cntTagDepth] = "QUEUE-LENGTH";
				s.Reserve(14);
				// This child follows the same pattern. Reserve(14) covers the positions up to the
				// IsNameEnd check at offset 13.
				if (s.m_pszData[s.m_idxBeg] == '<' && s.m_pszData[s.m_idxBeg+1] == 'Q' && (*(long*)(s.m_pszData+s.m_idxBeg+1) == 23925669378719825L) && (*(long*)(s.m_pszData+s.m_idxBeg+5) == 19422099813498949L) && (*(long*)(s.m_pszData+s.m_idxBeg+9) == 20266559105073230L) && s.IsNameEnd(13))
				{
					s.m_idxBeg += 13;
					bool bScanEndTag_POSITIVE_INTEGER;
					obj.m_QUEUE_LENGTH = POSITIVE_INTEGER.FromXml(s, out bScanEndTag_POSITIVE_INTEGER);
					if (bScanEndTag_POSITIVE_INTEGER)
					{
						s.Reserve(15);
						if ((*(int*)(s.m_pszData+s.m_idxBeg) == 3080252) && (*(long*)(s.m_pszData+s.m_idxBeg+2) == 23925669378719825L) && (*(long*)(s.m_pszData+s.m_idxBeg+6) == 19422099813498949L) && (*(long*)(s.m_pszData+s.m_idxBeg+10) == 20266559105073230L))
						{
							s.m_idxBeg += 14;
							if (s.m_pszData[s.m_idxBeg] == '>') { s.m_idxBeg++; }
							else s.SkipToTagEnd();
						}
						else s.ThrowEndTagExpected("QUEUE-LENGTH");
					}
				}
				s.m_cntTagDepth--;
				// Skipping trailing whitespace here leaves the cursor at this element's end tag or
				// the next markup, ready for the caller's checks.
				s.SkipWhitespace();
			}
			else { 
				// A self-closing element has no children, so only the following whitespace is
				// skipped.
				s.SkipWhitespace();
			}
			return obj;
		}
	}
}
