/*
 * Writes and reads a container element whose only content is a list of CONTROL-PNC-REF child
 * elements. ToXml writes the start tag, then each non-null item through the item class's writer,
 * then the end tag. FromXml works on the scanner the caller is using: it takes child elements one
 * after another until the next tag is not a CONTROL-PNC-REF start tag, and builds each child with
 * the item class's FromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS {
        /// <summary>
        /// Stays null until the first child is parsed, and the writer skips it when null, so an
        /// empty container round-trips as a bare start and end tag.
        /// </summary>
        protected List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF> m_CONTROL_PNC_REF;
        public List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF> CONTROL_PNC_REF { get => m_CONTROL_PNC_REF; set => m_CONTROL_PNC_REF = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            XmlRuntime.PreventInline();
            __ToXmlAttributes(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXmlAttributes(XmlStreamWriter sbXml, string sTag) {
            int nStringLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_CONTROL_PNC_REF != null) {
                foreach (SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF m_CONTROL_PNC_REF_ITEM in m_CONTROL_PNC_REF) {
                    // Passing the declared item type as sType lets the item writer leave out
                    // xsi:type.
                    if (m_CONTROL_PNC_REF_ITEM != null) m_CONTROL_PNC_REF_ITEM.ToXml(sbXml, "CONTROL-PNC-REF", "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PNC-REFSCONTROL-PNC-REF");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS FromXml(string sXml) {
            XmlRuntime.PreventInline();
            using (XmlScanner s = new XmlScanner(sXml, "CONTROL-PNC-REFS", false)) {
                return FromXml(s, out _);
            }
        }
        internal unsafe static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS FromXml(XmlScanner s, out bool bScanEndTag) {
            SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS XmlOut = new SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS();
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise SkipTagClosing decides, and a false
            // result skips the child loop so the list stays null.
            if (s.EndPtr[s.SkipPtr] == '>') s.SkipPtr += 1;
            else bScanEndTag = s.SkipTagClosing();
            if (bScanEndTag) {
                // Pushes the child name for the loop; the decrement after the loop pops it, so the
                // two must stay paired.
                s.TagDepth++;
                s.TagNames[s.TagDepth] = "CONTROL-PNC-REF";
                while (true) {
                    s.SkipCntTagSpace();
                    s.EnsureSafeToRead(17);
                    char* p = s.EndPtr + s.SkipPtr;
                    // Leaves the loop unless the next 16 chars are '<' followed by
                    // CONTROL-PNC-REF. The p[1] test rejects most other tags early; the wider
                    // reads compare several chars at once and OR the differences, so any mismatch
                    // leaves a non-zero result.
                    if (p[0] != '<' || p[1] != 'C' || ((*(long*) (p + 1) ^ 0x0054004E004F0043L) | (*(long*) (p + 5) ^ 0x002D004C004F0052L) | (*(long*) (p + 9) ^ 0x002D0043004E0050L) | (long) (*(uint*) (p + 13) ^ 0x00450052u) | (long) (p[15] ^ 'F')) != 0 || !s.IsSafeToRead(16u)) break;
                    s.SkipPtr += 16;
                    if (XmlOut.m_CONTROL_PNC_REF == null) XmlOut.m_CONTROL_PNC_REF = new List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF>();
                    XmlOut.m_CONTROL_PNC_REF.Add(SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF.FromXml(s, out bool XmlScanEndTag));
                    // True when the child was not self-closing, so "</CONTROL-PNC-REF" (17 chars)
                    // must come next; anything else raises a repeat-tag error.
                    if (XmlScanEndTag) {
                        s.EnsureSafeToRead(18);
                        p = s.EndPtr + s.SkipPtr;
                        if (((long) (*(uint*) p ^ 0x002F003Cu) | (*(long*) (p + 2) ^ 0x0054004E004F0043L) | (*(long*) (p + 6) ^ 0x002D004C004F0052L) | (*(long*) (p + 10) ^ 0x002D0043004E0050L) | (long) (*(uint*) (p + 14) ^ 0x00450052u) | (long) (p[16] ^ 'F')) != 0) s.ReadTagRepeatError("CONTROL-PNC-REF");
                        s.SkipPtr += 17;
                        if (s.EndPtr[s.SkipPtr] == '>') s.SkipPtr += 1;
                        else s.SkipTagEnd();
                    }
                }
                // Drops spare list capacity, since no more items will be added.
                if (XmlOut.m_CONTROL_PNC_REF != null) XmlOut.m_CONTROL_PNC_REF.TrimExcess();
                s.TagDepth--;
                s.SkipCntTagSpace();
            } else s.SkipCntTagSpace();
            return XmlOut;
        }
    }
}
