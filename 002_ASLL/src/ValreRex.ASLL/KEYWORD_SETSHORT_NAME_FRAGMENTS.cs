/*
 * Converts two keyword-set containers to and from XML: one holds a list of SHORT-NAME-FRAGMENT
 * children, the other a mixed list of three kinds of blueprint policy elements. ToXml wraps
 * InternalToXml, which writes the opening tag, hands each list item to that item's own ToXml and
 * then closes the tag. FromXml opens an XmlScanBuffer over the string and passes it to
 * InternalFromXml. InternalFromXml expects the scanner to sit just after the element name and
 * reads children by comparing raw UTF-16 characters at s.p[s.nPos]. It shares that one scanner
 * with each child's InternalFromXml, keeps child lists null until the first child is read, and
 * stops at the first element that does not match.
 */
using XmlScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_KEYWORD_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
    {
    public partial class KEYWORD_SETSHORT_NAME_FRAGMENTS
        {
        /// <summary>
        /// Null until a child is added; InternalToXml then writes an empty element, and
        /// InternalFromXml leaves it null when no SHORT-NAME-FRAGMENT child is found.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
            {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
            }
        /// <summary>
        /// Writes the complete element followed by CR LF; the MemoryGuard check runs before
        /// anything is appended.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
            MemoryGuard.ThrowIfOutOfMemory();
            InternalToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
            }
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
            {
            // Reserves room for the opening line: '<', the tag, '>', CR and LF. For the tag
            // SHORT-NAME-FRAGMENTS (20 characters) that is 5 + 20 = 25.
            int nNeededCapacity = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)nNeededCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (null != m_SHORT_NAME_FRAGMENT)
                {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                    {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list has items.
                    if (null != obj) obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            sbXml.AppendCloseTag(sTag);
            }
        public static KEYWORD_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
            {
            MemoryGuard.ThrowIfOutOfMemory();
            // The scanner is disposed when parsing returns or throws. The self-closed flag from
            // InternalFromXml is discarded, so the root's close tag is not checked at this level.
            using (XmlScanBuffer s = new XmlScanBuffer(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                return InternalFromXml(s, out _);
                }
            }
        /// <summary>
        /// Expects s.nPos just past the element name of the opening tag. Sets bScanEndTag to true
        /// when content and a close tag follow, which the caller must then consume, and to false
        /// when the tag was self-closed; the loop below uses a child's flag the same way.
        /// </summary>
        internal static unsafe KEYWORD_SETSHORT_NAME_FRAGMENTS InternalFromXml(XmlScanBuffer s, out bool bScanEndTag)
            {
            KEYWORD_SETSHORT_NAME_FRAGMENTS retData = new KEYWORD_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name is the fast path; anything else goes to FindEndOfATag,
            // whose result decides whether content follows.
            if (s.p[s.nPos] == '>') { s.nPos++; }
            else
                {
                bScanEndTag = s.FindEndOfATag();
                }
            if (bScanEndTag)
                {
                // The tag stack entry for the child level is set once for the whole loop, since
                // every child read here has the same name.
                s.nLevel++;
                s.a2sTagStack_[s.nLevel] = "SHORT-NAME-FRAGMENT";//SHORT_NAME_FRAGMENT

                while (true)
                    {
                    s.SkipSpaces();
                    // Makes sure 21 characters are readable from s.nPos: the 20 compared below
                    // ('<' plus the 19-character name) and the one after them.
                    s.LeaveBytesInBuffer(21);
                    // Matches the opening tag by reading four UTF-16 characters per long and two
                    // per int. Any mismatch ends the loop with s.nPos left at that element, so the
                    // caller sees it next.
                    if (s.p[s.nPos] != '<' ||
                       s.p[s.nPos + 1] != 'S' ||
                       *(long*)(s.p + s.nPos + 1) != 0x0052004F00480053 /*"SHOR"*/ ||
                       *(long*)(s.p + s.nPos + 5) != 0x0041004E002D0054 /*"T-NA"*/ ||
                       *(long*)(s.p + s.nPos + 9) != 0x0046002D0045004D /*"ME-F"*/ ||
                       *(long*)(s.p + s.nPos + 13) != 0x004D004700410052 /*"RAGM"*/ ||
                       *(int*)(s.p + s.nPos + 17) != 0x004E0045 /*"EN"*/ ||
                       s.p[s.nPos + 19] != 'T' ||
                       !s.EnsureValueOkForSizeOf2AVX((uint)20)) break;
                    // Skips '<' and the name; the child parser reads the rest of the start tag
                    // itself.
                    s.nPos += 20;
                    if (null == retData.m_SHORT_NAME_FRAGMENT) retData.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    retData.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(s, out bool bScanEndTagInternal));
                    if (bScanEndTagInternal)
                        {
                        // 22 characters: '</', the 19-character name and a possible '>'.
                        s.LeaveBytesInBuffer(22);
                        // A close tag with any other name is reported through
                        // ThrowExceptionIfntXmlCloseTag with the expected child name.
                        if (*(int*)(s.p + s.nPos) != 0x002F003C /*"</"*/ ||
                          *(long*)(s.p + s.nPos + 2) != 0x0052004F00480053 /*"SHOR"*/ ||
                          *(long*)(s.p + s.nPos + 6) != 0x0041004E002D0054 /*"T-NA"*/ ||
                          *(long*)(s.p + s.nPos + 10) != 0x0046002D0045004D /*"ME-F"*/ ||
                          *(long*)(s.p + s.nPos + 14) != 0x004D004700410052 /*"RAGM"*/ ||
                          *(int*)(s.p + s.nPos + 18) != 0x004E0045 /*"EN"*/ ||
                          s.p[s.nPos + 20] != 'T') s.ThrowExceptionIfntXmlCloseTag("SHORT-NAME-FRAGMENT");
                        s.nPos += 21;
                        // When '>' does not directly follow the name, FindEndOfACloseTag is left
                        // to find the end of the close tag.
                        if (s.p[s.nPos] == '>') s.nPos++; else s.FindEndOfACloseTag();
                        }
                    }
                // Drops spare list capacity once parsing ends, since the list grew one Add at a
                // time.
                if (null != retData.m_SHORT_NAME_FRAGMENT) retData.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Restores the level raised before the loop; the parent's own close tag is left
                // for the caller.
                s.nLevel--;
                s.SkipSpaces();
                }
            else s.SkipSpaces();//(/>)
            return retData;
            }
        }
    public partial class KEYWORD_SETBLUEPRINT_POLICYS
        {
        /// <summary>
        /// Holds the choice children in document order. After InternalFromXml each item is one of
        /// the three blueprint policy types, and the list stays null when none were read.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
            {
            get { return m_Choice; }
            set { m_Choice = value; }
            }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
            MemoryGuard.ThrowIfOutOfMemory();
            InternalToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
            }
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
            {
            int nNeededCapacity = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)nNeededCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (null != m_Choice)
                {
                // Each item is written under the tag of its runtime type; items that match none of
                // the three type tests, including null, produce no output.
                foreach (ARObjectBase obj in m_Choice)
                    {
                    if (obj is BLUEPRINT_POLICY_LIST obj_BLUEPRINT_POLICY_LIST) obj_BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    if (obj is BLUEPRINT_POLICY_NOT_MODIFIABLE obj_BLUEPRINT_POLICY_NOT_MODIFIABLE) obj_BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    if (obj is BLUEPRINT_POLICY_SINGLE obj_BLUEPRINT_POLICY_SINGLE) obj_BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            sbXml.AppendCloseTag(sTag);
            }
        public static KEYWORD_SETBLUEPRINT_POLICYS FromXml(string sXml)
            {
            MemoryGuard.ThrowIfOutOfMemory();
            using (XmlScanBuffer s = new XmlScanBuffer(sXml, "BLUEPRINT-POLICYS", false))
                {
                return InternalFromXml(s, out _);
                }
            }
        /// <summary>
        /// Same contract as the fragment reader: called after the element name, and returns with
        /// bScanEndTag telling the caller whether a close tag still has to be read.
        /// </summary>
        internal static unsafe KEYWORD_SETBLUEPRINT_POLICYS InternalFromXml(XmlScanBuffer s, out bool bScanEndTag)
            {
            KEYWORD_SETBLUEPRINT_POLICYS retData = new KEYWORD_SETBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (s.p[s.nPos] == '>') { s.nPos++; }
            else
                {
                bScanEndTag = s.FindEndOfATag();
                }
            if (bScanEndTag)
                {
                // Each pass reads one child by trying the three alternatives in turn. Children may
                // appear in any order and number, and the first element that matches none of them
                // ends the loop.
                while (true)
                    {
                    s.SkipSpaces();
                    ARObjectBase memberObj = null;
                    // The level is raised only while an alternative is tried and is lowered right
                    // after, so the tag stack names that candidate during its parse.
                    s.nLevel++;
                    s.a2sTagStack_[s.nLevel] = "BLUEPRINT-POLICY-LIST";//BLUEPRINT_POLICY_LIST
                    s.LeaveBytesInBuffer(23);
                    // All three alternatives share the same first 18 characters ('<' and the
                    // common name prefix). Index 18 is checked first because it is where they
                    // differ, so a non-matching candidate fails before the wider compares.
                    if (s.p[s.nPos] == '<' &&
                       s.p[s.nPos + 18] == 'L' &&
                       *(long*)(s.p + s.nPos + 1) == 0x00450055004C0042 /*"BLUE"*/ &&
                       *(long*)(s.p + s.nPos + 5) == 0x004E004900520050 /*"PRIN"*/ &&
                       *(long*)(s.p + s.nPos + 9) == 0x004F0050002D0054 /*"T-PO"*/ &&
                       *(long*)(s.p + s.nPos + 13) == 0x005900430049004C /*"LICY"*/ &&
                       *(long*)(s.p + s.nPos + 17) == 0x00530049004C002D /*"-LIS"*/ &&
                       s.p[s.nPos + 21] == 'T' &&
                       s.EnsureValueOkForSizeOf2AVX((uint)22))
                        {
                        // 22 characters: '<' plus the 21-character name. The 23 made readable
                        // above include the next character.
                        s.nPos += 22;
                        if (memberObj != null) throw new XmlScanException(Error.ChoiceValueAlreadySpecified, "BLUEPRINT-POLICY-LIST", s.details);
                        memberObj = BLUEPRINT_POLICY_LIST.InternalFromXml(s, out bool bScanEndTagInternal);
                        if (bScanEndTagInternal)
                            {
                            // 24 characters cover '</', the 21-character name and a possible '>'.
                            // The other two alternatives are sized the same way, 34 and 26.
                            s.LeaveBytesInBuffer(24);
                            if (*(int*)(s.p + s.nPos) != 0x002F003C /*"</"*/ ||
                              *(long*)(s.p + s.nPos + 2) != 0x00450055004C0042 /*"BLUE"*/ ||
                              *(long*)(s.p + s.nPos + 6) != 0x004E004900520050 /*"PRIN"*/ ||
                              *(long*)(s.p + s.nPos + 10) != 0x004F0050002D0054 /*"T-PO"*/ ||
                              *(long*)(s.p + s.nPos + 14) != 0x005900430049004C /*"LICY"*/ ||
                              *(long*)(s.p + s.nPos + 18) != 0x00530049004C002D /*"-LIS"*/ ||
                              s.p[s.nPos + 22] != 'T') s.ThrowExceptionIfntXmlCloseTag("BLUEPRINT-POLICY-LIST");
                            s.nPos += 23;
                            if (s.p[s.nPos] == '>') s.nPos++; else s.FindEndOfACloseTag();
                            }
                        }
                    s.nLevel--;
                    // Tried only when the previous alternative produced no object, so one pass
                    // yields at most one member.
                    if (memberObj == null)
                        {
                        s.nLevel++;
                        s.a2sTagStack_[s.nLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";//BLUEPRINT_POLICY_NOT_MODIFIABLE
                        // 33 = '<', the 31-character name and one more character.
                        s.LeaveBytesInBuffer(33);
                        if (s.p[s.nPos] == '<' &&
                           s.p[s.nPos + 18] == 'N' &&
                           *(long*)(s.p + s.nPos + 1) == 0x00450055004C0042 /*"BLUE"*/ &&
                           *(long*)(s.p + s.nPos + 5) == 0x004E004900520050 /*"PRIN"*/ &&
                           *(long*)(s.p + s.nPos + 9) == 0x004F0050002D0054 /*"T-PO"*/ &&
                           *(long*)(s.p + s.nPos + 13) == 0x005900430049004C /*"LICY"*/ &&
                           *(long*)(s.p + s.nPos + 17) == 0x0054004F004E002D /*"-NOT"*/ &&
                           *(long*)(s.p + s.nPos + 21) == 0x0044004F004D002D /*"-MOD"*/ &&
                           *(long*)(s.p + s.nPos + 25) == 0x0041004900460049 /*"IFIA"*/ &&
                           *(int*)(s.p + s.nPos + 29) == 0x004C0042 /*"BL"*/ &&
                           s.p[s.nPos + 31] == 'E' &&
                           s.EnsureValueOkForSizeOf2AVX((uint)32))
                            {
                            s.nPos += 32;
                            if (memberObj != null) throw new XmlScanException(Error.ChoiceValueAlreadySpecified, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.details);
                            memberObj = BLUEPRINT_POLICY_NOT_MODIFIABLE.InternalFromXml(s, out bool bScanEndTagInternal);
                            if (bScanEndTagInternal)
                                {
                                s.LeaveBytesInBuffer(34);
                                if (*(int*)(s.p + s.nPos) != 0x002F003C /*"</"*/ ||
                                  *(long*)(s.p + s.nPos + 2) != 0x00450055004C0042 /*"BLUE"*/ ||
                                  *(long*)(s.p + s.nPos + 6) != 0x004E004900520050 /*"PRIN"*/ ||
                                  *(long*)(s.p + s.nPos + 10) != 0x004F0050002D0054 /*"T-PO"*/ ||
                                  *(long*)(s.p + s.nPos + 14) != 0x005900430049004C /*"LICY"*/ ||
                                  *(long*)(s.p + s.nPos + 18) != 0x0054004F004E002D /*"-NOT"*/ ||
                                  *(long*)(s.p + s.nPos + 22) != 0x0044004F004D002D /*"-MOD"*/ ||
                                  *(long*)(s.p + s.nPos + 26) != 0x0041004900460049 /*"IFIA"*/ ||
                                  *(int*)(s.p + s.nPos + 30) != 0x004C0042 /*"BL"*/ ||
                                  s.p[s.nPos + 32] != 'E') s.ThrowExceptionIfntXmlCloseTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                s.nPos += 33;
                                if (s.p[s.nPos] == '>') s.nPos++; else s.FindEndOfACloseTag();
                                }
                            }
                        s.nLevel--;
                        }
                    if (memberObj == null)
                        {
                        s.nLevel++;
                        s.a2sTagStack_[s.nLevel] = "BLUEPRINT-POLICY-SINGLE";//BLUEPRINT_POLICY_SINGLE
                        s.LeaveBytesInBuffer(25);
                        if (s.p[s.nPos] == '<' &&
                           s.p[s.nPos + 18] == 'S' &&
                           *(long*)(s.p + s.nPos + 1) == 0x00450055004C0042 /*"BLUE"*/ &&
                           *(long*)(s.p + s.nPos + 5) == 0x004E004900520050 /*"PRIN"*/ &&
                           *(long*)(s.p + s.nPos + 9) == 0x004F0050002D0054 /*"T-PO"*/ &&
                           *(long*)(s.p + s.nPos + 13) == 0x005900430049004C /*"LICY"*/ &&
                           *(long*)(s.p + s.nPos + 17) == 0x004E00490053002D /*"-SIN"*/ &&
                           *(int*)(s.p + s.nPos + 21) == 0x004C0047 /*"GL"*/ &&
                           s.p[s.nPos + 23] == 'E' &&
                           s.EnsureValueOkForSizeOf2AVX((uint)24))
                            {
                            s.nPos += 24;
                            if (memberObj != null) throw new XmlScanException(Error.ChoiceValueAlreadySpecified, "BLUEPRINT-POLICY-SINGLE", s.details);
                            memberObj = BLUEPRINT_POLICY_SINGLE.InternalFromXml(s, out bool bScanEndTagInternal);
                            if (bScanEndTagInternal)
                                {
                                s.LeaveBytesInBuffer(26);
                                if (*(int*)(s.p + s.nPos) != 0x002F003C /*"</"*/ ||
                                  *(long*)(s.p + s.nPos + 2) != 0x00450055004C0042 /*"BLUE"*/ ||
                                  *(long*)(s.p + s.nPos + 6) != 0x004E004900520050 /*"PRIN"*/ ||
                                  *(long*)(s.p + s.nPos + 10) != 0x004F0050002D0054 /*"T-PO"*/ ||
                                  *(long*)(s.p + s.nPos + 14) != 0x005900430049004C /*"LICY"*/ ||
                                  *(long*)(s.p + s.nPos + 18) != 0x004E00490053002D /*"-SIN"*/ ||
                                  *(int*)(s.p + s.nPos + 22) != 0x004C0047 /*"GL"*/ ||
                                  s.p[s.nPos + 24] != 'E') s.ThrowExceptionIfntXmlCloseTag("BLUEPRINT-POLICY-SINGLE");
                                s.nPos += 25;
                                if (s.p[s.nPos] == '>') s.nPos++; else s.FindEndOfACloseTag();
                                }
                            }
                        s.nLevel--;
                        }
                    // A null memberObj means no alternative matched, which is the normal end of
                    // the child list.
                    if (memberObj != null)
                        {
                        if (null == retData.m_Choice) retData.m_Choice = new List<ARObjectBase>();
                        retData.m_Choice.Add(memberObj);
                        }
                    else
                        break;
                    }
                // As with the fragment list, spare capacity is trimmed, and a list that never
                // received a member stays null.
                if (null != retData.m_Choice) retData.m_Choice.TrimExcess();
                // No level change is needed here: this reader lowers s.nLevel after each attempt,
                // so only trailing whitespace is consumed before returning to the caller.
                s.SkipSpaces();
                }
            else s.SkipSpaces();//(/>)
            return retData;
            }
        }
    }
