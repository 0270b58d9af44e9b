/*
 * Defines three partial classes that turn one element and its contents into XML text and back
 * through a streaming writer and scanner. Two classes hold a list of child elements: ToXml and
 * ToXmlRest write the open tag, each non-null child and the end tag, while FromXml sets up a
 * scanner and FromXmlRest reads repeated children until one does not match. The third class holds
 * a DEST enum, optional string attributes and text content, and its scanner path reads attributes
 * in any order before the text. Every FromXmlRest leaves the scanner after the element and
 * trailing whitespace, so a parent can keep scanning with the same scanner.
 */
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the scanner finds a first child, so a freshly parsed element with no
        /// children has a null list, not an empty one.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Public entry point: writes the whole element, then a CRLF, so each element written this
        /// way ends on its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            ToXmlRest(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlRest(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag markup only, e.g. sTag "X" gives 6; the children reserve
            // their own space when they are written.
            int n = 5 + sTag.Length;
            sbXml.Reserve((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // A null list and an empty list both produce an open tag directly followed by the end
            // tag.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped silently, so the written child count can be lower
                    // than the list count.
                    if (o != null)
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates a scanner over the whole string, with "SHORT-NAME-FRAGMENTS" as the outer tag
        /// name, and hands it to FromXmlRest; the scanner is disposed when parsing returns or
        /// throws.
        /// </summary>
        public static ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXmlRest(s, out _);
        }

        /// <summary>
        /// The scanner index must sit just after the element name; bScanEndTag tells the caller
        /// whether content and a closing tag follow and must still be consumed.
        /// </summary>
        internal static unsafe ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS FromXmlRest(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS ret = new ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A close character right here means the open tag ends now; otherwise FReadCloseTag
            // decides, and a false result skips all child parsing.
            if (s.Ptr[s.Index] == ValreRex.Xml.Helper.Def.C_CLOSE)
                s.Index += 1;
            else
                bScanEndTag = s.FReadCloseTag();

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack; the matching pop
                // after the loop keeps TagLevel balanced for the parent.
                s.TagLevel += 1;
                s.Tags[s.TagLevel] = "SHORT-NAME-FRAGMENT";

                for (;;)
                {
                    s.SkipWSOptional();
                    // Ensures at least 21 units are readable, since the test below reads up to
                    // offset 20.
                    s.CheckIndex(21);

                    // Each packed constant is subtracted from a wide read and the differences are
                    // ORed, so the test passes only when every compared unit equals its constant;
                    // any mismatch, or a failed CheckDoubleChar(20), ends the child loop.
                    if ((s.Ptr[s.Index + 0] != ValreRex.Xml.Helper.Def.C_OPEN
                    || s.Ptr[s.Index + 1] != ValreRex.Xml.Helper.Def.C_S
                    || (*(long*)(s.Ptr + s.Index + 1) - 0x0052004F00480053L
                        | *(long*)(s.Ptr + s.Index + 5) - 0x0041004E002D0054L
                        | *(long*)(s.Ptr + s.Index + 9) - 0x0046002D0045004DL
                        | *(long*)(s.Ptr + s.Index + 13) - 0x004D004700410052L
                        | *(uint*)(s.Ptr + s.Index + 17) - 0x4E0045u
                        | (uint)(s.Ptr[s.Index + 19] - 0x54)) != 0)
                    || !s.CheckDoubleChar(20))
                        break;

                    // Moves past the matched open-tag prefix so the child parser starts at its own
                    // attributes.
                    s.Index += 20;

                    if (ret.m_SHORT_NAME_FRAGMENT == null)
                        ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

                    // The child parser advances the shared scanner; its _bScanEndTag says whether
                    // this loop must consume the child's closing tag.
                    ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlRest(s, out bool _bScanEndTag));

                    if (_bScanEndTag)
                    {
                        // The closing-tag check reads 22 units, one more than the open tag, for
                        // the extra slash.
                        s.CheckIndex(22);

                        // Same subtract-and-OR test as above; a mismatch calls Index_ExpectString
                        // with the child name instead of breaking out of the loop.
                        if ((*(uint*)(s.Ptr + s.Index + 0) - 0x2F003Cu
                        | *(long*)(s.Ptr + s.Index + 2) - 0x0052004F00480053L
                        | *(long*)(s.Ptr + s.Index + 6) - 0x0041004E002D0054L
                        | *(long*)(s.Ptr + s.Index + 10) - 0x0046002D0045004DL
                        | *(long*)(s.Ptr + s.Index + 14) - 0x004D004700410052L
                        | *(uint*)(s.Ptr + s.Index + 18) - 0x4E0045u
                        | (uint)(s.Ptr[s.Index + 20] - 0x54)) != 0)
                            s.Index_ExpectString("SHORT-NAME-FRAGMENT");

                        // Moves over the matched closing tag up to its final character, which must
                        // be the close character or FThrowCloseTag is called.
                        s.Index += 21;

                        if (s.Ptr[s.Index] == ValreRex.Xml.Helper.Def.C_CLOSE)
                            s.Index += 1;
                        else
                            s.FThrowCloseTag();
                    }
                }

                // Shrinks the list capacity to its count once reading ends, so the parsed tree
                // holds no spare slots.
                if (ret.m_SHORT_NAME_FRAGMENT!=null) ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.TagLevel -= 1;
                s.SkipWSOptional();
            }
            else
                s.SkipWSOptional();

            return ret;
        }
    }

    public partial class ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromXmlRest throws XmlAttMiss when DEST is absent.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; written through WriteC14n and rebuilt on reading from
        /// FReadText plus FReadXmlCloseTagSpace.
        /// </summary>
        protected string m_Value;

        public TRACEABLE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element plus a CRLF; sType is the type the caller expects, used to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            ToXmlRest(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlRest(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size before writing: each present string attribute adds
            // Length*8, e.g. m_S of length 3 adds 24, and absent ones add nothing beyond the fixed
            // terms.
            int n = 5 + sTag.Length + 8 + 33 + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length*8 : 0) + 47 + 12;
            sbXml.Reserve((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // The xsi:type attribute is written only when the caller expects a different type than
            // this class.
            if (sType != "ECUC-CHOICE-CONTAINER-DEFRELATED-TRACE-ITEM-REF")
            {
                sbXml.Write(" xsi:type=\"ECUC-CHOICE-CONTAINER-DEFRELATED-TRACE-ITEM-REF\"");
            }

            sbXml.Write(" DEST=\"");
            {
                // The enum is written by its integer value as an index into the name array; values
                // of 18 or more leave the DEST attribute empty.
                int n1 = (int)m_DEST;
                if (n1 < 18)
                    sbXml.WriteEnum(ValreRex.ASLL.Def.eTRACEABLE__SUBTYPES_ENUMArray[n1]);
            }
            sbXml.Write('"');

            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX, whatever order it was read in.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteC14n(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteC14n(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteC14n(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteC14n(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteC14n(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');

            // A null value gives an element with no text between the open and end tags.
            if (m_Value != null)
            {
                sbXml.WriteC14n(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a single element from a string, with "RELATED-TRACE-ITEM-REF" as the outer tag
        /// name; the bScanEndTag result is discarded here.
        /// </summary>
        public static ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
                return FromXmlRest(s, out _);
        }

        internal static unsafe ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF FromXmlRest(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF ret = new ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF();
            // One flag per known attribute records that it has been seen, which drives the
            // duplicate check and the required-DEST check.
            bool bDEST=false, bS=false, bT=false, bBASE=false, bBLUEPRINT_VALUE=false, bINDEX=false;

            // Each pass tries every known attribute in turn; a match reads its value and restarts
            // the loop, so attributes may come in any order.
            for (;;)
            {
                s.SkipWSOptional();
                // Guarantees 16 readable units, enough for the longest attribute test below.
                s.CheckIndex(16);
                // AttName is updated before each test so the scanner always holds the name of the
                // attribute being tried.
                s.AttName = "DEST";

                if (s.Ptr[s.Index + 1] == ValreRex.Xml.Helper.Def.C_E
                && (*(long*)(s.Ptr + s.Index + 0) - 0x0054005300450044L
                    | (uint)(s.Ptr[s.Index + 4] - 0x3D)) == 0)
                {
                    // Moves past the matched name and its equals sign so AttEnum starts at the
                    // quoted value.
                    s.Index += 5;

                    if (bDEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttDup, "DEST", s.Tag);
                    // AttEnum maps the quoted text to its index in the same name array the writer
                    // uses, so reading and writing share one mapping.
                    ret.m_DEST = (ValreRex.ASLL.TRACEABLE__SUBTYPES_ENUM)s.AttEnum(ValreRex.ASLL.Def.eTRACEABLE__SUBTYPES_ENUMArray);

                    bDEST = true;
                    continue;
                }

                s.AttName = "S";

                // One 32-bit read covers the single-letter name plus its equals sign; S and T are
                // tested this way.
                if (*(uint*)(s.Ptr + s.Index) - 0x3D0053u == 0)
                {
                    s.Index += 2;

                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttDup, "S", s.Tag);

                    ret.m_S = s.AttValue();

                    bS = true;
                    continue;
                }

                s.AttName = "T";

                if (*(uint*)(s.Ptr + s.Index) - 0x3D0054u == 0)
                {
                    s.Index += 2;

                    if (bT)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttDup, "T", s.Tag);
                    ret.m_T = s.AttValue();

                    bT = true;
                    continue;
                }

                s.AttName = "BASE";

                if (s.Ptr[s.Index + 1] == ValreRex.Xml.Helper.Def.C_A
                && (*(long*)(s.Ptr + s.Index + 0) - 0x0045005300410042L
                    | (uint)(s.Ptr[s.Index + 4] - 0x3D)) == 0)
                {
                    s.Index += 5;

                    if (bBASE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttDup, "BASE", s.Tag);
                    ret.m_BASE = s.AttValue();

                    bBASE = true;
                    continue;
                }

                s.AttName = "BLUEPRINT-VALUE";

                // The second unit is compared first as a cheap filter before the four 64-bit reads
                // of the full name.
                if (s.Ptr[s.Index + 1] == ValreRex.Xml.Helper.Def.C_L
                && (*(long*)(s.Ptr + s.Index + 0) - 0x00450055004C0042L
                    | *(long*)(s.Ptr + s.Index + 4) - 0x004E004900520050L
                    | *(long*)(s.Ptr + s.Index + 8) - 0x00410056002D0054L
                    | *(long*)(s.Ptr + s.Index + 12) - 0x003D00450055004CL) == 0)
                {
                    s.Index += 16;

                    if (bBLUEPRINT_VALUE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttDup, "BLUEPRINT-VALUE", s.Tag);

                    ret.m_BLUEPRINT_VALUE = s.AttValue();

                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.AttName = "INDEX";

                if (s.Ptr[s.Index + 1] == ValreRex.Xml.Helper.Def.C_N
                && (*(long*)(s.Ptr + s.Index + 0) - 0x00450044004E0049L
                    | *(uint*)(s.Ptr + s.Index + 4) - 0x3D0058u) == 0)
                {
                    s.Index += 6;

                    if (bINDEX)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttDup, "INDEX", s.Tag);
                    ret.m_INDEX = s.AttValue();

                    bINDEX = true;
                    continue;
                }

                // Either of the two end-of-tag forms ends the attribute loop; anything else
                // unrecognised is skipped as an unknown attribute.
                if (s.Ptr[s.Index] == ValreRex.Xml.Helper.Def.C_CLOSE || *(uint*)(s.Ptr + s.Index) == 0x3E002Fu)
                    break;

                // Unknown attributes are passed over instead of rejected, so extra attributes do
                // not stop parsing.
                s.SkipUnknownAttribute();
            }

            // Clears AttName once attribute reading ends, since the scanner is now outside any
            // attribute.
            s.AttName = null;

            // DEST is checked only after all attributes are read, because it may appear anywhere
            // among them.
            if (bDEST == false)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlAttMiss, "ECUC-CHOICE-CONTAINER-DEFRELATED-TRACE-ITEM-REF", s.Tag);

            bScanEndTag = true;

            // A close character means text content follows; otherwise FReadSingleCloseTag decides,
            // and a false result skips the text read.
            if (s.Ptr[s.Index] == ValreRex.Xml.Helper.Def.C_CLOSE)
                s.Index += 1;
            else
                bScanEndTag = s.FReadSingleCloseTag();

            if (bScanEndTag)
            {
                // The text is read up to the closing tag, and FReadXmlCloseTagSpace's result is
                // appended to it to form m_Value.
                string n = s.FReadText();
                ret.m_Value = n + s.FReadXmlCloseTagSpace();
                s.SkipWSOptional();
            }
            else
                s.SkipWSOptional();

            return ret;
        }
    }

    public partial class ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS
    {
        /// <summary>
        /// Stays null until a first child is parsed; the writer treats null and empty alike.
        /// </summary>
        protected System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;

        public System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
        {
            get
            {
                return m_ECUC_VALIDATION_CONDITION;
            }
            set
            {
                m_ECUC_VALIDATION_CONDITION = value;
            }
        }

        /// <summary>
        /// Same write path as the fragment list: element, then CRLF.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            ToXmlRest(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlRest(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only the tag markup, e.g. a 21-character tag gives 26.
            int n = 5 + sTag.Length;
            sbXml.Reserve((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_ECUC_VALIDATION_CONDITION != null)
            {
                foreach (ECUC_VALIDATION_CONDITION o in m_ECUC_VALIDATION_CONDITION)
                {
                    if (o != null)
                        o.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses from a string with "ECUC-VALIDATION-CONDS" as the outer tag name, disposing the
        /// scanner when done.
        /// </summary>
        public static ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-VALIDATION-CONDS", false))
                return FromXmlRest(s, out _);
        }

        internal static unsafe ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS FromXmlRest(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS ret = new ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS();
            bScanEndTag = true;

            // Same opening rule as the other list: a close character continues to children,
            // otherwise FReadCloseTag decides.
            if (s.Ptr[s.Index] == ValreRex.Xml.Helper.Def.C_CLOSE)
                s.Index += 1;
            else
                bScanEndTag = s.FReadCloseTag();

            if (bScanEndTag)
            {
                s.TagLevel += 1;
                s.Tags[s.TagLevel] = "ECUC-VALIDATION-CONDITION";

                for (;;)
                {
                    s.SkipWSOptional();
                    // Ensures 27 readable units, since the open-tag test reads up to offset 26.
                    s.CheckIndex(27);

                    // Subtract-and-OR comparison over wide reads; any nonzero difference, or a
                    // failed CheckDoubleChar(26), stops reading children.
                    if ((s.Ptr[s.Index + 0] != ValreRex.Xml.Helper.Def.C_OPEN
                    || s.Ptr[s.Index + 1] != ValreRex.Xml.Helper.Def.C_E
                    || (*(long*)(s.Ptr + s.Index + 1) - 0x0043005500430045L
                        | *(long*)(s.Ptr + s.Index + 5) - 0x004C00410056002DL
                        | *(long*)(s.Ptr + s.Index + 9) - 0x0054004100440049L
                        | *(long*)(s.Ptr + s.Index + 13) - 0x002D004E004F0049L
                        | *(long*)(s.Ptr + s.Index + 17) - 0x0044004E004F0043L
                        | *(long*)(s.Ptr + s.Index + 21) - 0x004F004900540049L
                        | (uint)(s.Ptr[s.Index + 25] - 0x4E)) != 0)
                    || !s.CheckDoubleChar(26))
                        break;

                    s.Index += 26;

                    if (ret.m_ECUC_VALIDATION_CONDITION == null)
                        ret.m_ECUC_VALIDATION_CONDITION = new System.Collections.Generic.List<ECUC_VALIDATION_CONDITION>();

                    // The child parser shares the scanner and reports through _bScanEndTag whether
                    // a closing tag must be consumed here.
                    ret.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXmlRest(s, out bool _bScanEndTag));

                    if (_bScanEndTag)
                    {
                        // The closing tag needs 28 readable units, one more than the open tag, for
                        // the slash.
                        s.CheckIndex(28);

                        if ((*(uint*)(s.Ptr + s.Index + 0) - 0x2F003Cu
                        | *(long*)(s.Ptr + s.Index + 2) - 0x0043005500430045L
                        | *(long*)(s.Ptr + s.Index + 6) - 0x004C00410056002DL
                        | *(long*)(s.Ptr + s.Index + 10) - 0x0054004100440049L
                        | *(long*)(s.Ptr + s.Index + 14) - 0x002D004E004F0049L
                        | *(long*)(s.Ptr + s.Index + 18) - 0x0044004E004F0043L
                        | *(long*)(s.Ptr + s.Index + 22) - 0x004F004900540049L
                        | (uint)(s.Ptr[s.Index + 26] - 0x4E)) != 0)
                            s.Index_ExpectString("ECUC-VALIDATION-CONDITION");

                        // Moves to the last character of the closing tag, which must be the close
                        // character or FThrowCloseTag is called.
                        s.Index += 27;

                        if (s.Ptr[s.Index] == ValreRex.Xml.Helper.Def.C_CLOSE)
                            s.Index += 1;
                        else
                            s.FThrowCloseTag();
                    }
                }

                // Trims list capacity once all children are read; the list stays null when no
                // child matched.
                if (ret.m_ECUC_VALIDATION_CONDITION!=null) ret.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                s.TagLevel -= 1;
                s.SkipWSOptional();
            }
            else
                s.SkipWSOptional();

            return ret;
        }
    }
}
