/*
 * Reads and writes the XML form of a BSW-OS-TASK-EXECUTION-EVENT. The properties hold optional
 * child objects, and WriteElement emits the S, T and UUID attributes followed by each non-null
 * child in one fixed order. FromXml and ScanXml rebuild an instance from text: attributes may come
 * in any order, but each child is tried once in that same fixed order, so output from ToXml reads
 * back. ScanXml works directly on the scanner's buffer of 2-byte characters through pointers,
 * advancing Position and keeping Depth and ElementPath in step with the child being tried. Each
 * child scanner reports through an out flag whether a closing tag follows, and the code that
 * called it, not the child, consumes that closing tag.
 */
using ValreRex.Xml.Dialects.File_BSW_OS_TASK_EXECUTION_EVENT;
namespace ValreRex.ASLL
{
    public partial class BSW_OS_TASK_EXECUTION_EVENT: ARIdentifiable
    {
        /// <summary>
        /// Child objects specific to this event type. The methods below also read and set the
        /// identity fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the rest. A null field
        /// means the child is absent.
        /// </summary>
        protected BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
        protected BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
        protected BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;
        protected BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;
        /// <summary>
        /// Optional variation point. It is written and scanned last, after STARTS-ON-EVENT-REF.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Each property is a plain get/set with no validation. Setting null removes the child:
        /// WriteElement then skips it, and ScanXml leaves it null when the element is not found.
        /// </summary>
        public BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get
            {
                return m_ACTIVATION_REASON_REPRESENTATION_REF;
            }
            set
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF = value;
            }
        }

        public BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
        {
            get
            {
                return m_CONTEXT_LIMITATION_REFS;
            }
            set
            {
                m_CONTEXT_LIMITATION_REFS = value;
            }
        }

        public BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS
        {
            get
            {
                return m_DISABLED_IN_MODE_IREFS;
            }
            set
            {
                m_DISABLED_IN_MODE_IREFS = value;
            }
        }

        public BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF
        {
            get
            {
                return m_STARTS_ON_EVENT_REF;
            }
            set
            {
                m_STARTS_ON_EVENT_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Public entry for writing one complete element. It runs the access check, writes the
        /// element, then appends a CR LF pair after the end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called first, before anything is written, in both public entry points.
            AccessGuard.Verify();
            WriteElement(sbXml, sTag, sType);
            // Only ToXml adds this trailing line break. Code calling WriteElement directly gets
            // the element without it.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, then each present child, then the end tag for
        /// sTag. sTag names the element; sType is compared with this type's own name to decide
        /// whether xsi:type is needed.
        /// </summary>
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate passed to Reserve. It allows 8 units per character of each present
            // attribute value plus fixed overhead. Example: sTag of 27 characters with S, T and
            // UUID all null gives 5+27+5+0+5+0+8+0+27+12 = 89. A 36-character UUID would add 288
            // more.
            int capacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + (4 + 23) + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is omitted only when sType equals this element's own type
            // name. Any other sType, including null, makes the type explicit.
            if (sType != "BSW-OS-TASK-EXECUTION-EVENT")
            {
                sbXml.Append(" xsi:type=\"BSW-OS-TASK-EXECUTION-EVENT\"");
            }

            // Each of S, T and UUID is written only when non-null, and its value goes through
            // AppendEscaped rather than being appended raw.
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

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            // The start tag is closed with '>' and a line break even when no child follows, so
            // this writer never emits the self-closing form.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order ScanXml looks for them. Reordering these
            // blocks would produce text that ScanXml no longer reads fully. A null short name is
            // simply not written, but ScanXml raises MissingElement when SHORT-NAME is absent.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Some children take only a tag and others a tag and a type name. Each call follows
            // that child type's own ToXml signature.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // The two single references are written with an explicit type name built from this
            // event's name; the two ref collections take only their tag.
            if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF");
            }

            if (m_CONTEXT_LIMITATION_REFS != null)
            {
                m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
            }

            if (m_DISABLED_IN_MODE_IREFS != null)
            {
                m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");
            }

            if (m_STARTS_ON_EVENT_REF != null)
            {
                m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-OS-TASK-EXECUTION-EVENTSTARTS-ON-EVENT-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Closes the element using the same sTag that opened it.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose root is expected to be a
        /// BSW-OS-TASK-EXECUTION-EVENT element. Scanning errors surface as XmlScanException thrown
        /// from ScanXml or the scanner.
        /// </summary>
        public static BSW_OS_TASK_EXECUTION_EVENT FromXml(string sXml)
        {
            AccessGuard.Verify();
            // The using block disposes the scanner whether ScanXml returns or throws.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BSW-OS-TASK-EXECUTION-EVENT", false))
            {
                bool bScanEndTag;
                // At the top level the end-tag flag is not needed, so it is discarded.
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element whose opening '&lt;' and name the caller has already consumed.
        /// Position is expected to sit just after the name. It reads attributes, closes the start
        /// tag, and scans children. It leaves Position before this element's own end tag, which the
        /// caller matches when bScanEndTag is true.
        /// </summary>
        internal static unsafe BSW_OS_TASK_EXECUTION_EVENT ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Created up front so each attribute and child can be stored as soon as it is read.
            BSW_OS_TASK_EXECUTION_EVENT result = new BSW_OS_TASK_EXECUTION_EVENT();
            // These flags detect a repeated attribute. A second S, T or UUID throws
            // DuplicateAttribute instead of overwriting the first value.
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;

            // Loops once per attribute until the start tag ends. Attribute order in the input does
            // not matter.
            for (; ; )
            {
                s.SkipWhitespace();
                // Reserve is asked for as many characters as the widest check below reads: five,
                // for the UUID test.
                s.Reserve(5);
                s.CurrentAttribute = "S";
                // Position counts characters while Buffer is addressed in bytes, hence Position *
                // 2. This uint read takes two characters at once, the attribute letter and the
                // character after it, and compares them with one constant.
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x003D0053)
                {
                    // Skips the two matched characters so ReadAttributeValue starts at the value.
                    s.Position += 2;
                    // The duplicate check runs after Position has moved. The exception therefore
                    // reports the location just past the attribute name.
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }

                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x003D0054)
                    {
                        s.Position += 2;
                        if (hasT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                        }

                        result.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // First compares one character with 'U' as a cheap rejection. It then
                        // reads four characters as a long and the fifth as a ushort, subtracts the
                        // expected constants, and ORs the differences. The result is zero only
                        // when every part matches.
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == 'U' && (*(long*)((byte*)s.Buffer + s.Position * 2) - 0x0044004900550055L | *(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - 0x3DL) == 0)
                        {
                            // Skips the five matched characters, leaving the scanner at the value.
                            s.Position += 5;
                            if (hasUuid)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Location);
                            }

                            result.m_UUID = s.ReadAttributeValue();
                            hasUuid = true;
                        }
                        else
                        {
                            // The loop ends only at '>' or at '/' followed by '>'. Anything else
                            // is passed to SkipAttribute, so unrecognised attributes are ignored
                            // rather than rejected.
                            if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>' || *(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(char*)((byte*)s.Buffer + (s.Position + 1) * 2) == '>')
                            {
                                break;
                            }

                            // After skipping, the loop returns to SkipWhitespace and tests for the
                            // next attribute.
                            s.SkipAttribute();
                        }
                    }
                }
            }

            // Cleared once attribute parsing is done, so later errors are not tied to an
            // attribute.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows, and bScanEndTag stays true. On the "/>" path,
            // Position is still at '/', and ReadTagClose both consumes the close and decides the
            // flag.
            if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
            {
                s.Position++;
            }
            else
            {
                // When this returns false, no children are scanned and the caller is told not to
                // look for an end tag.
                bScanEndTag = s.ReadTagClose();
            }

            // Children are scanned only when the start tag was not self-closed. Otherwise the
            // result holds just the attributes.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Before each child attempt, Depth is raised and the child's name is stored in
                // ElementPath at that depth. After the attempt, Depth is lowered again, so the
                // scanner's path names the child being tried.
                s.Depth++;
                (s.ElementPath)[s.Depth] = "SHORT-NAME";
                // Twelve characters are needed here: the '<', the 10-character name, and the
                // character IsNameEnd(11) inspects.
                s.Reserve(12);
                // Every child test follows this pattern. It checks for '<' and one distinctive
                // name character first. It then loads the name in long, uint or ushort chunks,
                // subtracts constants and ORs the differences, which is zero only if every chunk
                // matches. IsNameEnd checks the offset one past the name's last character.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'H' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0041004E002D0054L | *(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0045004DL) == 0 && s.IsNameEnd(11))
                {
                    // Skips '<' plus the 10 name characters, so the child scanner starts at its
                    // attributes.
                    s.Position += 11;
                    // The out flag from the child scanner says whether it has content and an end
                    // tag that this method must now match.
                    result.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bool shortNameEnd);
                    // When the child was self-closed, there is no end tag to check and the code
                    // moves straight on.
                    if (shortNameEnd)
                    {
                        s.Reserve(13);
                        // Matches "</" as one uint, then the same name chunks as the start tag.
                        // The 13 reserved characters cover the 12 of "</" and the name, plus the
                        // character tested after them. Any difference raises ThrowUnexpectedEndTag
                        // naming the expected element.
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0041004E002D0054L | *(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0045004DL) != 0)
                        {
                            s.ThrowUnexpectedEndTag("SHORT-NAME");
                        }

                        // Skips "</" and the 10-character name.
                        s.Position += 12;
                        // A '>' right after the name is consumed directly; any other character is
                        // left to SkipToTagEnd.
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child has no
                    // else branch and is simply left null when not found.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.Location);
                }

                // Restores the depth before skipping whitespace, then raises it again for the next
                // child. The same three steps separate every pair of children below.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // Same pattern for a 20-character name: Reserve(22), Position += 21 for the start
                // tag, and 23 and 22 for the end tag. Each child is tried once in this fixed
                // order, so a child appearing after a later one is not read by this method.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'H' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0041004E002D0054L | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0046002D0045004DL | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004D004700410052L | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x00530054004E0045L) == 0 && s.IsNameEnd(21))
                {
                    s.Position += 21;
                    result.m_SHORT_NAME_FRAGMENTS = BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS.ScanXml(s, out bool fragmentsEnd);
                    if (fragmentsEnd)
                    {
                        s.Reserve(23);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0041004E002D0054L | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0046002D0045004DL | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004D004700410052L | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x00530054004E0045L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.Position += 22;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                // LONG-NAME has 9 characters: the start tag advances 10, and the end tag check
                // reserves 12 and advances 11.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'O' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0047004E004F004CL | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x004D0041004E002DL | *(ushort*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x45L) == 0 && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bool longNameEnd);
                    if (longNameEnd)
                    {
                        s.Reserve(12);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0047004E004F004CL | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x004D0041004E002DL | *(ushort*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x45L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("LONG-NAME");
                        }

                        s.Position += 11;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "DESC";
                s.Reserve(6);
                // The four-character DESC name fits in one long comparison, so a single difference
                // decides the match.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'E' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0043005300450044L) == 0 && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bool descEnd);
                    if (descEnd)
                    {
                        s.Reserve(7);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0043005300450044L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("DESC");
                        }

                        s.Position += 6;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "CATEGORY";
                s.Reserve(10);
                // CATEGORY has 8 characters, split into two longs: the start tag advances 9 and
                // the end tag 10.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'A' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0045005400410043L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x00590052004F0047L) == 0 && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    result.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bool categoryEnd);
                    if (categoryEnd)
                    {
                        s.Reserve(11);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0045005400410043L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x00590052004F0047L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("CATEGORY");
                        }

                        s.Position += 10;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'D' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0049004D00440041L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x00410044002D004EL | *(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x00410054L) == 0 && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool adminDataEnd);
                    if (adminDataEnd)
                    {
                        s.Reserve(13);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0049004D00440041L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x00410044002D004EL | *(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x00410054L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("ADMIN-DATA");
                        }

                        s.Position += 12;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'N' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x00520054004E0049L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x004300550044004FL | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x004E004F00490054L) == 0 && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bool introductionEnd);
                    if (introductionEnd)
                    {
                        s.Reserve(15);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x00520054004E0049L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x004300550044004FL | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x004E004F00490054L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("INTRODUCTION");
                        }

                        s.Position += 14;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'N' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0049005400410054L | *(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x004E004FL | *(ushort*)((byte*)s.Buffer + (s.Position + 11) * 2) - 0x53L) == 0 && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bool annotationsEnd);
                    if (annotationsEnd)
                    {
                        s.Reserve(14);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0049005400410054L | *(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x004E004FL | *(ushort*)((byte*)s.Buffer + (s.Position + 12) * 2) - 0x53L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("ANNOTATIONS");
                        }

                        s.Position += 13;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "ACTIVATION-REASON-REPRESENTATION-REF";
                s.Reserve(38);
                // The longest name here, 36 characters, is checked as nine longs. The start tag
                // reserves 38 and advances 37; the end tag reserves 39 and advances 38.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'C' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0049005400430041L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0049005400410056L | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0052002D004E004FL | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004F005300410045L | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x00450052002D004EL | *(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0053004500520050L | *(long*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x00410054004E0045L | *(long*)((byte*)s.Buffer + (s.Position + 29) * 2) - 0x004E004F00490054L | *(long*)((byte*)s.Buffer + (s.Position + 33) * 2) - 0x004600450052002DL) == 0 && s.IsNameEnd(37))
                {
                    s.Position += 37;
                    result.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF.ScanXml(s, out bool activationReasonEnd);
                    if (activationReasonEnd)
                    {
                        s.Reserve(39);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0049005400430041L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0049005400410056L | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0052002D004E004FL | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004F005300410045L | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x00450052002D004EL | *(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0053004500520050L | *(long*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x00410054004E0045L | *(long*)((byte*)s.Buffer + (s.Position + 30) * 2) - 0x004E004F00490054L | *(long*)((byte*)s.Buffer + (s.Position + 34) * 2) - 0x004600450052002DL) != 0)
                        {
                            s.ThrowUnexpectedEndTag("ACTIVATION-REASON-REPRESENTATION-REF");
                        }

                        s.Position += 38;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "CONTEXT-LIMITATION-REFS";
                s.Reserve(25);
                // CONTEXT-LIMITATION-REFS has 23 characters, checked as five longs, one uint and
                // one ushort. Position moves 24 past the start and 25 past the end tag.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'O' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0054004E004F0043L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x002D005400580045L | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0049004D0049004CL | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x0049005400410054L | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x0052002D004E004FL | *(uint*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x00460045L | *(ushort*)((byte*)s.Buffer + (s.Position + 23) * 2) - 0x53L) == 0 && s.IsNameEnd(24))
                {
                    s.Position += 24;
                    result.m_CONTEXT_LIMITATION_REFS = BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS.ScanXml(s, out bool contextLimitationEnd);
                    if (contextLimitationEnd)
                    {
                        s.Reserve(26);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0054004E004F0043L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x002D005400580045L | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0049004D0049004CL | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x0049005400410054L | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x0052002D004E004FL | *(uint*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x00460045L | *(ushort*)((byte*)s.Buffer + (s.Position + 24) * 2) - 0x53L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("CONTEXT-LIMITATION-REFS");
                        }

                        s.Position += 25;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "DISABLED-IN-MODE-IREFS";
                s.Reserve(24);
                // DISABLED-IN-MODE-IREFS has 22 characters; the start tag advances 23 and the end
                // tag 24.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'I' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0041005300490044L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x00440045004C0042L | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x002D004E0049002DL | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00450044004F004DL | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004500520049002DL | *(uint*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x00530046L) == 0 && s.IsNameEnd(23))
                {
                    s.Position += 23;
                    result.m_DISABLED_IN_MODE_IREFS = BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS.ScanXml(s, out bool disabledInModeEnd);
                    if (disabledInModeEnd)
                    {
                        s.Reserve(25);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0041005300490044L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x00440045004C0042L | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x002D004E0049002DL | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00450044004F004DL | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004500520049002DL | *(uint*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x00530046L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("DISABLED-IN-MODE-IREFS");
                        }

                        s.Position += 24;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "STARTS-ON-EVENT-REF";
                s.Reserve(21);
                // STARTS-ON-EVENT-REF has 19 characters, so the start tag advances 20 and the
                // closing tag 21.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'T' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052004100540053L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x004F002D00530054L | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x00560045002D004EL | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x002D0054004E0045L | *(uint*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x00450052L | *(ushort*)((byte*)s.Buffer + (s.Position + 19) * 2) - 0x46L) == 0 && s.IsNameEnd(20))
                {
                    s.Position += 20;
                    result.m_STARTS_ON_EVENT_REF = BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF.ScanXml(s, out bool startsOnEventEnd);
                    if (startsOnEventEnd)
                    {
                        s.Reserve(22);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052004100540053L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x004F002D00530054L | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x00560045002D004EL | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x002D0054004E0045L | *(uint*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x00450052L | *(ushort*)((byte*)s.Buffer + (s.Position + 20) * 2) - 0x46L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("STARTS-ON-EVENT-REF");
                        }

                        s.Position += 21;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                (s.ElementPath)[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT is the last child tried, a 15-character name: the start tag
                // advances 16 and the end tag 17.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'A' && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0049005200410056L | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x004F004900540041L | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x004F0050002D004EL | *(uint*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004E0049L | *(ushort*)((byte*)s.Buffer + (s.Position + 15) * 2) - 0x54L) == 0 && s.IsNameEnd(16))
                {
                    s.Position += 16;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bool variationPointEnd);
                    if (variationPointEnd)
                    {
                        s.Reserve(18);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003C | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0049005200410056L | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x004F004900540041L | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x004F0050002D004EL | *(uint*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004E0049L | *(ushort*)((byte*)s.Buffer + (s.Position + 16) * 2) - 0x54L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("VARIATION-POINT");
                        }

                        s.Position += 17;
                        if (*(char*)((byte*)s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                // Returns Depth to its value on entry. Position is left after any trailing
                // whitespace, where the caller expects this element's own end tag.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // For a self-closed element, only the whitespace after the tag is consumed.
                s.SkipWhitespace();
            }

            // Returned with only the fields that were found set. Every child left unmatched stays
            // null.
            return result;
        }
    }
}
