/*
 * Converts one ECUC-DEFINITION-COLLECTION element between an object and XML text. WriteXmlBody
 * writes the S, T and UUID attributes, then up to twelve child elements in a fixed order, each one
 * skipped when its field is null. FromXml reads the same attributes and then tries each child tag
 * once, in that same order, handing each one to the child type's own FromXml. That child reports
 * through an out flag whether its element is still open, and if so the caller here checks the
 * closing tag. The writer's order and the reader's order must stay identical: the reader never
 * goes back, so a tag that appears later than expected is not read into its field.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTION;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// The shared name, description and admin fields, and the S, T and UUID attributes, are
    /// inherited; only the four members below are declared here.
    /// </summary>
    public class ECUC_DEFINITION_COLLECTION : ARATPBluePrint
    {
        /// <summary>
        /// Each child field is null when its element is absent; FromXml then leaves it null and
        /// WriteXmlBody omits the element.
        /// </summary>
        protected ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected ECUC_DEFINITION_COLLECTIONMODULE_REFS m_MODULE_REFS;

        public ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
        public ECUC_DEFINITION_COLLECTIONMODULE_REFS MODULE_REFS { get { return m_MODULE_REFS; } set { m_MODULE_REFS = value; } }
        /// <summary>
        /// Writes the whole element and then a line break, so that elements written one after
        /// another each start on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.WriteXmlBody(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag with its attributes, then each non-null child, then the end tag;
        /// sType is the type name the caller's schema expects at this position.
        /// </summary>
        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates room for the opening tag, weighting each attribute character by eight,
            // plus fixed overhead; e.g. tag ECUC-DEFINITION-COLLECTION (26 chars), S and T null
            // and a 36-character UUID give 5+26+5+0+5+0+8+288+26+12 = 375.
            int __lengthPrimary = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 26 + 12;
            // Reserving once before the run of small writes keeps the buffer from growing again
            // part way through the opening tag; the cast assumes the estimate is not negative.
            sbXml.Reserve((uint)__lengthPrimary);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute is added only when the caller expected some other type here, e.g.
            // when this object fills a slot declared with a more general type; when sType already
            // names this type it is left out.
            if (sType != "ECUC-DEFINITION-COLLECTION")
            {
                sbXml.Write(" xsi:type=\"ECUC-DEFINITION-COLLECTION\"");
            }

            // Attribute values go through WriteEscaped, so quotes and markup characters in the
            // text cannot end the attribute early.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            // A null attribute field writes nothing at all, while an empty string writes the
            // attribute with an empty value.
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // Child elements begin on a new line after the opening tag is closed.
            sbXml.Write('>', '\r', '\n');
            // Each child passes its own tag name and, where it has one, the schema type name, so
            // that the child's writer can decide whether it needs its own type attribute.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // List-like children such as this one take only a tag name, with no type argument.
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

            // The following children are the four declared in this class, apart from
            // SHORT-NAME-PATTERN, which sits between BLUEPRINT-POLICYS and MODULE-REFS to match
            // the order FromXml expects.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            // MODULE-REFS is written last and is also the last tag FromXml tries.
            if (m_MODULE_REFS != null)
            {
                m_MODULE_REFS.ToXml(sbXml, "MODULE-REFS");
            }

            // The end tag uses sTag, so it matches whatever name the caller gave the opening tag.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is this type; the using block disposes of the scanner
        /// whether parsing returns or throws.
        /// </summary>
        public static ECUC_DEFINITION_COLLECTION FromXml(string sXml)
        {
            // The scanner receives the expected root tag name, and the third argument is passed as
            // false.
            using (XmlStreamReader sXmlStream = new XmlStreamReader(sXml, "ECUC-DEFINITION-COLLECTION", false))
            {
                bool __dummy__;
                // The open-element flag is dropped here, so at the root no check of the closing
                // tag follows the child parse.
                return FromXml(sXmlStream, out __dummy__);
            }
        }

        /// <summary>
        /// Called with the cursor just after the tag name; it consumes the attributes and any
        /// children, and sets bScanEndTag to true when the element had a body whose closing tag the
        /// caller must still check.
        /// </summary>
        internal static unsafe ECUC_DEFINITION_COLLECTION FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            {
                // Fields stay null unless their tag or attribute is found, which is how absent
                // optional parts are represented.
                ECUC_DEFINITION_COLLECTION __result = new ECUC_DEFINITION_COLLECTION();
                // These flags record which of S, T and UUID have already been read, so that a
                // repeated attribute can be rejected.
                bool bSS = false;
                bool bST = false;
                bool bSU = false;
                // Reads attributes until the end of the opening tag; each pass handles one
                // attribute, known or unknown.
                for (; ; )
                {
                    // XmlPeekTrivia runs before the next test so that the pointer comparisons
                    // start at the next significant character.
                    s.XmlPeekTrivia();
                    // Reserve makes sure at least five characters are buffered, enough for the
                    // widest comparison below (the five-character UUID test).
                    s.Reserve(5);
                    s.XmlTag = "S";
                    // m_pchParse is indexed in characters: a uint read covers two characters and a
                    // long covers four. This test compares two characters at the cursor against a
                    // fixed constant in one read.
                    if (*(uint*)&s.m_pchParse[s.m_idxLen] == 3997779u)
                    {
                        // Skips the two matched characters; checked arithmetic throws on overflow
                        // instead of wrapping the cursor.
                        s.m_idxLen = checked(s.m_idxLen + 2u);
                        // A second S attribute throws with the current line number instead of
                        // silently overwriting the first value.
                        if (bSS)
                        {
                            throw new XmlScanException(Error.ExaminationDidOccurNTimesMax, "S", s.m_lineNumNum);
                        }
                        // XmlValue reads the attribute value starting from the advanced cursor.
                        __result.m_S = s.XmlValue();
                        bSS = true;
                    }
                    else
                    {
                        s.XmlTag = "T";
                        if (*(uint*)&s.m_pchParse[s.m_idxLen] == 3997780u)
                        {
                            s.m_idxLen = checked(s.m_idxLen + 2u);
                            if (bST)
                            {
                                throw new XmlScanException(Error.ExaminationDidOccurNTimesMax, "T", s.m_lineNumNum);
                            }
                            __result.m_T = s.XmlValue();
                            bST = true;
                        }
                        else
                        {
                            s.XmlTag = "UUID";
                            // After a quick single-character test, a four-character and a
                            // one-character comparison are OR'ed together; the OR of the
                            // differences is zero only when every part matches, and the five
                            // characters checked equal the cursor advance that follows.
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 85 && (*(long*)&s.m_pchParse[s.m_idxLen] - 19140611954507861L | (*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 4u)] - 61)) == 0L)
                            {
                                // Five characters are consumed here, compared with two for S and
                                // T.
                                s.m_idxLen = checked(s.m_idxLen + 5u);
                                if (bSU)
                                {
                                    throw new XmlScanException(Error.ExaminationDidOccurNTimesMax, "UUID", s.m_lineNumNum);
                                }
                                __result.m_UUID = s.XmlValue();
                                bSU = true;
                            }
                            else
                            {
                                // Two single-character tests mark the end of the opening tag; the
                                // second one needs two consecutive characters, and the Reserve
                                // above covers that read. Only when neither matches is the text at
                                // the cursor treated as an unknown attribute.
                                if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62 || *(ushort*)&s.m_pchParse[s.m_idxLen] == 47 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 62)
                                {
                                    break;
                                }
                                // Unknown attributes are skipped rather than rejected, so the loop
                                // continues with the next one.
                                s.XmlSkipAttrib();
                            }
                        }
                    }
                }
                // XmlTag is cleared so that later errors are not reported against the last
                // attribute name tried.
                s.XmlTag = null;
                // Defaults to true and is changed only when XmlScanEndTag reports otherwise.
                bScanEndTag = true;
                // The one-character close means the element has a body, so the cursor steps past
                // it and child parsing follows.
                if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                {
                    s.m_idxLen = checked(s.m_idxLen + 1u);
                }
                else
                {
                    // Any other ending is left to XmlScanEndTag; its result decides whether
                    // children are read at all.
                    bScanEndTag = s.XmlScanEndTag();
                }

                // When the element has no body, every child field stays null and only the
                // attributes are returned.
                if (bScanEndTag)
                {
                    s.XmlPeekTrivia();
                    // Pushes the expected child name onto m_rgTag at index m_idxTag before the
                    // match. Every block pops it again afterwards, whether or not the child was
                    // present, so the stack depth is unchanged between blocks.
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    // SHORT-NAME is the only child without which the parse fails; every other
                    // block simply moves on when its tag is absent.
                    s.m_rgTag[s.m_idxTag] = "SHORT-NAME";
                    // Twelve characters covers the wide reads below, which reach eleven
                    // characters, and leaves room for XmlMatchEndTag.
                    s.Reserve(12);
                    // Two single-character tests reject most tags cheaply; the wide OR'ed
                    // comparisons then must all give zero. The first two wide constants are the
                    // same ones used for SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN, so the
                    // XmlMatchEndTag(11) call must also accept the position after them before the
                    // tag counts as a match.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 83 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 23081287397408851L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 18296208496590932L | ((long)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 9u)]) - 4522061L))) == 0L) && s.XmlMatchEndTag(11u))
                    {
                        // Advances 11 characters, one more than the ten in SHORT-NAME, which
                        // leaves the cursor where the child's own attribute parse starts.
                        s.m_idxLen = checked(s.m_idxLen + 11u);
                        bool bULRef;
                        // The child parser consumes its own attributes and content, and reports
                        // through bULRef whether its closing tag is still ahead of the cursor.
                        __result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bULRef);
                        // Only an element with a body has a closing tag to check; for any other
                        // element the child parser has already consumed its whole ending.
                        if (bULRef)
                        {
                            // Thirteen characters: the closing-tag comparison spans twelve, and
                            // the terminator read after the 12-character advance is the
                            // thirteenth.
                            s.Reserve(13);
                            // Same OR'ed-difference technique as the opening check, shifted by one
                            // character because the closing tag is one character longer before the
                            // name starts.
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 23081287397408851L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 18296208496590932L) | ((long)((ulong)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 10u)]) - 4522061uL)))) != 0L)
                            {
                                // A mismatch reports the expected name. Control then continues
                                // with the advance below, so the code relies on this call not
                                // returning for bad input.
                                s.XmlScanErr_RootEndTagInvalidS("SHORT-NAME");
                            }

                            // Twelve is two more than the length of the tag name, which covers the
                            // longer start of a closing tag.
                            s.m_idxLen = checked(s.m_idxLen + 12u);
                            // The closing tag must end right after the name; anything else,
                            // including whitespace before the final character, goes to
                            // XmlScanErr_RootEndTagInvalid.
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }
                    else
                    {
                        // A missing SHORT-NAME fails with a count-too-small error and the line
                        // number, before any later child is tried.
                        throw new XmlScanException(Error.ExaminationCountTooSmall, "SHORT-NAME", s.m_lineNumNum);
                    }

                    // Pops the name pushed for this child, so that m_rgTag again names the
                    // enclosing element.
                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "SHORT-NAME-FRAGMENTS";
                    s.Reserve(22);
                    // Same open-tag pattern as SHORT-NAME, with five wide comparisons for the
                    // twenty-character name and XmlMatchEndTag(21); when the tag does not match,
                    // the field stays null and parsing moves on.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 83 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 23081287397408851L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 18296208496590932L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 9u)] - 19703441647796301L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 13u)] - 21673878153658450L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 17u)] - 23362783849349189L)) == 0L) && s.XmlMatchEndTag(21u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 21u);
                        bool bULRef;
                        // The fragments list parses its own items; the closing-tag check below
                        // follows the same 22-and-23 character arithmetic as the other blocks.
                        __result.m_SHORT_NAME_FRAGMENTS = ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(23);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 23081287397408851L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 18296208496590932L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 10u)] - 19703441647796301L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 14u)] - 21673878153658450L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 18u)] - 23362783849349189L))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("SHORT-NAME-FRAGMENTS");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 22u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    // Each block from here down repeats this push, match, parse, verify and pop
                    // sequence; only the name, the constants and the lengths change.
                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "LONG-NAME";
                    s.Reserve(11);
                    // For LONG-NAME the ten-character check ends with a single-character read at
                    // offset nine, which is why Reserve(11) is enough.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 76 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 19985058359083084L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 21673852384706605L) | ((long)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 9u)]) - 69L)) == 0L) && s.XmlMatchEndTag(10u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 10u);
                        bool bULRef;
                        __result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(12);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 19985058359083084L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 21673852384706605L) | ((long)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 10u)]) - 69L))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("LONG-NAME");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 11u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "DESC";
                    s.Reserve(6);
                    // DESC is short enough for a single four-character comparison after the two
                    // single-character tests.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 68 && (*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 18859179926421572L == 0L) && s.XmlMatchEndTag(5u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 5u);
                        bool bULRef;
                        __result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(7);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 18859179926421572L))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("DESC");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 6u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "CATEGORY";
                    s.Reserve(10);
                    // For CATEGORY, two four-character reads cover all eight characters of the
                    // name, and the cursor then advances nine.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 67 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 19422134174548035L | *(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 25051625119744071L) == 0L) && s.XmlMatchEndTag(9u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 9u);
                        bool bULRef;
                        __result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(11);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 19422134174548035L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 25051625119744071L))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("CATEGORY");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 10u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "ADMIN-DATA";
                    s.Reserve(12);
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 65 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 20548004016816193L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 18296165546917966L) | ((long)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 9u)]) - 4259924L)) == 0L) && s.XmlMatchEndTag(11u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 11u);
                        bool bULRef;
                        // The type name is qualified because the field and the type share the name
                        // ADMIN_DATA.
                        __result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(13);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 20548004016816193L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 18296165546917966L) | ((long)((ulong)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 10u)]) - 4259924uL)))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("ADMIN-DATA");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 12u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "INTRODUCTION";
                    s.Reserve(14);
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 73 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 23081308872638537L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 18859188516290639L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 9u)] - 21955387490631764L)) == 0L) && s.XmlMatchEndTag(13u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 13u);
                        bool bULRef;
                        __result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(15);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 23081308872638537L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 18859188516290639L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 10u)] - 21955387490631764L))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("INTRODUCTION");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 14u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "ANNOTATIONS";
                    s.Reserve(13);
                    // ANNOTATIONS mixes four-, two- and one-character reads to cover its eleven
                    // characters, and the cursor then advances twelve.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 65 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 22236858172702785L | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 20548034081390676L) | ((long)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 9u)]) - 5111887L)) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 11u)]) - 83uL)) == 0L) && s.XmlMatchEndTag(12u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 12u);
                        bool bULRef;
                        __result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(14);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 22236858172702785L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 20548034081390676L) | ((long)((ulong)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 10u)]) - 5111887uL)) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 12u)]) - 83uL))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("ANNOTATIONS");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 13u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "VARIATION-POINT";
                    s.Reserve(17);
                    // The VARIATION_POINT type has the same name as the property declared in this
                    // class, and the call here resolves to the type's static FromXml.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 86 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 20548025491456086L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 22236836698259521L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 9u)] - 22236866760474702L) | ((long)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 13u)]) - 5111881L) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 15u)]) - 84uL)) == 0L) && s.XmlMatchEndTag(16u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 16u);
                        bool bULRef;
                        __result.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(18);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 20548025491456086L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 22236836698259521L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 10u)] - 22236866760474702L) | ((long)((ulong)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 14u)]) - 5111881uL)) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 16u)]) - 84uL))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("VARIATION-POINT");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 17u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "BLUEPRINT-POLICYS";
                    s.Reserve(19);
                    // BLUEPRINT-POLICYS, seventeen characters, is checked in four four-character
                    // reads and a final one-character read.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 66 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 19422138470236226L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 21955361721417808L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 9u)] - 22236866760474708L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 13u)] - 25051560694841420L) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 17u)]) - 83uL)) == 0L) && s.XmlMatchEndTag(18u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 18u);
                        bool bULRef;
                        __result.m_BLUEPRINT_POLICYS = ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(20);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 19422138470236226L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 21955361721417808L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 10u)] - 22236866760474708L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 14u)] - 25051560694841420L) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 18u)]) - 83uL))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("BLUEPRINT-POLICYS");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 19u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "SHORT-NAME-PATTERN";
                    s.Reserve(20);
                    // Although SHORT-NAME-PATTERN shares its first wide comparisons with
                    // SHORT-NAME, it is only reached after SHORT-NAME has already been consumed,
                    // so the two cannot be confused here.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 83 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 23081287397408851L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 18296208496590932L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 9u)] - 22518191414902861L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 13u)] - 19422134175793217L) | ((long)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 17u)]) - 5111890L)) == 0L) && s.XmlMatchEndTag(19u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 19u);
                        bool bULRef;
                        __result.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(21);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 23081287397408851L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 18296208496590932L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 10u)] - 22518191414902861L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 14u)] - 19422134175793217L) | ((long)((ulong)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 18u)]) - 5111890uL)))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("SHORT-NAME-PATTERN");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 20u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    s.XmlPeekTrivia();
                    s.m_idxTag = checked(s.m_idxTag + 1u);
                    s.m_rgTag[s.m_idxTag] = "MODULE-REFS";
                    s.Reserve(13);
                    // MODULE-REFS is the last child tried; any tag still at the cursor after this
                    // point is left for the caller's closing-tag check.
                    if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 60 && *(ushort*)&s.m_pchParse[checked(s.m_idxLen + 1u)] == 77 && ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 1u)] - 23925665083359309L | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 5u)] - 23081141368324172L) | ((long)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 9u)]) - 4587589L) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 11u)]) - 83uL)) == 0L) && s.XmlMatchEndTag(12u))
                    {
                        s.m_idxLen = checked(s.m_idxLen + 12u);
                        bool bULRef;
                        __result.m_MODULE_REFS = ECUC_DEFINITION_COLLECTIONMODULE_REFS.FromXml(s, out bULRef);
                        if (bULRef)
                        {
                            s.Reserve(14);
                            if (((long)((ulong)(*(uint*)&s.m_pchParse[s.m_idxLen]) - 3080252uL) | ((*(long*)&s.m_pchParse[checked(s.m_idxLen + 2u)] - 23925665083359309L) | (*(long*)&s.m_pchParse[checked(s.m_idxLen + 6u)] - 23081141368324172L) | ((long)((ulong)(*(uint*)&s.m_pchParse[checked(s.m_idxLen + 10u)]) - 4587589uL)) | (long)((ulong)(*(ushort*)&s.m_pchParse[checked(s.m_idxLen + 12u)]) - 83uL))) != 0L)
                            {
                                s.XmlScanErr_RootEndTagInvalidS("MODULE-REFS");
                            }

                            s.m_idxLen = checked(s.m_idxLen + 13u);
                            if (*(ushort*)&s.m_pchParse[s.m_idxLen] == 62)
                            {
                                s.m_idxLen = checked(s.m_idxLen + 1u);
                            }
                            else
                            {
                                s.XmlScanErr_RootEndTagInvalid();
                            }
                        }
                    }

                    // After this pop, m_idxTag is back at the value it had on entry to the
                    // children.
                    s.m_idxTag = checked(s.m_idxTag - 1u);

                    // Moves to the next significant character so the caller's closing-tag
                    // comparison starts at the right position.
                    s.XmlPeekTrivia();
                }
                else
                {
                    // Same positioning as in the body case, so callers see the cursor in the same
                    // state either way.
                    s.XmlPeekTrivia();
                }

                // The object is returned with every field that was not found still null.
                return __result;
            }
        }
    }
}
