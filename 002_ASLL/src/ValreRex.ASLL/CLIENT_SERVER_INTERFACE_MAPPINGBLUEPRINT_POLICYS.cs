/*
 * Writes and reads an XML element whose body is an ordered mix of three policy element kinds, held
 * together in one Choice list. ToXml emits the opening tag, lets each recognised item write
 * itself, then closes the tag and ends the line. FromXml(string) wraps the text in a scanner and
 * delegates to the scanner-based FromXml. That method repeatedly tries the three child start tags
 * in a fixed order, parses the first that matches and appends it, and stops at the first position
 * where none match.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS {
        /// <summary>
        /// Stays null until the parser finds a first child, and WriteXml treats null as an element
        /// with no children.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice {
            get {
                return m_Choice;
            }
            set {
                m_Choice = value;
            }
        }
        /// <summary>
        /// Adds a CR LF pair after the closing tag, so consecutive elements written this way each
        /// end on their own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            // Reserves buffer space before the opening tag is appended, at five characters more
            // than the tag length; a 17-character tag reserves 22.
            int len = (sTag.Length + 5);
            sbXml.expand((UInt32)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null) {
                // Each item is tested against all three types with separate checks and written
                // under that type's fixed tag name, in list order; an item of any other type, or a
                // null item, writes nothing.
                foreach (ARObjectBase item in m_Choice) {
                    if (item is BLUEPRINT_POLICY_LIST) {
                        (item as BLUEPRINT_POLICY_LIST).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    if (item is BLUEPRINT_POLICY_NOT_MODIFIABLE) {
                        (item as BLUEPRINT_POLICY_NOT_MODIFIABLE).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    if (item is BLUEPRINT_POLICY_SINGLE) {
                        (item as BLUEPRINT_POLICY_SINGLE).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS FromXml(string sXml) {
            // The scanner is disposed when parsing returns; the end-tag flag from the inner call
            // is not used here.
            using (XmlStringScanner s = new XmlStringScanner(sXml, "BLUEPRINT-POLICYS", false)) {
                bool bScanEndTag;
                CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS v = FromXml(s, out bScanEndTag);
                return v;
            }
        }
        /// <summary>
        /// Expects the scanner to sit just past this element's start tag name; the flag stays true
        /// when the tag is closed by '&gt;', otherwise it takes whatever scanAttributes reports,
        /// and no children are read when it is false.
        /// </summary>
        internal static unsafe CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS FromXml(XmlStringScanner s, out bool bScanEndTag) {
            CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS v = new CLIENT_SERVER_INTERFACE_MAPPINGBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (s.p2[s.index] == '>') { s.index += 1; } else { bScanEndTag = s.scanAttributes(); }
            if (bScanEndTag) {
                for (; ; ) {
                    s.skipWhiteSpace();
                    ARObjectBase e = null;
                    // The depth and tag stack are pushed before each attempt and popped after it,
                    // whether or not the attempt matched, so the depth is back at its loop-entry
                    // value before the next alternative is tried.
                    s.elementDepth += 1;
                    s.tagStack[s.elementDepth] = "BLUEPRINT-POLICY-LIST";
                    // Makes at least 23 characters available so the reads from index through
                    // index+22 below stay inside the buffer.
                    s.ensure(23);
                    // The start tag matches only if '<', the character at offset 18 and a run of
                    // 8-byte reads all equal fixed constants and isNameEnd confirms that the name
                    // stops at offset 22.
                    if (s.p2[s.index] == '<' && s.p2[s.index + 18] == 'L' && *(long*)(s.p2 + s.index + 1) == 19422138470236226L && *(long*)(s.p2 + s.index + 5) == 21955361721417808L && *(long*)(s.p2 + s.index + 9) == 22236866760474708L && *(long*)(s.p2 + s.index + 13) == 25051560694841420L && *(long*)(s.p2 + s.index + 17) == 23362736604577837L && (s.p2[s.index + 21] - 84) == 0 && s.isNameEnd(22)) {
                        s.index += 22;
                        if (e != null) {
                            throw new XmlScanException(Error.NoElementScopes, "BLUEPRINT-POLICY-LIST", s.position);
                        }
                        bool bScanEndTag2;
                        // The child parser consumes the child's attributes and content; its flag
                        // says whether a closing tag still has to be checked here.
                        e = BLUEPRINT_POLICY_LIST.FromXml(s, out bScanEndTag2);
                        if (bScanEndTag2) {
                            s.ensure(24);
                            // The differences are ORed together, so the result is zero only when
                            // every compared chunk equals its constant; any other value raises the
                            // end-tag mismatch for this child.
                            if (((*(uint*)(s.p2 + s.index) - 3080252u) | *(long*)(s.p2 + s.index + 2) - 19422138470236226L | *(long*)(s.p2 + s.index + 6) - 21955361721417808L | *(long*)(s.p2 + s.index + 10) - 22236866760474708L | *(long*)(s.p2 + s.index + 14) - 25051560694841420L | *(long*)(s.p2 + s.index + 18) - 23362736604577837L | (s.p2[s.index + 22] - 84)) != 0) {
                                s.throwEndTagMissmatch("BLUEPRINT-POLICY-LIST");
                            }
                            s.index += 23;
                            // After the closing tag name, either a '>' follows directly or
                            // skipAttributes advances past the remaining characters.
                            if (s.p2[s.index] == '>') { s.index++; } else { s.skipAttributes(); }
                        }
                    }
                    s.elementDepth -= 1;
                    // The next alternative is tried only when no earlier start tag has matched at
                    // this position.
                    if (e == null) {
                        s.elementDepth += 1;
                        s.tagStack[s.elementDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.ensure(33);
                        if (s.p2[s.index] == '<' && s.p2[s.index + 18] == 'N' && *(long*)(s.p2 + s.index + 1) == 19422138470236226L && *(long*)(s.p2 + s.index + 5) == 21955361721417808L && *(long*)(s.p2 + s.index + 9) == 22236866760474708L && *(long*)(s.p2 + s.index + 13) == 25051560694841420L && *(long*)(s.p2 + s.index + 17) == 23644237351223341L && *(long*)(s.p2 + s.index + 21) == 19140637723787309L && *(long*)(s.p2 + s.index + 25) == 18296187023392841L && (*(uint*)(s.p2 + s.index + 29) - 4980802u) == 0 && (s.p2[s.index + 31] - 69) == 0 && s.isNameEnd(32)) {
                            s.index += 32;
                            if (e != null) {
                                throw new XmlScanException(Error.NoElementScopes, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.position);
                            }
                            bool bScanEndTag2;
                            e = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bScanEndTag2);
                            if (bScanEndTag2) {
                                s.ensure(34);
                                if (((*(uint*)(s.p2 + s.index) - 3080252u) | *(long*)(s.p2 + s.index + 2) - 19422138470236226L | *(long*)(s.p2 + s.index + 6) - 21955361721417808L | *(long*)(s.p2 + s.index + 10) - 22236866760474708L | *(long*)(s.p2 + s.index + 14) - 25051560694841420L | *(long*)(s.p2 + s.index + 18) - 23644237351223341L | *(long*)(s.p2 + s.index + 22) - 19140637723787309L | *(long*)(s.p2 + s.index + 26) - 18296187023392841L | (*(uint*)(s.p2 + s.index + 30) - 4980802u) | (s.p2[s.index + 32] - 69)) != 0) {
                                    s.throwEndTagMissmatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.index += 33;
                                if (s.p2[s.index] == '>') { s.index++; } else { s.skipAttributes(); }
                            }
                        }
                        s.elementDepth -= 1;
                    }
                    if (e == null) {
                        s.elementDepth += 1;
                        s.tagStack[s.elementDepth] = "BLUEPRINT-POLICY-SINGLE";
                        s.ensure(25);
                        if (s.p2[s.index] == '<' && s.p2[s.index + 18] == 'S' && *(long*)(s.p2 + s.index + 1) == 19422138470236226L && *(long*)(s.p2 + s.index + 5) == 21955361721417808L && *(long*)(s.p2 + s.index + 9) == 22236866760474708L && *(long*)(s.p2 + s.index + 13) == 25051560694841420L && *(long*)(s.p2 + s.index + 17) == 21955361721483309L && (*(uint*)(s.p2 + s.index + 21) - 4980807u) == 0 && (s.p2[s.index + 23] - 69) == 0 && s.isNameEnd(24)) {
                            s.index += 24;
                            if (e != null) {
                                throw new XmlScanException(Error.NoElementScopes, "BLUEPRINT-POLICY-SINGLE", s.position);
                            }
                            bool bScanEndTag2;
                            e = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bScanEndTag2);
                            if (bScanEndTag2) {
                                s.ensure(26);
                                if (((*(uint*)(s.p2 + s.index) - 3080252u) | *(long*)(s.p2 + s.index + 2) - 19422138470236226L | *(long*)(s.p2 + s.index + 6) - 21955361721417808L | *(long*)(s.p2 + s.index + 10) - 22236866760474708L | *(long*)(s.p2 + s.index + 14) - 25051560694841420L | *(long*)(s.p2 + s.index + 18) - 21955361721483309L | (*(uint*)(s.p2 + s.index + 22) - 4980807u) | (s.p2[s.index + 24] - 69)) != 0) {
                                    s.throwEndTagMissmatch("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.index += 25;
                                if (s.p2[s.index] == '>') { s.index++; } else { s.skipAttributes(); }
                            }
                        }
                        s.elementDepth -= 1;
                    }
                    // The loop ends at the first position where none of the three start tags
                    // matches, such as the parent's closing tag; a child of any other name stops
                    // parsing with the scanner left on it.
                    if (e != null) {
                        if (v.m_Choice == null) { v.m_Choice = new List<ARObjectBase>(); }
                        v.m_Choice.Add(e);
                    } else {
                        break;
                    }
                }
                // Trims spare list capacity once parsing has finished.
                if (v.m_Choice != null) { v.m_Choice.TrimExcess(); }
                s.skipWhiteSpace();
            } else {
                s.skipWhiteSpace();
            }
            return v;
        }
    }
}
