/*
 * Converts two container elements between object form and XML text: one holds an ordered mix of
 * three blueprint-policy element kinds, the other a list of DATA-TYPE-MAP elements. Writing goes
 * through an XmlStreamWriter. Each ToXml emits the opening tag, passes every child to that child's
 * own ToXml with its element name, then closes the tag and adds CR LF. Reading goes through a
 * native XmlStreamScanner, whose buffer s.p and cursor s.i are shared with every child parser.
 * InternalFromXml matches each child's opening tag character by character, hands the cursor to the
 * child's InternalFromXml, then checks the child's closing tag. Both readers stop at the first
 * text that is not a recognised child and leave the cursor there for the caller.
 */
using ValreRex.Xml.Dialects.File_DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Children in document order. Only BLUEPRINT_POLICY_LIST, BLUEPRINT_POLICY_NOT_MODIFIABLE
        /// and BLUEPRINT_POLICY_SINGLE entries are written by InternalToXml. After parsing, this
        /// stays null, not an empty list, when no child was found.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        /// <summary>
        /// Returns and stores the list reference itself, so changes made to the returned list alter
        /// what ToXml later writes.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

        /// <summary>
        /// Writes the whole element through InternalToXml and then a CR LF after the closing tag
        /// that AppendEndTag wrote.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            InternalToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        #region Internal

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The characters '<', the tag, '>', CR and LF take sTag.Length + 4, so 5 + sTag.Length
            // covers the opening line. For "BLUEPRINT-POLICYS" (17 characters) the request is 22.
            int nLengthOfTag = 5 + sTag.Length;
            sbXml.NeedCapacity((uint)nLengthOfTag);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list writes just the open and close tags, the same output as an empty list.
            if( m_Choice != null )
            {
                // Each entry is tested against the three types in turn with 'as'. A null entry, or
                // an object of none of these types, matches nothing and is left out without error.
                // Output order follows the list order of the entries that are written.
                foreach( var value in m_Choice )
                {
                    {
                        BLUEPRINT_POLICY_LIST v = value as BLUEPRINT_POLICY_LIST;

                        if( v != null )
                        {
                            v.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        }
                    }
                    {
                        BLUEPRINT_POLICY_NOT_MODIFIABLE v = value as BLUEPRINT_POLICY_NOT_MODIFIABLE;

                        if( v != null )
                        {
                            v.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                    }
                    {
                        BLUEPRINT_POLICY_SINGLE v = value as BLUEPRINT_POLICY_SINGLE;

                        if( v != null )
                        {
                            v.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }
            }

            // AppendEndTag closes with the same sTag, so the caller's tag argument names both ends
            // of the element.
            sbXml.AppendEndTag(sTag);
        }

        #endregion

        /// <summary>
        /// Parses a standalone string whose root element is BLUEPRINT-POLICYS. The scanner is
        /// disposed by the using block once parsing returns, and the out flag from InternalFromXml
        /// is not used here.
        /// </summary>
        public static DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Guard.Check();

            using( var s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false) )
            {
                bool bScanEndTag;
                return InternalFromXml(s, out bScanEndTag);
            }
        }

        #region Internal

        /// <summary>
        /// Expects s.i just past this element's opening tag name, on '&gt;' or on whatever follows
        /// the name. bScanEndTag tells the caller whether it must still check this element's
        /// closing tag, as the child loops below do for their own children.
        /// </summary>
        internal static unsafe DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS value = new DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS();

            bScanEndTag = true;

            // A bare '>' ends the opening tag here and is consumed. Otherwise ScanEndOfParentTag
            // handles the rest of the tag and decides bScanEndTag.
            if( s.p[ s.i ] == '>' )
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanEndOfParentTag();
            }

            // When bScanEndTag is false, no children are read and the object comes back with
            // Choice null.
            if( bScanEndTag )
            {
                // Each pass tries the three alternatives in a fixed order and adds at most one
                // child. The loop ends on the first pass where none matches.
                for( ; ; )
                {
                    // Runs at the top of every pass, so all three attempts in a pass start from
                    // the same cursor position.
                    s.SetCheckPointTo_EndOfBlanks();

                    // Stays null unless an alternative matched. The later alternatives are tried
                    // only while it is still null.
                    ARObjectBase child = null;

                    // The candidate name is on the scanner's element stack only while this
                    // alternative is tried. It is popped whether or not it matched, so the stack
                    // depth is the same at the start of every pass.
                    s.iElementStack += 1;
                    s.NameElementStack[ s.iElementStack ] = "BLUEPRINT-POLICY-LIST";

                    // "<BLUEPRINT-POLICY-LIST" is 22 characters, indexes 0 to 21. The 23 requested
                    // also covers the character right after the name.
                    s.NeedCapacity(23);

                    // All three names share the 18 characters "<BLUEPRINT-POLICY-" and differ at
                    // index 18 ('L', 'N', 'S'). Testing index 18 right after '<' therefore rejects
                    // a wrong alternative after two comparisons. The full name, and
                    // ScanAttributesOfChildTag(22) with the offset just past the name, must then
                    // also pass.
                    if( (s.p[ s.i ] == '<')
                        && (s.p[ s.i + 18 ] == 'L')
                        && ((s.p[ s.i + 1 ] == 'B')
                        && (s.p[ s.i + 2 ] == 'L')
                        && (s.p[ s.i + 3 ] == 'U')
                        && (s.p[ s.i + 4 ] == 'E')
                        && (s.p[ s.i + 5 ] == 'P')
                        && (s.p[ s.i + 6 ] == 'R')
                        && (s.p[ s.i + 7 ] == 'I')
                        && (s.p[ s.i + 8 ] == 'N')
                        && (s.p[ s.i + 9 ] == 'T')
                        && (s.p[ s.i + 10 ] == '-')
                        && (s.p[ s.i + 11 ] == 'P')
                        && (s.p[ s.i + 12 ] == 'O')
                        && (s.p[ s.i + 13 ] == 'L')
                        && (s.p[ s.i + 14 ] == 'I')
                        && (s.p[ s.i + 15 ] == 'C')
                        && (s.p[ s.i + 16 ] == 'Y')
                        && (s.p[ s.i + 17 ] == '-')
                        && (s.p[ s.i + 18 ] == 'L')
                        && (s.p[ s.i + 19 ] == 'I')
                        && (s.p[ s.i + 20 ] == 'S')
                        && (s.p[ s.i + 21 ] == 'T')) 
                        && s.ScanAttributesOfChildTag(22) )
                    {
                        // Moves past the name only, leaving '>' or the attributes for the child's
                        // InternalFromXml to read.
                        s.i += 22;

                        bool bScanEndOfRootTag;

                        // The child parser reads the element's content and reports whether a
                        // closing tag still has to be checked here.
                        child = BLUEPRINT_POLICY_LIST.InternalFromXml(s, out bScanEndOfRootTag);

                        // When false, no closing tag is looked for, and the cursor stays where the
                        // child parser left it.
                        if( bScanEndOfRootTag )
                        {
                            // "</BLUEPRINT-POLICY-LIST" is 23 characters, so 24 covers it plus the
                            // following character.
                            s.NeedCapacity(24);
                            if( (s.p[ s.i ] != '<')
                                || (s.p[ s.i + 1 ] != '/')
                                || (s.p[ s.i + 2 ] != 'B')
                                || (s.p[ s.i + 3 ] != 'L')
                                || (s.p[ s.i + 4 ] != 'U')
                                || (s.p[ s.i + 5 ] != 'E')
                                || (s.p[ s.i + 6 ] != 'P')
                                || (s.p[ s.i + 7 ] != 'R')
                                || (s.p[ s.i + 8 ] != 'I')
                                || (s.p[ s.i + 9 ] != 'N')
                                || (s.p[ s.i + 10 ] != 'T')
                                || (s.p[ s.i + 11 ] != '-')
                                || (s.p[ s.i + 12 ] != 'P')
                                || (s.p[ s.i + 13 ] != 'O')
                                || (s.p[ s.i + 14 ] != 'L')
                                || (s.p[ s.i + 15 ] != 'I')
                                || (s.p[ s.i + 16 ] != 'C')
                                || (s.p[ s.i + 17 ] != 'Y')
                                || (s.p[ s.i + 18 ] != '-')
                                || (s.p[ s.i + 19 ] != 'L')
                                || (s.p[ s.i + 20 ] != 'I')
                                || (s.p[ s.i + 21 ] != 'S')
                                || (s.p[ s.i + 22 ] != 'T') )
                            {
                                // Any differing character sends the expected name to
                                // InvalidEndTag.
                                s.InvalidEndTag("BLUEPRINT-POLICY-LIST");
                            }

                            // Steps past "</BLUEPRINT-POLICY-LIST". A '>' right after it is
                            // consumed directly, and anything else goes to ScanEndOfChildTag.
                            s.i += 23;


                            if( s.p[ s.i ] == '>' )
                            {
                                ++s.i;
                            }
                            else
                            {
                                s.ScanEndOfChildTag();
                            }
                        }
                    }

                    s.iElementStack -= 1;

                    // Tried only when the list alternative produced no child in this pass.
                    if( child == null )
                    {
                        s.iElementStack += 1;
                        s.NameElementStack[ s.iElementStack ] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";

                        // "<BLUEPRINT-POLICY-NOT-MODIFIABLE" is 32 characters, so 33 covers it
                        // plus one. Its closing tag is 33 characters, which gives the request of
                        // 34 and the step of 33 further down.
                        s.NeedCapacity(33);

                        if( (s.p[ s.i ] == '<')
                            && (s.p[ s.i + 18 ] == 'N')
                            && ((s.p[ s.i + 1 ] == 'B')
                            && (s.p[ s.i + 2 ] == 'L')
                            && (s.p[ s.i + 3 ] == 'U')
                            && (s.p[ s.i + 4 ] == 'E')
                            && (s.p[ s.i + 5 ] == 'P')
                            && (s.p[ s.i + 6 ] == 'R')
                            && (s.p[ s.i + 7 ] == 'I')
                            && (s.p[ s.i + 8 ] == 'N')
                            && (s.p[ s.i + 9 ] == 'T')
                            && (s.p[ s.i + 10 ] == '-')
                            && (s.p[ s.i + 11 ] == 'P')
                            && (s.p[ s.i + 12 ] == 'O')
                            && (s.p[ s.i + 13 ] == 'L')
                            && (s.p[ s.i + 14 ] == 'I')
                            && (s.p[ s.i + 15 ] == 'C')
                            && (s.p[ s.i + 16 ] == 'Y')
                            && (s.p[ s.i + 17 ] == '-')
                            && (s.p[ s.i + 18 ] == 'N')
                            && (s.p[ s.i + 19 ] == 'O')
                            && (s.p[ s.i + 20 ] == 'T')
                            && (s.p[ s.i + 21 ] == '-')
                            && (s.p[ s.i + 22 ] == 'M')
                            && (s.p[ s.i + 23 ] == 'O')
                            && (s.p[ s.i + 24 ] == 'D')
                            && (s.p[ s.i + 25 ] == 'I')
                            && (s.p[ s.i + 26 ] == 'F')
                            && (s.p[ s.i + 27 ] == 'I')
                            && (s.p[ s.i + 28 ] == 'A')
                            && (s.p[ s.i + 29 ] == 'B')
                            && (s.p[ s.i + 30 ] == 'L')
                            && (s.p[ s.i + 31 ] == 'E')) 
                            && s.ScanAttributesOfChildTag(32) )
                        {
                            // Same sequence as the list alternative, with the 32-character name
                            // left behind and the attributes or '>' left for the child parser.
                            s.i += 32;

                            bool bScanEndOfRootTag;

                            child = BLUEPRINT_POLICY_NOT_MODIFIABLE.InternalFromXml(s, out bScanEndOfRootTag);

                            if( bScanEndOfRootTag )
                            {
                                s.NeedCapacity(34);
                                if( (s.p[ s.i ] != '<')
                                    || (s.p[ s.i + 1 ] != '/')
                                    || (s.p[ s.i + 2 ] != 'B')
                                    || (s.p[ s.i + 3 ] != 'L')
                                    || (s.p[ s.i + 4 ] != 'U')
                                    || (s.p[ s.i + 5 ] != 'E')
                                    || (s.p[ s.i + 6 ] != 'P')
                                    || (s.p[ s.i + 7 ] != 'R')
                                    || (s.p[ s.i + 8 ] != 'I')
                                    || (s.p[ s.i + 9 ] != 'N')
                                    || (s.p[ s.i + 10 ] != 'T')
                                    || (s.p[ s.i + 11 ] != '-')
                                    || (s.p[ s.i + 12 ] != 'P')
                                    || (s.p[ s.i + 13 ] != 'O')
                                    || (s.p[ s.i + 14 ] != 'L')
                                    || (s.p[ s.i + 15 ] != 'I')
                                    || (s.p[ s.i + 16 ] != 'C')
                                    || (s.p[ s.i + 17 ] != 'Y')
                                    || (s.p[ s.i + 18 ] != '-')
                                    || (s.p[ s.i + 19 ] != 'N')
                                    || (s.p[ s.i + 20 ] != 'O')
                                    || (s.p[ s.i + 21 ] != 'T')
                                    || (s.p[ s.i + 22 ] != '-')
                                    || (s.p[ s.i + 23 ] != 'M')
                                    || (s.p[ s.i + 24 ] != 'O')
                                    || (s.p[ s.i + 25 ] != 'D')
                                    || (s.p[ s.i + 26 ] != 'I')
                                    || (s.p[ s.i + 27 ] != 'F')
                                    || (s.p[ s.i + 28 ] != 'I')
                                    || (s.p[ s.i + 29 ] != 'A')
                                    || (s.p[ s.i + 30 ] != 'B')
                                    || (s.p[ s.i + 31 ] != 'L')
                                    || (s.p[ s.i + 32 ] != 'E') )
                                {
                                    s.InvalidEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }

                                s.i += 33;


                                if( s.p[ s.i ] == '>' )
                                {
                                    ++s.i;
                                }
                                else
                                {
                                    s.ScanEndOfChildTag();
                                }
                            }
                        }

                        // Pops this alternative's name whether it matched or not.
                        s.iElementStack -= 1;
                    }

                    // Reached only when neither of the first two alternatives produced a child.
                    if( child == null )
                    {
                        s.iElementStack += 1;
                        s.NameElementStack[ s.iElementStack ] = "BLUEPRINT-POLICY-SINGLE";

                        // "<BLUEPRINT-POLICY-SINGLE" is 24 characters and its closing tag 25. That
                        // gives the requests of 25 and 26 and the steps of 24 and 25 in this
                        // branch.
                        s.NeedCapacity(25);

                        if( (s.p[ s.i ] == '<')
                            && (s.p[ s.i + 18 ] == 'S')
                            && ((s.p[ s.i + 1 ] == 'B')
                            && (s.p[ s.i + 2 ] == 'L')
                            && (s.p[ s.i + 3 ] == 'U')
                            && (s.p[ s.i + 4 ] == 'E')
                            && (s.p[ s.i + 5 ] == 'P')
                            && (s.p[ s.i + 6 ] == 'R')
                            && (s.p[ s.i + 7 ] == 'I')
                            && (s.p[ s.i + 8 ] == 'N')
                            && (s.p[ s.i + 9 ] == 'T')
                            && (s.p[ s.i + 10 ] == '-')
                            && (s.p[ s.i + 11 ] == 'P')
                            && (s.p[ s.i + 12 ] == 'O')
                            && (s.p[ s.i + 13 ] == 'L')
                            && (s.p[ s.i + 14 ] == 'I')
                            && (s.p[ s.i + 15 ] == 'C')
                            && (s.p[ s.i + 16 ] == 'Y')
                            && (s.p[ s.i + 17 ] == '-')
                            && (s.p[ s.i + 18 ] == 'S')
                            && (s.p[ s.i + 19 ] == 'I')
                            && (s.p[ s.i + 20 ] == 'N')
                            && (s.p[ s.i + 21 ] == 'G')
                            && (s.p[ s.i + 22 ] == 'L')
                            && (s.p[ s.i + 23 ] == 'E')) 
                            && s.ScanAttributesOfChildTag(24) )
                        {
                            s.i += 24;

                            bool bScanEndOfRootTag;

                            child = BLUEPRINT_POLICY_SINGLE.InternalFromXml(s, out bScanEndOfRootTag);

                            if( bScanEndOfRootTag )
                            {
                                s.NeedCapacity(26);
                                if( (s.p[ s.i ] != '<')
                                    || (s.p[ s.i + 1 ] != '/')
                                    || (s.p[ s.i + 2 ] != 'B')
                                    || (s.p[ s.i + 3 ] != 'L')
                                    || (s.p[ s.i + 4 ] != 'U')
                                    || (s.p[ s.i + 5 ] != 'E')
                                    || (s.p[ s.i + 6 ] != 'P')
                                    || (s.p[ s.i + 7 ] != 'R')
                                    || (s.p[ s.i + 8 ] != 'I')
                                    || (s.p[ s.i + 9 ] != 'N')
                                    || (s.p[ s.i + 10 ] != 'T')
                                    || (s.p[ s.i + 11 ] != '-')
                                    || (s.p[ s.i + 12 ] != 'P')
                                    || (s.p[ s.i + 13 ] != 'O')
                                    || (s.p[ s.i + 14 ] != 'L')
                                    || (s.p[ s.i + 15 ] != 'I')
                                    || (s.p[ s.i + 16 ] != 'C')
                                    || (s.p[ s.i + 17 ] != 'Y')
                                    || (s.p[ s.i + 18 ] != '-')
                                    || (s.p[ s.i + 19 ] != 'S')
                                    || (s.p[ s.i + 20 ] != 'I')
                                    || (s.p[ s.i + 21 ] != 'N')
                                    || (s.p[ s.i + 22 ] != 'G')
                                    || (s.p[ s.i + 23 ] != 'L')
                                    || (s.p[ s.i + 24 ] != 'E') )
                                {
                                    s.InvalidEndTag("BLUEPRINT-POLICY-SINGLE");
                                }

                                s.i += 25;


                                if( s.p[ s.i ] == '>' )
                                {
                                    ++s.i;
                                }
                                else
                                {
                                    s.ScanEndOfChildTag();
                                }
                            }
                        }

                        // Restores the element stack to the depth it had at the top of the pass.
                        s.iElementStack -= 1;
                    }

                    // No alternative matched. The cursor is left at that text, for the caller to
                    // read as the parent's closing tag or whatever comes next.
                    if( child == null )
                    {
                        break;
                    }

                    // The list is created only for the first child, which keeps Choice null for an
                    // element with no children.
                    if( value.m_Choice == null )
                    {
                        value.m_Choice = new List<ARObjectBase>();
                    }

                    value.m_Choice.Add(child);
                }

                if( value.m_Choice != null )
                {
                    // Drops spare capacity once no more children will be added.
                    value.m_Choice.TrimExcess();
                }

                // Both branches set the checkpoint before returning, so the caller resumes from
                // the same kind of position whether or not children were read.
                s.SetCheckPointTo_EndOfBlanks();
            }
            else
            {
                s.SetCheckPointTo_EndOfBlanks();
            }

            return value;
        }

        #endregion
    }

    public partial class DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS
    {
        /// <summary>
        /// DATA-TYPE-MAP children in document order. This is null when the parsed element had none.
        /// </summary>
        protected List<DATA_TYPE_MAP> m_DATA_TYPE_MAP;

        /// <summary>
        /// Returns and stores the list reference itself, not a copy.
        /// </summary>
        public List<DATA_TYPE_MAP> DATA_TYPE_MAP
        {
            get
            {
                return m_DATA_TYPE_MAP;
            }
            set
            {
                m_DATA_TYPE_MAP = value;
            }
        }

        /// <summary>
        /// Same framing as the policy writer: the element, then CR LF after its closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            InternalToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        #region Internal

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // For "DATA-TYPE-MAPS" (14 characters) this requests 19. That is enough for '<', the
            // tag, '>', CR and LF, which total 18.
            int nLengthOfTag = 5 + sTag.Length;
            sbXml.NeedCapacity((uint)nLengthOfTag);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if( m_DATA_TYPE_MAP != null )
            {
                foreach( DATA_TYPE_MAP value in m_DATA_TYPE_MAP )
                {
                    // Null entries are skipped, so they are absent from the output, and parsing
                    // that output gives a shorter list.
                    if( value != null )
                    {
                        value.ToXml(sbXml, "DATA-TYPE-MAP", "DATA-TYPE-MAP");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        #endregion

        /// <summary>
        /// Parses a standalone string whose root is DATA-TYPE-MAPS. The scanner is disposed when
        /// the using block ends, and the out flag is not used.
        /// </summary>
        public static DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS FromXml(string sXml)
        {
            Guard.Check();

            using( var s = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPS", false) )
            {
                bool bScanEndTag;
                return InternalFromXml(s, out bScanEndTag);
            }
        }

        #region Internal

        /// <summary>
        /// Same entry rules as the policy reader: s.i sits just past this element's opening tag
        /// name, and bScanEndTag reports whether the caller must check the closing tag.
        /// </summary>
        internal static unsafe DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS value = new DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS();

            bScanEndTag = true;

            if( s.p[ s.i ] == '>' )
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanEndOfParentTag();
            }

            // With no content, nothing is pushed on the element stack and DATA_TYPE_MAP stays
            // null.
            if( bScanEndTag )
            {
                // Only one child name is possible here, so it is pushed once for the whole loop
                // and popped after it, unlike the per-attempt push in the policy reader.
                s.iElementStack += 1;
                s.NameElementStack[ s.iElementStack ] = "DATA-TYPE-MAP";

                for( ; ; )
                {
                    s.SetCheckPointTo_EndOfBlanks();

                    // "<DATA-TYPE-MAP" is 14 characters, so 15 covers it plus the following
                    // character.
                    s.NeedCapacity(15);

                    // Any mismatch, including ScanAttributesOfChildTag(14) failing, ends the loop.
                    // The cursor stays at that text for the caller.
                    if( (s.p[ s.i ] != '<')
                        || (s.p[ s.i + 1 ] != 'D')
                        || (s.p[ s.i + 2 ] != 'A')
                        || (s.p[ s.i + 3 ] != 'T')
                        || (s.p[ s.i + 4 ] != 'A')
                        || (s.p[ s.i + 5 ] != '-')
                        || (s.p[ s.i + 6 ] != 'T')
                        || (s.p[ s.i + 7 ] != 'Y')
                        || (s.p[ s.i + 8 ] != 'P')
                        || (s.p[ s.i + 9 ] != 'E')
                        || (s.p[ s.i + 10 ] != '-')
                        || (s.p[ s.i + 11 ] != 'M')
                        || (s.p[ s.i + 12 ] != 'A')
                        || (s.p[ s.i + 13 ] != 'P')
                        || !s.ScanAttributesOfChildTag(14) )
                    {
                        break;
                    }

                    // Leaves '>' or the attributes for DATA_TYPE_MAP.InternalFromXml.
                    s.i += 14;

                    // Created only for the first matching child, so an element with no children
                    // keeps a null list.
                    if( value.m_DATA_TYPE_MAP == null )
                    {
                        value.m_DATA_TYPE_MAP = new List<DATA_TYPE_MAP>();
                    }

                    bool b;
                    // The child is added to the list before its closing tag is checked.
                    value.m_DATA_TYPE_MAP.Add(ValreRex.ASLL.DATA_TYPE_MAP.InternalFromXml(s, out b));

                    // When b is false the child parser reported no closing tag to check, and the
                    // loop moves on to the next pass.
                    if( b )
                    {
                        // "</DATA-TYPE-MAP" is 15 characters, which gives 16 here and the step of
                        // 15 after the comparison.
                        s.NeedCapacity(16);
                        if( (s.p[ s.i ] != '<')
                            || (s.p[ s.i + 1 ] != '/')
                            || (s.p[ s.i + 2 ] != 'D')
                            || (s.p[ s.i + 3 ] != 'A')
                            || (s.p[ s.i + 4 ] != 'T')
                            || (s.p[ s.i + 5 ] != 'A')
                            || (s.p[ s.i + 6 ] != '-')
                            || (s.p[ s.i + 7 ] != 'T')
                            || (s.p[ s.i + 8 ] != 'Y')
                            || (s.p[ s.i + 9 ] != 'P')
                            || (s.p[ s.i + 10 ] != 'E')
                            || (s.p[ s.i + 11 ] != '-')
                            || (s.p[ s.i + 12 ] != 'M')
                            || (s.p[ s.i + 13 ] != 'A')
                            || (s.p[ s.i + 14 ] != 'P') )
                        {
                            s.InvalidEndTag("DATA-TYPE-MAP");
                        }

                        s.i += 15;


                        // A '>' right after the name is consumed directly, and anything else goes
                        // to ScanEndOfChildTag.
                        if( s.p[ s.i ] == '>' )
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEndOfChildTag();
                        }
                    }
                }

                if( value.m_DATA_TYPE_MAP != null )
                {
                    // Drops spare capacity once the loop has ended.
                    value.m_DATA_TYPE_MAP.TrimExcess();
                }

                // Pops the name pushed before the loop, restoring the caller's stack depth.
                s.iElementStack -= 1;

                s.SetCheckPointTo_EndOfBlanks();
            }
            else
            {
                // With no content read, the checkpoint is still set so the caller resumes as it
                // would after children.
                s.SetCheckPointTo_EndOfBlanks();
            }

            return value;
        }

        #endregion
    }
}
