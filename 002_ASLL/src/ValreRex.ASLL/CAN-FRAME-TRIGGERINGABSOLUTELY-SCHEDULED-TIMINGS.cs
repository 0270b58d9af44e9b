/*
 * Maps a container element to a list of TTCAN_ABSOLUTELY_SCHEDULED_TIMING children and back.
 * Writing emits the caller's tag, then each non-null child through its own ToXml, then the end
 * tag. Reading, through FromXml or through FromXmlReal called by an enclosing parser, moves along
 * a shared XmlStreamScanner cursor. It hands each matching child element to the child's
 * FromXmlReal and stops at the first element that does not match. Tag depth and tag stack are
 * pushed before the child loop and popped after it, so these calls must stay balanced on the
 * shared scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS 
    {
		/// <summary>
		/// Null until the reader meets the first child or a list is assigned. A null list and an
		/// empty list both serialize as an empty container.
		/// </summary>
		protected List<TTCAN_ABSOLUTELY_SCHEDULED_TIMING> m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING;

		public List<TTCAN_ABSOLUTELY_SCHEDULED_TIMING> TTCAN_ABSOLUTELY_SCHEDULED_TIMING
		{
			get
			{
				return m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING;
			}
			set 
			{
				m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING = value;
			}
        }


		
        /// <summary>
        /// Public entry point: writes the element, then adds a CRLF after its closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			_ToXmlReal(sbXml, sTag);
			sbXml.Append("\r\n");

		}

		
		internal void _ToXmlReal(XmlStreamWriter sbXml, string sTag)
		{
			int uiLength;
			// Reserves room only for the opening markup, 5 bytes plus the tag length, so a
			// 10-character tag reserves 15. Children reserve their own space as they write.
			uiLength = 5 + sTag.Length ;
            sbXml.EnsureCapacity((uint)(uiLength));
      	    sbXml.Append('<');
			sbXml.Append(sTag);
      			sbXml.Append('>','\r', '\n');
			if (m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING != null)
			{
				foreach (TTCAN_ABSOLUTELY_SCHEDULED_TIMING TTCAN_ABSOLUTELY_SCHEDULED_TIMING in m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING)
				{
					// Null entries in the list are skipped rather than written as empty elements.
					if (TTCAN_ABSOLUTELY_SCHEDULED_TIMING != null)
					{
						TTCAN_ABSOLUTELY_SCHEDULED_TIMING.ToXml(sbXml, "TTCAN-ABSOLUTELY-SCHEDULED-TIMING", "TTCAN-ABSOLUTELY-SCHEDULED-TIMING");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
        }
		
		public static CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS FromXml(string sXml)
		{
			bool bScanEndTag;
            CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS i;

            // The scanner is disposed when the using block ends, and the out flag from FromXmlReal
            // is not used here.
            using (var scanner = new XmlScanner(sXml, "ABSOLUTELY-SCHEDULED-TIMINGS", false))
            {
                i = FromXmlReal(scanner, out bScanEndTag);
            }
            return i;
		}

        internal static unsafe CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS FromXmlReal(XmlScanner scanner, out bool bScanEndTag)
		{
			// The result exists before any scanning, so an element without children returns an
			// instance whose list is still null.
			CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS toReturn = new CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS();

            bScanEndTag = true;
            // A plain '>' means the start tag closed with content to follow. Any other byte is
            // left to ScanContainerTagEnd, whose result decides whether the child loop runs at
            // all.
            if (scanner.pbyXml[scanner.iCurrentPos] == '>')
            {
                scanner.iCurrentPos++;
            }
            else
            {
                bScanEndTag = scanner.ScanContainerTagEnd();
            }
			if (bScanEndTag)
			{
				// Pushes the expected child name one level deeper on the scanner's tag stack. The
				// decrement after the loop restores the depth.
				scanner.iTagDepth++;
				scanner.asTagStack[scanner.iTagDepth] = "TTCAN-ABSOLUTELY-SCHEDULED-TIMING";
                while (true)
                {
                    scanner.XmlScanWhitespace();
                    // The comparison below reads 8-byte words up to offset 33 plus a 2-byte value,
                    // which ends at byte 35, so 35 readable bytes are requested first.
                    scanner.EnsureCapacity(35);

                    // The single-byte checks reject most input early. The 64-bit differences are
                    // ORed, so the result is zero only if every word equals its constant, and
                    // ScanEndTagCheck(34) must also accept what follows. Any failure ends the loop
                    // and leaves that element for the caller.
                    if (scanner.pbyXml[scanner.iCurrentPos] != (byte)'<' || scanner.pbyXml[scanner.iCurrentPos + 1] != (byte)'T' ||
                        (((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 1)) - 18296161254506580L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 5)) - 18577627638726734L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 9)) - 23925699443097683L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 13)) - 25051599349284948L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 17)) - 20266486091415597L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 21)) - 21392463306686533L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 25)) - 23644091321679941L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 29)) - 21955361721090121L)
                        | (((uint)(*(ushort*)(scanner.pbyXml + scanner.iCurrentPos + 33))) - 71)) != 0 ||
                        scanner.ScanEndTagCheck(34) == false)
                        break;
                    // Moves past the 34 compared bytes, so the child parser starts right after the
                    // element name.
                    scanner.iCurrentPos += 34;
                    if (toReturn.m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING == null)
                    {
                        toReturn.m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING = new List<TTCAN_ABSOLUTELY_SCHEDULED_TIMING>();
                    }
                    bool bScanEndTag2;


                    // The child parser advances the same cursor. Its out flag reports whether it
                    // left a start tag with content open, which means a separate closing tag must
                    // be consumed here.
                    toReturn.m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING.Add(ValreRex.ASLL.TTCAN_ABSOLUTELY_SCHEDULED_TIMING.FromXmlReal(scanner, out bScanEndTag2));

                    if (bScanEndTag2)
                    {
                        // The closing-tag comparison reads up to offset 34 plus 2 bytes, so 36
                        // bytes must be available. On a mismatch ScanCheck is called with the
                        // expected child name.
                        scanner.EnsureCapacity(36);
                        if( 
                        ((long)((*(uint*)(scanner.pbyXml + scanner.iCurrentPos)) - 3080252u)
                           | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 2)) - 18296161254506580L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 6)) - 18577627638726734L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 10)) - 23925699443097683L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 14)) - 25051599349284948L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 18)) - 20266486091415597L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 22)) - 21392463306686533L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 26)) - 23644091321679941L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 30)) - 21955361721090121L) 
                               | (((uint)(*(ushort*)(scanner.pbyXml + scanner.iCurrentPos + 34))) - 71)) != 0
                               ) scanner.ScanCheck("TTCAN-ABSOLUTELY-SCHEDULED-TIMING");
                        // Skips the 35 compared bytes. A '>' (62) is consumed directly; anything
                        // else is handed to FetchAllEndTags.
                        scanner.iCurrentPos += 35;
                        if (scanner.pbyXml[scanner.iCurrentPos] == 62)
                        {
                            scanner.iCurrentPos++;
                        }
                        else
                        {
                            scanner.FetchAllEndTags();
                        }
                    }
                }
                if (toReturn.m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING != null) {
                    // Drops unused list capacity once this parse can add no more children.
                    toReturn.m_TTCAN_ABSOLUTELY_SCHEDULED_TIMING.TrimExcess();
                }
                scanner.iTagDepth--;
				scanner.XmlScanWhitespace();
			}
			else
			{
				scanner.XmlScanWhitespace();
			}

			return toReturn;
		}
	}
}
