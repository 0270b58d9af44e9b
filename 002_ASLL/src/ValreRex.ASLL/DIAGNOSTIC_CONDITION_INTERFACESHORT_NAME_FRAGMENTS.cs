/*
 * Writes and reads two XML wrapper elements. One holds a list of SHORT_NAME_FRAGMENT children; the
 * other holds an ordered list of three kinds of blueprint policy element, stored as ARObjectBase.
 * Writing goes from ToXml to TempToXml, which emits the opening tag, passes each child to that
 * child's own ToXml, then emits the closing tag. Reading goes from FromXml to TempFromXml on a
 * scanner built over the whole string. A parent parser can also call TempFromXml directly once it
 * has matched this element's start tag, and the parse shares the scanner's buffer, position and
 * element stack with the child TempFromXml calls. Child tags are recognised by comparing raw
 * buffer characters against fixed constants, and each read loop stops at the first tag that
 * matches none.
 */
using XmlUnicodeStringFPInstanceInterface = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser finds a first child; TempToXml treats null and an empty list
        /// alike, writing only the opening and closing tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }



        /// <summary>
        /// Writes the element through TempToXml and then a CRLF, so the line break follows the
        /// closing tag only at this level; TempToXml itself leaves the writer just after '&gt;'.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // sTag must be non-null because TempToXml reads its Length before writing anything.
            System.Diagnostics.Debug.Assert(sTag != null);

            TempToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Emits '&lt;tag&gt;' and CRLF, then each non-null child under the fixed name
        /// SHORT-NAME-FRAGMENT, then '&lt;/tag&gt;'; null entries are skipped, so a list [a, null,
        /// b] writes two children.
        /// </summary>
        internal void TempToXml(XmlStreamWriter sbXml, string sTag)
        {
            // '<' + tag + '>' + CR + LF
            int RequiredCapacity = (int)(1 + sTag.Length + 1 + 1 + 1);
            // Reserves room for the opening line only: for tag SHORT-NAME-FRAGMENTS, which has 20
            // characters, this is 1 + 20 + 1 + 1 + 1 = 24.
            sbXml.SetRequiredCapacity((uint)RequiredCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
                {
                    if (v != null)
                    {
                        v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }



        /// <summary>
        /// Parses a standalone string through a scanner given the root name SHORT-NAME-FRAGMENTS;
        /// the end-tag flag from TempFromXml is discarded, and the using block disposes the scanner
        /// even if parsing throws.
        /// </summary>
        public static DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Debug.Assert(null != sXml);

            using (XmlUnicodeStringFPInstanceInterface s = new XmlUnicodeStringFPInstanceInterface(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return TempFromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with s.pos just past the characters a caller matched for this element's start
        /// tag, as this method does for its own children with s.pos += 20. bScanEndTag tells the
        /// caller whether a separate closing tag still has to be matched: it is true after a plain
        /// '&gt;', and otherwise it is whatever ScanEmptyElementTagEnd returns.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS TempFromXml(XmlUnicodeStringFPInstanceInterface s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            //for Empty-Element-Tag
            if (s.pBuffer[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementTagEnd();
            }

            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped after it, so the
                // element stack holds it while any child is being read.
                s.curelem++;
                s.elemstack[s.curelem] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Each iteration probes for one more child start tag, with ScanTos called
                    // before the buffer at s.pos is inspected.
                    s.ScanTos();
                    s.RawEnsure(21);
                    // Compares 20 characters: '<' at offset 0; four 8-byte reads and one 4-byte
                    // read, which over a char buffer cover offsets 1 to 18; and 'T' at offset 19.
                    // RawEnsure(20) is tested last. Any mismatch ends the loop without moving pos,
                    // so the caller sees the same tag.
                    if (s.pBuffer[s.pos] != '<' ||
                        s.pBuffer[1 + s.pos] != 'S' ||
                        *(long*)(s.pBuffer + 1 + s.pos) != 23081287397408851L ||
                        *(long*)(s.pBuffer + 5 + s.pos) != 18296208496590932L ||
                        *(long*)(s.pBuffer + 9 + s.pos) != 19703441647796301L ||
                        *(long*)(s.pBuffer + 13 + s.pos) != 21673878153658450L ||
                        *(uint*)(s.pBuffer + 17 + s.pos) != 5111877u ||
                        s.pBuffer[19 + s.pos] != 'T' ||
                        !s.RawEnsure(20))
                    {
                        break;
                    }

                    // Skips the 20 matched characters so the child parser starts where this method
                    // itself expects to start.
                    s.pos += 20;

                    // Creating the list lazily keeps it null when the element has no children.
                    if (null == o.m_SHORT_NAME_FRAGMENT)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.TempFromXml(s, out bool bScanEndTag_SHORT_NAME_FRAGMENT));

                    //for End-Tag
                    if (bScanEndTag_SHORT_NAME_FRAGMENT)
                    {
                        // The child's end tag is matched only when the child had a separate
                        // opening tag. It is 21 characters (a 4-byte read over offsets 0 to 1,
                        // four 8-byte reads over 2 to 17, a 4-byte read over 18 to 19, and 'T' at
                        // 20) followed by '>', which is why 22 characters are requested.
                        s.RawEnsure(22);
                        if (*(uint*)(s.pBuffer + s.pos) != 3080252u ||
                            *(long*)(s.pBuffer + 2 + s.pos) != 23081287397408851L ||
                            *(long*)(s.pBuffer + 6 + s.pos) != 18296208496590932L ||
                            *(long*)(s.pBuffer + 10 + s.pos) != 19703441647796301L ||
                            *(long*)(s.pBuffer + 14 + s.pos) != 21673878153658450L ||
                            *(uint*)(s.pBuffer + 18 + s.pos) != 5111877u ||
                            s.pBuffer[20 + s.pos] != 'T')
                        {
                            s.UnexpectedEnd("SHORT-NAME-FRAGMENT");
                        }

                        // Moves past the 21 matched characters so pos sits on the expected '>';
                        // any other character is passed to UnexpectedEnd.
                        s.pos += 21;
                        if (s.pBuffer[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.UnexpectedEnd();
                        }
                    }
                }
                if (null != o.m_SHORT_NAME_FRAGMENT)
                {
                    // Shrinks the list's capacity to its count once no further child matches.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the name pushed before the loop, then calls ScanTos before returning to the
                // caller, which checks this element's own end tag.
                s.curelem--;
                s.ScanTos();
            }
            else
            {
                // Self-closed element: no children are read and the list stays null.
                s.ScanTos();
            }

            return o;
        }
    }

    public partial class DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the policy children in document order; the parser only adds BLUEPRINT_POLICY_LIST,
        /// BLUEPRINT_POLICY_NOT_MODIFIABLE and BLUEPRINT_POLICY_SINGLE instances.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }



        /// <summary>
        /// Same contract as the other ToXml: the element, then a trailing CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sTag != null);

            TempToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void TempToXml(XmlStreamWriter sbXml, string sTag)
        {
            // '<' + tag + '>' + CR + LF
            int RequiredCapacity = (int)(1 + sTag.Length + 1 + 1 + 1);
            // For tag BLUEPRINT-POLICYS, which has 17 characters, this reserves 1 + 17 + 1 + 1 + 1
            // = 21.
            sbXml.SetRequiredCapacity((uint)RequiredCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");
            if (m_Choice != null)
            {
                foreach (ARObjectBase v in m_Choice)
                {
                    // Each entry is tested against the three policy types in turn and written
                    // under the matching tag name; a null entry, or one of any other type, matches
                    // none and is left out of the output.
                    if (v is BLUEPRINT_POLICY_LIST o0)
                    {
                        o0.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    if (v is BLUEPRINT_POLICY_NOT_MODIFIABLE o1)
                    {
                        o1.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    if (v is BLUEPRINT_POLICY_SINGLE o2)
                    {
                        o2.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }



        /// <summary>
        /// Parses a standalone string whose root is given to the scanner as BLUEPRINT-POLICYS; the
        /// scanner is disposed when parsing finishes or throws.
        /// </summary>
        public static DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Debug.Assert(null != sXml);

            using (XmlUnicodeStringFPInstanceInterface s = new XmlUnicodeStringFPInstanceInterface(sXml, "BLUEPRINT-POLICYS", false))
            {
                return TempFromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Reads any mix and order of the three policy elements. Each loop iteration reads exactly
        /// one of them, trying the LIST, NOT-MODIFIABLE and SINGLE forms in that order, and a tag
        /// matching none of them ends the loop.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS TempFromXml(XmlUnicodeStringFPInstanceInterface s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS o = new DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;

            //for Empty-Element-Tag
            if (s.pBuffer[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementTagEnd();
            }

            if (bScanEndTag)
            {
                while (true)
                {
                    s.ScanTos();

                    // Reset on every iteration; it stays null unless a probe matches, and a null
                    // after all three probes ends the loop.
                    ARObjectBase Choice = null;

                    // Unlike the fragments reader, this one pushes and pops the element stack
                    // around each probe, so the entry names only the candidate currently being
                    // tried or parsed.
                    s.curelem++;
                    s.elemstack[s.curelem] = "BLUEPRINT-POLICY-LIST";
                    s.RawEnsure(23);
                    // The LIST probe matches 22 characters: '<' at offset 0, five 8-byte reads
                    // over offsets 1 to 20, and 'T' at 21. The single character at offset 18 is
                    // compared before the 8-byte reads, and RawEnsure(22) is evaluated only after
                    // all characters match.
                    if (s.pBuffer[s.pos] == '<' &&
                        s.pBuffer[18 + s.pos] == 'L' &&
                        *(long*)(s.pBuffer + 1 + s.pos) == 19422138470236226L &&
                        *(long*)(s.pBuffer + 5 + s.pos) == 21955361721417808L &&
                        *(long*)(s.pBuffer + 9 + s.pos) == 22236866760474708L &&
                        *(long*)(s.pBuffer + 13 + s.pos) == 25051560694841420L &&
                        *(long*)(s.pBuffer + 17 + s.pos) == 23362736604577837L &&
                        s.pBuffer[21 + s.pos] == 'T' && s.RawEnsure(22))
                    {
                        s.pos += 22;

                        if (null != Choice)
                        {
                            throw new XmlScanException(Error.MultipleChoice, "BLUEPRINT-POLICY-LIST", s.row);
                        }
                        Choice = BLUEPRINT_POLICY_LIST.TempFromXml(s, out bool bScanEndTag_BLUEPRINT_POLICY_LIST);

                        //for End-Tag
                        if (bScanEndTag_BLUEPRINT_POLICY_LIST)
                        {
                            // Closing tag for LIST: 23 characters followed by '>', hence the
                            // request for 24.
                            s.RawEnsure(24);
                            if (*(uint*)(s.pBuffer + s.pos) != 3080252u ||
                                *(long*)(s.pBuffer + 2 + s.pos) != 19422138470236226L ||
                                *(long*)(s.pBuffer + 6 + s.pos) != 21955361721417808L ||
                                *(long*)(s.pBuffer + 10 + s.pos) != 22236866760474708L ||
                                *(long*)(s.pBuffer + 14 + s.pos) != 25051560694841420L ||
                                *(long*)(s.pBuffer + 18 + s.pos) != 23362736604577837L ||
                                s.pBuffer[22 + s.pos] != 'T')
                            {
                                s.UnexpectedEnd("BLUEPRINT-POLICY-LIST");
                            }

                            s.pos += 23;
                            if (s.pBuffer[s.pos] == '>')
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.UnexpectedEnd();
                            }
                        }
                    }
                    s.curelem--;
                    // Tried only when the LIST probe did not match, so at most one form is
                    // consumed per iteration.
                    if (null == Choice)
                    {
                        s.curelem++;
                        s.elemstack[s.curelem] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.RawEnsure(33);
                        // The NOT-MODIFIABLE probe matches 32 characters: '<', seven 8-byte reads
                        // over offsets 1 to 28, a 4-byte read over 29 to 30, and 'E' at 31.
                        if (s.pBuffer[s.pos] == '<' &&
                            s.pBuffer[18 + s.pos] == 'N' &&
                            *(long*)(s.pBuffer + 1 + s.pos) == 19422138470236226L &&
                            *(long*)(s.pBuffer + 5 + s.pos) == 21955361721417808L &&
                            *(long*)(s.pBuffer + 9 + s.pos) == 22236866760474708L &&
                            *(long*)(s.pBuffer + 13 + s.pos) == 25051560694841420L &&
                            *(long*)(s.pBuffer + 17 + s.pos) == 23644237351223341L &&
                            *(long*)(s.pBuffer + 21 + s.pos) == 19140637723787309L &&
                            *(long*)(s.pBuffer + 25 + s.pos) == 18296187023392841L &&
                            *(uint*)(s.pBuffer + 29 + s.pos) == 4980802u &&
                            s.pBuffer[31 + s.pos] == 'E' && s.RawEnsure(32))
                        {
                            s.pos += 32;

                            if (null != Choice)
                            {
                                throw new XmlScanException(Error.MultipleChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.row);
                            }
                            Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.TempFromXml(s, out bool bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE);

                            //for End-Tag
                            if (bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE)
                            {
                                // Its closing tag is 33 characters followed by '>', hence 34.
                                s.RawEnsure(34);
                                if (*(uint*)(s.pBuffer + s.pos) != 3080252u ||
                                    *(long*)(s.pBuffer + 2 + s.pos) != 19422138470236226L ||
                                    *(long*)(s.pBuffer + 6 + s.pos) != 21955361721417808L ||
                                    *(long*)(s.pBuffer + 10 + s.pos) != 22236866760474708L ||
                                    *(long*)(s.pBuffer + 14 + s.pos) != 25051560694841420L ||
                                    *(long*)(s.pBuffer + 18 + s.pos) != 23644237351223341L ||
                                    *(long*)(s.pBuffer + 22 + s.pos) != 19140637723787309L ||
                                    *(long*)(s.pBuffer + 26 + s.pos) != 18296187023392841L ||
                                    *(uint*)(s.pBuffer + 30 + s.pos) != 4980802u ||
                                    s.pBuffer[32 + s.pos] != 'E')
                                {
                                    s.UnexpectedEnd("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }

                                s.pos += 33;
                                if (s.pBuffer[s.pos] == '>')
                                {
                                    s.pos++;
                                }
                                else
                                {
                                    s.UnexpectedEnd();
                                }
                            }
                        }
                        s.curelem--;
                    }
                    if (null == Choice)
                    {
                        s.curelem++;
                        s.elemstack[s.curelem] = "BLUEPRINT-POLICY-SINGLE";
                        s.RawEnsure(25);
                        // The SINGLE probe matches 24 characters: '<', five 8-byte reads over
                        // offsets 1 to 20, a 4-byte read over 21 to 22, and 'E' at 23.
                        if (s.pBuffer[s.pos] == '<' &&
                            s.pBuffer[18 + s.pos] == 'S' &&
                            *(long*)(s.pBuffer + 1 + s.pos) == 19422138470236226L &&
                            *(long*)(s.pBuffer + 5 + s.pos) == 21955361721417808L &&
                            *(long*)(s.pBuffer + 9 + s.pos) == 22236866760474708L &&
                            *(long*)(s.pBuffer + 13 + s.pos) == 25051560694841420L &&
                            *(long*)(s.pBuffer + 17 + s.pos) == 21955361721483309L &&
                            *(uint*)(s.pBuffer + 21 + s.pos) == 4980807u &&
                            s.pBuffer[23 + s.pos] == 'E' && s.RawEnsure(24))
                        {
                            s.pos += 24;

                            if (null != Choice)
                            {
                                throw new XmlScanException(Error.MultipleChoice, "BLUEPRINT-POLICY-SINGLE", s.row);
                            }
                            Choice = BLUEPRINT_POLICY_SINGLE.TempFromXml(s, out bool bScanEndTag_BLUEPRINT_POLICY_SINGLE);

                            //for End-Tag
                            if (bScanEndTag_BLUEPRINT_POLICY_SINGLE)
                            {
                                // Its closing tag is 25 characters followed by '>', hence 26.
                                s.RawEnsure(26);
                                if (*(uint*)(s.pBuffer + s.pos) != 3080252u ||
                                    *(long*)(s.pBuffer + 2 + s.pos) != 19422138470236226L ||
                                    *(long*)(s.pBuffer + 6 + s.pos) != 21955361721417808L ||
                                    *(long*)(s.pBuffer + 10 + s.pos) != 22236866760474708L ||
                                    *(long*)(s.pBuffer + 14 + s.pos) != 25051560694841420L ||
                                    *(long*)(s.pBuffer + 18 + s.pos) != 21955361721483309L ||
                                    *(uint*)(s.pBuffer + 22 + s.pos) != 4980807u ||
                                    s.pBuffer[24 + s.pos] != 'E')
                                {
                                    s.UnexpectedEnd("BLUEPRINT-POLICY-SINGLE");
                                }

                                s.pos += 25;
                                if (s.pBuffer[s.pos] == '>')
                                {
                                    s.pos++;
                                }
                                else
                                {
                                    s.UnexpectedEnd();
                                }
                            }
                        }
                        s.curelem--;
                    }
                    // No form matched: the tag at pos is left for the caller, normally this
                    // element's own end tag.
                    if (null == Choice)
                    {
                        break;
                    }
                    // Creating the list lazily keeps it null when no policy element is present.
                    if (null == o.m_Choice)
                    {
                        o.m_Choice = new List<ARObjectBase>();
                    }
                    o.m_Choice.Add(Choice);
                }
                if (null != o.m_Choice)
                {
                    // Shrinks the list's capacity to its count once the loop has ended.
                    o.m_Choice.TrimExcess();
                }
                // No pop is needed here, because each probe already popped its own entry; ScanTos
                // runs before control returns to the caller.
                s.ScanTos();
            }
            else
            {
                // Self-closed element: no policies are read and the list stays null.
                s.ScanTos();
            }

            return o;
        }
    }
}
