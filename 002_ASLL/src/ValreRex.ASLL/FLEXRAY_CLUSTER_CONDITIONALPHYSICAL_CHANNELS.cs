/*
 * Reads and writes the list of physical channels held under a PHYSICAL-CHANNELS element, where
 * each entry is one of six channel types stored through the shared ARIdentifiable base. ToXml and
 * WriteXmlBody write an opening tag, then each list entry through its own type's ToXml in list
 * order, then the closing tag. FromXml wraps the string in a scanner and hands it to ScanXml.
 * ScanXml tries the six child start tags in a fixed order against the scanner's buffer, passes
 * each match to that type's ScanXml, checks the matching end tag and appends the result. Parsing
 * stops at the first position that is not one of the six tags and leaves that text to the caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS;
using System.Collections.Generic;
using Ax = ValreRex.Xml.Helper;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL{
    public partial class FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
        /// <summary>
        /// Holds the parsed children in document order and may mix any of the six channel types. It
        /// stays null, not empty, when ScanXml finds no child element.
        /// </summary>
        protected System.Collections.Generic.List<ARIdentifiable> m_Choice;

        /// <summary>
        /// Returns the list itself rather than a copy, so changes made through it are what
        /// WriteXmlBody writes later.
        /// </summary>
        public System.Collections.Generic.List<ARIdentifiable> Choice
        {set{m_Choice = value;}
            get { return m_Choice;}        }

        /// <summary>
        /// Adds a CR LF pair after the element, which WriteXmlBody does not add itself.
        /// </summary>
        public void ToXml(Ax.XmlStreamWriter sbXml, string sTag)
        {RuntimeGuard.Check();
			WriteXmlBody(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void WriteXmlBody(Ax.XmlStreamWriter sbXml, string sTag)
        { int nLen = 5 + sTag.Length;
			sbXml.Ensure((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');


			// A null list writes only the opening and closing tags. Each entry is tested against
			// all six channel types with separate checks, and an entry that matches none of them
			// produces no output.
			if (m_Choice != null)
			{ foreach (ARIdentifiable ari in m_Choice)
			  { CAN_PHYSICAL_CHANNEL CAN_PHYSICAL_CHANNELitem = ari as CAN_PHYSICAL_CHANNEL;
				if (CAN_PHYSICAL_CHANNELitem != null)
				    {CAN_PHYSICAL_CHANNELitem.ToXml(sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL");}
 				ETHERNET_PHYSICAL_CHANNEL ETHERNET_PHYSICAL_CHANNELitem = ari as ETHERNET_PHYSICAL_CHANNEL;
				if (ETHERNET_PHYSICAL_CHANNELitem != null)
				    {ETHERNET_PHYSICAL_CHANNELitem.ToXml(sbXml, "ETHERNET-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL");}
 				FLEXRAY_PHYSICAL_CHANNEL FLEXRAY_PHYSICAL_CHANNELitem = ari as FLEXRAY_PHYSICAL_CHANNEL;
				if (FLEXRAY_PHYSICAL_CHANNELitem != null)
				    {FLEXRAY_PHYSICAL_CHANNELitem.ToXml(sbXml, "FLEXRAY-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL");}
 				LIN_PHYSICAL_CHANNEL LIN_PHYSICAL_CHANNELitem = ari as LIN_PHYSICAL_CHANNEL;
				if (LIN_PHYSICAL_CHANNELitem != null)
				    {LIN_PHYSICAL_CHANNELitem.ToXml(sbXml, "LIN-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL");}
 				TTCAN_PHYSICAL_CHANNEL TTCAN_PHYSICAL_CHANNELitem = ari as TTCAN_PHYSICAL_CHANNEL;
				if (TTCAN_PHYSICAL_CHANNELitem != null)
				    {TTCAN_PHYSICAL_CHANNELitem.ToXml(sbXml, "TTCAN-PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL");}
 				USER_DEFINED_PHYSICAL_CHANNEL USER_DEFINED_PHYSICAL_CHANNELitem = ari as USER_DEFINED_PHYSICAL_CHANNEL;
				if (USER_DEFINED_PHYSICAL_CHANNELitem != null)
				    {USER_DEFINED_PHYSICAL_CHANNELitem.ToXml(sbXml, "USER-DEFINED-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL");}
 			  }
			}
            sbXml.AppendEndTag(sTag);
   		}

        /// <summary>
        /// Parses a complete string whose root is expected to be PHYSICAL-CHANNELS. The scanner is
        /// disposed when the using block ends. The end-tag flag from ScanXml is discarded, so this
        /// method does not check the root's closing tag.
        /// </summary>
        public static FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(string sXml)
		{ RuntimeGuard.Check();
			using (XmlScan s = new XmlScan(sXml, "PHYSICAL-CHANNELS", false))
            {bool bScanEndTag;
             return ScanXml(s, out bScanEndTag);

            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name of the start tag, with pBuf
        /// addressing 16-bit characters. On return the position is past the last recognised child
        /// and any whitespace after it.
        /// </summary>
        internal static unsafe FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS ScanXml(XmlScan s, out bool bScanEndTag)
        { FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS x = new FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
            bScanEndTag = true;
            // A '>' right after the name closes a start tag that has no attributes. Anything else
            // goes to ReadStartTagEnd; if it returns false, the child loop is skipped and the
            // object is returned with a null list.
            if (s.pBuf[s.nPos] == '>')
            {
                s.nPos++; 
            }
            else
            { bScanEndTag = s.ReadStartTagEnd();
            }
            if(bScanEndTag)
            {
            // Each pass reads at most one child. The loop ends when none of the six start tags
            // matches at the current position, such as at the parent's closing tag.
            while (true)
            {s.SkipWhitespace();
            // item also serves as the matched flag: each later alternative is tried only while it
            // is still null, so the order below is the order of precedence.
            ARIdentifiable item = null;

            s.nDepth++;
			// The expected tag is stored at the next depth in eTags before the child is scanned.
			// nDepth is decremented again after the attempt, whether or not the tag matched.
			s.eTags[s.nDepth] = "CAN-PHYSICAL-CHANNEL";
			// Ensure(22) makes the 22 characters read by the test available: '<', the 20-character
			// name, and the one character that IsNameEnd(21) checks.
			s.Ensure(22);

             // Compares 16-bit characters four at a time. Each long read covers four characters
             // with the first one in the low 16 bits, so subtracting the packed expected value
             // gives zero only on an exact match. The five reads start at offsets 1, 5, 9, 13 and
             // 17 and cover characters 1 to 20, and the OR of the differences is zero only if all
             // of them match. The first-letter test rejects any tag with a different first letter
             // before the wide reads run. IsNameEnd(21) stops a longer name with the same prefix
             // from matching.
             if (s.pBuf[s.nPos] == '<' && s.pBuf[s.nPos + 1] == 'C' && ((*(long*)(s.pBuf + s.nPos + 1) - ('C' | ((long)'A' << 16) | ((long)'N' << 32) | ((long)'-' << 48))) | (*(long*)(s.pBuf + s.nPos + 5) - ('P' | ((long)'H' << 16) | ((long)'Y' << 32) | ((long)'S' << 48))) | (*(long*)(s.pBuf + s.nPos + 9) - ('I' | ((long)'C' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) | (*(long*)(s.pBuf + s.nPos + 13) - ('-' | ((long)'C' << 16) | ((long)'H' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 17) - ('N' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'L' << 48)))) == 0 && s.IsNameEnd(21u))
            {
	        	// Skips '<' and the name, which leaves the scanner at the rest of the start tag
	        	// for the child's ScanXml to read.
	        	s.nPos += 21;
	            if (item != null)
	            {throw new XmlScanException(ValreRex.Xml.Helper.Error.UNIQUIFY_ERROR, "CAN-PHYSICAL-CHANNEL", s.Location);
				}
				// The child parser consumes its own content. This method checks and consumes
				// </CAN-PHYSICAL-CHANNEL> only when the child reports a pending end tag.
				item = CAN_PHYSICAL_CHANNEL.ScanXml(s, out bool bScanEndTagInner);
                	if (bScanEndTagInner)
					{s.Ensure(23);
			  		
			  		// Uses the same packed comparison for the end tag. A 32-bit read checks '<'
			  		// and '/' at offsets 0 and 1, then five longs cover the name at offsets 2 to
			  		// 21. Ensure(23) covers these 22 characters plus the one checked after them.
			  		if (((long)(*(uint*)(s.pBuf + s.nPos) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(s.pBuf + s.nPos + 2) - ('C' | ((long)'A' << 16) | ((long)'N' << 32) | ((long)'-' << 48))) | (*(long*)(s.pBuf + s.nPos + 6) - ('P' | ((long)'H' << 16) | ((long)'Y' << 32) | ((long)'S' << 48))) | (*(long*)(s.pBuf + s.nPos + 10) - ('I' | ((long)'C' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) | (*(long*)(s.pBuf + s.nPos + 14) - ('-' | ((long)'C' << 16) | ((long)'H' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 18) - ('N' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'L' << 48)))) != 0)
   	        		{s.EndTagMismatch("CAN-PHYSICAL-CHANNEL");
					}
			  		// Steps over '</' and the name. A '>' directly after them is consumed;
			  		// otherwise SkipToTagClose takes over.
			  		s.nPos+=22;
			      	if(s.pBuf[s.nPos]=='>'){s.nPos++;} 
				  	else
					{s.SkipToTagClose();
					}
   	        	}

            }
                    // Restores the depth after the first alternative. Each later block pushes and
                    // pops its own tag in the same way.
                    s.nDepth--;
					if (item == null) 
					{ s.nDepth++;
						s.eTags[s.nDepth] = "ETHERNET-PHYSICAL-CHANNEL";
						// The 25-character name needs 27 characters: '<', the name, and the
						// name-end check at offset 26.
						s.Ensure(27);
                        // Six long reads cover characters 1 to 24, and the last character, at
                        // offset 25, is compared on its own.
                        if (s.pBuf[s.nPos] == '<' && s.pBuf[s.nPos + 1] == 'E' && ((*(long*)(s.pBuf + s.nPos + 1) - ('E' | ((long)'T' << 16) | ((long)'H' << 32) | ((long)'E' << 48))) | (*(long*)(s.pBuf + s.nPos + 5) - ('R' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'T' << 48))) | (*(long*)(s.pBuf + s.nPos + 9) - ('-' | ((long)'P' << 16) | ((long)'H' << 32) | ((long)'Y' << 48))) | (*(long*)(s.pBuf + s.nPos + 13) - ('S' | ((long)'I' << 16) | ((long)'C' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 17) - ('L' | ((long)'-' << 16) | ((long)'C' << 32) | ((long)'H' << 48))) | (*(long*)(s.pBuf + s.nPos + 21) - ('A' | ((long)'N' << 16) | ((long)'N' << 32) | ((long)'E' << 48))) | (long)(s.pBuf[s.nPos + 25] - 'L')) == 0 && s.IsNameEnd(26u))
                        {
                            s.nPos += 26;
                            if (item != null)
                            {throw new XmlScanException(ValreRex.Xml.Helper.Error.UNIQUIFY_ERROR, "ETHERNET-PHYSICAL-CHANNEL", s.Location);
                            }
                            item = ETHERNET_PHYSICAL_CHANNEL.ScanXml(s, out bool bScanEndTagInner);
                            if (bScanEndTagInner)
                            { s.Ensure(28);
                                // The end-tag check reads '</', then six longs at offsets 2 to 25,
                                // then the final character at offset 26. Ensure(28) covers these
                                // 27 characters plus the one after them.
                                if (((long)(*(uint*)(s.pBuf + s.nPos) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(s.pBuf + s.nPos + 2) - ('E' | ((long)'T' << 16) | ((long)'H' << 32) | ((long)'E' << 48))) | (*(long*)(s.pBuf + s.nPos + 6) - ('R' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'T' << 48))) | (*(long*)(s.pBuf + s.nPos + 10) - ('-' | ((long)'P' << 16) | ((long)'H' << 32) | ((long)'Y' << 48))) | (*(long*)(s.pBuf + s.nPos + 14) - ('S' | ((long)'I' << 16) | ((long)'C' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 18) - ('L' | ((long)'-' << 16) | ((long)'C' << 32) | ((long)'H' << 48))) | (*(long*)(s.pBuf + s.nPos + 22) - ('A' | ((long)'N' << 16) | ((long)'N' << 32) | ((long)'E' << 48))) | (long)(s.pBuf[s.nPos + 26] - 'L')) != 0)
                                {s.EndTagMismatch("ETHERNET-PHYSICAL-CHANNEL");
                                }
                                s.nPos+=27;
                                if(s.pBuf[s.nPos]=='>'){s.nPos++;} 
                                else
                                {s.SkipToTagClose();
                                }
                            }
                        }
                        s.nDepth--;
					}
					if (item == null) 
					{ s.nDepth++;
						s.eTags[s.nDepth] = "FLEXRAY-PHYSICAL-CHANNEL";
						s.Ensure(26);
                        // For this 24-character name, six long reads cover offsets 1 to 24
                        // exactly, followed by IsNameEnd(25).
                        if (s.pBuf[s.nPos] == '<' && s.pBuf[s.nPos + 1] == 'F' && ((*(long*)(s.pBuf + s.nPos + 1) - ('F' | ((long)'L' << 16) | ((long)'E' << 32) | ((long)'X' << 48))) | (*(long*)(s.pBuf + s.nPos + 5) - ('R' | ((long)'A' << 16) | ((long)'Y' << 32) | ((long)'-' << 48))) | (*(long*)(s.pBuf + s.nPos + 9) - ('P' | ((long)'H' << 16) | ((long)'Y' << 32) | ((long)'S' << 48))) | (*(long*)(s.pBuf + s.nPos + 13) - ('I' | ((long)'C' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) | (*(long*)(s.pBuf + s.nPos + 17) - ('-' | ((long)'C' << 16) | ((long)'H' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 21) - ('N' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'L' << 48)))) == 0 && s.IsNameEnd(25u))
                        {
                            s.nPos += 25;
                            if (item != null)
                            {throw new XmlScanException(ValreRex.Xml.Helper.Error.UNIQUIFY_ERROR, "FLEXRAY-PHYSICAL-CHANNEL", s.Location);
                            }
                            item = FLEXRAY_PHYSICAL_CHANNEL.ScanXml(s, out bool bScanEndTagInner);
                            if (bScanEndTagInner)
                            { s.Ensure(27);
                                if (((long)(*(uint*)(s.pBuf + s.nPos) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(s.pBuf + s.nPos + 2) - ('F' | ((long)'L' << 16) | ((long)'E' << 32) | ((long)'X' << 48))) | (*(long*)(s.pBuf + s.nPos + 6) - ('R' | ((long)'A' << 16) | ((long)'Y' << 32) | ((long)'-' << 48))) | (*(long*)(s.pBuf + s.nPos + 10) - ('P' | ((long)'H' << 16) | ((long)'Y' << 32) | ((long)'S' << 48))) | (*(long*)(s.pBuf + s.nPos + 14) - ('I' | ((long)'C' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) | (*(long*)(s.pBuf + s.nPos + 18) - ('-' | ((long)'C' << 16) | ((long)'H' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 22) - ('N' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'L' << 48)))) != 0)
                                {s.EndTagMismatch("FLEXRAY-PHYSICAL-CHANNEL");
                                }
                                s.nPos+=26;
                                if(s.pBuf[s.nPos]=='>'){s.nPos++;} 
                                else
                                {s.SkipToTagClose();
                                }
                            }
                        }
                        s.nDepth--;
					}
					if (item == null) 
					{ s.nDepth++;
						s.eTags[s.nDepth] = "LIN-PHYSICAL-CHANNEL";
						s.Ensure(22);
                        // Uses the same layout and sizes as the CAN test; only the first four
                        // characters differ.
                        if (s.pBuf[s.nPos] == '<' && s.pBuf[s.nPos + 1] == 'L' && ((*(long*)(s.pBuf + s.nPos + 1) - ('L' | ((long)'I' << 16) | ((long)'N' << 32) | ((long)'-' << 48))) | (*(long*)(s.pBuf + s.nPos + 5) - ('P' | ((long)'H' << 16) | ((long)'Y' << 32) | ((long)'S' << 48))) | (*(long*)(s.pBuf + s.nPos + 9) - ('I' | ((long)'C' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) | (*(long*)(s.pBuf + s.nPos + 13) - ('-' | ((long)'C' << 16) | ((long)'H' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 17) - ('N' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'L' << 48)))) == 0 && s.IsNameEnd(21u))
                        {
                            s.nPos += 21;
                            if (item != null)
                            {throw new XmlScanException(ValreRex.Xml.Helper.Error.UNIQUIFY_ERROR, "LIN-PHYSICAL-CHANNEL", s.Location);
                            }
                            item = LIN_PHYSICAL_CHANNEL.ScanXml(s, out bool bScanEndTagInner);
                            if (bScanEndTagInner)
                            { s.Ensure(23);
                                if (((long)(*(uint*)(s.pBuf + s.nPos) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(s.pBuf + s.nPos + 2) - ('L' | ((long)'I' << 16) | ((long)'N' << 32) | ((long)'-' << 48))) | (*(long*)(s.pBuf + s.nPos + 6) - ('P' | ((long)'H' << 16) | ((long)'Y' << 32) | ((long)'S' << 48))) | (*(long*)(s.pBuf + s.nPos + 10) - ('I' | ((long)'C' << 16) | ((long)'A' << 32) | ((long)'L' << 48))) | (*(long*)(s.pBuf + s.nPos + 14) - ('-' | ((long)'C' << 16) | ((long)'H' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 18) - ('N' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'L' << 48)))) != 0)
                                {s.EndTagMismatch("LIN-PHYSICAL-CHANNEL");
                                }
                                s.nPos+=22;
                                if(s.pBuf[s.nPos]=='>'){s.nPos++;} 
                                else
                                {s.SkipToTagClose();
                                }
                            }
                        }
                        s.nDepth--;
					}
					if (item == null) 
					{ s.nDepth++;
						s.eTags[s.nDepth] = "TTCAN-PHYSICAL-CHANNEL";
						s.Ensure(24);
                        // For this 22-character name, five longs cover offsets 1 to 20 and a
                        // 32-bit read covers the last two characters at 21 and 22.
                        if (s.pBuf[s.nPos] == '<' && s.pBuf[s.nPos + 1] == 'T' && ((*(long*)(s.pBuf + s.nPos + 1) - ('T' | ((long)'T' << 16) | ((long)'C' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 5) - ('N' | ((long)'-' << 16) | ((long)'P' << 32) | ((long)'H' << 48))) | (*(long*)(s.pBuf + s.nPos + 9) - ('Y' | ((long)'S' << 16) | ((long)'I' << 32) | ((long)'C' << 48))) | (*(long*)(s.pBuf + s.nPos + 13) - ('A' | ((long)'L' << 16) | ((long)'-' << 32) | ((long)'C' << 48))) | (*(long*)(s.pBuf + s.nPos + 17) - ('H' | ((long)'A' << 16) | ((long)'N' << 32) | ((long)'N' << 48))) | (long)(*(uint*)(s.pBuf + s.nPos + 21) - ((uint)'E' | ((uint)'L' << 16)))) == 0 && s.IsNameEnd(23u))
                        {
                            s.nPos += 23;
                            if (item != null)
                            {throw new XmlScanException(ValreRex.Xml.Helper.Error.UNIQUIFY_ERROR, "TTCAN-PHYSICAL-CHANNEL", s.Location);
                            }
                            item = TTCAN_PHYSICAL_CHANNEL.ScanXml(s, out bool bScanEndTagInner);
                            if (bScanEndTagInner)
                            { s.Ensure(25);
                                if (((long)(*(uint*)(s.pBuf + s.nPos) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(s.pBuf + s.nPos + 2) - ('T' | ((long)'T' << 16) | ((long)'C' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 6) - ('N' | ((long)'-' << 16) | ((long)'P' << 32) | ((long)'H' << 48))) | (*(long*)(s.pBuf + s.nPos + 10) - ('Y' | ((long)'S' << 16) | ((long)'I' << 32) | ((long)'C' << 48))) | (*(long*)(s.pBuf + s.nPos + 14) - ('A' | ((long)'L' << 16) | ((long)'-' << 32) | ((long)'C' << 48))) | (*(long*)(s.pBuf + s.nPos + 18) - ('H' | ((long)'A' << 16) | ((long)'N' << 32) | ((long)'N' << 48))) | (long)(*(uint*)(s.pBuf + s.nPos + 22) - ((uint)'E' | ((uint)'L' << 16)))) != 0)
                                {s.EndTagMismatch("TTCAN-PHYSICAL-CHANNEL");
                                }
                                s.nPos+=24;
                                if(s.pBuf[s.nPos]=='>'){s.nPos++;} 
                                else
                                {s.SkipToTagClose();
                                }
                            }
                        }
                        s.nDepth--;
					}
					if (item == null) 
					{ s.nDepth++;
						s.eTags[s.nDepth] = "USER-DEFINED-PHYSICAL-CHANNEL";
						s.Ensure(31);
                        // For this 29-character name, seven longs cover offsets 1 to 28 and offset
                        // 29 is compared alone. Ensure(31) also covers the name-end check at
                        // offset 30.
                        if (s.pBuf[s.nPos] == '<' && s.pBuf[s.nPos + 1] == 'U' && ((*(long*)(s.pBuf + s.nPos + 1) - ('U' | ((long)'S' << 16) | ((long)'E' << 32) | ((long)'R' << 48))) | (*(long*)(s.pBuf + s.nPos + 5) - ('-' | ((long)'D' << 16) | ((long)'E' << 32) | ((long)'F' << 48))) | (*(long*)(s.pBuf + s.nPos + 9) - ('I' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'D' << 48))) | (*(long*)(s.pBuf + s.nPos + 13) - ('-' | ((long)'P' << 16) | ((long)'H' << 32) | ((long)'Y' << 48))) | (*(long*)(s.pBuf + s.nPos + 17) - ('S' | ((long)'I' << 16) | ((long)'C' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 21) - ('L' | ((long)'-' << 16) | ((long)'C' << 32) | ((long)'H' << 48))) | (*(long*)(s.pBuf + s.nPos + 25) - ('A' | ((long)'N' << 16) | ((long)'N' << 32) | ((long)'E' << 48))) | (long)(s.pBuf[s.nPos + 29] - 'L')) == 0 && s.IsNameEnd(30u))
                        {
                            s.nPos += 30;
                            if (item != null)
                            {throw new XmlScanException(ValreRex.Xml.Helper.Error.UNIQUIFY_ERROR, "USER-DEFINED-PHYSICAL-CHANNEL", s.Location);
                            }
                            item = USER_DEFINED_PHYSICAL_CHANNEL.ScanXml(s, out bool bScanEndTagInner);
                            if (bScanEndTagInner)
                            { s.Ensure(32);
                                if (((long)(*(uint*)(s.pBuf + s.nPos) - ((uint)'<' | ((uint)'/' << 16))) | (*(long*)(s.pBuf + s.nPos + 2) - ('U' | ((long)'S' << 16) | ((long)'E' << 32) | ((long)'R' << 48))) | (*(long*)(s.pBuf + s.nPos + 6) - ('-' | ((long)'D' << 16) | ((long)'E' << 32) | ((long)'F' << 48))) | (*(long*)(s.pBuf + s.nPos + 10) - ('I' | ((long)'N' << 16) | ((long)'E' << 32) | ((long)'D' << 48))) | (*(long*)(s.pBuf + s.nPos + 14) - ('-' | ((long)'P' << 16) | ((long)'H' << 32) | ((long)'Y' << 48))) | (*(long*)(s.pBuf + s.nPos + 18) - ('S' | ((long)'I' << 16) | ((long)'C' << 32) | ((long)'A' << 48))) | (*(long*)(s.pBuf + s.nPos + 22) - ('L' | ((long)'-' << 16) | ((long)'C' << 32) | ((long)'H' << 48))) | (*(long*)(s.pBuf + s.nPos + 26) - ('A' | ((long)'N' << 16) | ((long)'N' << 32) | ((long)'E' << 48))) | (long)(s.pBuf[s.nPos + 30] - 'L')) != 0)
                                {s.EndTagMismatch("USER-DEFINED-PHYSICAL-CHANNEL");
                                }
                                s.nPos+=31;
                                if(s.pBuf[s.nPos]=='>'){s.nPos++;} 
                                else
                                {s.SkipToTagClose();
                                }
                            }
                        }
                        s.nDepth--;
					}
            // No alternative matched, so the loop stops without consuming anything beyond
            // whitespace, and the unmatched text stays for the caller.
            if (item == null)
            {
                break;
            }

			// The list is created only for the first child, so an element without children keeps
			// m_Choice null.
			if (x.m_Choice == null)
			{ x.m_Choice = new List<ARIdentifiable>(); }
			x.m_Choice.Add(item);
            }
                if(x.m_Choice!=null)
                {
                    // Drops the spare capacity left by list growth once all children have been
                    // read.
                    x.m_Choice.TrimExcess();
                }
            // Whitespace after the last child is consumed in both branches, so the caller resumes
            // at the next markup.
            s.SkipWhitespace();
            }
            else{s.SkipWhitespace();}
            return x;
        }


    }




}
