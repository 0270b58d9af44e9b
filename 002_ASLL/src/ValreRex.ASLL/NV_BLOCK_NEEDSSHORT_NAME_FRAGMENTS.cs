/*
 * Converts the SHORT-NAME-FRAGMENTS container of NV-Block-Needs to and from XML, holding its
 * SHORT-NAME-FRAGMENT children in one list. Writing emits the start tag, delegates each non-null
 * child to its own ToXml, then writes the end tag. Reading works directly on the scanner's
 * character buffer, comparing the next tag name in 64-bit chunks and handing each matching child
 * to SHORT_NAME_FRAGMENT.FromXml until some other tag appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// This block description contains the description of NV-Block-Needs with Package SHORT-NAME-FRAGMENTS.
    /// <para>This data type represents the MSR spec item "NV-Block-Needs" with Package "SHORT-NAME-FRAGMENTS".</para>
    /// </summary>
    public partial class NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns it.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Gets or sets the SHORT-NAME-FRAGMENTs.
        /// <para>This element is required.</para>
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Serializes this instance of <see cref="NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS" /> to an XML string.
        /// </summary>
        /// <param name="sbXml">The <see cref="XmlStreamWriter"/>.</param>
        /// <param name="sTag">The tag to be written before and after of serialized data as closing tag.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // Adds a CRLF after the end tag written by WriteXml.
            WriteXml(sbXml, sTag);
            sbXml.WriteData("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // Indent width grows with the tag name, e.g. "SHORT-NAME-FRAGMENTS" (20 characters)
            // gives 25.
            int _IndentionLength = 5 + sTag.Length;
            sbXml.WriteIndention((uint)_IndentionLength);
            sbXml.WriteData("<");
            sbXml.WriteData(sTag);
            sbXml.WriteData(">\r\n");
            // A null list, or a list holding only nulls, still writes an empty start and end tag
            // pair.
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_item in m_SHORT_NAME_FRAGMENT)
                    if (SHORT_NAME_FRAGMENT_item != null)
                        SHORT_NAME_FRAGMENT_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Deserializes an XML string to an instance of <see cref="NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS" />.
        /// </summary>
        /// <param name="sXml">The serialized XML string which contains the data to create an instance of <see cref="NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS" />.</param>
        /// <returns>The deserialized instance.</returns>
        public static NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            // The scanner is opened on the root tag name and disposed after parsing; the end-tag
            // flag is not used here.
            using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                var instance = FromXml(s, out var bScanEndTag);
                return instance;
            }
        }

        internal static unsafe NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag) {
            var instance = new NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' at the current position closes the start tag directly; otherwise
            // ScanStartTagEnd decides, and when it returns false no children are read.
            if ((*(ushort*)(s.xr + s.fp * sizeof(ushort))) == '>')
                s.fp++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag) {
                // Raises s.hp and records the child tag name in s.et; the matching decrement below
                // must run before returning.
                s.hp++;
                s.et[s.hp] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipWhiteSpace();
                    s.EnsureBuffer(21);
                    // Characters fp+1 to fp+19 must spell SHORT-NAME-FRAGMENT and ScanStartTag(20)
                    // must agree, otherwise the loop ends and the remaining tag is left for the
                    // caller.
                    if ((*(ushort*)(s.xr + s.fp * sizeof(ushort))) == '<' && (*(ushort*)(s.xr + (s.fp + 1) * sizeof(ushort))) == 'S'
                        && (((*(long*)(s.xr + (s.fp + 1) * sizeof(ushort))) ^ 0x0052004F00480053L /* "SHOR" */)
                          | ((*(long*)(s.xr + (s.fp + 5) * sizeof(ushort))) ^ 0x0041004E002D0054L /* "T-NA" */)
                          | ((*(long*)(s.xr + (s.fp + 9) * sizeof(ushort))) ^ 0x0046002D0045004DL /* "ME-F" */)
                          | ((*(long*)(s.xr + (s.fp + 13) * sizeof(ushort))) ^ 0x004D004700410052L /* "RAGM" */)
                          | (long)((*(uint*)(s.xr + (s.fp + 17) * sizeof(ushort))) ^ 0x004E0045U /* "EN" */)
                          | (long)((*(ushort*)(s.xr + (s.fp + 19) * sizeof(ushort))) ^ 'T')) == 0
                        && s.ScanStartTag(20)) {
                        // Skips '<' plus the 19-character tag name.
                        s.fp += 20;
                        if (instance.m_SHORT_NAME_FRAGMENT == null)
                            instance.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        // The child parser reports through bLoopScanEndTag whether a closing tag
                        // still has to be consumed.
                        instance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out var bLoopScanEndTag));
                        if (bLoopScanEndTag) {
                            s.EnsureBuffer(22);
                            // Fast check for "</SHORT-NAME-FRAGMENT"; on a mismatch ScanEndTag
                            // handles it by name.
                            if (((long)((*(uint*)(s.xr + s.fp * sizeof(ushort))) ^ 0x002F003CU /* "</" */)
                                | ((*(long*)(s.xr + (s.fp + 2) * sizeof(ushort))) ^ 0x0052004F00480053L /* "SHOR" */)
                                | ((*(long*)(s.xr + (s.fp + 6) * sizeof(ushort))) ^ 0x0041004E002D0054L /* "T-NA" */)
                                | ((*(long*)(s.xr + (s.fp + 10) * sizeof(ushort))) ^ 0x0046002D0045004DL /* "ME-F" */)
                                | ((*(long*)(s.xr + (s.fp + 14) * sizeof(ushort))) ^ 0x004D004700410052L /* "RAGM" */)
                                | (long)((*(uint*)(s.xr + (s.fp + 18) * sizeof(ushort))) ^ 0x004E0045U /* "EN" */)
                                | (long)((*(ushort*)(s.xr + (s.fp + 20) * sizeof(ushort))) ^ 'T')) != 0)
                                s.ScanEndTag("SHORT-NAME-FRAGMENT");
                            // Skips "</" plus the 19-character name, 21 characters.
                            s.fp += 21;

                            // Handles the character after the closing tag name: a '>' is skipped
                            // directly, anything else goes to ScanEndOfStartTag.
                            if ((*(ushort*)(s.xr + s.fp * sizeof(ushort))) == '>')
                                s.fp++;
                            else
                                s.ScanEndOfStartTag();
                        }
                    }
                    else
                        break;
                }
                // Releases spare list capacity; with no children the list stays null.
                if (instance.m_SHORT_NAME_FRAGMENT != null)
                    instance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Undoes the increment made before the loop.
                s.hp--;
                s.SkipWhiteSpace();
                return instance;
            }
            else {
                // No content was scanned, so the instance is returned with a null list.
                s.SkipWhiteSpace();
                return instance;
            }
        }
    }
}
