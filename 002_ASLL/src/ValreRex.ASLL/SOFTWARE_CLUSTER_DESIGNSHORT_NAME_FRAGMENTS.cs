/*
 * Reads and writes three XML element types with hand-written, pointer-based scanning: a
 * SHORT-NAME-FRAGMENTS list wrapper, a CONTAINED-PROCESS-REF reference with a text value and
 * attributes, and a CONTAINED-PROCESS-REFS list wrapper. Writing goes from a wrapper's ToXml,
 * which opens its tag and calls ToXml on each non-null child before AppendEnd closes the tag.
 * Reading goes from FromXml, which makes an XmlScanner for one root tag and calls
 * FromXml_NoNullCheck. That method moves the scanner's shared cursor, m_pcharTagValueStart, past
 * what it consumes. Each parser returns through bScanEndTag whether its caller still has to match
 * the element's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;




#pragma warning disable 1591

namespace ValreRex.ASLL {
    public partial class SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS { // Wrapper
        /// <summary>
        /// Stays null until the first child element is read or a caller sets it; serializing a null
        /// list writes an empty wrapper element.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        /// <summary>
        /// Unlike ToXml_NoNullCheck, this adds a CRLF after the closing tag, so each element
        /// written through the public method ends its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();

            ToXml_NoNullCheck(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_NoNullCheck(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the open tag before appending; the fixed 5 covers the angle
            // brackets and CRLF around the tag name.
            int _num = 5 + sTag.Length;
            sbXml.IncSize((uint)_num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT current in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped silently, so they are lost on a round
                    // trip.
                    if (current != null)
                    {
                        current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEnd(sTag);
        }
        public static SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // The scanner is disposed when parsing ends; the end-tag flag is dropped because there
            // is no enclosing parser to consume a closing tag.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml_NoNullCheck(s, out _);
            }
        }
        internal unsafe static SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS FromXml_NoNullCheck(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS inst = new SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS();
            System.Collections.Generic.List<SHORT_NAME_FRAGMENT> list = default;
            bool bEndTag = false;
            bScanEndTag = true;
            // A '>' at the cursor means the start tag closed normally and content follows.
            // Otherwise NextTag decides whether there is content to scan; a false result leaves
            // bScanEndTag false, and the caller then does not look for a closing tag.
            if (*(char*)(s.pChars + s.m_pcharTagValueStart) == '>')
            {
                s.m_pcharTagValueStart++;
            }
            else
            {
                bScanEndTag = s.NextTag();
            }

            if (bScanEndTag)
            {
                // Goes down one level and records the child tag name there for the scanner; the
                // level is restored after the loop.
                s.m_HierarchyLevel++;
                s.m_CurrentlyParsed[s.m_HierarchyLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipBlanks();
                    // Needs 21 characters: the 20 of "<SHORT-NAME-FRAGMENT" plus the one after it,
                    // which MoveNextIfBlanks(20) must also accept before the tag is consumed.
                    s.EnsureCapacity(21);
                    if (pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "<SHORT-NAME-FRAGMENT") && s.MoveNextIfBlanks(20))
                    {
                        s.m_pcharTagValueStart += 20;
                        // The list is made lazily, so an element with no children keeps the field
                        // null instead of an empty list.
                        if (list == default) list = inst.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        list.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_NoNullCheck(s, out bEndTag));
                        // The child returns true when it had content, so its closing tag is still
                        // in the input. "</SHORT-NAME-FRAGMENT" is 21 characters, and
                        // EnsureCapacity(22) makes sure the '>' after it can be read too.
                        if (bEndTag)
                        {
                            s.EnsureCapacity(22);
                            if (pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "</SHORT-NAME-FRAGMENT") == false)
                            {
                                s.RaiseOnEndTagError("SHORT-NAME-FRAGMENT");
                            }
                            s.m_pcharTagValueStart += "</SHORT-NAME-FRAGMENT".Length;
                            if (*(char*)(s.pChars + s.m_pcharTagValueStart) == '>')
                            {
                                s.m_pcharTagValueStart++;
                            }
                            else
                            {
                                // Handles blanks between the closing tag name and its '>', such as
                                // "</SHORT-NAME-FRAGMENT >".
                                s.SkipBlanksAndAssertEndTagClosed();
                            }
                        }

                        continue;
                    }

                    // Any input that is not another child start tag ends the loop; usually that is
                    // this wrapper's own closing tag, which its caller checks because bScanEndTag
                    // is true.
                    break;
                }
                // Shrinks the list's spare capacity once all children are read.
                if (list != default) list.TrimExcess();
                s.m_HierarchyLevel--;
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }

            return inst;
        }

    }
    public class SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF : ARRefBase { // Wrapper
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public PROCESS_DESIGN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string @sType)
        {
            RuntimeCheck.Verify();

            ToXml_NoNullCheck(sbXml, sTag, @sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_NoNullCheck(XmlStreamWriter sbXml, string sTag, string @sType)
        {
            // Capacity hint for IncSize. It adds fixed amounts for the tag, the markup and the
            // attribute names, plus eight per character of each non-null string attribute to leave
            // room for escaping.
            int _num = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 66 + 12;
            sbXml.IncSize((uint)_num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller asks for another type name;
            // the list wrapper passes this type's own name, so its children never get it.
            if (sType != "SOFTWARE-CLUSTER-DESIGNCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF")
            {
                sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DESIGNCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Enum values above PROCESS_DESIGN have no entry looked up in ProcessDesignSubtypes,
            // so DEST is then written as an empty attribute.
            if (m_DEST <= PROCESS_DESIGN__SUBTYPES_ENUM.PROCESS_DESIGN)
            {
                sbXml.AppendRaw(_EnumConverter.ProcessDesignSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are written only when non-null, in a fixed order: S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an empty element, "<tag ...></tag>", and is read back as text
            // rather than null.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEnd(sTag);
        }
        public static SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            using (XmlScanner s = new XmlScanner(sXml, "CONTAINED-PROCESS-REF", false))
            {
                return FromXml_NoNullCheck(s, out _);
            }
        }
        internal unsafe static SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF FromXml_NoNullCheck(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF inst = new SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF();
            // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. Each
            // flag rejects a duplicate of its attribute, but only DEST's flag is checked as
            // required after the loop.
            bool _required0 = false;
            bool _required1 = false;
            bool _required2 = false;
            bool _required3 = false;
            bool _required4 = false;
            bool _required5 = false;
            while (true)
            {
                s.SkipBlanks();
                // 16 characters is the length of "BLUEPRINT-VALUE=", the longest attribute prefix
                // compared below.
                s.EnsureCapacity(16);
                // NameOfAction names the attribute being tested for the scanner and is cleared
                // after the loop.
                s.NameOfAction = "DEST";
                // The cheap check of the second character ('E') rejects most other attributes
                // before the full case-insensitive compare of "DEST=".
                if (*(char*)(s.pChars + (s.m_pcharTagValueStart + 1)) == 'E' && pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "DEST="))
                {
                    s.m_pcharTagValueStart += 5;
                    if (_required0)
                    {
                        throw new XmlScanException(Error.Xml_ElementDuplicated, "DEST", s.HierarchyInfo);
                    }
                    // The enum is parsed by its position in ProcessDesignSubtypes, the same table
                    // the writer indexes into.
                    inst.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.GetNextEnum(_EnumConverter.ProcessDesignSubtypes);
                    _required0 = true;
                    continue;
                }
                s.NameOfAction = "S";
                // Reads two characters as one int and compares them with a constant in a single
                // step; on a match the cursor moves past those two characters.
                if (*(int*)(s.pChars + s.m_pcharTagValueStart) == 3997779)
                {
                    s.m_pcharTagValueStart += 2;
                    if (_required1)
                    {
                        throw new XmlScanException(Error.Xml_ElementDuplicated, "S", s.HierarchyInfo);
                    }
                    inst.m_S = s.GetNextString();
                    _required1 = true;
                    continue;
                }
                s.NameOfAction = "T";
                if (*(int*)(s.pChars + s.m_pcharTagValueStart) == 3997780)
                {
                    s.m_pcharTagValueStart += 2;
                    if (_required2)
                    {
                        throw new XmlScanException(Error.Xml_ElementDuplicated, "T", s.HierarchyInfo);
                    }
                    inst.m_T = s.GetNextString();
                    _required2 = true;
                    continue;
                }
                s.NameOfAction = "BASE";
                if (*(char*)(s.pChars + (s.m_pcharTagValueStart + 1)) == 'A' && pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "BASE="))
                {
                    s.m_pcharTagValueStart += 5;
                    if (_required3)
                    {
                        throw new XmlScanException(Error.Xml_ElementDuplicated, "BASE", s.HierarchyInfo);
                    }
                    inst.m_BASE = s.GetNextString();
                    _required3 = true;
                    continue;
                }
                s.NameOfAction = "BLUEPRINT-VALUE";
                if (*(char*)(s.pChars + (s.m_pcharTagValueStart + 1)) == 'L' && pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "BLUEPRINT-VALUE="))
                {
                    s.m_pcharTagValueStart += 16;
                    if (_required4)
                    {
                        throw new XmlScanException(Error.Xml_ElementDuplicated, "BLUEPRINT-VALUE", s.HierarchyInfo);
                    }
                    inst.m_BLUEPRINT_VALUE = s.GetNextString();
                    _required4 = true;
                    continue;
                }
                s.NameOfAction = "INDEX";
                if (*(char*)(s.pChars + (s.m_pcharTagValueStart + 1)) == 'N' && pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "INDEX="))
                {
                    s.m_pcharTagValueStart += 6;
                    if (_required5)
                    {
                        throw new XmlScanException(Error.Xml_ElementDuplicated, "INDEX", s.HierarchyInfo);
                    }
                    inst.m_INDEX = s.GetNextString();
                    _required5 = true;
                    continue;
                }
                // The attribute list ends at '>' or "/>"; any other text at the cursor is an
                // unknown attribute, and RaiseOnUnexpectedProperty is called for it.
                if (*(char*)(s.pChars + s.m_pcharTagValueStart) == '>' || (*(char*)(s.pChars + s.m_pcharTagValueStart) == '/' && *(char*)(s.pChars + (s.m_pcharTagValueStart + 1)) == '>'))
                {
                    break;
                }
                s.RaiseOnUnexpectedProperty();
            }
            s.NameOfAction = null;
            // A missing DEST fails the whole element even when every other attribute is there.
            if (_required0 == false)
            {
                throw new XmlScanException(Error.Xml_RequiredAttributeMissing, "SOFTWARE-CLUSTER-DESIGNCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF", s.HierarchyInfo);
            }
            bScanEndTag = true;
            // A plain '>' means text content follows. In the other case,
            // SkipBlanksAndCheckIfNextTagFound decides whether a closing tag must be scanned.
            if (*(char*)(s.pChars + s.m_pcharTagValueStart) == '>')
            {
                s.m_pcharTagValueStart++;
            }
            else
            {
                bScanEndTag = s.SkipBlanksAndCheckIfNextTagFound();
            }

            if (bScanEndTag)
            {
                // The value is put together from the text before the next tag and whatever
                // GetRemainingValue returns after it.
                string sText = s.GetEverythingBeforeNextTag();
                inst.m_Value = sText + s.GetRemainingValue();
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }

            return inst;
        }

    }
    public partial class SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS { // Wrapper
        /// <summary>
        /// Same lazy-null rule as the fragment list: null until a CONTAINED-PROCESS-REF child is
        /// parsed or set.
        /// </summary>
        protected System.Collections.Generic.List<SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF> m_CONTAINED_PROCESS_REF;
        public System.Collections.Generic.List<SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF> CONTAINED_PROCESS_REF { get { return m_CONTAINED_PROCESS_REF; } set { m_CONTAINED_PROCESS_REF = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();

            ToXml_NoNullCheck(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_NoNullCheck(XmlStreamWriter sbXml, string sTag)
        {
            int _num = 5 + sTag.Length;
            sbXml.IncSize((uint)_num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_CONTAINED_PROCESS_REF != null)
            {
                foreach (SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF current in m_CONTAINED_PROCESS_REF)
                {
                    if (current != null)
                    {
                        // Passing the class's own type name as sType keeps xsi:type off each child
                        // element.
                        current.ToXml(sbXml, "CONTAINED-PROCESS-REF", "SOFTWARE-CLUSTER-DESIGNCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF");
                    }
                }
            }

            sbXml.AppendEnd(sTag);
        }
        public static SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // The root tag given to the scanner is "CONTAINED-PROCESS-REFS"; each child is read as
            // "CONTAINED-PROCESS-REF".
            using (XmlScanner s = new XmlScanner(sXml, "CONTAINED-PROCESS-REFS", false))
            {
                return FromXml_NoNullCheck(s, out _);
            }
        }
        internal unsafe static SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS FromXml_NoNullCheck(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS inst = new SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS();
            System.Collections.Generic.List<SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF> list = default;
            bool bEndTag = false;
            bScanEndTag = true;
            if (*(char*)(s.pChars + s.m_pcharTagValueStart) == '>')
            {
                s.m_pcharTagValueStart++;
            }
            else
            {
                bScanEndTag = s.NextTag();
            }

            if (bScanEndTag)
            {
                s.m_HierarchyLevel++;
                s.m_CurrentlyParsed[s.m_HierarchyLevel] = "CONTAINED-PROCESS-REF";
                while (true)
                {
                    s.SkipBlanks();
                    // 23 characters: the 22 of "<CONTAINED-PROCESS-REF" plus the following
                    // character checked by MoveNextIfBlanks(22).
                    s.EnsureCapacity(23);
                    if (pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "<CONTAINED-PROCESS-REF") && s.MoveNextIfBlanks(22))
                    {
                        s.m_pcharTagValueStart += 22;
                        if (list == default) list = inst.m_CONTAINED_PROCESS_REF = new System.Collections.Generic.List<SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF>();
                        // The child parser reads its attributes and text; bEndTag tells this loop
                        // whether "</CONTAINED-PROCESS-REF" still has to be matched.
                        list.Add(ValreRex.ASLL.SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF.FromXml_NoNullCheck(s, out bEndTag));
                        if (bEndTag)
                        {
                            // "</CONTAINED-PROCESS-REF" is 23 characters; the 24th is the '>'
                            // tested right after it.
                            s.EnsureCapacity(24);
                            if (pFastStr.EqualsAsciiNC(s.pChars + s.m_pcharTagValueStart, "</CONTAINED-PROCESS-REF") == false)
                            {
                                s.RaiseOnEndTagError("CONTAINED-PROCESS-REF");
                            }
                            s.m_pcharTagValueStart += "</CONTAINED-PROCESS-REF".Length;
                            if (*(char*)(s.pChars + s.m_pcharTagValueStart) == '>')
                            {
                                s.m_pcharTagValueStart++;
                            }
                            else
                            {
                                s.SkipBlanksAndAssertEndTagClosed();
                            }
                        }

                        continue;
                    }

                    // The loop stops at the first input that is not a CONTAINED-PROCESS-REF start
                    // tag, leaving the wrapper's end tag for the caller.
                    break;
                }
                if (list != default) list.TrimExcess();
                // Restores the level raised before the loop, so that the scanner's level matches
                // the enclosing element again.
                s.m_HierarchyLevel--;
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }

            return inst;
        }

    }
}

#pragma warning restore CS1591
