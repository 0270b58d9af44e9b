/*
 * Holds one value picked from twelve element kinds and converts it to and from XML. WriteXml
 * writes the wrapping tag, then the child element for whichever listed type m_Choice has, then the
 * closing tag; ToXml adds a line break after that. On reading, FromXml opens a scanner over the
 * string and passes it to ReadXml. ReadXml handles the rest of the start tag, then tries each of
 * the twelve child tags once, in a fixed order, at the scanner's current offset. For a match it
 * calls that type's ReadXml and then consumes the child's closing tag. The scanner's buffer
 * offset, depth and element path are shared state that every step either advances or puts back.
 */
using XmlReaderState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE
    {
        /// <summary>
        /// The single chosen child. It may be null or an object of a type outside the twelve, and
        /// in both cases WriteXml writes an empty wrapper element.
        /// </summary>
        protected ARObjectBase m_Choice;

        /// <summary>
        /// Plain get/set with no type check, so callers can assign any ARObjectBase. Only the
        /// twelve types tested in WriteXml are written out.
        /// </summary>
        public ARObjectBase Choice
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
        /// Writes the element and then a CR LF pair, so that consecutive top-level elements each
        /// end their own line. WriteXml leaves that line break to its caller.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// sTag is used for both the opening and closing tag, so it must be non-null; sTag.Length
        /// is read before anything is written.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {

            // Space for '<', the tag name, '>' and the CR LF pair is reserved before those
            // characters are written one by one. For a tag of 17 characters this reserves 22.
            int iLength = 5 + sTag.Length;
            sbXml.Reserve((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // These are separate if statements, not an else-if chain, so each type test runs
            // against m_Choice. When m_Choice is null every `is` test is false and no child is
            // written. Each match calls that type's ToXml with its element name passed twice.
            if (m_Choice is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)
            {
                ((APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }

            if (m_Choice is APPLICATION_RULE_BASED_VALUE_SPECIFICATION)
            {
                ((APPLICATION_RULE_BASED_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }

            if (m_Choice is APPLICATION_VALUE_SPECIFICATION)
            {
                ((APPLICATION_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            }

            if (m_Choice is ARRAY_VALUE_SPECIFICATION)
            {
                ((ARRAY_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }

            if (m_Choice is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION)
            {
                ((COMPOSITE_RULE_BASED_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }

            if (m_Choice is CONSTANT_REFERENCE)
            {
                ((CONSTANT_REFERENCE)m_Choice).ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            }

            if (m_Choice is NOT_AVAILABLE_VALUE_SPECIFICATION)
            {
                ((NOT_AVAILABLE_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            }

            if (m_Choice is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION)
            {
                ((NUMERICAL_RULE_BASED_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }

            if (m_Choice is NUMERICAL_VALUE_SPECIFICATION)
            {
                ((NUMERICAL_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            }

            if (m_Choice is RECORD_VALUE_SPECIFICATION)
            {
                ((RECORD_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }

            if (m_Choice is REFERENCE_VALUE_SPECIFICATION)
            {
                ((REFERENCE_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            }

            if (m_Choice is TEXT_VALUE_SPECIFICATION)
            {
                ((TEXT_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            }

            // The closing tag is written whether or not a child was emitted, so a null choice
            // gives an empty start/end pair.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string into a new instance. The scanner is disposed by the using
        /// block even when ReadXml throws. The bScanEndTag result is discarded here, because there
        /// is no caller left that needs to match a closing tag.
        /// </summary>
        public static CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var s = new XmlReaderState(sXml, "DEVELOPMENT-VALUE", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares the characters at the scanner's current offset with sText, one by one. It
        /// returns false at the first difference and true if all of sText matches. It checks only a
        /// prefix and looks at nothing after sText. It reads through a raw pointer and has no
        /// bounds test of its own, so each caller calls s.Reserve with a length at least as long as
        /// sText beforehand.
        /// </summary>
        private static unsafe bool MatchesAt(XmlReaderState s, string sText)
        {
            // The pointer starts at the current offset and is not stored, so a failed match leaves
            // the offset unchanged. The next candidate can then be tried at the same position.
            var p = s.pBuffer + s.m_iOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Expects the offset to sit just past the name in this element's start tag. It returns a
        /// new instance, with m_Choice null if no listed child is found. bScanEndTag tells the
        /// caller whether it must now match a closing tag for this element, which is the same way
        /// this method uses bValueFound for its own children.
        /// </summary>
        internal static unsafe CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE ReadXml(XmlReaderState s, out bool bScanEndTag)
        {
            var object_here = new CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE();

            // The default is true, so a start tag that ends directly with '>' is always treated as
            // having content and a closing tag.
            bScanEndTag = true;
            // Fast path with no attributes. The single '>' is consumed here and the scanner is not
            // called.
            if (s.pBuffer[s.m_iOffset] == '>')
            {
                s.m_iOffset += 1;
            }
            else
            {
                // Any other character hands the rest of the start tag to the scanner. Its result
                // decides whether children are read at all; when it is false the method skips to
                // the else branch and returns an empty object.
                bScanEndTag = s.ScanAttributes();
            }

            if (bScanEndTag)
            {
                // Attributes gathered for this element are dropped before the children are read,
                // so a child's ReadXml starts with no leftover attributes.
                s.ClearAttributes();
                // Stays null until one alternative matches. A non-null value is how the later
                // duplicate check detects that a choice was already taken.
                ARObjectBase value_here = null;

                // Before trying a candidate, the depth is raised and its name is written into the
                // element path at that depth. The matching decrement after the block undoes the
                // depth change whether or not the candidate matched.
                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Reserves one character more than the 42-character start text, which is '<' plus
                // the 41-character name. The character that follows, such as '>' or a space, is
                // then also in the buffer when the child's ReadXml reads it.
                s.Reserve(43);
                // HasBytes(42u) is checked after the text has already matched, as an additional
                // length check before the offset moves past the name.
                if (MatchesAt(s, "<APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") && s.HasBytes(42u))
                {
                    // Moves past '<' and the name only, leaving the offset on the first character
                    // after the name. This is the position the child's ReadXml expects for its own
                    // '>' or attribute check.
                    s.m_iOffset += 42;
                    // Rejects a second choice with VtUnexpectedChoice. The alternatives are tried
                    // once each in list order, so this can only trigger when the second element's
                    // candidate comes later in the list than the one already read.
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    // The child parser returns the object and reports through bValueFound whether
                    // it expects a closing tag to follow.
                    value_here = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    // When bValueFound is false, no closing tag is looked for, and the offset
                    // stays wherever the child parser left it.
                    if (bValueFound)
                    {
                        // The closing text is 43 characters ('</' plus the name). Reserving 44
                        // keeps the character after it readable for the '>' test below.
                        s.Reserve(44);
                        if (!MatchesAt(s, "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                        }
                        // Advances past '</' and the name, so the offset lands on the character
                        // that should be '>'.
                        s.m_iOffset += 43;
                        // The usual case is a '>' right after the name, and it is consumed here.
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            // Anything else after the closing name is passed to SkipToTagEnd,
                            // which moves on from there.
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Restores the depth raised before this candidate, so each alternative is tried at
                // the same depth as this element's children.
                s.m_iLevel--;

                // Every later alternative repeats this block with its own numbers. The reserve is
                // the start-text length plus one, the match length and advance are '<' plus the
                // name, and the closing reserve and advance are one larger.
                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                s.Reserve(44);
                if (MatchesAt(s, "<APPLICATION-RULE-BASED-VALUE-SPECIFICATION") && s.HasBytes(43u))
                {
                    s.m_iOffset += 43;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(45);
                        if (!MatchesAt(s, "</APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 44;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "APPLICATION-VALUE-SPECIFICATION";
                s.Reserve(33);
                if (MatchesAt(s, "<APPLICATION-VALUE-SPECIFICATION") && s.HasBytes(32u))
                {
                    s.m_iOffset += 32;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "APPLICATION-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = APPLICATION_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(34);
                        if (!MatchesAt(s, "</APPLICATION-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("APPLICATION-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 33;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "ARRAY-VALUE-SPECIFICATION";
                s.Reserve(27);
                if (MatchesAt(s, "<ARRAY-VALUE-SPECIFICATION") && s.HasBytes(26u))
                {
                    s.m_iOffset += 26;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "ARRAY-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = ARRAY_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(28);
                        if (!MatchesAt(s, "</ARRAY-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("ARRAY-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 27;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                s.Reserve(42);
                if (MatchesAt(s, "<COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") && s.HasBytes(41u))
                {
                    s.m_iOffset += 41;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(43);
                        if (!MatchesAt(s, "</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 42;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "CONSTANT-REFERENCE";
                // For CONSTANT-REFERENCE the name has 18 characters. The start text is 19, so the
                // code reserves 20 and advances 19. The closing text "</CONSTANT-REFERENCE" is 20,
                // so the code reserves 21 and advances 20 before the '>' test.
                s.Reserve(20);
                if (MatchesAt(s, "<CONSTANT-REFERENCE") && s.HasBytes(19u))
                {
                    s.m_iOffset += 19;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "CONSTANT-REFERENCE", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = CONSTANT_REFERENCE.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(21);
                        if (!MatchesAt(s, "</CONSTANT-REFERENCE"))
                        {
                            s.ThrowEndTagExpected("CONSTANT-REFERENCE");
                        }
                        s.m_iOffset += 20;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                s.Reserve(35);
                if (MatchesAt(s, "<NOT-AVAILABLE-VALUE-SPECIFICATION") && s.HasBytes(34u))
                {
                    s.m_iOffset += 34;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = NOT_AVAILABLE_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(36);
                        if (!MatchesAt(s, "</NOT-AVAILABLE-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("NOT-AVAILABLE-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 35;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                s.Reserve(42);
                if (MatchesAt(s, "<NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") && s.HasBytes(41u))
                {
                    s.m_iOffset += 41;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(43);
                        if (!MatchesAt(s, "</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 42;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "NUMERICAL-VALUE-SPECIFICATION";
                s.Reserve(31);
                if (MatchesAt(s, "<NUMERICAL-VALUE-SPECIFICATION") && s.HasBytes(30u))
                {
                    s.m_iOffset += 30;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "NUMERICAL-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = NUMERICAL_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(32);
                        if (!MatchesAt(s, "</NUMERICAL-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("NUMERICAL-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 31;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "RECORD-VALUE-SPECIFICATION";
                s.Reserve(28);
                if (MatchesAt(s, "<RECORD-VALUE-SPECIFICATION") && s.HasBytes(27u))
                {
                    s.m_iOffset += 27;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "RECORD-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = RECORD_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(29);
                        if (!MatchesAt(s, "</RECORD-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("RECORD-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 28;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                s.m_iLevel++;
                s.m_asElementPath[s.m_iLevel] = "REFERENCE-VALUE-SPECIFICATION";
                s.Reserve(31);
                if (MatchesAt(s, "<REFERENCE-VALUE-SPECIFICATION") && s.HasBytes(30u))
                {
                    s.m_iOffset += 30;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "REFERENCE-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = REFERENCE_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(32);
                        if (!MatchesAt(s, "</REFERENCE-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("REFERENCE-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 31;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iLevel--;

                // TEXT-VALUE-SPECIFICATION is the last candidate. A choice element that comes
                // after an earlier-listed alternative has already been consumed is not examined by
                // this method.
                s.m_iLevel++;
                // Its 24-character name gives a 25-character start text, a reserve of 26, a
                // 26-character closing text and a reserve of 27.
                s.m_asElementPath[s.m_iLevel] = "TEXT-VALUE-SPECIFICATION";
                s.Reserve(26);
                if (MatchesAt(s, "<TEXT-VALUE-SPECIFICATION") && s.HasBytes(25u))
                {
                    s.m_iOffset += 25;
                    if (value_here != null)
                    {
                        throw new XmlScanException(Error.VtUnexpectedChoice, "TEXT-VALUE-SPECIFICATION", s.m_sXml);
                    }
                    bool bValueFound;
                    value_here = TEXT_VALUE_SPECIFICATION.ReadXml(s, out bValueFound);
                    if (bValueFound)
                    {
                        s.Reserve(27);
                        if (!MatchesAt(s, "</TEXT-VALUE-SPECIFICATION"))
                        {
                            s.ThrowEndTagExpected("TEXT-VALUE-SPECIFICATION");
                        }
                        s.m_iOffset += 26;
                        if (s.pBuffer[s.m_iOffset] == '>')
                        {
                            s.m_iOffset += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // This is the last depth restore, leaving s.m_iLevel as it was on entry to the
                // children section.
                s.m_iLevel--;

                // Stores whatever was found, possibly null. The element's own closing tag is left
                // for the caller, which sees bScanEndTag as true.
                object_here.m_Choice = value_here;
                // Attributes are cleared again after the children have been read, so attribute
                // state set while reading them does not pass to the caller.
                s.ClearAttributes();
            }
            else
            {
                // On this path no children were read. Attributes are still cleared, and the object
                // is returned with m_Choice null.
                s.ClearAttributes();
            }

            // Both branches return a non-null instance, so callers test bScanEndTag or Choice, not
            // the return value, to see what was read.
            return object_here;
        }
    }
}
