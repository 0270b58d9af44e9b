/*
 * Holds the PDU_TRIGGERING_REF_CONDITIONAL children of a container element and converts them to
 * and from XML. ToXml writes the caller-supplied tag around the non-null children, each written
 * under a fixed child tag. FromXmlReal works on an enclosing parser's XmlStreamScanner and passes
 * each matching child to PDU_TRIGGERING_REF_CONDITIONAL.FromXmlReal until the next element is
 * something else. FromXml is the standalone entry point that creates its own scanner and disposes
 * it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS 
    {
		/// <summary>
		/// The reader creates this list only on the first child, so it stays null for an empty
		/// container.
		/// </summary>
		protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL;

		public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
		{
			get
			{
				return m_PDU_TRIGGERING_REF_CONDITIONAL;
			}
			set 
			{
				m_PDU_TRIGGERING_REF_CONDITIONAL = value;
			}
        }


		
        public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			_ToXmlReal(sbXml, sTag);
			sbXml.Append("\r\n");

		}

		
		internal void _ToXmlReal(XmlStreamWriter sbXml, string sTag)
		{
			int uiLength;
			// Only the opening markup is reserved here: 5 bytes plus the tag length.
			uiLength = 5 + sTag.Length ;
            sbXml.EnsureCapacity((uint)(uiLength));
      	    sbXml.Append('<');
			sbXml.Append(sTag);
      			sbXml.Append('>','\r', '\n');
			if (m_PDU_TRIGGERING_REF_CONDITIONAL != null)
			{
				foreach (PDU_TRIGGERING_REF_CONDITIONAL PDU_TRIGGERING_REF_CONDITIONAL in m_PDU_TRIGGERING_REF_CONDITIONAL)
				{
					// A null slot in the list is skipped and does not appear in the output.
					if (PDU_TRIGGERING_REF_CONDITIONAL != null)
					{
						PDU_TRIGGERING_REF_CONDITIONAL.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL", "PDU-TRIGGERING-REF-CONDITIONAL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
        }
		
		public static CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXml(string sXml)
		{
			bool bScanEndTag;
            CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS i;

            // The using block disposes the scanner even when parsing throws.
            using (var scanner = new XmlScanner(sXml, "PDU-TRIGGERINGS", false))
            {
                i = FromXmlReal(scanner, out bScanEndTag);
            }
            return i;
		}

        internal static unsafe CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXmlReal(XmlScanner scanner, out bool bScanEndTag)
		{
			CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS toReturn = new CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS();

            bScanEndTag = true;
            // A bare '>' is consumed here. Otherwise ScanContainerTagEnd sets whether a body with
            // children follows.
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
				// The depth and stack entry are set for the whole child loop and undone after it.
				scanner.iTagDepth++;
				scanner.asTagStack[scanner.iTagDepth] = "PDU-TRIGGERING-REF-CONDITIONAL";
                while (true)
                {
                    scanner.XmlScanWhitespace();
                    scanner.EnsureCapacity(32);

                    // The ORed word differences are zero only when every word equals its constant.
                    // A mismatch, or a false ScanEndTagCheck(31), ends the loop without moving the
                    // cursor.
                    if (scanner.pbyXml[scanner.iCurrentPos] != (byte)'<' || scanner.pbyXml[scanner.iCurrentPos + 1] != (byte)'P' ||
                        (((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 1)) - 12666739028656208L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 5)) - 19985036884443220L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 9)) - 20548025491718215L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 13)) - 23081141368455246L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 17)) - 18859016717729861L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 21)) - 20547965362765903L)
                        | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 25)) - 21955387490631764L)
                        | (long)((*(uint*)(scanner.pbyXml + scanner.iCurrentPos + 29)) - 4980801u)) != 0 ||
                        scanner.ScanEndTagCheck(31) == false)
                        break;
                    // Skips the 31 compared bytes to reach the child's attributes or tag end.
                    scanner.iCurrentPos += 31;
                    if (toReturn.m_PDU_TRIGGERING_REF_CONDITIONAL == null)
                    {
                        toReturn.m_PDU_TRIGGERING_REF_CONDITIONAL = new List<PDU_TRIGGERING_REF_CONDITIONAL>();
                    }
                    bool bScanEndTag2;


                    // The out flag tells whether the child had content, and so whether its closing
                    // tag still has to be consumed here.
                    toReturn.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.FromXmlReal(scanner, out bScanEndTag2));

                    if (bScanEndTag2)
                    {
                        scanner.EnsureCapacity(33);
                        // A closing tag that differs from the expected words leads to ScanCheck
                        // with the child name, before the cursor skips 32 bytes.
                        if( 
                        ((long)((*(uint*)(scanner.pbyXml + scanner.iCurrentPos)) - 3080252u)
                           | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 2)) - 12666739028656208L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 6)) - 19985036884443220L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 10)) - 20548025491718215L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 14)) - 23081141368455246L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 18)) - 18859016717729861L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 22)) - 20547965362765903L) 
                               | ((*(long*)(scanner.pbyXml + scanner.iCurrentPos + 26)) - 21955387490631764L) 
                               | (long)((*(uint*)(scanner.pbyXml + scanner.iCurrentPos + 30)) - 4980801u)) != 0
                               ) scanner.ScanCheck("PDU-TRIGGERING-REF-CONDITIONAL");
                        scanner.iCurrentPos += 32;
                        // A '>' (62) is consumed when present; otherwise FetchAllEndTags takes
                        // over.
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
                if (toReturn.m_PDU_TRIGGERING_REF_CONDITIONAL != null) {
                    // Trims capacity now that no more children can be added.
                    toReturn.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
                }
                // Restores the depth pushed before the loop, then skips whitespace after the
                // container.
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
