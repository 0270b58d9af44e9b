/*
 * Reads and writes one BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED XML element for an object that
 * extends ARIdentifiable. It uses the inherited S, T and UUID attributes and name and description
 * children, plus six child fields of its own. ToXml and _ToXml emit the attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in an XmlScanner and
 * hands it to Scan, which parses the attributes and then expects the children in that same order.
 * Scan works directly on the scanner's buffer and its m_uScanPosition, advancing past each matched
 * piece and delegating every child element to that child type's own Scan, so the writing order and
 * the reading order must be changed together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// Fields used here but not declared here (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
    /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) come from ARIdentifiable, since the
    /// class is not partial; both _ToXml and Scan read or fill them directly.
    /// </summary>
    public class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED : ARIdentifiable {
        /// <summary>
        /// Each field holds one optional child element; null means the element is absent, and
        /// _ToXml then writes nothing for it.
        /// </summary>
        protected BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Source and target share the type BUS_MIRROR_CHANNEL; only the tag name, SOURCE-CHANNEL
        /// or TARGET-CHANNEL, tells them apart in the XML, so swapping the two assignments in Scan
        /// would exchange them without any error.
        /// </summary>
        protected BUS_MIRROR_CHANNEL m_SOURCE_CHANNEL;
        protected BUS_MIRROR_CHANNEL m_TARGET_CHANNEL;
        /// <summary>
        /// Holds the TARGET-PDU-TRIGGERINGS container as a single object; _ToXml writes it with a
        /// tag name only and no type name.
        /// </summary>
        protected BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS
            m_TARGET_PDU_TRIGGERINGS;
        protected TIME_VALUE m_TRANSMISSION_DEADLINE;

        /// <summary>
        /// The properties are plain pass-throughs with no checks; setting one to null drops that
        /// child from the next ToXml output.
        /// </summary>
        public BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public BUS_MIRROR_CHANNEL SOURCE_CHANNEL {
            get { return m_SOURCE_CHANNEL; }
            set { m_SOURCE_CHANNEL = value; }
        }

        public BUS_MIRROR_CHANNEL TARGET_CHANNEL {
            get { return m_TARGET_CHANNEL; }
            set { m_TARGET_CHANNEL = value; }
        }

        public BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS TARGET_PDU_TRIGGERINGS {
            get { return m_TARGET_PDU_TRIGGERINGS; }
            set { m_TARGET_PDU_TRIGGERINGS = value; }
        }

        public TIME_VALUE TRANSMISSION_DEADLINE {
            get { return m_TRANSMISSION_DEADLINE; }
            set { m_TRANSMISSION_DEADLINE = value; }
        }

        /// <summary>
        /// Public entry point: calls DebugHelper.Int3, writes the whole element through _ToXml,
        /// then appends a carriage return and line feed after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            DebugHelper.Int3();
            // _ToXml writes no line break after its own end tag, so the break here is added only
            // once, for the outermost element written through ToXml.
            _ToXml(sbXml, sTag, sType);
            sbXml.Set('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag with its attributes, then each present child through that child's
        /// own ToXml, then the end tag. sTag is the element name to use and sType is the type name
        /// the caller expects at this position.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate passed to SetMemory before writing: fixed amounts plus the tag length
            // plus eight per character of each attribute that is present. Example: an sTag of
            // length 10, with S and T null and a UUID of length 36, gives 5+10+5+0+5+0+8+288+39+12
            // = 372.
            var nLen = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 +
                       (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 39 +
                       12;
            sbXml.SetMemory((uint)nLen);
            sbXml.Set('<');
            sbXml.Set(sTag);

            // The xsi:type attribute is added only when the expected type differs from this
            // element's own type, so it marks the concrete type when the element is written under
            // a position typed differently; when the two match, it is left out.
            if (sType != "BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED") {
                sbXml.Set(" xsi:type=\"BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED\"");
            }

            // Attributes are written in the order S, T, UUID, each only when non-null, with the
            // value passed through SetAttribute between the quotes; an empty but non-null value
            // still produces the attribute.
            if (null != m_S) {
                sbXml.Set(" S=\"");
                sbXml.SetAttribute(m_S);
                sbXml.Set('\"');
            }

            if (null != m_T) {
                sbXml.Set(" T=\"");
                sbXml.SetAttribute(m_T);
                sbXml.Set('\"');
            }

            if (null != m_UUID) {
                sbXml.Set(" UUID=\"");
                sbXml.SetAttribute(m_UUID);
                sbXml.Set('\"');
            }

            // The opening tag is always closed with a full '>' and a line break and never
            // self-closed, even when every child is null, so a reader always finds a separate end
            // tag.
            sbXml.Set('>', '\r', '\n');

            // Children follow in the exact order Scan expects them. SHORT-NAME is the only child
            // that Scan requires, so an object whose SHORT_NAME is null writes an element that
            // Scan rejects with an ELEMENT error.
            if (null != m_SHORT_NAME) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and TARGET-PDU-TRIGGERINGS are written with a tag
            // only; their ToXml takes no type name.
            if (null != m_SHORT_NAME_FRAGMENTS) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (null != m_LONG_NAME) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (null != m_DESC) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (null != m_CATEGORY) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (null != m_ADMIN_DATA) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (null != m_INTRODUCTION) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (null != m_ANNOTATIONS) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (null != m_VARIATION_POINT) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (null != m_SOURCE_CHANNEL) {
                m_SOURCE_CHANNEL.ToXml(sbXml, "SOURCE-CHANNEL", "BUS-MIRROR-CHANNEL");
            }

            if (null != m_TARGET_CHANNEL) {
                m_TARGET_CHANNEL.ToXml(sbXml, "TARGET-CHANNEL", "BUS-MIRROR-CHANNEL");
            }

            if (null != m_TARGET_PDU_TRIGGERINGS) {
                m_TARGET_PDU_TRIGGERINGS.ToXml(sbXml, "TARGET-PDU-TRIGGERINGS");
            }

            // TRANSMISSION-DEADLINE is the last child written and the last one Scan tries; a new
            // child placed after it here must also be placed after the TRANSMISSION-DEADLINE block
            // in Scan.
            if (null != m_TRANSMISSION_DEADLINE) {
                m_TRANSMISSION_DEADLINE.ToXml(sbXml, "TRANSMISSION-DEADLINE", "TIME-VALUE");
            }

            // SetEndTag uses the same sTag as the opening tag, so the name passed in decides both
            // tags.
            sbXml.SetEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The scanner is
        /// created with the root name and is disposed by the using block whether Scan returns or
        /// throws.
        /// </summary>
        public static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED FromXml(string
            sXml) {
            DebugHelper.Int3();

            using (XmlScanner scanner =
                   new XmlScanner(sXml, "BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED", false)) {
                // Whether an end tag was expected is discarded here; only the parsed object is
                // returned.
                return Scan(scanner, out var _);
            }
        }

        /// <summary>
        /// Parses one element after its tag name has already been passed: callers in this file move
        /// the position beyond the opening tag name before calling a child's Scan, and this method
        /// likewise starts at the attributes. bScanEndTag tells the caller whether a separate
        /// closing tag must still be matched, and every nested block below uses the child's flag
        /// the same way.
        /// </summary>
        internal static unsafe BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED Scan(XmlScanner s, out
            bool bScanEndTag) {
            // Every field starts null and is set only for elements that are found, so absent
            // optional children stay null.
            var xRet = new BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED();
            // These flags allow each of S, T and UUID at most once; a repeat throws an ATTRIBUTE
            // XmlScanException that names it.
            var bHasS = false;
            var bHasT = false;
            var bHasUUID = false;

            // Attribute loop: each pass skips whitespace, then tries S, then T, then UUID, so the
            // order of attributes in the input does not matter. The loop ends only through the
            // break test below.
            while (true) {
                s.SkipWhiteSpace();
                // Called with 5 before the reads below, matching the five characters of UUID=, the
                // longest text tested in this loop.
                s.CheckForNextElement(5);
                // __CurrentElementName tracks which attribute name is being tried; it is reset to
                // null once the loop ends.
                s.__CurrentElementName = "S";

                // Reads the characters at the position as a single 32-bit value and compares it
                // with the constant for the text in the comment below. On a match, the position
                // moves past both characters and ScanAttribute reads the value.
                if ((*(uint*)(s.m_cpStartPosition + s.m_uScanPosition)) == 3997779u) {
                    //"S="
                    s.m_uScanPosition = s.m_uScanPosition + 2;

                    if (bHasS) {
                        throw new XmlScanException(Error.ATTRIBUTE, "S", s.Context);
                    }

                    xRet.m_S = s.ScanAttribute();
                    // The flag is set only after the value has been read, so a failure inside
                    // ScanAttribute leaves it unset.
                    bHasS = true;
                } else {
                    s.__CurrentElementName = "T";

                    if ((*(uint*)(s.m_cpStartPosition + s.m_uScanPosition)) == 3997780u) {
                        //"T="
                        s.m_uScanPosition = s.m_uScanPosition + 2;

                        if (bHasT) {
                            throw new XmlScanException(Error.ATTRIBUTE, "T", s.Context);
                        }

                        xRet.m_T = s.ScanAttribute();
                        bHasT = true;
                    } else {
                        s.__CurrentElementName = "UUID";

                        // The UUID test first checks the leading character alone, then folds the
                        // remaining checks into one expression. Each part subtracts its expected
                        // constant and the parts are ORed together, so the result is zero only
                        // when every part is zero, that is, when all five characters match.
                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 85
                            && ((*(long*)(s.m_cpStartPosition + s.m_uScanPosition)) -
                            19140611954507861L
                            | (long)(uint)(*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 4))
                            - 61)) == 0) {
                            //"UUID="
                            s.m_uScanPosition = s.m_uScanPosition + 5;

                            if (bHasUUID) {
                                throw new XmlScanException(Error.ATTRIBUTE, "UUID", s.Context);
                            }

                            // The position was already advanced by 5, the length of UUID=, so
                            // ScanAttribute starts at the value.
                            xRet.m_UUID = s.ScanAttribute();
                            bHasUUID = true;
                        } else {
                            // No attribute name matched. If the text at the position is one of the
                            // two tag-ending forms tested here, the loop stops; otherwise the text
                            // is treated as an unknown attribute.
                            if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62
                                || (*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 47
                                && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) ==
                                62) {
                                break;
                            }

                            // AttributeError reports the unknown text; if it returns instead of
                            // throwing, the loop repeats at the same position.
                            s.AttributeError();
                        }
                    }
                }
            }

            s.__CurrentElementName = null;
            // bScanEndTag defaults to true. When the first ending form is present, it is consumed
            // here and children are expected. The other form is handed to DetectEndOfOpeningTag,
            // whose result becomes bScanEndTag and decides whether any children are read.
            bScanEndTag = true;

            if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                s.m_uScanPosition = s.m_uScanPosition + 1;
            } else {
                bScanEndTag = s.DetectEndOfOpeningTag();
            }

            // <SHORT-NAME>
            if (bScanEndTag) {
                // Children are read only when an end tag is expected. Otherwise the else branch at
                // the end skips whitespace and the object is returned with attributes only.
                s.SkipWhiteSpace();
                // Each child block pushes its element name onto __ContextNameStack before matching
                // and pops it once afterwards, so the depth returns to its starting value between
                // blocks. The name stays pushed while the child's Scan and the closing-tag check
                // run.
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "SHORT-NAME";
                // The number passed is one more than the length of the opening text compared next,
                // and every block follows this rule: 12 for the 11 characters of <SHORT-NAME, 14
                // for <INTRODUCTION, 24 for <TARGET-PDU-TRIGGERINGS.
                s.CheckForNextElement(12);

                // Opening-tag test: two single-character checks come first, then the rest of the
                // name is checked with the subtract-and-OR form, which is zero only on a full
                // match, and WillScanItemFit must also hold for the text length. Only then does
                // the position move past the tag name and IDENTIFIER.Scan get called at the
                // attributes.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 83
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    23081287397408851L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    18296208496590932L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))
                    - 4522061u)) == 0
                    && s.WillScanItemFit(11)) {
                    //"<SHORT-NAME"
                    s.m_uScanPosition = s.m_uScanPosition + 11;
                    var bST = false;
                    // bST receives the child's own end-tag flag; when it is false, no closing tag
                    // is looked for.
                    xRet.m_SHORT_NAME = IDENTIFIER.Scan(s, out bST);

                    if (bST) {
                        // Closing-tag check: the leading two characters are compared as one 32-bit
                        // value, then the same name constants as in the opening test are compared
                        // one character further along, because the closing text has one extra
                        // character before the name.
                        s.CheckForNextElement(13);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            23081287397408851L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            18296208496590932L
                            | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))
                            - 4522061u)) != 0) {
                            //"</SHORT-NAME>"
                            s.NodeError("SHORT-NAME");
                        }

                        // Advances by the closing text's length minus one, then requires the tag's
                        // end character, or EndError is called. Example: for SHORT-NAME the
                        // 13-character closing text gives 12 here and 1 below.
                        s.m_uScanPosition = s.m_uScanPosition + 12;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                } else {
                    // SHORT-NAME is mandatory: when its opening text is not found, Scan throws an
                    // ELEMENT XmlScanException instead of skipping it, unlike every later child.
                    throw new XmlScanException(Error.ELEMENT, "SHORT-NAME", s.Context);
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS is optional: if its opening text does not match, nothing is
                // consumed, the field stays null, and the next block tries LONG-NAME at the same
                // position.
                s.CheckForNextElement(22);

                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 83
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    23081287397408851L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    18296208496590932L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    19703441647796301L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 13))) -
                    21673878153658450L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 17))) -
                    23362783849349189L) == 0
                    && s.WillScanItemFit(21)) {
                    //"<SHORT-NAME-FRAGMENTS"
                    s.m_uScanPosition = s.m_uScanPosition + 21;
                    var _ST = false;
                    // The child's Scan receives the position just after the tag name and returns
                    // the parsed object; the same delegation pattern holds for every child below.
                    xRet.m_SHORT_NAME_FRAGMENTS =
                        BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS.Scan(s, out _ST);

                    if (_ST) {
                        // 23 is the full length of the closing text about to be compared.
                        s.CheckForNextElement(23);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            23081287397408851L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            18296208496590932L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            19703441647796301L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 14))) -
                            21673878153658450L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 18))) -
                            23362783849349189L) != 0) {
                            s.NodeError("SHORT-NAME-FRAGMENTS");
                        }

                        // The closing text has 23 characters, so 22 is added here and the last
                        // character is checked separately.
                        s.m_uScanPosition = s.m_uScanPosition + 22;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "LONG-NAME";
                // Children must appear in this fixed order. Once a child is met that no remaining
                // block names, that child and everything after it are left unconsumed for the
                // caller.
                s.CheckForNextElement(11);

                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 76
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    19985058359083084L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    21673852384706605L
                    | (long)(uint)(*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))
                    - 69)) == 0
                    && s.WillScanItemFit(10)) {
                    //"<LONG-NAME"
                    s.m_uScanPosition = s.m_uScanPosition + 10;
                    var bLG = false;
                    // MULTILANGUAGE_LONG_NAME.Scan parses the content, and its flag bLG decides
                    // whether the closing LONG-NAME tag is checked.
                    xRet.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bLG);

                    if (bLG) {
                        s.CheckForNextElement(12);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            19985058359083084L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            21673852384706605L
                            | (long)(uint)(*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))
                            - 69)) != 0) {
                            //"</LONG-NAME>"
                            s.NodeError("LONG-NAME");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 11;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "DESC";
                s.CheckForNextElement(6);

                // The whole DESC name after the first character fits one 64-bit comparison, so no
                // OR chain is needed, unlike the longer names.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 68
                    && (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    18859179926421572L == 0
                    && s.WillScanItemFit(5)) {
                    //"<DESC"
                    s.m_uScanPosition = s.m_uScanPosition + 5;
                    var bD = false;
                    xRet.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bD);

                    if (bD) {
                        s.CheckForNextElement(7);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            18859179926421572L) != 0) {
                            //"</DESC>"
                            s.NodeError("DESC");
                        }

                        // 6 is the closing text's length minus one, by the rule used in every
                        // block.
                        s.m_uScanPosition = s.m_uScanPosition + 6;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "CATEGORY";
                s.CheckForNextElement(10);

                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 67
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    19422134174548035L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    25051625119744071L) == 0
                    && s.WillScanItemFit(9)) {
                    //"<CATEGORY"
                    s.m_uScanPosition = s.m_uScanPosition + 9;
                    var bC = false;
                    // CATEGORY_STRING.Scan parses the value; its flag decides whether the closing
                    // CATEGORY tag is checked.
                    xRet.m_CATEGORY = CATEGORY_STRING.Scan(s, out bC);

                    if (bC) {
                        s.CheckForNextElement(11);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            19422134174548035L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            25051625119744071L) != 0) {
                            //"</CATEGORY>"
                            s.NodeError("CATEGORY");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 10;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "ADMIN-DATA";
                s.CheckForNextElement(12);

                // The ADMIN-DATA test mixes 64-bit and 32-bit reads so that the compared parts
                // together cover the name exactly.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 65
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    20548004016816193L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    18296165546917966L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))
                    - 4259924u)) == 0
                    && s.WillScanItemFit(11)) {
                    //"<ADMIN-DATA"
                    s.m_uScanPosition = s.m_uScanPosition + 11;
                    var bA = false;
                    // The parsed ADMIN-DATA goes into the inherited m_ADMIN_DATA field, which
                    // _ToXml writes after CATEGORY, matching this position.
                    xRet.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bA);

                    if (bA) {
                        s.CheckForNextElement(13);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            20548004016816193L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            18296165546917966L
                            | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))
                            - 4259924u)) != 0) {
                            //"</ADMIN-DATA>"
                            s.NodeError("ADMIN-DATA");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 12;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "INTRODUCTION";
                s.CheckForNextElement(14);

                // INTRODUCTION's name is covered by three 64-bit comparisons after the
                // single-character checks.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 73
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    23081308872638537L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    18859188516290639L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    21955387490631764L) == 0
                    && s.WillScanItemFit(13)) {
                    //"<INTRODUCTION"
                    s.m_uScanPosition = s.m_uScanPosition + 13;
                    var bI = false;
                    // DOCUMENTATION_BLOCK.Scan parses the content; the closing text is 15
                    // characters long, matching the 15 passed and the 14 added below.
                    xRet.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bI);

                    if (bI) {
                        s.CheckForNextElement(15);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            23081308872638537L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            18859188516290639L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            21955387490631764L) != 0) {
                            //"</INTRODUCTION>"
                            s.NodeError("INTRODUCTION");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 14;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "ANNOTATIONS";
                s.CheckForNextElement(13);

                // The ANNOTATIONS test mixes 64-, 32- and 16-bit reads so that the compared parts
                // add up to the name's length.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 65
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    22236858172702785L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    20548034081390676L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))
                    - 5111887u) | (long)(uint)(*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 11))
                    - 83)) == 0
                    && s.WillScanItemFit(12)) {
                    //"<ANNOTATIONS"
                    s.m_uScanPosition = s.m_uScanPosition + 12;
                    var bN = false;
                    xRet.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bN);

                    if (bN) {
                        s.CheckForNextElement(14);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            22236858172702785L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            20548034081390676L
                            | (long)(*(uint*)(s.m_cpStartPosition +
                                (s.m_uScanPosition + 10)) - 5111887u)
                            | (long)(uint)(*(ushort*)(s.m_cpStartPosition +
                                (s.m_uScanPosition + 12)) - 83)) != 0) {
                            //"</ANNOTATIONS>"
                            s.NodeError("ANNOTATIONS");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 13;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "VARIATION-POINT";
                s.CheckForNextElement(17);

                // VARIATION-POINT uses the same subtract-and-OR chain; its 16-character opening
                // text sets the counts 17, 16, 18 and 17 used in this block.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 86
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    20548025491456086L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    22236836698259521L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    22236866760474702L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 13))
                    - 5111881u) | (long)(uint)(*(ushort*)(s.m_cpStartPosition +
                        (s.m_uScanPosition + 15)) - 84)) == 0
                    && s.WillScanItemFit(16)) {
                    //"<VARIATION-POINT"
                    s.m_uScanPosition = s.m_uScanPosition + 16;
                    var bV = false;
                    // Stored in this class's own field; whether it is present does not change how
                    // the later children are read.
                    xRet.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bV);

                    if (bV) {
                        s.CheckForNextElement(18);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            20548025491456086L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            22236836698259521L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            22236866760474702L
                            | (long)(*(uint*)(s.m_cpStartPosition +
                                (s.m_uScanPosition + 14)) - 5111881u)
                            | (long)(uint)(*(ushort*)(s.m_cpStartPosition +
                                (s.m_uScanPosition + 16)) - 84)) != 0) {
                            //"</VARIATION-POINT>"
                            s.NodeError("VARIATION-POINT");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 17;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "SOURCE-CHANNEL";
                s.CheckForNextElement(16);

                // SOURCE-CHANNEL and TARGET-CHANNEL both parse through BUS_MIRROR_CHANNEL.Scan,
                // and only this tag test decides which field receives the result. Both opening
                // texts are 15 characters long, so their two blocks use identical counts.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 83
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    23081313167671379L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    18859016717664323L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    21955383195140168L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 13))
                    - 4980805u)) == 0
                    && s.WillScanItemFit(15)) {
                    //"<SOURCE-CHANNEL"
                    s.m_uScanPosition = s.m_uScanPosition + 15;
                    var bS = false;
                    xRet.m_SOURCE_CHANNEL = BUS_MIRROR_CHANNEL.Scan(s, out bS);

                    if (bS) {
                        s.CheckForNextElement(17);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            23081313167671379L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            18859016717664323L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            21955383195140168L
                            | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 14))
                            - 4980805u)) != 0) {
                            //"</SOURCE-CHANNEL>"
                            s.NodeError("SOURCE-CHANNEL");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 16;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "TARGET-CHANNEL";
                s.CheckForNextElement(16);

                // TARGET-CHANNEL and TARGET-PDU-TRIGGERINGS share their first 64-bit constant, so
                // the early checks pass for both and the later constants tell them apart. Because
                // TARGET-CHANNEL is tried first, a TARGET-PDU-TRIGGERINGS element fails this test,
                // consumes nothing and falls through to the next block.
                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 84
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    19985075538034772L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    18859016718647365L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    21955383195140168L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 13))
                    - 4980805u)) == 0
                    && s.WillScanItemFit(15)) {
                    //"<TARGET-CHANNEL"
                    s.m_uScanPosition = s.m_uScanPosition + 15;
                    var bT = false;
                    // Same child type as SOURCE-CHANNEL, stored in the other field.
                    xRet.m_TARGET_CHANNEL = BUS_MIRROR_CHANNEL.Scan(s, out bT);

                    if (bT) {
                        s.CheckForNextElement(17);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            19985075538034772L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            18859016718647365L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            21955383195140168L
                            | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 14))
                            - 4980805u)) != 0) {
                            //"</TARGET-CHANNEL>"
                            s.NodeError("TARGET-CHANNEL");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 16;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "TARGET-PDU-TRIGGERINGS";
                s.CheckForNextElement(24);

                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 84
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    19985075538034772L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    22518191415885893L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    23644091322794052L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 13))) -
                    19985028293918802L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 17))) -
                    21955361721417797L
                    | (long)(*(uint*)(s.m_cpStartPosition + (s.m_uScanPosition + 21)) -
                    5439559u)) == 0
                    && s.WillScanItemFit(23)) {
                    //"<TARGET-PDU-TRIGGERINGS"
                    s.m_uScanPosition = s.m_uScanPosition + 23;
                    var _TA = false;
                    // The container type's Scan parses the triggerings inside the element; the
                    // flag _TA is handled the same way as in the other blocks.
                    xRet.m_TARGET_PDU_TRIGGERINGS = BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS.Scan(
                        s, out _TA);

                    if (_TA) {
                        s.CheckForNextElement(25);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            19985075538034772L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            22518191415885893L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            23644091322794052L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 14))) -
                            19985028293918802L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 18))) -
                            21955361721417797L
                            | (long)(*(uint*)(s.m_cpStartPosition +
                                (s.m_uScanPosition + 22)) - 5439559u)) != 0) {
                            //"</TARGET-PDU-TRIGGERINGS>"
                            s.NodeError("TARGET-PDU-TRIGGERINGS");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 24;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
                s.__ContextStackDepth = s.__ContextStackDepth + 1;
                s.__ContextNameStack[s.__ContextStackDepth] = "TRANSMISSION-DEADLINE";
                // This is the last child tried. Whatever remains after it, including children out
                // of order and the parent's own closing tag, is left for the caller, which, by the
                // pattern in this file, matches the closing tag when bScanEndTag is true.
                s.CheckForNextElement(23);

                if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 60
                    && (*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) == 84
                    && ((*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 1))) -
                    21955327361679444L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 5))) -
                    23362736604643411L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 9))) -
                    21955387490631763L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 13))) -
                    18296169843392557L
                    | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 17))) -
                    21955361721024580L
                    | (long)(uint)(*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 21))
                    - 69)) == 0
                    && s.WillScanItemFit(22)) {
                    //"<TRANSMISSION-DEADLINE"
                    s.m_uScanPosition = s.m_uScanPosition + 22;
                    var bTr = false;
                    // TIME_VALUE.Scan parses the deadline; the closing check compares 24
                    // characters and then advances 23 plus the final character.
                    xRet.m_TRANSMISSION_DEADLINE = TIME_VALUE.Scan(s, out bTr);

                    if (bTr) {
                        s.CheckForNextElement(24);

                        if (((long)(*(uint*)(s.m_cpStartPosition + s.m_uScanPosition) - 3080252u)
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 2))) -
                            21955327361679444L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 6))) -
                            23362736604643411L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 10))) -
                            21955387490631763L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 14))) -
                            18296169843392557L
                            | (*(long*)(s.m_cpStartPosition + (s.m_uScanPosition + 18))) -
                            21955361721024580L
                            | (long)(uint)(*(ushort*)(s.m_cpStartPosition + (s.m_uScanPosition + 22))
                            - 69)) != 0) {
                            //"</TRANSMISSION-DEADLINE>"
                            s.NodeError("TRANSMISSION-DEADLINE");
                        }

                        s.m_uScanPosition = s.m_uScanPosition + 23;

                        if ((*(ushort*)(s.m_cpStartPosition + s.m_uScanPosition)) == 62) {
                            s.m_uScanPosition = s.m_uScanPosition + 1;
                        } else {
                            s.EndError();
                        }
                    }
                }

                // The final pop balances the last push, then whitespace before the parent's
                // closing tag is skipped.
                s.__ContextStackDepth = s.__ContextStackDepth - 1;
                s.SkipWhiteSpace();
            } else {
                // No children were read; only whitespace after the opening tag is skipped, and
                // bScanEndTag stays false for the caller.
                s.SkipWhiteSpace();
            }

            // Returns the object with whichever fields were found; optional children that were
            // absent remain null.
            return xRet;
        }
    }
}
