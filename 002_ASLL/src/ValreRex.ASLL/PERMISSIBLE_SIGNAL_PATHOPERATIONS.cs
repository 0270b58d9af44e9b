/*
 * Turns an element that holds a list of SWC_TO_SWC_OPERATION_ARGUMENTS children into XML text and
 * back. ToXml writes the opening tag, passes each non-null list item to that child type's own
 * ToXml, and closes the tag. FromXml wraps a string in an XmlStreamScanner and calls ReadXml.
 * ReadXml reads child elements one after another until the next tag no longer matches. ReadXml
 * shares the scanner's position, stack count and tag-name stack with the child's ReadXml. It must
 * be entered with Pos just past the element name, before any attributes or the '>'.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERMISSIBLE_SIGNAL_PATHOPERATIONS;

using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class PERMISSIBLE_SIGNAL_PATHOPERATIONS
    {
        /// <summary>
        /// Backing list for the children. It stays null when nothing was assigned or no child was
        /// read, and WriteXml treats null the same as an empty list.
        /// </summary>
        protected  List<SWC_TO_SWC_OPERATION_ARGUMENTS> m_SWC_TO_SWC_OPERATION_ARGUMENTS;
        public List<SWC_TO_SWC_OPERATION_ARGUMENTS> SWC_TO_SWC_OPERATION_ARGUMENTS
        {
            get { return this.m_SWC_TO_SWC_OPERATION_ARGUMENTS; }
            set { this.m_SWC_TO_SWC_OPERATION_ARGUMENTS = value; }
        }

        /// <summary>
        /// Public entry point: runs RuntimeCheck.Ensure, writes the element through WriteXml, then
        /// adds a CRLF after the end tag. Calling WriteXml directly skips both the check and the
        /// trailing line break.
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
            // Reserves room only for the opening tag. The child items and the end tag are written
            // after this reservation.
            sbXml.EnsureCapacity((uint)TagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list gives an element with only its opening and end tags. Null entries are
            // skipped, so fewer children than the list's Count may be written.
            if (this.m_SWC_TO_SWC_OPERATION_ARGUMENTS != null) {
                foreach(var _item in this.m_SWC_TO_SWC_OPERATION_ARGUMENTS) {
                    if (_item != null) {
                        _item.ToXml(sbXml, "SWC-TO-SWC-OPERATION-ARGUMENTS", "SWC-TO-SWC-OPERATION-ARGUMENTS");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static PERMISSIBLE_SIGNAL_PATHOPERATIONS FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            // The scanner is built from the whole string with "OPERATIONS" and false as arguments
            // and is disposed when parsing ends. The bScanEndTag result is not used here.
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "OPERATIONS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal static unsafe PERMISSIBLE_SIGNAL_PATHOPERATIONS ReadXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            PERMISSIBLE_SIGNAL_PATHOPERATIONS obj = new PERMISSIBLE_SIGNAL_PATHOPERATIONS();
            // bScanEndTag tells the caller whether a closing tag still has to be consumed. A bare
            // '>' means yes; otherwise SkipEndOfAttributesList decides. When it returns false, the
            // child block is skipped and the object comes back with a null list.
            bScanEndTag = true;
            if (*(s.InputBuffer + s.Pos) == '>') {
                s.Pos++;
            } else {
                bScanEndTag = s.SkipEndOfAttributesList();
            }
            if (bScanEndTag) {
                // Pushes the expected child name onto the scanner's tag-name stack before reading
                // children. The matching pop comes after the loop, so the push and the pop must
                // stay paired.
                s.StackCount++;
                s.TagNames[s.StackCount] = "SWC-TO-SWC-OPERATION-ARGUMENTS";
                while(true) {
                    s.SkipWhiteSpaces();
                    // Makes sure the buffer holds enough characters for the unaligned pointer
                    // reads in the test below.
                    s.EnsureMaxCharsRead(32);
                    // The first character must be '<', the second is checked, and then the
                    // following characters are compared with fixed packed constants, OR-ing the
                    // differences so that any mismatch gives a non-zero result.
                    // CurrentTagNameMatches(31) must also succeed. Any other tag, including this
                    // element's own closing tag, ends the loop; unknown siblings are not skipped.
                    if (*(s.InputBuffer + s.Pos) != '<' || *(s.InputBuffer + s.Pos + 1) != 'S' || ((*(long*)(s.InputBuffer + s.Pos + 1) - 12666661720490067L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 4) - 23362616345690196L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 8) - 22236716438061143L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 12) - 18296225678032976L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 16) - 21955387490631764L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 20) - 19985075538034733L) | (*(long*)(s.InputBuffer + s.Pos + 1 + 24) - 21955344541220949L) | (long)(*(uint*)(s.InputBuffer + s.Pos + 1 + 28) - 5439572u)) != 0 || !s.CurrentTagNameMatches(31)) {
                        break;
                    }
                    // Moves past the '<' and the child name so that the child's ReadXml starts at
                    // its attributes.
                    s.Pos = s.Pos + 31;
                    // The list is created only when the first child appears, so an element with no
                    // children keeps a null list.
                    if (obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS == null) {obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS = new List<SWC_TO_SWC_OPERATION_ARGUMENTS>();}
                    bool bScanChildEndTag;
                    // The child parses its own attributes and content. Through bScanChildEndTag it
                    // reports whether a closing tag follows that this loop must consume.
                    obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS.Add(ValreRex.ASLL.SWC_TO_SWC_OPERATION_ARGUMENTS.ReadXml(s, out bScanChildEndTag));
                    if (bScanChildEndTag) { 
                        s.EnsureMaxCharsRead(33);
                        // Checks the child's closing tag with the same packed comparison. A
                        // mismatch goes to AbortOnWrongTagClose.
                        if (((long)(*(uint*)(s.InputBuffer + s.Pos) - 3080252u) | (*(long*)(s.InputBuffer + s.Pos + 2) - 12666661720490067L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 4) - 23362616345690196L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 8) - 22236716438061143L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 12) - 18296225678032976L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 16) - 21955387490631764L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 20) - 19985075538034733L) | (*(long*)(s.InputBuffer + s.Pos + 2 + 24) - 21955344541220949L) | (long)(*(uint*)(s.InputBuffer + s.Pos + 2 + 28) - 5439572u)) != 0) {
                            s.AbortOnWrongTagClose("SWC-TO-SWC-OPERATION-ARGUMENTS");
                        }
                        // Skips the 32 positions of the closing tag. A '>' directly after them is
                        // consumed here; any other text is left to SkipEndOfStartEndTag.
                        s.Pos = s.Pos + 32;
                        if (*(s.InputBuffer + s.Pos) == '>') {
                            s.Pos++;
                        } else {
                            s.SkipEndOfStartEndTag();
                        }    
                    }
                }
                if (obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS != null) { 
                    // Shrinks the list's capacity to its final count once no more children will be
                    // added.
                    obj.m_SWC_TO_SWC_OPERATION_ARGUMENTS.TrimExcess();
                }    
                // Pops the child name pushed above. This element's own closing tag is not consumed
                // here; the caller does that when bScanEndTag is true.
                s.StackCount--;
                s.SkipWhiteSpaces();
            } else {
                s.SkipWhiteSpaces();
            }
            return obj;
        }
    }
}
