/*
 * Holds an ordered, mixed list of blueprint-policy objects and converts it to and from XML. ToXml
 * wraps WriteXml, which writes an opening tag, then each list item that is one of three policy
 * types under its own element name, then a closing tag. The string FromXml builds a scanner over
 * the text and hands it to the scanner-based FromXml. That method reads the children one at a
 * time, tries each of the three element names in turn, and appends whichever one parsed. Both
 * directions call Startup.Check before anything else.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Items are kept in document order. The list stays null when parsing finds no child
        /// element, so readers must handle null as well as empty.
        /// </summary>
        protected List<ARObjectBase>
          m_Choice;
        public List<ARObjectBase>
            Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Public entry point that writes the element and then a line break, so several calls in a
        /// row each end on their own line.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Xml.Helper.Startup.Check();
            WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag as the tag length plus five, so a 17-character tag
            // reserves 22.
            int iMax = 5 + sTag.Length;
            sbXml.Check((uint)iMax);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list still yields an element, with only its opening and closing tags.
            if (m_Choice != null)
            {
                foreach (var _item_ in m_Choice)
                {
                    // Each item is matched by its runtime type. Null items and items of any other
                    // ARObjectBase type fail all three tests and produce no output.
                    if (_item_ is BLUEPRINT_POLICY_LIST obj)
                        obj.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    if (_item_ is BLUEPRINT_POLICY_NOT_MODIFIABLE obj1)
                        obj1.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    if (_item_ is BLUEPRINT_POLICY_SINGLE obj2)
                        obj2.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole XML string. The scanner is disposed by the using block, and the
        /// closing-tag flag is discarded here.
        /// </summary>
        public static DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Xml.Helper.Startup.Check();
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                return FromXml(scan, out var _);
            }
        }
        /// <summary>
        /// Reads the content that follows a start-tag name the caller has already consumed.
        /// bScanEndTag tells the caller whether it must still read this element's closing tag. The
        /// flag starts true and is replaced by ScanEndTag's result unless the character at the
        /// cursor equals 62, in which case that character is only skipped.
        /// </summary>
        internal static DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS FromXml(global::Native.XmlStreamScanner scan1, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS = new();
            bScanEndTag = true;
            unsafe
            {
                // _ix counts two-byte characters, so the byte offset into _pXml is _ix * 2.
                if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 62)
                    scan1._ix++;
                else
                    bScanEndTag = scan1.ScanEndTag();
            }
            // Children are read only when bScanEndTag is true. Otherwise only whitespace is
            // skipped and the list stays null.
            if (bScanEndTag)
            {
                // Each pass reads at most one child, and the loop ends on the first pass where
                // none of the three names matches.
                while (true)
                {
                    scan1.TrimSpace();
                    ARObjectBase obj = null;
                    // The candidate name is pushed on the scanner's name stack while it is tried
                    // and popped afterwards, whether or not it matched.
                    scan1._iEle++;
                    scan1._asEle[scan1._iEle] = "BLUEPRINT-POLICY-LIST";
                    scan1.Check(23);
                    unsafe
                    {
                        // Matches the start tag by comparing characters at the cursor against
                        // fixed values in 64-, 32- and 16-bit chunks. OR-ing the differences gives
                        // zero only if every chunk matches, and IsNameEnd then rejects a longer
                        // name that merely begins with this one.
                        if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 60 && *(ushort*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) == 76 && (*(long*)((byte*)scan1._pXml + (scan1._ix + 1) * 2) - 19422138470236226L | *(long*)((byte*)scan1._pXml + (scan1._ix + 5) * 2) - 21955361721417808L | *(long*)((byte*)scan1._pXml + (scan1._ix + 9) * 2) - 22236866760474708L | *(long*)((byte*)scan1._pXml + (scan1._ix + 13) * 2) - 25051560694841420L | *(long*)((byte*)scan1._pXml + (scan1._ix + 17) * 2) - 23362736604577837L | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 21) * 2) - 84) == 0L && scan1.IsNameEnd(22))
                        {
                            // Skips the opening character plus the 21-character name, since 1 + 21
                            // = 22.
                            scan1._ix += 22;
                            if (obj != null)
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ChoiceDuplication, "BLUEPRINT-POLICY-LIST", scan1._iPos);
                            // x is the child's own bScanEndTag. When it is true, this method must
                            // verify and consume the child's closing tag.
                            obj = BLUEPRINT_POLICY_LIST.FromXml(scan1, out var x);
                            if (x)
                            {
                                scan1.Check(24);
                                // Compares the closing tag at the cursor against the same name and
                                // throws through ThrowUnknownEndTag on a mismatch. On success the
                                // cursor moves past the two leading characters and the name (2 +
                                // 21 = 23), then steps over one character equal to 62 or calls
                                // ScanToEnd.
                                if ((*(uint*)((byte*)scan1._pXml + scan1._ix * 2) - 3080252 | *(long*)((byte*)scan1._pXml + (scan1._ix + 2) * 2) - 19422138470236226L | *(long*)((byte*)scan1._pXml + (scan1._ix + 6) * 2) - 21955361721417808L | *(long*)((byte*)scan1._pXml + (scan1._ix + 10) * 2) - 22236866760474708L | *(long*)((byte*)scan1._pXml + (scan1._ix + 14) * 2) - 25051560694841420L | *(long*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) - 23362736604577837L | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 22) * 2) - 84) != 0L)
                                    scan1.ThrowUnknownEndTag("BLUEPRINT-POLICY-LIST");
                                scan1._ix += 23;
                                if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 62)
                                    scan1._ix++;
                                else
                                    scan1.ScanToEnd();
                            }

                        }
                    }
                    scan1._iEle--;
                    // The second alternative is tried only when the first did not match, so the
                    // order of the three tests decides which name is tried first at each position.
                    if (obj == null)
                    {
                        scan1._iEle++;
                        scan1._asEle[scan1._iEle] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        scan1.Check(33);
                        unsafe
                        {
                            if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 60 && *(ushort*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) == 78 && (*(long*)((byte*)scan1._pXml + (scan1._ix + 1) * 2) - 19422138470236226L | *(long*)((byte*)scan1._pXml + (scan1._ix + 5) * 2) - 21955361721417808L | *(long*)((byte*)scan1._pXml + (scan1._ix + 9) * 2) - 22236866760474708L | *(long*)((byte*)scan1._pXml + (scan1._ix + 13) * 2) - 25051560694841420L | *(long*)((byte*)scan1._pXml + (scan1._ix + 17) * 2) - 23644237351223341L | *(long*)((byte*)scan1._pXml + (scan1._ix + 21) * 2) - 19140637723787309L | *(long*)((byte*)scan1._pXml + (scan1._ix + 25) * 2) - 18296187023392841L | *(uint*)((byte*)scan1._pXml + (scan1._ix + 29) * 2) - 4980802 | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 31) * 2) - 69) == 0L && scan1.IsNameEnd(32))
                            {
                                // 32 is one opening character plus the 31-character name.
                                scan1._ix += 32;
                                if (obj != null)
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ChoiceDuplication, "BLUEPRINT-POLICY-NOT-MODIFIABLE", scan1._iPos);
                                // by has the same meaning as x above.
                                obj = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(scan1, out var by);
                                if (by)
                                {
                                    scan1.Check(34);
                                    if ((*(uint*)((byte*)scan1._pXml + scan1._ix * 2) - 3080252 | *(long*)((byte*)scan1._pXml + (scan1._ix + 2) * 2) - 19422138470236226L | *(long*)((byte*)scan1._pXml + (scan1._ix + 6) * 2) - 21955361721417808L | *(long*)((byte*)scan1._pXml + (scan1._ix + 10) * 2) - 22236866760474708L | *(long*)((byte*)scan1._pXml + (scan1._ix + 14) * 2) - 25051560694841420L | *(long*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) - 23644237351223341L | *(long*)((byte*)scan1._pXml + (scan1._ix + 22) * 2) - 19140637723787309L | *(long*)((byte*)scan1._pXml + (scan1._ix + 26) * 2) - 18296187023392841L | *(uint*)((byte*)scan1._pXml + (scan1._ix + 30) * 2) - 4980802 | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 32) * 2) - 69) != 0L)
                                        scan1.ThrowUnknownEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                    // 33 is the two leading characters plus the 31-character name.
                                    scan1._ix += 33;
                                    if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 62)
                                        scan1._ix++;
                                    else
                                        scan1.ScanToEnd();
                                }

                            }
                        }
                        scan1._iEle--;
                    }
                    // The third alternative is also tried only if nothing matched yet. Its skips
                    // are 24 and 25 for the 23-character name.
                    if (obj == null)
                    {
                        scan1._iEle++;
                        scan1._asEle[scan1._iEle] = "BLUEPRINT-POLICY-SINGLE";
                        scan1.Check(25);
                        unsafe
                        {
                            if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 60 && *(ushort*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) == 83 && (*(long*)((byte*)scan1._pXml + (scan1._ix + 1) * 2) - 19422138470236226L | *(long*)((byte*)scan1._pXml + (scan1._ix + 5) * 2) - 21955361721417808L | *(long*)((byte*)scan1._pXml + (scan1._ix + 9) * 2) - 22236866760474708L | *(long*)((byte*)scan1._pXml + (scan1._ix + 13) * 2) - 25051560694841420L | *(long*)((byte*)scan1._pXml + (scan1._ix + 17) * 2) - 21955361721483309L | *(uint*)((byte*)scan1._pXml + (scan1._ix + 21) * 2) - 4980807 | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 23) * 2) - 69) == 0L && scan1.IsNameEnd(24))
                            {
                                scan1._ix += 24;
                                if (obj != null)
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ChoiceDuplication, "BLUEPRINT-POLICY-SINGLE", scan1._iPos);
                                obj = BLUEPRINT_POLICY_SINGLE.FromXml(scan1, out var bo);
                                if (bo)
                                {
                                    scan1.Check(26);
                                    if ((*(uint*)((byte*)scan1._pXml + scan1._ix * 2) - 3080252 | *(long*)((byte*)scan1._pXml + (scan1._ix + 2) * 2) - 19422138470236226L | *(long*)((byte*)scan1._pXml + (scan1._ix + 6) * 2) - 21955361721417808L | *(long*)((byte*)scan1._pXml + (scan1._ix + 10) * 2) - 22236866760474708L | *(long*)((byte*)scan1._pXml + (scan1._ix + 14) * 2) - 25051560694841420L | *(long*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) - 21955361721483309L | *(uint*)((byte*)scan1._pXml + (scan1._ix + 22) * 2) - 4980807 | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 24) * 2) - 69) != 0L)
                                        scan1.ThrowUnknownEndTag("BLUEPRINT-POLICY-SINGLE");
                                    scan1._ix += 25;
                                    if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 62)
                                        scan1._ix++;
                                    else
                                        scan1.ScanToEnd();
                                }

                            }
                        }
                        scan1._iEle--;
                    }
                    // When no alternative matched, the cursor is at something other than these
                    // three children and reading this element's content stops.
                    if (obj == null)
                        break;
                    // The list is created on the first parsed child, which is why an element with
                    // no children leaves Choice null.
                    if (dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS.m_Choice == null)
                        dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS.m_Choice = new();
                    dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS.m_Choice.Add(obj);
                }
                // Releases unused capacity once no more items can be added.
                if (dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS.m_Choice != null)
                    dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS.m_Choice.TrimExcess();
                // Whitespace is skipped before returning in both branches.
                scan1.TrimSpace();
            }
            else
                scan1.TrimSpace();
            return dIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS;
        }
    }
}
