/*
 * Writes and reads an element that holds a list of PHYSICAL-CHANNEL-REF reference children, each
 * parsed by the reference type's own ReadXml. WriteXml emits the opening tag, each non-null item,
 * then the end tag. ReadXml consumes matching child start tags one by one and checks each child's
 * closing tag, stopping at the first tag that differs. The scanner's Pos and tag-name stack pass
 * between this reader and the child reader, so ReadXml needs Pos just after the element name.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS;

using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
        /// <summary>
        /// Null until a child is read or a list is assigned; null and empty both write an element
        /// with no children.
        /// </summary>
        protected  List<PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> m_PHYSICAL_CHANNEL_REF;
        public List<PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> PHYSICAL_CHANNEL_REF
        {
            get { return this.m_PHYSICAL_CHANNEL_REF; }
            set { this.m_PHYSICAL_CHANNEL_REF = value; }
        }

        /// <summary>
        /// Runs RuntimeCheck.Ensure and adds a CRLF after the element; the internal WriteXml does
        /// neither.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Ensure();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int TagLen = 5 + sTag.Length; // '<' + sTag + '>' 
            // The capacity reserve covers only the opening tag; each child reference reserves its
            // own room in its WriteXml.
            sbXml.EnsureCapacity((uint)TagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_PHYSICAL_CHANNEL_REF != null) {
                foreach(var _item in this.m_PHYSICAL_CHANNEL_REF) {
                    if (_item != null) {
                        // The type name passed equals the child class's own name, so the child's
                        // WriteXml emits no xsi:type attribute for these items.
                        _item.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "PERMISSIBLE-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            // Parses a standalone string with "PHYSICAL-CHANNEL-REFS" passed to the scanner. The
            // scanner is disposed after ReadXml returns.
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "PHYSICAL-CHANNEL-REFS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal static unsafe PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS ReadXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS obj = new PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS();
            bScanEndTag = true;
            // A '>' right after the name means content follows. Otherwise SkipEndOfAttributesList
            // returns whether content and a closing tag follow; false leaves the list null.
            if (*(s.InputBuffer + s.Pos) == '>') {
                s.Pos++;
            } else {
                bScanEndTag = s.SkipEndOfAttributesList();
            }
            if (bScanEndTag) {
                // Pushes the child name before the loop and pops it at the end, keeping the
                // scanner's stack balanced.
                s.StackCount++;
                s.TagNames[s.StackCount] = "PHYSICAL-CHANNEL-REF";
                while(true) {
                    s.SkipWhiteSpaces();
                    // Guarantees enough buffered characters for the unaligned pointer reads in the
                    // comparison below.
                    s.EnsureMaxCharsRead(22);
                    // Requires '<', a fixed second character, equality of all packed constants,
                    // and CurrentTagNameMatches(21). Any failure breaks out, so the loop ends at
                    // the parent's closing tag or at any other element.
                    if (*(s.InputBuffer + s.Pos) != '<' || *(s.InputBuffer + s.Pos + 1) != 'P' || ((*(long*)(s.InputBuffer + s.Pos + 1) - 23362805323792464L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 4) - 21392377407275081L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 8) - 18296182728228909L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 12) - 21392394587865166L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 16) - 19703544727863341L)) != 0 || !s.CurrentTagNameMatches(21)) {
                        break;
                    }
                    // Moves 21 positions past '<' and the child name to where the child's
                    // attributes begin.
                    s.Pos = s.Pos + 21;
                    if (obj.m_PHYSICAL_CHANNEL_REF == null) {obj.m_PHYSICAL_CHANNEL_REF = new List<PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF>();}
                    bool bScanChildEndTag;
                    // The child's ReadXml reads its attributes and text. It sets bScanChildEndTag
                    // when a closing tag must still be checked here.
                    obj.m_PHYSICAL_CHANNEL_REF.Add(ValreRex.ASLL.PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF.ReadXml(s, out bScanChildEndTag));
                    if (bScanChildEndTag) { 
                        s.EnsureMaxCharsRead(23);
                        // Compares the closing tag against packed constants; any difference goes
                        // to AbortOnWrongTagClose.
                        if (((long)(*(uint*)(s.InputBuffer + s.Pos) - 3080252u) | (*(long*)(s.InputBuffer + s.Pos + 2) - 23362805323792464L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 4) - 21392377407275081L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 8) - 18296182728228909L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 12) - 21392394587865166L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 16) - 19703544727863341L)) != 0) {
                            s.AbortOnWrongTagClose("PHYSICAL-CHANNEL-REF");
                        }
                        // Skips 22 positions, then either consumes '>' directly or leaves the rest
                        // of the tag end to SkipEndOfStartEndTag.
                        s.Pos = s.Pos + 22;
                        if (*(s.InputBuffer + s.Pos) == '>') {
                            s.Pos++;
                        } else {
                            s.SkipEndOfStartEndTag();
                        }    
                    }
                }
                if (obj.m_PHYSICAL_CHANNEL_REF != null) { 
                    // Trims spare list capacity after the last child is added.
                    obj.m_PHYSICAL_CHANNEL_REF.TrimExcess();
                }    
                // Pops the child name. The parent element's own closing tag is left for the caller
                // when bScanEndTag is true.
                s.StackCount--;
                s.SkipWhiteSpaces();
            } else {
                s.SkipWhiteSpaces();
            }
            return obj;
        }
    }
}
