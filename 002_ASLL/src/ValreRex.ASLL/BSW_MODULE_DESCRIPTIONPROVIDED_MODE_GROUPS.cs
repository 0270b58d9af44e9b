/*
 * Holds a list of mode declaration group prototypes and converts it to and from XML text. Writing
 * emits an opening tag under a caller-chosen name, then each non-null child through the child's
 * own ToXml, then the end tag. Reading works directly on an XmlStreamScanner's character buffer.
 * FromXml wraps a whole string, and FromXml1 consumes this element's content, hands each
 * recognised child to the child type's FromXml1 and checks each child's end tag itself. The
 * bScanEndTag out value tells the caller whether it still has to consume the end tag of the
 * element just parsed.
 */
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS {
        /// <summary>
        /// Stays null until the first child is read or a caller assigns it; ToXml1 treats null and
        /// empty the same way and writes only the enclosing tags.
        /// </summary>
        protected List<MODE_DECLARATION_GROUP_PROTOTYPE> m_MODE_DECLARATION_GROUP_PROTOTYPE;
        public List<MODE_DECLARATION_GROUP_PROTOTYPE> MODE_DECLARATION_GROUP_PROTOTYPE {
            get {
                return m_MODE_DECLARATION_GROUP_PROTOTYPE;
            }
            set {
                m_MODE_DECLARATION_GROUP_PROTOTYPE = value;
            }
        }
        /// <summary>
        /// Public entry point that runs Initializator.Initialize before writing and appends a line
        /// break after the end tag; ToXml1 is the same output without these two steps.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Initializator.Initialize();
            ToXml1(sbXml, sTag);
            sbXml.Append(new char[] { '\r', '\n' });
        }
        internal void ToXml1(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the opening tag before the appends; for a 20-character tag such as
            // the one FromXml scans for, this asks for 25.
            int number = 5 + sTag.Length;
            sbXml.Reserve((uint)number);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append(new char[] { '>', '\r', '\n' });
            if (m_MODE_DECLARATION_GROUP_PROTOTYPE != null) {
                foreach (var item in m_MODE_DECLARATION_GROUP_PROTOTYPE) {
                    // Null entries are skipped, so they leave no trace in the output.
                    if (item != null) {
                        item.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE", "MODE-DECLARATION-GROUP-PROTOTYPE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS FromXml(string sXml) {
            Initializator.Initialize();
            // The scanner is bound to the expected root name and disposed by the using block even
            // if parsing throws. The end-tag flag is discarded because no enclosing element
            // remains to be closed.
            using (global::Native.XmlStreamScanner ptr = new global::Native.XmlStreamScanner(sXml, "PROVIDED-MODE-GROUPS", false)) {
                bool dummy;
                return FromXml1(ptr, out dummy);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after this element's name inside its opening tag.
        /// Returns a new object in every case, even when there is no content or no child matches.
        /// </summary>
        internal static unsafe BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS FromXml1(global::Native.XmlStreamScanner ptr, out bool bScanEndTag) {
            BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS pDesc = new BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS();
            bScanEndTag = true;
            // A '>' here means the opening tag is closed and content follows. Otherwise,
            // setNextTag handles the rest of the tag, and its result decides whether content is
            // read and is passed back through bScanEndTag.
            if (ptr.pszCurrentLine[ptr.nCurrentPos] == '>') { ptr.nCurrentPos++; } else { bScanEndTag = ptr.setNextTag(); }
            if (bScanEndTag) {
                // Pushes the expected child name one level deeper on the scanner's name stack for
                // the duration of the loop; the decrement after the loop must stay paired with
                // this.
                ptr.QNameStackLength++;
                ptr.QNameStack[ptr.QNameStackLength] = "MODE-DECLARATION-GROUP-PROTOTYPE";
                do {
                    ptr.ReplacePreProcessInstructions();
                    // Covers the span the match below reads, which is 33 characters starting at
                    // '<', with one character to spare for bStackNames.
                    ptr.Reserve(34);
                    // Matches a child start tag without building strings. After a '<' and
                    // first-letter test, eight 64-bit reads each take four UTF-16 characters at
                    // offsets 1 to 29, and each has a fixed constant subtracted. The differences
                    // are ORed, so the result is zero only when all 32 characters match, and
                    // bStackNames(33) then has the final say.
                    if ((ptr.pszCurrentLine[ptr.nCurrentPos] == '<')
                    && (ptr.pszCurrentLine[ptr.nCurrentPos + 1] == 'M')
                    && (((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 1)))- 19422065455988813L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 5)))- 18859119796813869L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 9)))- 18296225677770828L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 13)))- 21955387490631764L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 17)))- 22236875352113197L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 21)))- 22518191415623765L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 25)))- 22236883942572114L
                    | (*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 29)))- 19422116996251732L)== 0)
                    && ptr.bStackNames(33)) {
                        // Skips '<' and the 32-character name, leaving the child's FromXml1 at the
                        // same kind of position this method expects.
                        ptr.nCurrentPos += 33;
                        
                        // Created only on the first match, so an element without children yields a
                        // null list rather than an empty one.
                        if (pDesc.m_MODE_DECLARATION_GROUP_PROTOTYPE == null) {
                            pDesc.m_MODE_DECLARATION_GROUP_PROTOTYPE = new List<MODE_DECLARATION_GROUP_PROTOTYPE>();
                        }
                        bool __bScanEndTag;
                        pDesc.m_MODE_DECLARATION_GROUP_PROTOTYPE.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE.FromXml1(ptr, out __bScanEndTag));
                        // The end tag is checked here only when the child reported content;
                        // otherwise nothing more is read for that child.
                        if (__bScanEndTag) {
                            ptr.Reserve(35);
                            // Uses the same subtract-and-OR test over 34 characters: the first two
                            // are compared as one 32-bit value, and eight 64-bit reads cover the
                            // name from offset 2. Any nonzero difference reports a missing end
                            // tag, and Reserve(35) above covers this span plus the character after
                            // it.
                            if (( ((*((uint*)(ptr.pszCurrentLine + ptr.nCurrentPos)))- 0x2F003Cu)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 2)))- 19422065455988813L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 6)))- 18859119796813869L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 10)))- 18296225677770828L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 14)))- 21955387490631764L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 18)))- 22236875352113197L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 22)))- 22518191415623765L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 26)))- 22236883942572114L)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 30)))- 19422116996251732L))!= 0 )
                            {
                                ptr.TagEndNotFound("MODE-DECLARATION-GROUP-PROTOTYPE");
                                
                            }
                            ptr.nCurrentPos += 34;
                            // Consumes '>' when it directly follows the name; any other character
                            // is left to skipToNextTag.
                            if (ptr.pszCurrentLine[ptr.nCurrentPos] == '>') { ptr.nCurrentPos++; } else { ptr.skipToNextTag(); }
                        }
                        
                        continue;
                    }
                    // The first content that is not a matching child ends the loop, leaving the
                    // position for the caller's own end-tag check.
                    break;
                } while (true);
                
                // Drops spare capacity once the list has stopped growing.
                if (pDesc.m_MODE_DECLARATION_GROUP_PROTOTYPE != null) {
                    pDesc.m_MODE_DECLARATION_GROUP_PROTOTYPE.TrimExcess();
                }
                // Pops the child name pushed before the loop.
                ptr.QNameStackLength--;
                ptr.ReplacePreProcessInstructions();
                
            } else {
                // With no content, the name stack is left untouched and the empty object is
                // returned with bScanEndTag false.
                ptr.ReplacePreProcessInstructions();
            }
            return pDesc;
        }
    }
}
