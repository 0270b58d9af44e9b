/*
 * Maps an XML element holding a sequence of DIAGNOSTIC-CONNECTION-REF-CONDITIONAL children to and
 * from a list of DIAGNOSTIC_CONNECTION_REF_CONDITIONAL objects. Writing goes from ToXml to
 * WriteXml, which emits the start tag, hands each non-null child to its own ToXml and closes the
 * element. Reading goes from FromXml to fromXml, which moves the shared scanner cursor (CurPtr,
 * CurPos, CurLevel) past any attributes. It then repeatedly matches the child start tag, lets the
 * child type's fromXml consume the child's content and checks the child's end tag. The enclosing
 * element's own end tag is left to the caller, which learns through bScanEndTag whether one is
 * expected.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// This class implements the DIAGNOSTIC-PROTOCOL-DIAGNOSTIC-CONNECTIONS
    /// </summary>
    public partial class DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS {
        /// <summary>The DIAGNOSTIC_CONNECTION_REF_CONDITIONAL member element.</summary>
        protected List<DIAGNOSTIC_CONNECTION_REF_CONDITIONAL> m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL;
        /// <summary>Accessor to the DIAGNOSTIC_CONNECTION_REF_CONDITIONAL member element.</summary>
        public List<DIAGNOSTIC_CONNECTION_REF_CONDITIONAL> DIAGNOSTIC_CONNECTION_REF_CONDITIONAL { get => m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL; set => m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL = value; }

    #region Xml_Util
        /// <summary>Converts this instance to a XML string.</summary>
        /// <param name="sbXml">The writer into which the XML representation will be created.</param>
        /// <param name="sTag">The name of the element enclosing this element</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // WriteXml produces the whole element, and the call below then appends a line break
            // after its end tag.
            WriteXml(sbXml, sTag);
            sbXml.AppendString13x10();
        }
        /// <summary>Converts this instance to a XML string.</summary>
        /// <param name="sbXml">The writer into which the XML representation will be created.</param>
        /// <param name="sTag">The tag enclosing this element and its content</param>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // The requested length is the tag length plus 5, so a 22-character tag such as
            // DIAGNOSTIC-CONNECTIONS requests 27.
            int nLenAppend = sTag.Length + 5 ;
            sbXml.SetTotalBufferLength((uint)nLenAppend);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendString13x10('>');
            // A null list writes only the start and end tags, and null entries inside the list are
            // skipped rather than written as empty elements.
            if (m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL != null) {
                foreach (DIAGNOSTIC_CONNECTION_REF_CONDITIONAL t in m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL) {
                    if (t != null) {
                        // Each child receives the same literal for both tag arguments of its
                        // ToXml.
                        t.ToXml(sbXml, "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL", "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>Generates a new instance from a xml string</summary>
        /// <param name="sXml">The Xml string that will be parsed.</param>
        /// <returns>Returns the converted instance.</returns>
        public static DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS FromXml(string sXml) {
            // The reader is disposed when the using block ends, and the bScanEndTag result is not
            // used here.
            using (XmlStreamReader xsr = new XmlStreamReader(sXml, "DIAGNOSTIC-CONNECTIONS", false)) {
                bool bScanEndTag;
                return fromXml(xsr, out bScanEndTag);
            }
        }
        /// <summary>Parses a XML string and returns a new instance with the corresponding members set.</summary>
        /// <param name="s">The corresponding stream</param>
        /// <param name="bScanEndTag">Returns if a corresponding end tag following the parse is expected.</param>
        /// <returns>Returns the converted instance.</returns>
        internal static unsafe DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS fromXml(XmlStreamReader s, out bool bScanEndTag) {
            // The list stays null until a first child is found, so an element with no children
            // parses to a null list rather than an empty one.
            DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS stDIAGNOSTIC_CONNECTIONS = new DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS();
            bScanEndTag = true;
            // If the character at the cursor is '>', the start tag had no attributes and the
            // cursor simply steps past it. Anything else goes to ReadAttributes, whose result sets
            // bScanEndTag and so decides whether child content is scanned at all.
            int nChar = *(s.CurPtr + s.CurPos);
            if (nChar == (ushort)'>') {
                s.CurPos++;
            } else {
                bScanEndTag = s.ReadAttributes();
            }

            if (bScanEndTag) {
                // Children are parsed one nesting level deeper, with the expected child tag
                // recorded in BaseTags for that level. The level is decremented again before
                // returning.
                s.CurLevel++;
                s.BaseTags[s.CurLevel] = "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL";
                // Each pass consumes one child element. The loop ends at the first position that
                // is not the child's start tag, for example the parent's closing "</", whose
                // second character fails the 'D' test.
                while (true) {
                    s.SkipWhitespaces();
                    // The match reads '<' and then 37 UTF-16 characters from offset 1: nine long
                    // reads of four characters each plus one ushort. The differences are ORed
                    // together, so the result is zero only when every chunk matches. The cheap '<'
                    // and 'D' tests reject most other input first.
                    s.SetTotalBufferLength(39);
                    // if ( <DIAGNOSTIC-CONNECTION-REF-CONDITIONAL
                    if (
                        (*(s.CurPtr + s.CurPos) == (ushort)'<') &&
                        ((*(s.CurPtr + s.CurPos + 1)) == (ushort)'D') &&
                        (
                        ((*(long*)(s.CurPtr + s.CurPos + 1)) - 0x0047_0041_0049_0044L |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 4)) - 0x0054_0053_004F_004EL) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 8)) - 0x0043_002D_0043_0049L) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 12)) - 0x0045_004E_004E_004FL) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 16)) - 0x004F_0049_0054_0043L) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 20)) - 0x0045_0052_002D_004EL) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 24)) - 0x004F_0043_002D_0046L) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 28)) - 0x0054_0049_0044_004EL) |
                        ((*(long*)(s.CurPtr + s.CurPos + 1 + 32)) - 0x0041_004E_004F_0049L) |
                            ((*(ushort*)(s.CurPtr + s.CurPos + 1 + 36)) - (ushort)'L')) == 0) &&
                        (s.CheckBufferLength(38))
                        ) {
                        // Skips '<' plus the 37-character name (1 + 37 = 38), leaving the cursor
                        // on what follows the name so the child's fromXml can handle attributes or
                        // '>'.
                        s.CurPos += 38;
                        if (stDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL == null) stDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL = new List<DIAGNOSTIC_CONNECTION_REF_CONDITIONAL>();
                        bool bScanEndTag_3;
                        // The child parser advances the shared cursor through its content and
                        // reports in bScanEndTag_3 whether a closing tag follows.
                        stDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_CONNECTION_REF_CONDITIONAL.fromXml(s, out bScanEndTag_3));
                        // scan_end_tag Member
                        if (bScanEndTag_3) {
                            // The end-tag test expects '<', '/' and the same 37 characters from
                            // offset 2. Any mismatch goes to ThrowEndtagOccured with the expected
                            // name.
                            s.SetTotalBufferLength(40);
                            // test_end
                            // checks for </DIAGNOSTIC-CONNECTION-REF-CONDITIONAL
                            if (
                                (s.CurPtr[s.CurPos] != (ushort)'<') ||
                                (s.CurPtr[s.CurPos + 1] != (ushort)'/') ||
                                ((((*(long*)(s.CurPtr + s.CurPos + 2)) - 0x0047_0041_0049_0044L) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 4)) - 0x0054_0053_004F_004EL) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 8)) - 0x0043_002D_0043_0049L) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 12)) - 0x0045_004E_004E_004FL) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 16)) - 0x004F_0049_0054_0043L) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 20)) - 0x0045_0052_002D_004EL) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 24)) - 0x004F_0043_002D_0046L) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 28)) - 0x0054_0049_0044_004EL) |
                                ((*(long*)(s.CurPtr + s.CurPos + 2 + 32)) - 0x0041_004E_004F_0049L) |
                                ((*(ushort*)(s.CurPtr + s.CurPos + 2 + 36)) - (ushort)'L')) != 0)) {
                                s.ThrowEndtagOccured("DIAGNOSTIC-CONNECTION-REF-CONDITIONAL");
                            }
                            // 39 covers "</" plus the 37-character name. A '>' directly after it
                            // is consumed; otherwise ReadWhitespaces handles what stands before
                            // it.
                            s.CurPos += 39;
                            if (s.CurPtr[s.CurPos] == (ushort)'>') { s.CurPos++; } else s.ReadWhitespaces();
                        }
                    } /// ***********  End DIAGNOSTIC_CONNECTION_REF_CONDITIONAL
                    else {
                        break;
                    }
                } /// while(true)
                // Once no more children can be added, TrimExcess cuts the list's capacity down to
                // its count.
                if (stDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL != null)
                    stDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL.TrimExcess();
                // Only whitespace after the children is skipped here; the enclosing element's end
                // tag is not consumed.
                s.CurLevel--;
                s.SkipWhitespaces();
            } /// *********** Whitespaces
            else {
                s.SkipWhitespaces();
            }
            return stDIAGNOSTIC_CONNECTIONS;
        }
    #endregion
    }
}
