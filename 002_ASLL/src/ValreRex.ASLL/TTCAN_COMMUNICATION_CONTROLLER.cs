/*
 * Holds one XML element of type TTCAN-COMMUNICATION-CONTROLLER and converts it in both directions
 * between object fields and markup text. ToXml and WriteXml write the opening tag with the
 * optional S, T and UUID attributes, then each non-null child element in a fixed order, then the
 * closing tag. The string FromXml overload wraps the text in an XmlScanner and hands it to the
 * scanner-based FromXml. That method reads the attributes, then tries each child in the same fixed
 * order and hands every child's body to that child type's own FromXml. A change to the child order
 * on one side must be mirrored on the other, or written text no longer reads back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLER;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three child elements to the inherited identifiable fields: name fragments, a variation
    /// point and a variants container. The attribute fields m_S, m_T, m_UUID and the other child
    /// fields used below are inherited.
    /// </summary>
    public class TTCAN_COMMUNICATION_CONTROLLER : ARIdentifiable
    {
        /// <summary>
        /// Optional child written and read right after SHORT-NAME; null means it is skipped on
        /// write and was absent on read.
        /// </summary>
        protected TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional child that comes after ANNOTATIONS and before the variants container in both
        /// writing and parsing.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Optional last child; null means it is neither written nor was found when parsing.
        /// </summary>
        protected TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS m_TTCAN_COMMUNICATION_CONTROLLER_VARIANTS;

        public TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            set
            {
                m_VARIATION_POINT = value;
            }
            get
            {
                return m_VARIATION_POINT;
            }
        }

        public TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS TTCAN_COMMUNICATION_CONTROLLER_VARIANTS
        {
            set
            {
                m_TTCAN_COMMUNICATION_CONTROLLER_VARIANTS = value;
            }
            get
            {
                return m_TTCAN_COMMUNICATION_CONTROLLER_VARIANTS;
            }
        }

        /// <summary>
        /// Writes the whole element through WriteXml and then adds a CR LF pair. WriteXml on its
        /// own leaves the closing tag with no line break after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.sbXml.Append('\r');
            sbXml.sbXml.Append('\n');
        }

        /// <summary>
        /// Writes one element named sTag. When sType differs from TTCAN-COMMUNICATION-CONTROLLER,
        /// an xsi:type attribute naming this type is added. sTag must not be null, since its Length
        /// feeds the capacity estimate.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Up-front capacity estimate: fixed overhead plus the tag length plus eight units per
            // character of each attribute value that is set. Example: tag
            // TTCAN-COMMUNICATION-CONTROLLER (30 chars), no S or T, and a 36-character UUID gives
            // 5+30+5+0+5+0+8+288+30+12 = 383. Child elements are not part of this figure.
            int nCapacity = 5 + sTag.Length + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_UUID?.Length ?? 0) * 8 + 30 + 12;

            // Reserves the estimate once, before any append, as the uint the writer's method
            // takes.
            sbXml.sbXmlEnsureCapacity((uint)nCapacity);
            sbXml.sbXml.Append('<');
            sbXml.sbXml.Append(sTag);
            // Ordinary string comparison, so a null sType also differs and gets the xsi:type
            // attribute.
            if (sType != "TTCAN-COMMUNICATION-CONTROLLER")
            {
                sbXml.sbXml.Append(" xsi:type=\"TTCAN-COMMUNICATION-CONTROLLER\"");
            }
            // Each attribute is written only when its value is set. Values go through
            // AppendEscaped, while attribute names and quotes are appended as they are.
            if (m_S != null)
            {
                sbXml.sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.sbXml.Append('"');
            }
            // The opening tag always ends with CR LF, even when no child follows.
            sbXml.sbXml.Append('>');
            sbXml.sbXml.Append('\r');
            sbXml.sbXml.Append('\n');
            // Children are written in the order FromXml reads them. FromXml requires SHORT-NAME
            // when the element has content, so written text reads back only when m_SHORT_NAME was
            // set. The second argument to each child is the type name that child compares for its
            // own xsi:type.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_TTCAN_COMMUNICATION_CONTROLLER_VARIANTS != null)
            {
                m_TTCAN_COMMUNICATION_CONTROLLER_VARIANTS.ToXml(sbXml, "TTCAN-COMMUNICATION-CONTROLLER-VARIANTS");
            }
            // The closing tag gets no line break here; ToXml or the enclosing writer decides what
            // follows it.
            sbXml.sbXml.Append('<');
            sbXml.sbXml.Append('/');
            sbXml.sbXml.Append(sTag);
            sbXml.sbXml.Append('>');
        }

        /// <summary>
        /// Parses a standalone string whose root element is TTCAN-COMMUNICATION-CONTROLLER. The
        /// using block disposes the scanner whether parsing returns or throws. The end-tag flag is
        /// discarded because nothing follows the root here.
        /// </summary>
        public static TTCAN_COMMUNICATION_CONTROLLER FromXml(string sXml)
        {
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "TTCAN-COMMUNICATION-CONTROLLER", false))
            {
                return FromXml(xmlScanner, out var _);
            }
        }

        /// <summary>
        /// Scanner-based parser. Like the child parsers it calls below, it expects xp to sit just
        /// past the element name, at its attributes. bScanEndTag is true when '&gt;' opened content
        /// whose closing tag the caller must still match; for "/&gt;" it holds xpEndTag's result.
        /// Children that are absent stay null, and SHORT-NAME is the only child it demands.
        /// </summary>
        internal unsafe static TTCAN_COMMUNICATION_CONTROLLER FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Filled field by field and returned even for a self-closing element, in which case
            // every field stays null.
            TTCAN_COMMUNICATION_CONTROLLER controller = new TTCAN_COMMUNICATION_CONTROLLER();
            // These flags record which attributes were already seen, so a repeat throws
            // DuplicateAttribute rather than replacing the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Attribute loop: each pass recognises one attribute and continues, so attributes may
            // come in any order. It ends only at '>' or "/>".
            while (true)
            {
                s.xpPeekTag();
                // Five characters from xp cover the widest read in this loop: the UUID test reads
                // a 64-bit and a 16-bit value, five characters in all.
                s.EnsureLanguageElementName(5);
                // Records the attribute currently being tried; it is reset to null once the loop
                // ends.
                s.sXmlItemName = "S";
                // Compares the next two characters at once as one 32-bit value. On a match xp
                // skips both, and xpText8NcrReplaced reads the value.
                if (*(uint*)(s.pXml + s.xp) == 3997779)
                {
                    s.xp += 2u;
                    // The duplicate check runs after xp has moved; the exception carries
                    // sPathBuffer to give the location.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.sPathBuffer);
                    }
                    // The value is stored as returned, with no further checks in this method.
                    controller.m_S = s.xpText8NcrReplaced();
                    bHasS = true;
                    continue;
                }
                s.sXmlItemName = "T";
                if (*(uint*)(s.pXml + s.xp) == 3997780)
                {
                    s.xp += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.sPathBuffer);
                    }
                    controller.m_T = s.xpText8NcrReplaced();
                    bHasT = true;
                    continue;
                }
                s.sXmlItemName = "UUID";
                // A one-character test rejects most mismatches cheaply. Then a 64-bit compare of
                // four characters and a 16-bit compare of the fifth are OR-ed, so a single zero
                // test decides; xp then skips the five characters.
                if (*(ushort*)(s.pXml + s.xp) == 'U' && (*(long*)(s.pXml + s.xp) - 19140611954507861L | (*(ushort*)(s.pXml + (s.xp + 4)) - 61)) == 0L)
                {
                    s.xp += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sPathBuffer);
                    }
                    controller.m_UUID = s.xpText8NcrReplaced();
                    bHasUUID = true;
                    continue;
                }
                // '>' ends the attributes of an element that has content. "/>" below ends a
                // self-closing one. Both leave xp on that character for the step after the loop.
                if (*(ushort*)(s.pXml + s.xp) == '>')
                {
                    break;
                }
                if (*(ushort*)(s.pXml + s.xp) == '/' && *(ushort*)(s.pXml + (s.xp + 1)) == '>')
                {
                    break;
                }
                // Anything else here is neither a known attribute nor a tag end, and it is passed
                // to ScanProtest.
                s.ScanProtest();
            }
            s.sXmlItemName = null;
            bScanEndTag = true;
            // Content follows '>', so xp steps past it and bScanEndTag stays true. For "/>" the
            // flag comes from xpEndTag, and when it is false all child parsing is skipped.
            if (*(ushort*)(s.pXml + s.xp) == '>')
            {
                s.xp++;
            }
            else
            {
                bScanEndTag = s.xpEndTag();
            }
            if (bScanEndTag)
            {
                // Every child uses the same steps. Push its name on sPaths (nPaths is
                // pre-incremented, so slot nPaths names the current child), ensure enough
                // characters, and match "<NAME" plus EnoughData. Then skip that text, parse the
                // body, match the closing tag and '>' when the child reports one, and pop the
                // path.
                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "SHORT-NAME";
                // Twelve characters cover the opening-tag comparison below, which reads from xp
                // through xp+10.
                s.EnsureLanguageElementName(12);
                // The two single-character tests reject most other tags before the wide
                // comparison. EnoughData(11) guards the eleven characters that xp then skips,
                // leaving it at the child's attributes.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'S' && (*(long*)(s.pXml + (s.xp + 1)) - 23081287397408851L | *(long*)(s.pXml + (s.xp + 5)) - 18296208496590932L | (*(uint*)(s.pXml + (s.xp + 9)) - 4522061)) == 0L && s.EnoughData(11u))
                {
                    s.xp += 11u;
                    // The child parser reports through bShortNameEndTag whether a closing tag
                    // still has to be matched at this level.
                    controller.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bShortNameEndTag);
                    if (bShortNameEndTag)
                    {
                        s.EnsureLanguageElementName(13);
                        // The closing-tag comparison reads twelve characters, and any difference
                        // goes to xpProtestEndOfTag with the expected name. xp then skips those
                        // twelve, and the thirteenth ensured character must be '>'.
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 23081287397408851L | *(long*)(s.pXml + (s.xp + 6)) - 18296208496590932L | (*(uint*)(s.pXml + (s.xp + 10)) - 4522061)) != 0L)
                        {
                            s.xpProtestEndOfTag("SHORT-NAME");
                        }
                        s.xp += 12u;
                        // The closing tag must end right after the name; any other character,
                        // whitespace included, goes to xpProtestEndTag.
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one required child: if the next tag is anything else,
                    // parsing stops with SingleElementMissing.
                    throw new XmlScanException(Error.SingleElementMissing, "SHORT-NAME", s.sPathBuffer);
                }
                // Pops SHORT-NAME from the path stack after a successful parse; the throw above
                // never reaches this line.
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "SHORT-NAME-FRAGMENTS";
                s.EnsureLanguageElementName(22);
                // Optional child: if the tag does not match, the field stays null and the same
                // position goes to the next check. A child that appears out of this order is not
                // matched by any later check.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'S' && (*(long*)(s.pXml + (s.xp + 1)) - 23081287397408851L | *(long*)(s.pXml + (s.xp + 5)) - 18296208496590932L | *(long*)(s.pXml + (s.xp + 9)) - 19703441647796301L | *(long*)(s.pXml + (s.xp + 13)) - 21673878153658450L | *(long*)(s.pXml + (s.xp + 17)) - 23362783849349189L) == 0L && s.EnoughData(21u))
                {
                    s.xp += 21u;
                    // Same pattern as SHORT-NAME: xp skipped the 21 characters of the opening tag,
                    // and the closing check below spans 22.
                    controller.m_SHORT_NAME_FRAGMENTS = TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.FromXml(s, out var bFragmentsEndTag);
                    if (bFragmentsEndTag)
                    {
                        s.EnsureLanguageElementName(23);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 23081287397408851L | *(long*)(s.pXml + (s.xp + 6)) - 18296208496590932L | *(long*)(s.pXml + (s.xp + 10)) - 19703441647796301L | *(long*)(s.pXml + (s.xp + 14)) - 21673878153658450L | *(long*)(s.pXml + (s.xp + 18)) - 23362783849349189L) != 0L)
                        {
                            s.xpProtestEndOfTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.xp += 22u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                // Pops the path whether or not the child was present, keeping nPaths level for the
                // next child.
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "LONG-NAME";
                s.EnsureLanguageElementName(11);
                // The ten characters of the opening tag are matched and skipped here; the closing
                // tag spans eleven.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'L' && (*(long*)(s.pXml + (s.xp + 1)) - 19985058359083084L | *(long*)(s.pXml + (s.xp + 5)) - 21673852384706605L | *(ushort*)(s.pXml + (s.xp + 9)) - 69) == 0L && s.EnoughData(10u))
                {
                    s.xp += 10u;
                    controller.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        s.EnsureLanguageElementName(12);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 19985058359083084L | *(long*)(s.pXml + (s.xp + 6)) - 21673852384706605L | *(ushort*)(s.pXml + (s.xp + 10)) - 69) != 0L)
                        {
                            s.xpProtestEndOfTag("LONG-NAME");
                        }
                        s.xp += 11u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "DESC";
                s.EnsureLanguageElementName(6);
                // One 64-bit compare covers the four name characters after the one-character test;
                // EnoughData(5) guards the whole opening tag.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'D' && (*(long*)(s.pXml + (s.xp + 1)) - 18859179926421572L) == 0L && s.EnoughData(5u))
                {
                    s.xp += 5u;
                    controller.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.EnsureLanguageElementName(7);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 18859179926421572L) != 0L)
                        {
                            s.xpProtestEndOfTag("DESC");
                        }
                        s.xp += 6u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "CATEGORY";
                s.EnsureLanguageElementName(10);
                // Two 64-bit compares cover the eight name characters, and the nine-character
                // opening tag is skipped.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'C' && (*(long*)(s.pXml + (s.xp + 1)) - 19422134174548035L | *(long*)(s.pXml + (s.xp + 5)) - 25051625119744071L) == 0L && s.EnoughData(9u))
                {
                    s.xp += 9u;
                    controller.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.EnsureLanguageElementName(11);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 19422134174548035L | *(long*)(s.pXml + (s.xp + 6)) - 25051625119744071L) != 0L)
                        {
                            s.xpProtestEndOfTag("CATEGORY");
                        }
                        s.xp += 10u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "ADMIN-DATA";
                s.EnsureLanguageElementName(12);
                // Two 64-bit compares and one 32-bit compare cover the ten name characters; the
                // eleven-character opening tag is skipped.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'A' && (*(long*)(s.pXml + (s.xp + 1)) - 20548004016816193L | *(long*)(s.pXml + (s.xp + 5)) - 18296165546917966L | (*(uint*)(s.pXml + (s.xp + 9)) - 4259924)) == 0L && s.EnoughData(11u))
                {
                    s.xp += 11u;
                    controller.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.EnsureLanguageElementName(13);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 20548004016816193L | *(long*)(s.pXml + (s.xp + 6)) - 18296165546917966L | (*(uint*)(s.pXml + (s.xp + 10)) - 4259924)) != 0L)
                        {
                            s.xpProtestEndOfTag("ADMIN-DATA");
                        }
                        s.xp += 12u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "INTRODUCTION";
                s.EnsureLanguageElementName(14);
                // Three 64-bit compares cover the twelve name characters; thirteen characters are
                // skipped, and the closing tag spans fourteen.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'I' && (*(long*)(s.pXml + (s.xp + 1)) - 23081308872638537L | *(long*)(s.pXml + (s.xp + 5)) - 18859188516290639L | *(long*)(s.pXml + (s.xp + 9)) - 21955387490631764L) == 0L && s.EnoughData(13u))
                {
                    s.xp += 13u;
                    controller.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.EnsureLanguageElementName(15);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 23081308872638537L | *(long*)(s.pXml + (s.xp + 6)) - 18859188516290639L | *(long*)(s.pXml + (s.xp + 10)) - 21955387490631764L) != 0L)
                        {
                            s.xpProtestEndOfTag("INTRODUCTION");
                        }
                        s.xp += 14u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "ANNOTATIONS";
                s.EnsureLanguageElementName(13);
                // The name is odd-length, so the wide compares end with a 32-bit and a 16-bit
                // piece; twelve characters are skipped.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'A' && (*(long*)(s.pXml + (s.xp + 1)) - 22236858172702785L | *(long*)(s.pXml + (s.xp + 5)) - 20548034081390676L | *(uint*)(s.pXml + (s.xp + 9)) - 5111887 | *(ushort*)(s.pXml + (s.xp + 11)) - 83) == 0L && s.EnoughData(12u))
                {
                    s.xp += 12u;
                    controller.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.EnsureLanguageElementName(14);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 22236858172702785L | *(long*)(s.pXml + (s.xp + 6)) - 20548034081390676L | *(uint*)(s.pXml + (s.xp + 10)) - 5111887 | *(ushort*)(s.pXml + (s.xp + 12)) - 83) != 0L)
                        {
                            s.xpProtestEndOfTag("ANNOTATIONS");
                        }
                        s.xp += 13u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "VARIATION-POINT";
                s.EnsureLanguageElementName(17);
                // The type is written with its namespace because this class also has a property
                // named VARIATION_POINT.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'V' && (*(long*)(s.pXml + (s.xp + 1)) - 20548025491456086L | *(long*)(s.pXml + (s.xp + 5)) - 22236836698259521L | *(long*)(s.pXml + (s.xp + 9)) - 22236866760474702L | *(uint*)(s.pXml + (s.xp + 13)) - 5111881 | *(ushort*)(s.pXml + (s.xp + 15)) - 84) == 0L && s.EnoughData(16u))
                {
                    s.xp += 16u;
                    controller.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out var bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.EnsureLanguageElementName(18);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 20548025491456086L | *(long*)(s.pXml + (s.xp + 6)) - 22236836698259521L | *(long*)(s.pXml + (s.xp + 10)) - 22236866760474702L | *(uint*)(s.pXml + (s.xp + 14)) - 5111881 | *(ushort*)(s.pXml + (s.xp + 16)) - 84) != 0L)
                        {
                            s.xpProtestEndOfTag("VARIATION-POINT");
                        }
                        s.xp += 17u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                s.nPaths--;

                s.xpPeekTag();
                s.nPaths++;
                s.sPaths[s.nPaths] = "TTCAN-COMMUNICATION-CONTROLLER-VARIANTS";
                s.EnsureLanguageElementName(41);
                // Longest check: the opening tag is "<" plus the 39-character name, so 41
                // characters are ensured and 40 skipped. The closing check then ensures 42 to
                // include the final '>'.
                if (*(ushort*)(s.pXml + s.xp) == '<' && *(ushort*)(s.pXml + (s.xp + 1)) == 'T' && (*(long*)(s.pXml + (s.xp + 1)) - 18296161254506580L | *(long*)(s.pXml + (s.xp + 5)) - 22236810925899854L | *(long*)(s.pXml + (s.xp + 9)) - 21955413260697677L | *(long*)(s.pXml + (s.xp + 13)) - 23644177220960329L | *(long*)(s.pXml + (s.xp + 17)) - 12666708964606025L | *(long*)(s.pXml + (s.xp + 21)) - 23644233056321603L | *(long*)(s.pXml + (s.xp + 25)) - 21392424652701778L | *(long*)(s.pXml + (s.xp + 29)) - 24207041276018757L | *(long*)(s.pXml + (s.xp + 33)) - 18296187024179265L | (*(uint*)(s.pXml + (s.xp + 37)) - 5505102) | (*(ushort*)(s.pXml + (s.xp + 39)) - 83)) == 0L && s.EnoughData(40u))
                {
                    s.xp += 40u;
                    controller.m_TTCAN_COMMUNICATION_CONTROLLER_VARIANTS = TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS.FromXml(s, out var bVariantsEndTag);
                    if (bVariantsEndTag)
                    {
                        s.EnsureLanguageElementName(42);
                        if ((*(uint*)(s.pXml + s.xp) - 3080252 | *(long*)(s.pXml + (s.xp + 2)) - 18296161254506580L | *(long*)(s.pXml + (s.xp + 6)) - 22236810925899854L | *(long*)(s.pXml + (s.xp + 10)) - 21955413260697677L | *(long*)(s.pXml + (s.xp + 14)) - 23644177220960329L | *(long*)(s.pXml + (s.xp + 18)) - 12666708964606025L | *(long*)(s.pXml + (s.xp + 22)) - 23644233056321603L | *(long*)(s.pXml + (s.xp + 26)) - 21392424652701778L | *(long*)(s.pXml + (s.xp + 30)) - 24207041276018757L | *(long*)(s.pXml + (s.xp + 34)) - 18296187024179265L | (*(uint*)(s.pXml + (s.xp + 38)) - 5505102) | (*(ushort*)(s.pXml + (s.xp + 40)) - 83)) != 0L)
                        {
                            s.xpProtestEndOfTag("TTCAN-COMMUNICATION-CONTROLLER-VARIANTS");
                        }
                        s.xp += 41u;
                        if (*(ushort*)(s.pXml + s.xp) == '>')
                        {
                            s.xp++;
                        }
                        else
                        {
                            s.xpProtestEndTag();
                        }
                    }
                }
                // Last pop; nPaths is back to the value it had on entry to the child section.
                s.nPaths--;

                // A final peek leaves xp at the next tag, where the caller matches this element's
                // closing tag because bScanEndTag is true.
                s.xpPeekTag();
            }
            else
            {
                // The element had no content to parse, but the scanner still peeks so xp is left
                // in the same kind of position for the caller.
                s.xpPeekTag();
            }
            return controller;
        }

        /// <summary>
        /// Leaves every field null; FromXml builds instances through this constructor and then
        /// fills what it finds.
        /// </summary>
        public TTCAN_COMMUNICATION_CONTROLLER()
        {
        }
    }
}
