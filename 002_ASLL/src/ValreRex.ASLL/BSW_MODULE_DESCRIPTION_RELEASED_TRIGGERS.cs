/*
 * Writes and reads the list of TRIGGER children held under a RELEASED-TRIGGERS element. ToXml
 * writes a start tag named by the caller, each non-null item through TRIGGER.ToXml, then the end
 * tag. FromXml opens a scanner on the string and passes it to FromXml1, which loops over
 * consecutive child elements, handing each to TRIGGER.FromXml1 and then checking its closing tag.
 * The parent and child parsers share one scanner cursor (pszCurrentLine, nCurrentPos) and its
 * QNameStack, so each step moves the same position forward.
 */
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION_RELEASED_TRIGGERS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS {
        /// <summary>
        /// Stays null until it is set or until parsing meets the first child, so parsing an element
        /// with no children leaves it null rather than empty.
        /// </summary>
        protected List<TRIGGER> m_TRIGGER;
        public List<TRIGGER> TRIGGER {
            get {
                return m_TRIGGER;
            }
            set {
                m_TRIGGER = value;
            }
        }
        /// <summary>
        /// Public entry point that runs Initializator.Initialize before writing and adds a line
        /// break after the end tag; ToXml1 does neither.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Initializator.Initialize();
            ToXml1(sbXml, sTag);
            sbXml.Append(new char[] { '\r', '\n' });
        }
        internal void ToXml1(XmlStreamWriter sbXml, string sTag) {
            // Reserves space for the start tag and its line break, for example 22 characters for a
            // 17-character tag.
            int number = 5 + sTag.Length;
            sbXml.Reserve((uint)number);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append(new char[] { '>', '\r', '\n' });
            // A null list writes only the start and end tags, and null entries are skipped, so
            // neither survives a round trip.
            if (m_TRIGGER != null) {
                foreach (var item in m_TRIGGER) {
                    if (item != null) {
                        item.ToXml(sbXml, "TRIGGER", "TRIGGER");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS FromXml(string sXml) {
            Initializator.Initialize();
            // The scanner is disposed whether parsing returns or throws, and the end-tag flag from
            // FromXml1 is discarded.
            using (global::Native.XmlStreamScanner ptr = new global::Native.XmlStreamScanner(sXml, "RELEASED-TRIGGERS", false)) {
                bool dummy;
                return FromXml1(ptr, out dummy);
            }
        }
        internal static unsafe BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS FromXml1(global::Native.XmlStreamScanner ptr, out bool bScanEndTag) {
            BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS pDesc = new BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS();
            bScanEndTag = true;
            // A '>' after the element name is consumed directly; otherwise setNextTag decides, and
            // a false result skips the child loop and returns an object with no triggers.
            if (ptr.pszCurrentLine[ptr.nCurrentPos] == '>') { ptr.nCurrentPos++; } else { bScanEndTag = ptr.setNextTag(); }
            if (bScanEndTag) {
                // Pushes the child name for the duration of the loop; it is popped afterwards so
                // the caller's depth is restored.
                ptr.QNameStackLength++;
                ptr.QNameStack[ptr.QNameStackLength] = "TRIGGER";
                do {
                    ptr.ReplacePreProcessInstructions();
                    // Makes sure enough characters are available for the unsafe multi-character
                    // reads that follow.
                    ptr.Reserve(9);
                    // After '<' and 'T', reads the next characters as long, uint and ushort and
                    // subtracts fixed constants; OR-ing the differences gives zero only on a full
                    // match, and bStackNames(8) must also agree.
                    if ((ptr.pszCurrentLine[ptr.nCurrentPos] == '<')
                    && (ptr.pszCurrentLine[ptr.nCurrentPos + 1] == 'T')
                    && (((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 1)))- 19985036884443220L
                    | ((*((uint*)(ptr.pszCurrentLine + ptr.nCurrentPos + 5)))- 4522055u)
                    | ((*((ushort*)(ptr.pszCurrentLine + ptr.nCurrentPos + 7)))- 82))== 0)
                    && ptr.bStackNames(8)) {
                        ptr.nCurrentPos += 8;
                        
                        if (pDesc.m_TRIGGER == null) {
                            pDesc.m_TRIGGER = new List<TRIGGER>();
                        }
                        bool __bScanEndTag;
                        // The child parser moves the shared cursor; its flag tells whether a
                        // closing tag is still left to consume here.
                        pDesc.m_TRIGGER.Add(ValreRex.ASLL.TRIGGER.FromXml1(ptr, out __bScanEndTag));
                        if (__bScanEndTag) {
                            ptr.Reserve(10);
                            // Compares ten characters at the cursor with the closing-tag
                            // constants, and any mismatch is reported through TagEndNotFound.
                            if (( ((*((uint*)(ptr.pszCurrentLine + ptr.nCurrentPos)))- 0x2F003Cu)
                            | ((*((long*)(ptr.pszCurrentLine + ptr.nCurrentPos + 2)))- 19985036884443220L)
                            | ((*((uint*)(ptr.pszCurrentLine + ptr.nCurrentPos + 6)))- 4522055u)
                            | ((*((ushort*)(ptr.pszCurrentLine + ptr.nCurrentPos + 8)))- 82))!= 0 )
                            {
                                ptr.TagEndNotFound("TRIGGER");
                                
                            }
                            ptr.nCurrentPos += 9;
                            if (ptr.pszCurrentLine[ptr.nCurrentPos] == '>') { ptr.nCurrentPos++; } else { ptr.skipToNextTag(); }
                        }
                        
                        continue;
                    }
                    // Reached for any content that is not the expected child, leaving the cursor
                    // on it for the caller.
                    break;
                } while (true);
                
                if (pDesc.m_TRIGGER != null) {
                    // Releases spare list capacity once no more children can be added.
                    pDesc.m_TRIGGER.TrimExcess();
                }
                ptr.QNameStackLength--;
                ptr.ReplacePreProcessInstructions();
                
            } else {
                // Both paths run ReplacePreProcessInstructions before returning to the caller.
                ptr.ReplacePreProcessInstructions();
            }
            return pDesc;
        }
    }
}
