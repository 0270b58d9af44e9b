/*
 * Serializes and parses a wrapper element that holds a list of COMPOSITE-NETWORK-REPRESENTATION
 * child elements. ToXml calls WriteXml and then adds a line break; WriteXml writes the opening
 * tag, each non-null item through that item's own ToXml, and then the end tag. FromXml(string)
 * wraps the text in a scanner and hands it to the scanner overload. That overload steps past the
 * opening tag, matches child opening tags one after another, parses each child with
 * COMPOSITE_NETWORK_REPRESENTATION.FromXml and checks the child's closing tag. The list is created
 * only when the first child is found, so a wrapper with no children parses to a null list.
 */
using XmlClassScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS_Class_ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{   public class QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
	{
		/// <summary>
		/// Null means no children; null entries inside the list are skipped on write.
		/// </summary>
		protected System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION> m_COMPOSITE_NETWORK_REPRESENTATION;
		
		public System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION> COMPOSITE_NETWORK_REPRESENTATION
		{
			get { return m_COMPOSITE_NETWORK_REPRESENTATION; }
			set { m_COMPOSITE_NETWORK_REPRESENTATION = value; }
		}

		// ToXml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS oThis = this;
            oThis.WriteXml(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		}
		
		// WriteXml
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the opening tag: the tag name plus its bracket and
			// line-break characters.
			int nNoChars = 5 + sTag.Length;
			sbXml.Expand((uint)nNoChars);
			sbXml.AppendChar('<');
			sbXml.AppendText(sTag);
            sbXml.AppendChar('>', '\r', '\n');
            if (m_COMPOSITE_NETWORK_REPRESENTATION != null)
            {
                foreach (COMPOSITE_NETWORK_REPRESENTATION item in m_COMPOSITE_NETWORK_REPRESENTATION)
                {
                    if (item != null)
                    {
                        // The child element name is fixed and does not depend on sTag.
                        item.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATION", "COMPOSITE-NETWORK-REPRESENTATION");
                    }
                }
            }
			sbXml.AppendEndTag(sTag);
		}

		// FromXml
		public static QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(string sXml)
		{
			// The scanner is disposed once parsing returns, and the end-tag flag from the inner
			// overload is discarded.
			using (XmlClassScanner sc = new XmlClassScanner(sXml, "COMPOSITE-NETWORK-REPRESENTATIONS", false))
			{
				bool bScanEndTag;
				return FromXml(sc, out bScanEndTag);
			}
		}

		// FromXml
		internal static unsafe QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS FromXml(XmlClassScanner s, out bool bScanEndTag)
		{
			QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS oThis = new QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS();
			
			// Scan for '>'
			bScanEndTag = true;
			// Expects the scanner to sit just after the tag name. A '>' there is consumed
			// directly; otherwise ScanToEndTag runs, and a false result skips the child scan
			// entirely.
			if (s.m_pszXml[s.m_nIndex] == '>')
            {
                s.m_nIndex++;
			}
			else
			{
				if (!s.ScanToEndTag())
				{
					bScanEndTag = false;
				}
			}
	
			// Scan inner class tags
			if (bScanEndTag)
			{
				// Scan sub class tags
				s.m_nLevel++;
				// The level is pushed here and popped after the loop, so the two steps must stay
				// paired.
				s.m_tags[s.m_nLevel] = "COMPOSITE-NETWORK-REPRESENTATION";
				for (;;)
				{
                    s.SkipWhiteSpaces();
                    // The word-sized reads below reach 33 characters past the current index, so
                    // this length check must come before them.
                    s.CheckLength(34);
					// Each long read compares four UTF-16 characters at once, and the single 'C'
					// test rejects most non-matches early. The loop ends at the first element that
					// does not match, such as the wrapper's own end tag, and leaves the scanner on
					// it.
					if (s.m_pszXml[s.m_nIndex] != '<'
						|| s.m_pszXml[s.m_nIndex + 1] != 'C'
						|| *(long *)(s.m_pszXml + s.m_nIndex + 1) != 0x0050004D004F0043L	// C O M P
						|| *(long *)(s.m_pszXml + s.m_nIndex + 5) != 0x005400490053004FL	// O S I T
						|| *(long *)(s.m_pszXml + s.m_nIndex + 9) != 0x0045004E002D0045L	// E - N E
						|| *(long *)(s.m_pszXml + s.m_nIndex + 13) != 0x0052004F00570054L	// T W O R
						|| *(long *)(s.m_pszXml + s.m_nIndex + 17) != 0x00450052002D004BL	// K - R E
						|| *(long *)(s.m_pszXml + s.m_nIndex + 21) != 0x0053004500520050L	// P R E S
						|| *(long *)(s.m_pszXml + s.m_nIndex + 25) != 0x00410054004E0045L	// E N T A
						|| *(long *)(s.m_pszXml + s.m_nIndex + 29) != 0x004E004F00490054L	// T I O N
						|| !s.CheckChars(33))
					{
						break;
					}
					// 33 is the '<' plus the 32-character element name.
					s.m_nIndex += 33;
					if (oThis.m_COMPOSITE_NETWORK_REPRESENTATION == null)
						oThis.m_COMPOSITE_NETWORK_REPRESENTATION = new System.Collections.Generic.List<COMPOSITE_NETWORK_REPRESENTATION>();
					bool bScanTag;
					
					oThis.m_COMPOSITE_NETWORK_REPRESENTATION.Add(ValreRex.ASLL.COMPOSITE_NETWORK_REPRESENTATION.FromXml(s, out bScanTag));
					
					// A true bScanTag means the child left a closing tag to consume; a false one
					// means it ended without one, so no closing tag is checked.
					if (bScanTag)
					{
						// 35 covers "</", the 32-character name and the character that follows.
						s.CheckLength(35);
						if (*(uint *)(s.m_pszXml + s.m_nIndex) != 3080252U    // </
							|| *(long *)(s.m_pszXml + s.m_nIndex + 2) != 0x0050004D004F0043L	// C O M P
							|| *(long *)(s.m_pszXml + s.m_nIndex + 6) != 0x005400490053004FL	// O S I T
							|| *(long *)(s.m_pszXml + s.m_nIndex + 10) != 0x0045004E002D0045L	// E - N E
							|| *(long *)(s.m_pszXml + s.m_nIndex + 14) != 0x0052004F00570054L	// T W O R
							|| *(long *)(s.m_pszXml + s.m_nIndex + 18) != 0x00450052002D004BL	// K - R E
							|| *(long *)(s.m_pszXml + s.m_nIndex + 22) != 0x0053004500520050L	// P R E S
							|| *(long *)(s.m_pszXml + s.m_nIndex + 26) != 0x00410054004E0045L	// E N T A
							|| *(long *)(s.m_pszXml + s.m_nIndex + 30) != 0x004E004F00490054L)	// T I O N
						{
							s.ThrowEndTagMismatch("COMPOSITE-NETWORK-REPRESENTATION");
						}
						// 34 is "</" plus the name; a '>' right after it is consumed, and anything
						// else is passed to GotoEndTag.
						s.m_nIndex += 34;
                        if (s.m_pszXml[s.m_nIndex] == '>')
                        {
                            s.m_nIndex++;
                        }
                        else
                        {
                            s.GotoEndTag();
                        }
					}
				}
                if (oThis.m_COMPOSITE_NETWORK_REPRESENTATION != null)
                    oThis.m_COMPOSITE_NETWORK_REPRESENTATION.TrimExcess();
				s.m_nLevel--;
                s.SkipWhiteSpaces();
			}
			else
            {
                s.SkipWhiteSpaces();
            }

			return oThis;
		}
	}
}
