/*
 * Converts a mode-switch acknowledgement request between XML and objects. The element has optional
 * S and T attributes and an optional TIMEOUT child. FromXml(string) opens a scanner over the text
 * and hands it to the internal overload. That overload reads the attributes in any order and then
 * the TIMEOUT child through TIME_VALUE.FromXml. It leaves the scanner on the next start tag.
 */
using ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_REQUEST__;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class MODE_SWITCHED_ACK_REQUEST: ARObjectBase
	{
		protected TIME_VALUE m_TIMEOUT;
		public TIME_VALUE TIMEOUT {
			get { return m_TIMEOUT; }
			set { m_TIMEOUT = value;}
		}
		/// <summary>
		/// Writes the element through ToXmlCore and then appends a CR LF pair, so elements written
		/// in sequence fall on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            ToXmlCore(sbXml, sTag, sType);
			sbXml.WriteByte((byte)13);
			sbXml.WriteByte((byte)10);
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to FastPrepare: fixed overheads, plus the tag length, plus
			// eight per attribute character. For example, tag "X" with S and T null gives
			// 5+1+5+0+5+0 = 16, and adding 25 and 12 gives 53.
			int __siz = 5 + sTag.Length + 5 + (this.m_S!=null ?this.m_S.Length * 8 : 0) + 5 + (this.m_T!=null ?this.m_T.Length * 8 : 0);
			
			__siz += 25;
			
			__siz += 12;
				
			sbXml.FastPrepare((uint)__siz);
			sbXml.WriteByte((byte)'<');
			sbXml.WriteString(sTag);

			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if(sType!="MODE-SWITCHED-ACK-REQUEST")
			{
				sbXml.WriteString(" xsi:type=\"MODE-SWITCHED-ACK-REQUEST\"");
			}

			if(m_S != null)
			{
				sbXml.WriteString(" S=\"");
                sbXml.WriteEscaped(m_S);
				sbXml.WriteByte((byte)'\"');
			}

			if(m_T != null)
			{
				sbXml.WriteString(" T=\"");
                sbXml.WriteEscaped(m_T);
				sbXml.WriteByte((byte)'\"');
			}

			sbXml.WriteString(">\r\n");

			// A null TIMEOUT writes no child, and the reader leaves the property null when the
			// child is absent.
			if (m_TIMEOUT != null)
			{
				m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
			}


			sbXml.WriteEndElement(sTag);
		}

		public static MODE_SWITCHED_ACK_REQUEST FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-SWITCHED-ACK-REQUEST", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// bScanEndTag tells the caller whether the element had content; it comes from
		/// ScanendElement when the tag is not closed by a plain '&gt;'.
		/// </summary>
		internal unsafe static MODE_SWITCHED_ACK_REQUEST FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MODE_SWITCHED_ACK_REQUEST obj = new MODE_SWITCHED_ACK_REQUEST();
			bool bS = false;
			bool bT = false;
			for (;;)
            {
				// c_sItemName is set to the attribute under test before each comparison and is
				// cleared after the loop.
				s.ScanstartTag();
                s.Scan(2);
				s.c_sItemName = "S";
				if (*(uint*)(s.m_pInBuf + s.m_iInputIdx) == 3997779U)
				{
					s.m_iInputIdx += 2;
					// A repeated attribute throws DuplicatedJobElement instead of overwriting the
					// first value.
					if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "S", s.m_sInput); }
					obj.m_S = s.ScanattrValue();
					bS = true;
				}
				else
				{
					s.c_sItemName = "T";
					if (*(uint*)(s.m_pInBuf + s.m_iInputIdx) == 3997780U)
					{
						s.m_iInputIdx += 2;
						if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "T", s.m_sInput); }
						obj.m_T = s.ScanattrValue();
						bT = true;
					}
					else
					{
						// Only '>' or '/>' ends the attribute loop; anything else is skipped as
						// whitespace and matching starts again.
						if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>' || (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '/' && *(ushort*)(s.m_pInBuf + s.m_iInputIdx+1) == '>'))
                        {
							break;
						}
						s.SkipXmlSpace();
					}
				}
			}
			s.c_sItemName = null;
			
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ScanendElement decides whether the
			// child is parsed.
			if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>') s.m_iInputIdx++;
			else bScanEndTag = s.ScanendElement();
			
			if (bScanEndTag)
			{
				s.ScanstartTag();
				s.m_iElemDepth++;
				s.m_sXmlSection[s.m_iElemDepth] = "TIMEOUT";
				s.Scan(9);
				if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '<' && *(ushort*)(s.m_pInBuf + s.m_iInputIdx+1) == 'T' && (*(long*)(s.m_pInBuf + s.m_iInputIdx + 1) ^ 19422104110301268L | *(uint*)(s.m_pInBuf + s.m_iInputIdx + 5) ^ 5570639U | *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 7) ^ 84) == 0 && s.ScanstartOf(8))
				{
					s.m_iInputIdx += 8;
					bool bTIMEOUT;
					obj.m_TIMEOUT = TIME_VALUE.FromXml(s, out bTIMEOUT);
					
					if (bTIMEOUT)
					{
						s.Scan(10);
						// If the closing tag does not match, ScanendOf is called with the expected
						// name before the index moves past it.
						if ((*(uint*)(s.m_pInBuf + s.m_iInputIdx) ^ 3080252U | *((long*)(s.m_pInBuf + s.m_iInputIdx + 2)) ^ 19422104110301268L | *(uint*)(s.m_pInBuf + s.m_iInputIdx + 6) ^ 5570639U | *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 8) ^ 84) != 0) { s.ScanendOf("TIMEOUT"); }
						s.m_iInputIdx += 9;
						if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>') s.m_iInputIdx++;
						else s.ScanendElement(false);
					}
				}
				s.m_iElemDepth--;

				s.ScanstartTag();
			}
			else
			{
				s.ScanstartTag();
			}
			return obj;
		}

		public MODE_SWITCHED_ACK_REQUEST()
		{
		}
	}
}
