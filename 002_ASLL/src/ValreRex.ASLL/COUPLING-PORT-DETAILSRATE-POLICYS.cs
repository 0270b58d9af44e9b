/*
 * Converts a container element to and from a list of COUPLING-PORT-RATE-POLICY children.
 * ToXmlInternal writes the start tag, each non-null list entry through that entry's own ToXml, and
 * the end tag. FromXmlInternal closes the start tag and pushes the child name onto the scanner's
 * tag stack. It then loops while the next tag is that child, passes each child to
 * COUPLING_PORT_RATE_POLICY.FromXmlInternal, and consumes the child's end tag itself whenever the
 * child reports one. After the loop it pops the stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSRATE_POLICYS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using B1=System.Int64;
using B2=System.IntPtr;
using B3=System.Int32;
using B4=System.UInt32;

using XmlError=ValreRex.Xml.Helper.Error;


namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_DETAILSRATE_POLICYS
	{
        /// <summary>
        /// The list stays null until the first child is parsed, so a container with no children
        /// parses to null, not to an empty list.
        /// </summary>
        protected List<COUPLING_PORT_RATE_POLICY> m_COUPLING_PORT_RATE_POLICY;
        public List<COUPLING_PORT_RATE_POLICY> COUPLING_PORT_RATE_POLICY { get { return m_COUPLING_PORT_RATE_POLICY; } set { m_COUPLING_PORT_RATE_POLICY = value; } }


		/// <summary>
		/// Produce Xml for COUPLING_PORT_DETAILSRATE_POLICYS object.
		/// </summary>
		/// <param name="sbXml">Target Xml string</param>
		/// <param name="sTag">Xml tag name</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) { Guard.Check(); ToXmlInternal(sbXml, sTag); sbXml.Append('\r', '\n'); }
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{ 
			// Only the container's start tag is reserved here. The children are written by their
			// own ToXml calls.
			int nTotalTag = 5 + sTag.Length;
			sbXml.EnsureMore((uint)nTotalTag);
			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');

            if (m_COUPLING_PORT_RATE_POLICY != null)
            {
                foreach (COUPLING_PORT_RATE_POLICY _val in m_COUPLING_PORT_RATE_POLICY)
                {
                    // Null entries are skipped without output. Each child gets its tag name and a
                    // trailing CRLF from its ToXml.
                    if (_val != null) _val.ToXml(sbXml, "COUPLING-PORT-RATE-POLICY", "COUPLING-PORT-RATE-POLICY");
                }
            }

			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parse an Xml string to create a new COUPLING_PORT_DETAILSRATE_POLICYS object.
		/// </summary>
		/// <param name="sXml">Source Xml string</param>
		/// <returns>A COUPLING_PORT_DETAILSRATE_POLICYS object</returns>
		public static COUPLING_PORT_DETAILSRATE_POLICYS FromXml(string sXml)
		{
            Guard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "RATE-POLICYS", false))
            {
                Boolean bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal unsafe static COUPLING_PORT_DETAILSRATE_POLICYS FromXmlInternal(XmlScanner s, out Boolean bScanEndTag)
        {
            COUPLING_PORT_DETAILSRATE_POLICYS r = new COUPLING_PORT_DETAILSRATE_POLICYS();
            bScanEndTag = true;
            // A plain '>' means children may follow. Otherwise ScanStartTagClose decides, and
            // false skips the child loop.
            if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '>') s.nPos++;
            else bScanEndTag = s.ScanStartTagClose();
            if (bScanEndTag)
            {
                // The depth and the expected child name are pushed before the loop and popped
                // again after it.
                s.nDepth++; s.aTagStack[s.nDepth] = "COUPLING-PORT-RATE-POLICY";
                while (true)
                {
                    s.SkipWhitespace();
                    // Twenty-seven characters covers '<', the 25-character child name and the one
                    // character that IsNameEnd(26) inspects.
                    s.EnsureMore(27);
                    // The loop stops at the first thing that is not this child tag, such as the
                    // container's end tag, and leaves it unread. IsNameEnd stops a longer name
                    // that shares this prefix from matching.
                    if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) != '<' || *(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) != 'C' ||
                        ((*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 1) << 1)) ^ 0x500055004F0043) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 5) << 1)) ^ 0x47004E0049004C) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 9) << 1)) ^ 0x52004F0050002D) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 13) << 1)) ^ 0x410052002D0054) |
                        (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 17) << 1)) ^ 0x50002D00450054) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 21) << 1)) ^ 0x430049004C004F) | (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 25) << 1)) ^ 'Y')) != 0 || !s.IsNameEnd(26))
                        break;
                    // Skips '<' and the 25-character name, which leaves the cursor where the
                    // child's attribute parsing expects it.
                    s.nPos += 26;

                	if (r.m_COUPLING_PORT_RATE_POLICY == null) r.m_COUPLING_PORT_RATE_POLICY = new List<COUPLING_PORT_RATE_POLICY>();
					Boolean b_COUPLING_PORT_RATE_POLICY;
					r.m_COUPLING_PORT_RATE_POLICY.Add(global::ValreRex.ASLL.COUPLING_PORT_RATE_POLICY.FromXmlInternal(s, out b_COUPLING_PORT_RATE_POLICY));
					// Only when the child had content does this method match and consume "</" plus
					// the name; a missing match throws through ThrowExpectedEndTag.
					if (b_COUPLING_PORT_RATE_POLICY)
					{
						// Twenty-eight characters is "</" plus the 25-character name (27), plus
						// the character after it that is tested for '>'.
						s.EnsureMore(28);
						if (((*(UInt32*)((Byte*)s.pBuffer + (s.nPos << 1)) ^ 0x2F003C) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 2) << 1)) ^ 0x500055004F0043) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 6) << 1)) ^ 0x47004E0049004C) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 10) << 1)) ^ 0x52004F0050002D) |
						    (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 14) << 1)) ^ 0x410052002D0054) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 18) << 1)) ^ 0x50002D00450054) | (*(Int64*)((Byte*)s.pBuffer + ((s.nPos + 22) << 1)) ^ 0x430049004C004F) | (*(UInt16*)((Byte*)s.pBuffer + ((s.nPos + 26) << 1)) ^ 'Y')) != 0) 
							s.ThrowExpectedEndTag("COUPLING-PORT-RATE-POLICY");
						s.nPos += 27;

						// A plain '>' closes the end tag directly. Otherwise ScanEndTagClose
						// handles what remains.
						if (*(UInt16*)((Byte*)s.pBuffer + (s.nPos << 1)) == '>') s.nPos++;
						else s.ScanEndTagClose();
					}
				}
				// Shrinks the list's capacity to its final count once parsing is done.
				if (r.m_COUPLING_PORT_RATE_POLICY != null) r.m_COUPLING_PORT_RATE_POLICY.TrimExcess();
                s.nDepth--; s.SkipWhitespace();
            }
			else s.SkipWhitespace();
            // bScanEndTag is still true on the content path, so the caller must consume this
            // container's end tag.
            return r;
        }
	}
}
