/*
 * Serializes and parses a container element that holds zero or more MANAGED-PHYSICAL-CHANNEL-REF
 * child references, kept in one list. ToXml writes the start tag, then each non-null child through
 * the child's own ToXml, then the closing tag. FromXml wraps a string in a scanner and hands it to
 * Scan5. Scan5 reads the children in order, calling the child type's Scan4 for each one and
 * consuming each child's closing tag. The list is created lazily, so a container with no children
 * keeps a null list rather than an empty one.
 */
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS2;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a caller assigns a list; null and empty
		/// both serialize as an element with no children.
		/// </summary>
		protected List<TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> m_MANAGED_PHYSICAL_CHANNEL_REF;

		public List<TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF
		{
			get { return m_MANAGED_PHYSICAL_CHANNEL_REF; }
			set { m_MANAGED_PHYSICAL_CHANNEL_REF = value; }
		}

		/// <summary>
		/// Runs LicenseGuard.Verify before writing, then appends the line break after the closing
		/// tag that _ToXml does not add itself.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
            LicenseGuard.Verify();
            _ToXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
		}
		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag: with sTag "MANAGED-PHYSICAL-CHANNEL-REFS" (29
			// characters) this is 34 characters.
			int nLen1 = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nLen1);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if (m_MANAGED_PHYSICAL_CHANNEL_REF != null)
			{
				// Null entries are skipped, so a list holding only nulls yields an empty element.
				// Each child gets its declared type name, which its ToXml compares against its own
				// to decide on xsi:type.
				foreach (TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF o in m_MANAGED_PHYSICAL_CHANNEL_REF) if (o != null)
				{
					o.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REF", "TTCAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF");
				}
			}
			sbXml.FinishElementTag(sTag);
		}

		public static TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(string sXml)
		{
            LicenseGuard.Verify();
			// The scanner is disposed when parsing ends; the end-tag flag from Scan5 is not needed
			// at top level and is discarded.
			using (global::Native.XmlStreamScanner scr1 = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REFS", false))
			{
				bool dummy;
				TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS value = Scan5(scr1, out dummy);
				return value;
			}
		}
		/// <summary>
		/// Expects the scanner positioned just after the container's tag name, inside the start
		/// tag; on return bScanEndTag tells the caller whether a closing tag still has to be
		/// consumed.
		/// </summary>
		internal static unsafe TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS Scan5(global::Native.XmlStreamScanner scr, out bool bScanEndTag)
        {
            TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS item = new TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS();
            bScanEndTag = true;
			// A bare '>' means the tag has a body; anything else is handed to FindEndOfElementTag,
			// whose result decides whether a body follows.
			if (scr.p[scr.i] == '>')
			{
				scr.i++;
			}
			else
			{
				bScanEndTag = scr.FindEndOfElementTag();
			}
			if (bScanEndTag)
			{
                // Records the expected child name on the scanner's tag stack for the duration of
                // the loop; it is popped again after the last child.
                scr.nTagLevel++;
                scr.sTags[scr.nTagLevel] = "MANAGED-PHYSICAL-CHANNEL-REF";
                for (;;)
				{
                    scr.SkipWhitespaces();
                    // 30 characters cover the 29-character "<MANAGED-PHYSICAL-CHANNEL-REF" plus
                    // the following character that MatchNameChars(29) inspects.
                    scr.EnsureBuffer(30);
                    // The per-position XORs are ORed together, so the result is zero exactly when
                    // every one of characters 2 to 28 matches; the first two are tested separately
                    // to fail fast on other elements.
                    if (scr.p[scr.i] == '<' && scr.p[scr.i + 1] == 'M'
                        && ((scr.p[scr.i+2]^'A') | (scr.p[scr.i+3]^'N') | (scr.p[scr.i+4]^'A') | (scr.p[scr.i+5]^'G') | (scr.p[scr.i+6]^'E')
                        | (scr.p[scr.i+7]^'D') | (scr.p[scr.i+8]^'-') | (scr.p[scr.i+9]^'P') | (scr.p[scr.i+10]^'H') | (scr.p[scr.i+11]^'Y')
                        | (scr.p[scr.i+12]^'S') | (scr.p[scr.i+13]^'I') | (scr.p[scr.i+14]^'C') | (scr.p[scr.i+15]^'A') | (scr.p[scr.i+16]^'L')
                        | (scr.p[scr.i+17]^'-') | (scr.p[scr.i+18]^'C') | (scr.p[scr.i+19]^'H') | (scr.p[scr.i+20]^'A') | (scr.p[scr.i+21]^'N')
                        | (scr.p[scr.i+22]^'N') | (scr.p[scr.i+23]^'E') | (scr.p[scr.i+24]^'L') | (scr.p[scr.i+25]^'-') | (scr.p[scr.i+26]^'R')
                        | (scr.p[scr.i+27]^'E') | (scr.p[scr.i+28]^'F')) == 0 && scr.MatchNameChars(29))
                    {
                        // Moves past "<MANAGED-PHYSICAL-CHANNEL-REF" so Scan4 starts on the
                        // child's attributes.
                        scr.i += 29;
                        if (item.m_MANAGED_PHYSICAL_CHANNEL_REF == null) item.m_MANAGED_PHYSICAL_CHANNEL_REF = new List<TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF>();
                        bool bScanEndTag2;
                        item.m_MANAGED_PHYSICAL_CHANNEL_REF.Add(ValreRex.ASLL.TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.Scan4(scr, out bScanEndTag2));
                        // When the child had a body, its closing tag is consumed here; a
                        // self-closed child needs nothing more.
                        if (bScanEndTag2)
                        {
                            // 31 characters: the 30-character "</MANAGED-PHYSICAL-CHANNEL-REF"
                            // plus one for the '>' check after it.
                            scr.EnsureBuffer(31);
                            // On a mismatch the scanner's FinishElementTag is given the expected
                            // child name.
                            if (((scr.p[scr.i]^'<') | (scr.p[scr.i+1]^'/') | (scr.p[scr.i+2]^'M') | (scr.p[scr.i+3]^'A') | (scr.p[scr.i+4]^'N')
                                | (scr.p[scr.i+5]^'A') | (scr.p[scr.i+6]^'G') | (scr.p[scr.i+7]^'E') | (scr.p[scr.i+8]^'D') | (scr.p[scr.i+9]^'-')
                                | (scr.p[scr.i+10]^'P') | (scr.p[scr.i+11]^'H') | (scr.p[scr.i+12]^'Y') | (scr.p[scr.i+13]^'S') | (scr.p[scr.i+14]^'I')
                                | (scr.p[scr.i+15]^'C') | (scr.p[scr.i+16]^'A') | (scr.p[scr.i+17]^'L') | (scr.p[scr.i+18]^'-') | (scr.p[scr.i+19]^'C')
                                | (scr.p[scr.i+20]^'H') | (scr.p[scr.i+21]^'A') | (scr.p[scr.i+22]^'N') | (scr.p[scr.i+23]^'N') | (scr.p[scr.i+24]^'E')
                                | (scr.p[scr.i+25]^'L') | (scr.p[scr.i+26]^'-') | (scr.p[scr.i+27]^'R') | (scr.p[scr.i+28]^'E') | (scr.p[scr.i+29]^'F')) != 0)
                            {
                                scr.FinishElementTag("MANAGED-PHYSICAL-CHANNEL-REF");
                            }
                            scr.i += 30;
                            // A '>' right after the name is consumed directly; otherwise
                            // FindEndOfEndTag scans forward to the end of the closing tag.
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
                    // Any element other than this child, or the container's own closing tag, ends
                    // the loop and is left for the caller.
                    break;
                }
                // Drops unused list capacity once all children are read.
                if (item.m_MANAGED_PHYSICAL_CHANNEL_REF != null) item.m_MANAGED_PHYSICAL_CHANNEL_REF.TrimExcess();
                scr.nTagLevel--;
                scr.SkipWhitespaces(); // "MANAGED-PHYSICAL-CHANNEL-REFS"
            }
			else
			{
				// Without a body there are no children, so the list remains null.
				scr.SkipWhitespaces(); // "MANAGED-PHYSICAL-CHANNEL-REFS"
			}
			return item;
        }
	}
}
