/*
 * Writes and reads an XML element whose content is a sequence of reference-definition children of
 * six kinds, all held in one list of ARIdentifiable. ToXml and fsv write the start tag, pass each
 * list item to its own type's ToXml with a fixed tag name, then write the end tag; FromXml wraps a
 * string in an XmlStreamScanner and calls fsw. fsw starts reading just past the start-tag name. It
 * then tries each child kind against raw UTF-16 units, passing each matched child to that type's
 * reader and checking its end tag. It does not read its own end tag; it uses bScanEndTag to tell
 * the caller whether one is expected.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_POLICYREFERENCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_DESTINATION_URI_POLICYREFERENCES
    {
        /// <summary>
        /// Holds the children in document order. It stays null when nothing was parsed or assigned,
        /// and both fsv and fsw treat null as no children.
        /// </summary>
        protected List<ARIdentifiable> m_Choice; // abstract-choice 
        /// <summary>
        /// The getter returns the field itself, so callers change the same list that fsv later
        /// writes.
        /// </summary>
        public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }

        /// <summary>
        /// Public entry for writing. fsv writes the element without a trailing line break, and this
        /// method adds CR LF afterward, so a top-level element ends its line while elements nested
        /// through fsv do not.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            fsv(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with CR LF, then the children, then the end tag, in that order;
        /// being internal, other types in the assembly can call it for nested output.
        /// </summary>
        internal void fsv(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag name plus five units before the start tag is written. For
            // a 10-character tag such as REFERENCES that is 15, which covers the opening unit, the
            // name, the closing unit and CR LF.
            int l = sTag.Length + 5;
            sbXml.Ensure((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // A null list gives an empty element: the start tag and its line break are followed
            // directly by the end tag.
            if (m_Choice != null)
            {
                // Each item is tested against all six types separately, with no else between the
                // tests. An item that is none of them, including a null entry, writes nothing, and
                // an item matching more than one type is written once per match.
                foreach (ARIdentifiable choice in m_Choice)
                {
                    ECUC_CHOICE_REFERENCE_DEF choice1 = choice as ECUC_CHOICE_REFERENCE_DEF;
                    if (choice1 != null)
                    {
                        // The same string is passed twice to the child's ToXml; what each argument
                        // means is decided by that child type.
                        choice1.ToXml(sbXml, "ECUC-CHOICE-REFERENCE-DEF", "ECUC-CHOICE-REFERENCE-DEF");
                    }

                    ECUC_FOREIGN_REFERENCE_DEF choice2 = choice as ECUC_FOREIGN_REFERENCE_DEF;
                    if (choice2 != null)
                    {
                        choice2.ToXml(sbXml, "ECUC-FOREIGN-REFERENCE-DEF", "ECUC-FOREIGN-REFERENCE-DEF");
                    }

                    ECUC_INSTANCE_REFERENCE_DEF choice3 = choice as ECUC_INSTANCE_REFERENCE_DEF;
                    if (choice3 != null)
                    {
                        choice3.ToXml(sbXml, "ECUC-INSTANCE-REFERENCE-DEF", "ECUC-INSTANCE-REFERENCE-DEF");
                    }

                    ECUC_REFERENCE_DEF choice4 = choice as ECUC_REFERENCE_DEF;
                    if (choice4 != null)
                    {
                        choice4.ToXml(sbXml, "ECUC-REFERENCE-DEF", "ECUC-REFERENCE-DEF");
                    }

                    ECUC_SYMBOLIC_NAME_REFERENCE_DEF choice5 = choice as ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
                    if (choice5 != null)
                    {
                        choice5.ToXml(sbXml, "ECUC-SYMBOLIC-NAME-REFERENCE-DEF", "ECUC-SYMBOLIC-NAME-REFERENCE-DEF");
                    }

                    ECUC_URI_REFERENCE_DEF choice6 = choice as ECUC_URI_REFERENCE_DEF;
                    if (choice6 != null)
                    {
                        choice6.ToXml(sbXml, "ECUC-URI-REFERENCE-DEF", "ECUC-URI-REFERENCE-DEF");
                    }
                }
            }
            // The end tag is written with no line break; ToXml or the enclosing writer adds any
            // that follows.
            sbXml.Write("</", sTag, ">");
        }


        /// <summary>
        /// Parses a whole string whose root element is named REFERENCES. The using block disposes
        /// the scanner when parsing ends or throws, and whether an end tag followed is thrown away.
        /// </summary>
        public static ECUC_DESTINATION_URI_POLICYREFERENCES FromXml(string sXml)
        {
            using (XmlScanner fs = new XmlScanner(sXml, "REFERENCES", false))
            {
                return fsw(fs, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Precondition: s.i points at the UTF-16 unit right after this element's name in its start
        /// tag, and s.r is the scanner's buffer, read through unchecked pointers. The method never
        /// consumes its own end tag. It stops at the first content it cannot match as one of the
        /// six children and returns bScanEndTag, so the caller can check and skip that end tag, as
        /// this method does for each child.
        /// </summary>
        internal static unsafe ECUC_DESTINATION_URI_POLICYREFERENCES fsw(XmlScanner s, out bool bScanEndTag)
        {
            // A result is always returned, even for an element with no children, in which case
            // m_Choice stays null.
            ECUC_DESTINATION_URI_POLICYREFERENCES ret = new ECUC_DESTINATION_URI_POLICYREFERENCES();

            // empty element
            bScanEndTag = true;
            // Fast path: when the unit right after the name equals the single fixed value tested
            // here, one unit is skipped. Otherwise GetGTorError scans on, and its result decides
            // whether content follows.
            if (*(ushort*)(s.r + s.i) == 62)
            {
                s.i++;
            }
            else
            {
                // get closing '>' (may be preceeded by WS)
                bScanEndTag = s.GetGTorError();
            }

            // When bScanEndTag is false no children are read; the method only skips whitespace and
            // leaves m_Choice null.
            if (bScanEndTag)
            {
                // Each pass reads at most one child. The loop ends on the first pass where no
                // alternative matches, so the parent's end tag or any unrecognised element stops
                // the scan.
                while (true)
                {
                    s.SkipWhiteSpace();

                    // e records the child read in this pass. Each later alternative runs only
                    // while e is still null, so the first match wins and at most one child is
                    // consumed per pass.
                    ARIdentifiable e = null;
                    {
                        // The tag name is pushed onto the scanner's name stack s.S at s.SP before
                        // matching and popped after the attempt, so the stack depth is the same
                        // after each alternative whether or not it matched.
                        s.S[++s.SP] = "ECUC-CHOICE-REFERENCE-DEF";
                        // Lookahead is requested before the pointer reads below, which reach up to
                        // 26 units past s.i.
                        s.Ensure(27);
                        // The name is compared by loading packed 64-bit and 16-bit slices of the
                        // buffer, subtracting fixed constants and OR-ing the differences; the
                        // result is zero only if every slice matches. The first unit and unit 6
                        // must also hold their fixed values, then s.Match(26) must succeed.
                        // Because && short-circuits, Match runs only after the earlier checks
                        // pass.
                        if (0 == (
                            (*((long*)(s.r + s.i + 1)) - ((long)0x0043005500430045))
                            | (*((long*)(s.r + s.i + 5)) - ((long)0x004F00480043002D))
                            | (*((long*)(s.r + s.i + 9)) - ((long)0x002D004500430049))
                            | (*((long*)(s.r + s.i + 13)) - ((long)0x0045004600450052))
                            | (*((long*)(s.r + s.i + 17)) - ((long)0x0043004E00450052))
                            | (*((long*)(s.r + s.i + 21)) - ((long)0x00450044002D0045))
                            | ((long)*(ushort*)(s.r + s.i + 25) - 70)
                            )
                            && *(ushort*)(s.r + s.i) == 60
                            && *(ushort*)(s.r + s.i + 6) == 67
                            && s.Match(26)
                            )
                        {
                            // 26 is one more than the 25 characters of the name pushed on s.S, so
                            // s.i moves past the leading unit and the whole name, to where the
                            // child's attributes or start-tag end begin.
                            s.i += 26;
                            if (e != null) throw new XmlScanException(Error.MultiplyDefined, "ECUC-CHOICE-REFERENCE-DEF", s.fs);
                            // The child reader continues from there and, like fsw, reports through
                            // b0 whether an end tag must follow.
                            e = ECUC_CHOICE_REFERENCE_DEF.frb(s, out bool b0);
                            // Only when b0 is true is an end tag expected; otherwise the child is
                            // already complete and the loop moves on to the next sibling.
                            if (b0)
                            {
                                s.Ensure(28);
                                // The end tag is checked with one 32-bit read covering its two
                                // leading units, followed by the same packed name slices shifted
                                // by one unit. Any non-zero difference means a wrong end tag, and
                                // ExpectedClosingTag is called.
                                if ((
                                    (*((int*)(s.r + s.i)) - 0x2F003C)
                                    | (*((long*)(s.r + s.i + 2)) - ((long)0x0043005500430045))
                                    | (*((long*)(s.r + s.i + 6)) - ((long)0x004F00480043002D))
                                    | (*((long*)(s.r + s.i + 10)) - ((long)0x002D004500430049))
                                    | (*((long*)(s.r + s.i + 14)) - ((long)0x0045004600450052))
                                    | (*((long*)(s.r + s.i + 18)) - ((long)0x0043004E00450052))
                                    | (*((long*)(s.r + s.i + 22)) - ((long)0x00450044002D0045))
                                    | ((long)*(ushort*)(s.r + s.i + 26) - 70)
                                    ) != 0)
                                {
                                    s.ExpectedClosingTag("ECUC-CHOICE-REFERENCE-DEF");
                                }
                                // 27 skips the two leading units plus the 25-character name,
                                // leaving s.i on whatever closes the end tag.
                                s.i += 27;
                                // As in the start tag, the end tag may close at once or after
                                // whitespace; GetGTorError handles the second case.
                                if (*(ushort*)(s.r + s.i) == 62)
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.GetGTorError();
                                }
                            }
                        }
                    }
                    // Pops the name pushed for this first alternative. Here the pop sits outside
                    // the match block, while each later alternative pops inside its own null
                    // guard.
                    s.SP--;
                    // The remaining alternatives follow the same push, compare, read and end-tag
                    // pattern, each with its own name length and reader.
                    if (e == null)
                    {
                        s.S[++s.SP] = "ECUC-FOREIGN-REFERENCE-DEF";
                        s.Ensure(28);
                        if (0 == (
                            (*((long*)(s.r + s.i + 1)) - ((long)0x0043005500430045))
                            | (*((long*)(s.r + s.i + 5)) - ((long)0x0052004F0046002D))
                            | (*((long*)(s.r + s.i + 9)) - ((long)0x004E004700490045))
                            | (*((long*)(s.r + s.i + 13)) - ((long)0x004600450052002D))
                            | (*((long*)(s.r + s.i + 17)) - ((long)0x004E004500520045))
                            | (*((long*)(s.r + s.i + 21)) - ((long)0x0044002D00450043))
                            | (*((int*)(s.r + s.i + 25)) - 0x00460045)
                            )
                            && *(ushort*)(s.r + s.i) == 60
                            && *(ushort*)(s.r + s.i + 6) == 70
                            && s.Match(27)
                            )
                        {
                            // For this 26-character name the start-tag skip is 27 and the end-tag
                            // skip below is 28.
                            s.i += 27;
                            if (e != null) throw new XmlScanException(Error.MultiplyDefined, "ECUC-FOREIGN-REFERENCE-DEF", s.fs);
                            e = ECUC_FOREIGN_REFERENCE_DEF.fum(s, out bool b0);
                            if (b0)
                            {
                                s.Ensure(29);
                                if ((
                                    (*((int*)(s.r + s.i)) - 0x2F003C)
                                    | (*((long*)(s.r + s.i + 2)) - ((long)0x0043005500430045))
                                    | (*((long*)(s.r + s.i + 6)) - ((long)0x0052004F0046002D))
                                    | (*((long*)(s.r + s.i + 10)) - ((long)0x004E004700490045))
                                    | (*((long*)(s.r + s.i + 14)) - ((long)0x004600450052002D))
                                    | (*((long*)(s.r + s.i + 18)) - ((long)0x004E004500520045))
                                    | (*((long*)(s.r + s.i + 22)) - ((long)0x0044002D00450043))
                                    | (*((int*)(s.r + s.i + 26)) - 0x00460045)
                                    ) != 0)
                                {
                                    s.ExpectedClosingTag("ECUC-FOREIGN-REFERENCE-DEF");
                                }
                                s.i += 28;
                                if (*(ushort*)(s.r + s.i) == 62)
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.GetGTorError();
                                }
                            }
                        }
                        s.SP--;
                    }
                    if (e == null)
                    {
                        s.S[++s.SP] = "ECUC-INSTANCE-REFERENCE-DEF";
                        s.Ensure(29);
                        // This name has 27 characters, so the comparison reaches unit 27, the
                        // start-tag skip is 28 and the end-tag skip is 29.
                        if (0 == (
                            (*((long*)(s.r + s.i + 1)) - ((long)0x0043005500430045))
                            | (*((long*)(s.r + s.i + 5)) - ((long)0x0053004E0049002D))
                            | (*((long*)(s.r + s.i + 9)) - ((long)0x0043004E00410054))
                            | (*((long*)(s.r + s.i + 13)) - ((long)0x00450052002D0045))
                            | (*((long*)(s.r + s.i + 17)) - ((long)0x0045005200450046))
                            | (*((long*)(s.r + s.i + 21)) - ((long)0x002D00450043004E))
                            | (*((int*)(s.r + s.i + 25)) - 0x00450044)
                            | ((long)*(ushort*)(s.r + s.i + 27) - 70)
                            )
                            && *(ushort*)(s.r + s.i) == 60
                            && *(ushort*)(s.r + s.i + 6) == 73
                            && s.Match(28)
                            )
                        {
                            s.i += 28;
                            if (e != null) throw new XmlScanException(Error.MultiplyDefined, "ECUC-INSTANCE-REFERENCE-DEF", s.fs);
                            e = ECUC_INSTANCE_REFERENCE_DEF.fvo(s, out bool b0);
                            if (b0)
                            {
                                s.Ensure(30);
                                if ((
                                    (*((int*)(s.r + s.i)) - 0x2F003C)
                                    | (*((long*)(s.r + s.i + 2)) - ((long)0x0043005500430045))
                                    | (*((long*)(s.r + s.i + 6)) - ((long)0x0053004E0049002D))
                                    | (*((long*)(s.r + s.i + 10)) - ((long)0x0043004E00410054))
                                    | (*((long*)(s.r + s.i + 14)) - ((long)0x00450052002D0045))
                                    | (*((long*)(s.r + s.i + 18)) - ((long)0x0045005200450046))
                                    | (*((long*)(s.r + s.i + 22)) - ((long)0x002D00450043004E))
                                    | (*((int*)(s.r + s.i + 26)) - 0x00450044)
                                    | ((long)*(ushort*)(s.r + s.i + 28) - 70)
                                    ) != 0)
                                {
                                    s.ExpectedClosingTag("ECUC-INSTANCE-REFERENCE-DEF");
                                }
                                s.i += 29;
                                if (*(ushort*)(s.r + s.i) == 62)
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.GetGTorError();
                                }
                            }
                        }
                        s.SP--;
                    }
                    if (e == null)
                    {
                        // The shortest name, 18 characters, is tried after the longer ones. The
                        // value it requires at unit 6 differs from every other alternative's, and
                        // s.Match(19) must also succeed.
                        s.S[++s.SP] = "ECUC-REFERENCE-DEF";
                        s.Ensure(20);
                        if (0 == (
                            (*((long*)(s.r + s.i + 1)) - ((long)0x0043005500430045))
                            | (*((long*)(s.r + s.i + 5)) - ((long)0x004600450052002D))
                            | (*((long*)(s.r + s.i + 9)) - ((long)0x004E004500520045))
                            | (*((long*)(s.r + s.i + 13)) - ((long)0x0044002D00450043))
                            | (*((int*)(s.r + s.i + 17)) - 0x00460045)
                            )
                            && *(ushort*)(s.r + s.i) == 60
                            && *(ushort*)(s.r + s.i + 6) == 82
                            && s.Match(19)
                            )
                        {
                            s.i += 19;
                            if (e != null) throw new XmlScanException(Error.MultiplyDefined, "ECUC-REFERENCE-DEF", s.fs);
                            e = ECUC_REFERENCE_DEF.fzs(s, out bool b0);
                            if (b0)
                            {
                                s.Ensure(21);
                                if ((
                                    (*((int*)(s.r + s.i)) - 0x2F003C)
                                    | (*((long*)(s.r + s.i + 2)) - ((long)0x0043005500430045))
                                    | (*((long*)(s.r + s.i + 6)) - ((long)0x004600450052002D))
                                    | (*((long*)(s.r + s.i + 10)) - ((long)0x004E004500520045))
                                    | (*((long*)(s.r + s.i + 14)) - ((long)0x0044002D00450043))
                                    | (*((int*)(s.r + s.i + 18)) - 0x00460045)
                                    ) != 0)
                                {
                                    s.ExpectedClosingTag("ECUC-REFERENCE-DEF");
                                }
                                s.i += 20;
                                if (*(ushort*)(s.r + s.i) == 62)
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.GetGTorError();
                                }
                            }
                        }
                        s.SP--;
                    }
                    if (e == null)
                    {
                        s.S[++s.SP] = "ECUC-SYMBOLIC-NAME-REFERENCE-DEF";
                        s.Ensure(34);
                        // The longest name, 32 characters, is compared with eight 64-bit reads at
                        // offsets 1 through 29, covering units 1 to 32, so no 16-bit tail read is
                        // needed.
                        if (0 == (
                            (*((long*)(s.r + s.i + 1)) - ((long)0x0043005500430045))
                            | (*((long*)(s.r + s.i + 5)) - ((long)0x004D00590053002D))
                            | (*((long*)(s.r + s.i + 9)) - ((long)0x0049004C004F0042))
                            | (*((long*)(s.r + s.i + 13)) - ((long)0x0041004E002D0043))
                            | (*((long*)(s.r + s.i + 17)) - ((long)0x0052002D0045004D))
                            | (*((long*)(s.r + s.i + 21)) - ((long)0x0052004500460045))
                            | (*((long*)(s.r + s.i + 25)) - ((long)0x00450043004E0045))
                            | (*((long*)(s.r + s.i + 29)) - ((long)0x004600450044002D))
                            )
                            && *(ushort*)(s.r + s.i) == 60
                            && *(ushort*)(s.r + s.i + 6) == 83
                            && s.Match(33)
                            )
                        {
                            s.i += 33;
                            if (e != null) throw new XmlScanException(Error.MultiplyDefined, "ECUC-SYMBOLIC-NAME-REFERENCE-DEF", s.fs);
                            e = ECUC_SYMBOLIC_NAME_REFERENCE_DEF.gax(s, out bool b0);
                            if (b0)
                            {
                                s.Ensure(35);
                                if ((
                                    (*((int*)(s.r + s.i)) - 0x2F003C)
                                    | (*((long*)(s.r + s.i + 2)) - ((long)0x0043005500430045))
                                    | (*((long*)(s.r + s.i + 6)) - ((long)0x004D00590053002D))
                                    | (*((long*)(s.r + s.i + 10)) - ((long)0x0049004C004F0042))
                                    | (*((long*)(s.r + s.i + 14)) - ((long)0x0041004E002D0043))
                                    | (*((long*)(s.r + s.i + 18)) - ((long)0x0052002D0045004D))
                                    | (*((long*)(s.r + s.i + 22)) - ((long)0x0052004500460045))
                                    | (*((long*)(s.r + s.i + 26)) - ((long)0x00450043004E0045))
                                    | (*((long*)(s.r + s.i + 30)) - ((long)0x004600450044002D))
                                    ) != 0)
                                {
                                    s.ExpectedClosingTag("ECUC-SYMBOLIC-NAME-REFERENCE-DEF");
                                }
                                s.i += 34;
                                if (*(ushort*)(s.r + s.i) == 62)
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.GetGTorError();
                                }
                            }
                        }
                        s.SP--;
                    }
                    if (e == null)
                    {
                        // For this 22-character name the start-tag skip is 23 and the end-tag skip
                        // is 24.
                        s.S[++s.SP] = "ECUC-URI-REFERENCE-DEF";
                        s.Ensure(24);
                        if (0 == (
                            (*((long*)(s.r + s.i + 1)) - ((long)0x0043005500430045))
                            | (*((long*)(s.r + s.i + 5)) - ((long)0x004900520055002D))
                            | (*((long*)(s.r + s.i + 9)) - ((long)0x004600450052002D))
                            | (*((long*)(s.r + s.i + 13)) - ((long)0x004E004500520045))
                            | (*((long*)(s.r + s.i + 17)) - ((long)0x0044002D00450043))
                            | (*((int*)(s.r + s.i + 21)) - 0x00460045)
                            )
                            && *(ushort*)(s.r + s.i) == 60
                            && *(ushort*)(s.r + s.i + 6) == 85
                            && s.Match(23)
                            )
                        {
                            s.i += 23;
                            if (e != null) throw new XmlScanException(Error.MultiplyDefined, "ECUC-URI-REFERENCE-DEF", s.fs);
                            e = ECUC_URI_REFERENCE_DEF.gbm(s, out bool b0);
                            if (b0)
                            {
                                s.Ensure(25);
                                if ((
                                    (*((int*)(s.r + s.i)) - 0x2F003C)
                                    | (*((long*)(s.r + s.i + 2)) - ((long)0x0043005500430045))
                                    | (*((long*)(s.r + s.i + 6)) - ((long)0x004900520055002D))
                                    | (*((long*)(s.r + s.i + 10)) - ((long)0x004600450052002D))
                                    | (*((long*)(s.r + s.i + 14)) - ((long)0x004E004500520045))
                                    | (*((long*)(s.r + s.i + 18)) - ((long)0x0044002D00450043))
                                    | (*((int*)(s.r + s.i + 22)) - 0x00460045)
                                    ) != 0)
                                {
                                    s.ExpectedClosingTag("ECUC-URI-REFERENCE-DEF");
                                }
                                s.i += 24;
                                if (*(ushort*)(s.r + s.i) == 62)
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.GetGTorError();
                                }
                            }
                        }
                        s.SP--;
                    }
                    // No alternative matched, so the content at s.i is left unconsumed for the
                    // caller and the loop exits.
                    if (e == null)
                    {
                        break;
                    }
                    else
                    {
                        // The list is created only when the first child is found, so an element
                        // with no children keeps m_Choice null, and fsv then writes it as an empty
                        // element.
                        if (ret.m_Choice == null) ret.m_Choice = new List<ARIdentifiable>();
                        ret.m_Choice.Add(e);
                    }
                }

                // Shrinks the list's capacity to its count once reading is done.
                if (ret.m_Choice != null) ret.m_Choice.TrimExcess();

                // Whitespace before the end tag is consumed here, so the caller's end-tag check
                // starts at the tag itself.
                s.SkipWhiteSpace(); // trailing WS is richtig
            }
            else
            {
                // With no content expected, only whitespace after the start tag is skipped before
                // returning.
                s.SkipWhiteSpace(); // trailing WS is richtig
            }


            return ret;
        }
    }
}
