/*
 * Serializes and parses a container of PDU-TRIGGERING elements, each one handled by the
 * PDU_TRIGGERING type. ToXml writes the start tag, every non-null entry and the closing tag.
 * FromXml wraps a string in a scanner and calls Scan5. Scan5 loops over consecutive PDU-TRIGGERING
 * children through PDU_TRIGGERING.Scan4 and consumes each child's closing tag. The list stays null
 * until the first child is found.
 */
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS2;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS
	{
		protected List<global::ValreRex.ASLL.PDU_TRIGGERING> m_PDU_TRIGGERING;

		public List<global::ValreRex.ASLL.PDU_TRIGGERING> PDU_TRIGGERING
		{
			get { return m_PDU_TRIGGERING; }
			set { m_PDU_TRIGGERING = value; }
		}

		/// <summary>
		/// Calls LicenseGuard.Verify first, then adds the trailing line break that _ToXml leaves
		/// out.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
            LicenseGuard.Verify();
            _ToXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
		}
		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "PDU-TRIGGERINGS" (15 characters) this reserves 20 characters for the start
			// tag and its line break.
			int nLen1 = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nLen1);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if (m_PDU_TRIGGERING != null)
			{
				// Null entries are skipped; the tag name and the type name passed to each child
				// are the same string.
				foreach (global::ValreRex.ASLL.PDU_TRIGGERING o in m_PDU_TRIGGERING) if (o != null)
				{
					o.ToXml(sbXml, "PDU-TRIGGERING", "PDU-TRIGGERING");
				}
			}
			sbXml.FinishElementTag(sTag);
		}

		public static TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(string sXml)
		{
            LicenseGuard.Verify();
			// The scanner is disposed after parsing, and the end-tag flag from Scan5 is ignored at
			// top level.
			using (global::Native.XmlStreamScanner scr1 = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERINGS", false))
			{
				bool dummy;
				TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS value = Scan5(scr1, out dummy);
				return value;
			}
		}
		/// <summary>
		/// The scanner sits inside the start tag just after its name, and bScanEndTag reports
		/// whether the caller must still read the closing tag.
		/// </summary>
		internal static unsafe TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS Scan5(global::Native.XmlStreamScanner scr, out bool bScanEndTag)
        {
            TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS item = new TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS();
            bScanEndTag = true;
			if (scr.p[scr.i] == '>')
			{
				scr.i++;
			}
			else
			{
				bScanEndTag = scr.FindEndOfElementTag();
			}
			// With no body there is nothing to loop over, so only trailing whitespace is skipped.
			if (bScanEndTag)
			{
                scr.nTagLevel++;
                scr.sTags[scr.nTagLevel] = "PDU-TRIGGERING";
                for (;;)
				{
                    scr.SkipWhitespaces();
                    // 16 characters: "<PDU-TRIGGERING" is 15, plus the next character that
                    // MatchNameChars(15) looks at.
                    scr.EnsureBuffer(16);
                    if (scr.p[scr.i] == '<' && scr.p[scr.i + 1] == 'P'
                        && ((scr.p[scr.i+2]^'D') | (scr.p[scr.i+3]^'U') | (scr.p[scr.i+4]^'-') | (scr.p[scr.i+5]^'T') | (scr.p[scr.i+6]^'R')
                        | (scr.p[scr.i+7]^'I') | (scr.p[scr.i+8]^'G') | (scr.p[scr.i+9]^'G') | (scr.p[scr.i+10]^'E') | (scr.p[scr.i+11]^'R')
                        | (scr.p[scr.i+12]^'I') | (scr.p[scr.i+13]^'N') | (scr.p[scr.i+14]^'G')) == 0 && scr.MatchNameChars(15))
                    {
                        scr.i += 15;
                        if (item.m_PDU_TRIGGERING == null) item.m_PDU_TRIGGERING = new List<global::ValreRex.ASLL.PDU_TRIGGERING>();
                        bool bScanEndTag2;
                        // Each parsed child is appended in document order; Scan4 reports through
                        // bScanEndTag2 whether the child still has a closing tag to read.
                        item.m_PDU_TRIGGERING.Add(ValreRex.ASLL.PDU_TRIGGERING.Scan4(scr, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            // 17 characters hold "</PDU-TRIGGERING" (16) and the character after
                            // it, which decides between consuming '>' and calling FindEndOfEndTag.
                            scr.EnsureBuffer(17);
                            // A mismatch is passed to the scanner's FinishElementTag with the
                            // expected child name.
                            if (((scr.p[scr.i]^'<') | (scr.p[scr.i+1]^'/') | (scr.p[scr.i+2]^'P') | (scr.p[scr.i+3]^'D') | (scr.p[scr.i+4]^'U')
                                | (scr.p[scr.i+5]^'-') | (scr.p[scr.i+6]^'T') | (scr.p[scr.i+7]^'R') | (scr.p[scr.i+8]^'I') | (scr.p[scr.i+9]^'G')
                                | (scr.p[scr.i+10]^'G') | (scr.p[scr.i+11]^'E') | (scr.p[scr.i+12]^'R') | (scr.p[scr.i+13]^'I') | (scr.p[scr.i+14]^'N')
                                | (scr.p[scr.i+15]^'G')) != 0)
                            {
                                scr.FinishElementTag("PDU-TRIGGERING");
                            }
                            scr.i += 16;
                            if (scr.p[scr.i] == '>')
                            {
                                scr.i++;
                            }
                            else
                            {
                                scr.FindEndOfEndTag();
                            }
                        }
                        continue;
                    }
                    // The first element that is not a PDU-TRIGGERING ends the loop and is left for
                    // the caller.
                    break;
                }
                // Shrinks the list to its final count; a container with no children still returns
                // a null list.
                if (item.m_PDU_TRIGGERING != null) item.m_PDU_TRIGGERING.TrimExcess();
                scr.nTagLevel--;
                scr.SkipWhitespaces(); // "PDU-TRIGGERINGS"
            }
			else
			{
				scr.SkipWhitespaces(); // "PDU-TRIGGERINGS"
			}
			return item;
        }
	}
}
