/*
 * Reads and writes a BLUEPRINT-POLICYS element whose children are any sequence of
 * BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE elements,
 * kept in document order in one ARObjectBase list. Writing walks that list, and each recognised
 * item writes itself under its own tag between this element's opening and end tags. FromXml wraps
 * a string in a scanner and hands it to FromXmlNoPrepare. FromXmlNoPrepare reads one child after
 * another by matching tag names in place on the scanner's UTF-16 buffer, passes each body to the
 * child type's own FromXmlNoPrepare, and then checks that child's closing tag. Parsing and writing
 * share only the Choice list.
 */
using XmlScanner20 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS
    {
        // :choice
        protected List<ARObjectBase> m_Choice = null;

        // :choice
        public List<ARObjectBase> Choice
        {
            // Returns null, not an empty list, when the element was parsed with no children or
            // nothing was assigned; ToXmlNoPrepare treats null the same as no children.
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Adds a CR LF after the end tag written by ToXmlNoPrepare, so the whole element ends with
        /// its own line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlNoPrepare(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlNoPrepare(XmlStreamWriter sbXml, string sTag)
        {
            // The opening tag is the name plus the fixed characters written around it, so the
            // length passed to Check covers both; for sTag "BLUEPRINT-POLICYS" (17 characters) it
            // is 22.
            int tagLen = 5 + sTag.Length;
            sbXml.Check((uint)tagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Each item is tested against the three child types in turn and writes itself under
            // the matching tag name. An item that is null or of none of these types produces no
            // output, and a null list gives just the opening and end tags.
            if (m_Choice != null)
                foreach (ARObjectBase a in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST tBLUEPRINT_POLICY_LIST = a as BLUEPRINT_POLICY_LIST;
                    if (tBLUEPRINT_POLICY_LIST != null) tBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    BLUEPRINT_POLICY_NOT_MODIFIABLE tBLUEPRINT_POLICY_NOT_MODIFIABLE = a as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (tBLUEPRINT_POLICY_NOT_MODIFIABLE != null) tBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    BLUEPRINT_POLICY_SINGLE tBLUEPRINT_POLICY_SINGLE = a as BLUEPRINT_POLICY_SINGLE;
                    if (tBLUEPRINT_POLICY_SINGLE != null) tBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created with the root tag name and disposed by the using block even if
        /// parsing throws. The end-tag flag is discarded, so no closing tag is matched at this
        /// level after FromXmlNoPrepare returns.
        /// </summary>
        public unsafe static PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            using (XmlScanner20 scan = new XmlScanner20(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXmlNoPrepare(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after this element's name in its opening tag.
        /// bScanEndTag tells the caller whether a separate closing tag follows; the child branches
        /// below match a child's closing tag themselves only when that flag is true. Returns a new
        /// instance whose Choice stays null when no child matched.
        /// </summary>
        internal unsafe static PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS FromXmlNoPrepare
        (
            XmlScanner20 scan, out bool bScanEndTag
        )
        {
            PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS t = new PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;

            // If the opening tag ends right here, that character is consumed and content follows.
            // Otherwise ScanForEndTag decides, and a false result skips child parsing entirely.
            if (*((ushort*)scan.xmlp + scan.len) == 0x3E)
                ++scan.len;
            else
                bScanEndTag = scan.ScanForEndTag();

            if (bScanEndTag)
            {
                // Each pass reads at most one child; the three names are tried in order and the
                // first full match wins, so children may come in any order and number. Example:
                // with a single BLUEPRINT-POLICY-SINGLE child, the first pass fails on LIST and
                // NOT-MODIFIABLE, matches SINGLE and adds it, and the second pass matches nothing
                // and breaks, giving a one-item list.
                while (true)
                {
                    scan.SkipWs();

                    ARObjectBase a = null;
                    // Level and name are pushed before each attempt and popped right after it, so
                    // xmlLvl stays balanced whether or not the tag matched.
                    ++scan.xmlLvl;
                    scan.aLvlObjName[scan.xmlLvl] = "BLUEPRINT-POLICY-LIST";
                    // Covers the full 23-character opening tag "<BLUEPRINT-POLICY-LIST>" before
                    // the raw pointer reads below.
                    scan.Check(23);
                    // The first character and the one right after the shared BLUEPRINT-POLICY-
                    // prefix give a quick reject. Then the name is compared four UTF-16 characters
                    // at a time as 64-bit words, and the differences are OR-ed so the result is
                    // zero only when every chunk matches. CheckRest(22) then judges what follows
                    // '<' plus the 21-character name.
                    if (*((ushort*)scan.xmlp + scan.len) == 0x3C
                    && *((ushort*)scan.xmlp + scan.len + 18) == 0x4C // "<BLUEPRINT-POLICY-LIST>"
                    && ((*(long*)((ushort*)scan.xmlp + scan.len + 1)
                        - 0x00450055004C0042) // BLUEPRINT-POLICY-LIST
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 4)
                        - 0x004E004900520050)
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 8)
                        - 0x004F0050002D0054)
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 12)
                        - 0x005900430049004C)
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 16)
                        - 0x00530049004C002D)
                        | (*((ushort *)scan.xmlp + scan.len + 1 + 20)
                        - 0x54)) == 0
                    && scan.CheckRest(22))
                    {
                        // Moves past '<' and the name only, leaving the scanner where the child's
                        // FromXmlNoPrepare does its own check for the end of the opening tag.
                        scan.len += 22;

                        if (a != null) throw new XmlScanException(Error.DuplicateChildTag, "BLUEPRINT-POLICY-LIST", scan.scanInfo);
                        bool tmpbScanEndTag;
                        a = BLUEPRINT_POLICY_LIST.FromXmlNoPrepare(scan, out tmpbScanEndTag);
                        if (tmpbScanEndTag)
                        {
                            scan.Check(24);
                            // Compares "</" as one 32-bit read and the name in the same chunked
                            // way, and reports a mismatch through ErrEndTag. The 23 characters of
                            // "</" plus the name are then skipped, and the next character must
                            // close the end tag, else MissingCloseTag.
                            if ((*(uint*)((ushort*)scan.xmlp + scan.len) - 0x002F003C
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2)
                                - 0x00450055004C0042) // BLUEPRINT-POLICY-LIST
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 4)
                                - 0x004E004900520050)
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 8)
                                - 0x004F0050002D0054)
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 12)
                                - 0x005900430049004C)
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 16)
                                - 0x00530049004C002D)
                                | (*((ushort *)scan.xmlp + scan.len + 2 + 20)
                                - 0x54)) != 0)
                            {
                                scan.ErrEndTag("BLUEPRINT-POLICY-LIST");
                            }
                            scan.len += 23;
                            if (*((ushort*)scan.xmlp + scan.len) == 0x3E)
                                ++scan.len;
                            else
                                scan.MissingCloseTag();
                        }
                    }
                    --scan.xmlLvl;

                    // Tried only when the previous name did not match. The character after the
                    // shared prefix tells this name apart from the other two.
                    if (a == null)
                    {
                        ++scan.xmlLvl;
                        scan.aLvlObjName[scan.xmlLvl] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        scan.Check(33);
                        if (*((ushort*)scan.xmlp + scan.len) == 0x3C
                        && *((ushort*)scan.xmlp + scan.len + 18) == 0x4E // "<BLUEPRINT-POLICY-NOT-MODIFIABLE>"
                        && ((*(long*)((ushort*)scan.xmlp + scan.len + 1)
                            - 0x00450055004C0042) // BLUEPRINT-POLICY-NOT-MODIFIABLE
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 4)
                            - 0x004E004900520050)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 8)
                            - 0x004F0050002D0054)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 12)
                            - 0x005900430049004C)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 16)
                            - 0x0054004F004E002D)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 20)
                            - 0x0044004F004D002D)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 24)
                            - 0x0041004900460049)
                            | (*(int*)((ushort*)scan.xmlp + scan.len + 1 + 28)
                            - 0x004C0042)
                            | (*((ushort *)scan.xmlp + scan.len + 1 + 30)
                            - 0x45)) == 0
                        && scan.CheckRest(32))
                        {
                            // Example: "<BLUEPRINT-POLICY-NOT-MODIFIABLE>" is '<' plus a
                            // 31-character name, so 32 characters are skipped, the same span
                            // passed to CheckRest, and 33 are checked for the whole opening tag.
                            scan.len += 32;

                            if (a != null) throw new XmlScanException(Error.DuplicateChildTag, "BLUEPRINT-POLICY-NOT-MODIFIABLE", scan.scanInfo);
                            bool tmpbScanEndTag;
                            a = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlNoPrepare(scan, out tmpbScanEndTag);
                            if (tmpbScanEndTag)
                            {
                                scan.Check(34);
                                if ((*(uint*)((ushort*)scan.xmlp + scan.len) - 0x002F003C
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2)
                                    - 0x00450055004C0042) // BLUEPRINT-POLICY-NOT-MODIFIABLE
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 4)
                                    - 0x004E004900520050)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 8)
                                    - 0x004F0050002D0054)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 12)
                                    - 0x005900430049004C)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 16)
                                    - 0x0054004F004E002D)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 20)
                                    - 0x0044004F004D002D)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 24)
                                    - 0x0041004900460049)
                                    | (*(int*)((ushort*)scan.xmlp + scan.len + 2 + 28)
                                    - 0x004C0042)
                                    | (*((ushort *)scan.xmlp + scan.len + 2 + 30)
                                    - 0x45)) != 0)
                                {
                                    scan.ErrEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                // 33 covers "</" plus the 31-character name, leaving the scanner
                                // on the character that must close the end tag.
                                scan.len += 33;
                                if (*((ushort*)scan.xmlp + scan.len) == 0x3E)
                                    ++scan.len;
                                else
                                    scan.MissingCloseTag();
                            }
                        }
                        --scan.xmlLvl;
                    }

                    if (a == null)
                    {
                        ++scan.xmlLvl;
                        scan.aLvlObjName[scan.xmlLvl] = "BLUEPRINT-POLICY-SINGLE";
                        scan.Check(25);
                        if (*((ushort*)scan.xmlp + scan.len) == 0x3C
                        && *((ushort*)scan.xmlp + scan.len + 18) == 0x53 // "<BLUEPRINT-POLICY-SINGLE>"
                        && ((*(long*)((ushort*)scan.xmlp + scan.len + 1)
                            - 0x00450055004C0042) // BLUEPRINT-POLICY-SINGLE
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 4)
                            - 0x004E004900520050)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 8)
                            - 0x004F0050002D0054)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 12)
                            - 0x005900430049004C)
                            | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 16)
                            - 0x004E00490053002D)
                            | (*(int*)((ushort*)scan.xmlp + scan.len + 1 + 20)
                            - 0x004C0047)
                            | (*((ushort *)scan.xmlp + scan.len + 1 + 22)
                            - 0x45)) == 0
                        && scan.CheckRest(24))
                        {
                            // 24 is '<' plus the 23-character name BLUEPRINT-POLICY-SINGLE; the
                            // end tag below uses 25 for "</" plus the name.
                            scan.len += 24;

                            if (a != null) throw new XmlScanException(Error.DuplicateChildTag, "BLUEPRINT-POLICY-SINGLE", scan.scanInfo);
                            bool tmpbScanEndTag;
                            a = BLUEPRINT_POLICY_SINGLE.FromXmlNoPrepare(scan, out tmpbScanEndTag);
                            if (tmpbScanEndTag)
                            {
                                scan.Check(26);
                                if ((*(uint*)((ushort*)scan.xmlp + scan.len) - 0x002F003C
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2)
                                    - 0x00450055004C0042) // BLUEPRINT-POLICY-SINGLE
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 4)
                                    - 0x004E004900520050)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 8)
                                    - 0x004F0050002D0054)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 12)
                                    - 0x005900430049004C)
                                    | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 16)
                                    - 0x004E00490053002D)
                                    | (*(int*)((ushort*)scan.xmlp + scan.len + 2 + 20)
                                    - 0x004C0047)
                                    | (*((ushort *)scan.xmlp + scan.len + 2 + 22)
                                    - 0x45)) != 0)
                                {
                                    scan.ErrEndTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                scan.len += 25;
                                if (*((ushort*)scan.xmlp + scan.len) == 0x3E)
                                    ++scan.len;
                                else
                                    scan.MissingCloseTag();
                            }
                        }
                        --scan.xmlLvl;
                    }
                    // No candidate matched, so the loop stops and leaves the unmatched content
                    // unread for the caller.
                    if (a == null)
                        break;

                    // The list is created only on the first child, so an element without children
                    // keeps Choice null.
                    if (t.m_Choice == null) t.m_Choice = new List<ARObjectBase>();
                    t.m_Choice.Add(a);
                }

                // TrimExcess shrinks capacity to the count once parsing ends. The trailing SkipWs
                // leaves the scanner on the next markup for the caller.
                if (t.m_Choice != null)
                    t.m_Choice.TrimExcess();
                scan.SkipWs();
            }
            else
                scan.SkipWs();
            return t;
        }

    }
}
