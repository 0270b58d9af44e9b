/*
 * Serializes and parses a container element whose only content is a list of child reference items.
 * ToXml writes the start tag, passes each non-null item to that item's own ToXml under the tag
 * TX-NM-PDU-REF, then closes the element. FromXml wraps a string in a scanner and hands it to
 * ReadXml. ReadXml reads the child elements one after another from the shared scanner. Each item's
 * ReadXml consumes its own attributes and text, and this loop then checks and skips each child's
 * closing tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODETX_NM_PDU_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class J_1939_NM_NODETX_NM_PDU_REFS {
        /// <summary>
        /// Stays null when no child was read or set. Writing and reading both treat null as an
        /// empty list, and null entries inside the list are skipped on output.
        /// </summary>
        protected List<J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF> m_TX_NM_PDU_REF = null;
        public List<J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF> TX_NM_PDU_REF {
            get {
                return m_TX_NM_PDU_REF;
            }
            set {
                m_TX_NM_PDU_REF = value;
            }
        } // End TX_NM_PDU_REF
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            System.Diagnostics.Debug.Assert(sbXml != null);
            System.Diagnostics.Debug.Assert(sTag  != null);
            RuntimeCheck.Verify();
            this.WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } // End ToXml
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the start tag and its line break. For the tag TX-NM-PDU-REFS,
            // which has 14 characters, this asks for 19.
            int iSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint) iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_TX_NM_PDU_REF != null) {
                foreach (J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF item in m_TX_NM_PDU_REF) {
                    if (item != null) {
                        item.ToXml(sbXml, "TX-NM-PDU-REF", "J-1939-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF");
                    } // End if
                } // End foreach
            } // End if
            sbXml.AppendEndTag(sTag);
        } // End WriteXmlContent
        public static J_1939_NM_NODETX_NM_PDU_REFS FromXml(string sXml) {
            System.Diagnostics.Debug.Assert(sXml != null);
            RuntimeCheck.Verify();
            // Binds the scanner to the expected root tag TX-NM-PDU-REFS and disposes it once
            // ReadXml returns; the out flag is not used at this level.
            using (XmlStreamReader xmlFile = new XmlStreamReader(sXml, "TX-NM-PDU-REFS", false)) {
                bool bScanNextTag;
                return ReadXml(xmlFile, out bScanNextTag);
            } // End using
        } // End FromXml
        internal static unsafe J_1939_NM_NODETX_NM_PDU_REFS ReadXml(XmlStreamReader xmlStream, out bool bScanNextTag) {
            System.Diagnostics.Debug.Assert(xmlStream != null);
            J_1939_NM_NODETX_NM_PDU_REFS data = new J_1939_NM_NODETX_NM_PDU_REFS();
            bScanNextTag = true;
            // The buffer holds two bytes per character, so Position is scaled by 2 to read the
            // current character. A '>' here completes the start tag.
            if (*(ushort*) (xmlStream.Buffer + xmlStream.Position * 2) == '>') {
                xmlStream.Position++;
            } else {
                // When the start tag does not end at '>', the result of ScanChildrenStart alone
                // decides whether the child loop runs.
                bScanNextTag = xmlStream.ScanChildrenStart();
            } // End if
            if (bScanNextTag) {
                xmlStream.Depth += 1;
                // Depth and ExpectedTags are state shared through the scanner; this level is
                // undone by the Depth decrement after the loop.
                xmlStream.ExpectedTags[xmlStream.Depth] = "TX-NM-PDU-REF";
                while (true) {
                    xmlStream.SkipWhitespace();
                    // Fifteen characters must be available because the test below reads through
                    // offset 13 and then checks for the tag name ending at offset 14.
                    xmlStream.EnsureCapacity(30 / 2);
                    // Leaves the loop at the first text that is not the TX-NM-PDU-REF start tag,
                    // such as this element's own closing tag. The single-character tests
                    // short-circuit before the wider packed comparisons run.
                    if (*(ushort*) (xmlStream.Buffer + xmlStream.Position * 2) != '<' || *(ushort*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) != 'T' || ((*(long*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) - 21955241462726740L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 5) * 2) - 19140642016657485L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 9) * 2) - 19422125583302741L) | (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 13) * 2) - 'F')) != 0L || !xmlStream.IsTagNameEnd(15 - 1)) {
                        break;
                    } // End if
                    // Skips '<' plus the 13-character name, which leaves the child's ReadXml at
                    // its attribute list.
                    xmlStream.Position += 14;
                    if (data.m_TX_NM_PDU_REF == null) {
                        data.m_TX_NM_PDU_REF = new List<J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF>();
                    } // End if
                    bool bScanNextTag2;
                    data.m_TX_NM_PDU_REF.Add(J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF.ReadXml(xmlStream, out bScanNextTag2));
                    if (bScanNextTag2) {
                        xmlStream.EnsureCapacity(32 / 2);
                        // Checks the child's 15-character closing tag; any other text at this
                        // point throws instead of being skipped.
                        if (((*(uint*) (xmlStream.Buffer + xmlStream.Position * 2) - 3080252) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 2) * 2) - 21955241462726740L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 6) * 2) - 19140642016657485L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 10) * 2) - 19422125583302741L) | (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 14) * 2) - 'F')) != 0L) {
                            xmlStream.ThrowEndTagMismatch("TX-NM-PDU-REF");
                        } // End if
                        xmlStream.Position += 15;
                        if (*(ushort*) (xmlStream.Buffer + xmlStream.Position * 2) == '>') {
                            xmlStream.Position++;
                        } else {
                            xmlStream.SkipTagEnd();
                        } // End if
                    } // End if
                } // End while
                // Releases the list's spare capacity once all children are read.
                if (data.m_TX_NM_PDU_REF != null) {
                    data.m_TX_NM_PDU_REF.TrimExcess();
                } // End if
                xmlStream.Depth -= 1;
                xmlStream.SkipWhitespace();
            } else {
                xmlStream.SkipWhitespace();
            } // End else
            return data;
        } // End ReadXml
    } // End J_1939_NM_NODETX_NM_PDU_REFS
} // End namespace
