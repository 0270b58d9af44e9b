/*
 * Writes a VFB_TIMING object as an XML element and reads one back from the scanner's character
 * buffer, using one fixed child order in both directions. WriteXmlElement writes the start tag
 * with the optional S, T and UUID attributes. It then passes each non-null child to that child's
 * own ToXml with a tag name, and closes the element. FromXml wraps a string in the scanner and
 * calls ScanXml, which reads the attributes in any order and then looks for each child start tag
 * exactly once, in the order the writer uses. The content of each child is read by that child
 * type's ScanXml. The scanner's Index, Depth and Tags are shared state that every step here and
 * every child scanner moves forward, so each step must leave Index just past what it consumed.
 */
using ASLL_Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VFB_TIMING;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds nine VFB-TIMING-specific children to the members it uses from its base class chain: the
    /// S, T and UUID attributes, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
    /// ANNOTATIONS and SHORT-NAME-PATTERN. Both the writer and the reader handle all of these
    /// members.
    /// </summary>
    public class VFB_TIMING : ARATPBluePrint
    {
        /// <summary>
        /// Each child sits in a protected field behind a plain get/set property. A null field means
        /// the child is absent: WriteXmlElement then omits it, and ScanXml leaves it null when the
        /// input lacks that child.
        /// </summary>
        protected VFB_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public VFB_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        protected VFB_TIMINGBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        public VFB_TIMINGBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
        /// <summary>
        /// This property has the same name as its type, which is why ScanXml later calls the type's
        /// ScanXml with the full namespace.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        protected VFB_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;
        public VFB_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS { get { return m_TIMING_CONDITIONS; } set { m_TIMING_CONDITIONS = value; } }
        protected VFB_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;
        public VFB_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS { get { return m_TIMING_DESCRIPTIONS; } set { m_TIMING_DESCRIPTIONS = value; } }
        protected VFB_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;
        public VFB_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES { get { return m_TIMING_GUARANTEES; } set { m_TIMING_GUARANTEES = value; } }
        protected VFB_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;
        public VFB_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS { get { return m_TIMING_REQUIREMENTS; } set { m_TIMING_REQUIREMENTS = value; } }
        /// <summary>
        /// The property name differs from its type: the element is written as TIMING-RESOURCE and
        /// carries the type name TIMING-EXTENSION-RESOURCE.
        /// </summary>
        protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;
        public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE { get { return m_TIMING_RESOURCE; } set { m_TIMING_RESOURCE = value; } }
        protected VFB_TIMINGCOMPONENT_REF m_COMPONENT_REF;
        public VFB_TIMINGCOMPONENT_REF COMPONENT_REF { get { return m_COMPONENT_REF; } set { m_COMPONENT_REF = value; } }
        /// <summary>
        /// Writes the whole element and then a CRLF, so a following sibling starts on its own line.
        /// sType is the type name the caller expects at this position, and it decides whether
        /// xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break. ToXml uses it directly, and it is
        /// internal so other writers in this assembly can call it.
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the start tag from fixed amounts plus eight per attribute
            // character. Example: sTag "VFB-TIMING" (10 characters), S and T null, UUID of 3
            // characters gives 5+10+5+0+5+0+8+24+10+12 = 79.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 10 + 12;
            // The estimate is handed to the writer's Indent before any part of the element is
            // written.
            sbXml.Indent((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the expected type differs. A caller passing "VFB-TIMING"
            // gets a plain tag; a caller passing any other type name gets xsi:type="VFB-TIMING".
            if (sType != "VFB-TIMING")
            {
                sbXml.Write(" xsi:type=\"VFB-TIMING\"");
            }
            // The S, T and UUID attributes each appear only when their field is non-null. Their
            // values go through WriteXmlAttribute instead of a plain Write.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlAttribute(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlAttribute(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlAttribute(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed with '>' and a line break in every case, so this writer
            // emits an open tag and a separate end tag even when no child is set.
            sbXml.Write(">\r\n");
            // ScanXml throws NoElementFound when a VFB-TIMING with a body has no SHORT-NAME.
            // Leaving this field null therefore produces output that this class's own reader
            // rejects.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // List-like children (fragments, annotations, blueprint policies and the four timing
            // collections) get only a tag name. The single-valued children also get a type name.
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
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The order of these calls must stay the same as the order of the blocks in ScanXml.
            // The reader tests each child once, in sequence, and does not go back.
            if (m_TIMING_CONDITIONS != null)
            {
                m_TIMING_CONDITIONS.ToXml(sbXml, "TIMING-CONDITIONS");
            }
            if (m_TIMING_DESCRIPTIONS != null)
            {
                m_TIMING_DESCRIPTIONS.ToXml(sbXml, "TIMING-DESCRIPTIONS");
            }
            if (m_TIMING_GUARANTEES != null)
            {
                m_TIMING_GUARANTEES.ToXml(sbXml, "TIMING-GUARANTEES");
            }
            if (m_TIMING_REQUIREMENTS != null)
            {
                m_TIMING_REQUIREMENTS.ToXml(sbXml, "TIMING-REQUIREMENTS");
            }
            if (m_TIMING_RESOURCE != null)
            {
                m_TIMING_RESOURCE.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
            }
            // COMPONENT-REF is written last, matching the last child test in ScanXml.
            if (m_COMPONENT_REF != null)
            {
                m_COMPONENT_REF.ToXml(sbXml, "COMPONENT-REF", "VFB-TIMINGCOMPONENT-REF");
            }
            // Writes the end tag for sTag, pairing with the start tag opened above.
            sbXml.CloseElement(sTag);
        }
        /// <summary>
        /// Scans an XML string to get a instance of 'VFB_TIMING' objects.
        /// </summary>
        /// <param name="sXml">The string with the XML data.</param>
        /// <returns>The resulting 'VFB_TIMING' object.</returns>
        public static VFB_TIMING FromXml(string sXml)
        {
            // The scanner is created over the string with the expected root name, and the using
            // block disposes it even when ScanXml throws XmlScanException.
            using (ASLL_Scan objXmlScan = new ASLL_Scan(sXml, "VFB-TIMING", false))
            {
                bool bScanEndTag;
                // The top-level caller has no use for whether the element had a body, so the out
                // value is dropped.
                return ScanXml(objXmlScan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Marked unsafe because it reads AS_List through pointer casts. Offsets are Index*2, so
        /// Index counts 2-byte characters, and a 64-bit read compares four characters at once.
        /// Returns a new object whose fields hold whatever the input supplied, and reports through
        /// bScanEndTag whether the element had a body.
        /// </summary>
        internal static unsafe VFB_TIMING ScanXml(ASLL_Scan s, out bool bScanEndTag)
        {
            VFB_TIMING objThis = new VFB_TIMING();

            // One flag per known attribute, so that a repeated S, T or UUID is reported instead of
            // silently overwriting the first value.
            bool bAssemble_AS = false;
            bool bAssemble_AT = false;
            bool bAssemble_UUID = false;
            // Schleife über die Attribute im Anfangselement.
            while (true)
            {
                // Vorab wird der Text ignoriert.
                s.SkipText();
                // Runs on every pass, before the attribute tests, with the same value.
                s.Indent(5);
                // s.AS names the attribute currently being tried. It is updated before each test
                // and cleared once the attribute list ends.
                s.AS = "S"; // Attribut.
                // Prüft, ob das nächste Attribut 'S' ist.
                if (*(UInt32*)(s.AS_List + s.Index * 2) == 3997779)
                {
                    s.Index += 2;

                    // Example: S="a" S="b" sets the flag on the first pass, so the second pass
                    // throws AttributeDefinedTwice with the scanner's position.
                    if (bAssemble_AS)
                    {
                        throw new XmlScanException(Error.AttributeDefinedTwice, "S", s.AT);
                    }

                    // Liest den Wert und fügt ihn zum 'VFB_TIMING' hinzu.
                    objThis.m_S = s.ReadAttributeString();
                    bAssemble_AS = true;
                }
                else
                {
                    // T is tried only after the S test has failed at this position, and it
                    // consumes the same two characters on a match.
                    s.AS = "T"; // Attribut.
                    // Prüft, ob das nächste Attribut 'T' ist.
                    if (*(UInt32*)(s.AS_List + s.Index * 2) == 3997780)
                    {
                        s.Index += 2;

                        if (bAssemble_AT)
                        {
                            throw new XmlScanException(Error.AttributeDefinedTwice, "T", s.AT);
                        }

                        // Liest den Wert und fügt ihn zum 'VFB_TIMING' hinzu.
                        objThis.m_T = s.ReadAttributeString();
                        bAssemble_AT = true;
                    }
                    else
                    {
                        // UUID is tested last, using a 16-bit, a 64-bit and another 16-bit read. A
                        // match consumes five characters: the four of the name plus one more.
                        s.AS = "UUID"; // Attribut.
                        // prüft, ob das nächste Attribut 'UUID' ist.
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 85 && (*(Int64*)(s.AS_List + s.Index * 2) - 19140611954507861) == 0 && (*(UInt16*)(s.AS_List + (s.Index + 4) * 2) - 61) == 0)
                        {
                            s.Index += 5;

                            if (bAssemble_UUID)
                            {
                                throw new XmlScanException(Error.AttributeDefinedTwice, "UUID", s.AT);
                            }

                            // Liest den Wert und fügt ihn zum 'VFB_TIMING' hinzu.
                            objThis.m_UUID = s.ReadAttributeString();
                            bAssemble_UUID = true;
                        }
                        else
                        {
                            // && binds tighter than ||, so this is true for a lone '>' or for the
                            // two-character pair tested second. Only these end the loop; anything
                            // else counts as a further attribute.
                            if (*(UInt16*)(s.AS_List + s.Index * 2) == 62 || *(UInt16*)(s.AS_List + s.Index * 2) == 47 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 62)
                            {
                                break;
                            }

                            // Ein unbekanntes Attribut wird übersprungen.
                            s.SkipAttributeValue();
                        }
                    }
                }
            }

            // Cleared so that later scanner errors do not name an attribute.
            s.AS = null; // Kein Attribut in Bearbeitung.

            // Prüft, ob das Anfangselement ein Unterelement hat.
            bScanEndTag = true;
            // A '>' here means a body follows, and it is stepped over. Any other ending goes to
            // ScanClosedElement, whose result decides whether children are scanned and is returned
            // to the caller.
            if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
            {
                // Überliest '>'.
                ++s.Index;
            }
            else
            {
                bScanEndTag = s.ScanClosedElement();
            }
            // The child blocks below run only when the element has a body. Each block follows the
            // same steps: skip text, raise Depth, record the name, test the start tag, let the
            // child type parse, consume the close tag, lower Depth.
            if (bScanEndTag)
            {
                // Drops text between the start tag and the first child so that the tag test sees
                // '<'.
                s.SkipText();
                // Depth and Tags[Depth] record which child is being read while IDENTIFIER.ScanXml
                // and its own children move Index on.
                ++s.Depth;
                s.Tags[s.Depth] = "SHORT-NAME";
                // The value is the name length plus two: SHORT-NAME has 10 characters, giving 12.
                s.Indent(12);
                // The first two characters are compared singly, then overlapping wide reads from
                // Index+1 cover the rest of the name. TestSize(11) is the last operand of the
                // chain, checked only after all the comparisons match.
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 83 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 23081287397408851 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 18296208496590932 | *(UInt32*)(s.AS_List + (s.Index + 9) * 2) - 4522061) == 0 && s.TestSize(11))
                {
                    // 11 is one for '<' plus the ten characters of SHORT-NAME.
                    s.Index += 11; // '<' + sTag.
                    bool bFoundTag;
                    // The child scanner reads attributes and content. bFoundTag tells whether a
                    // closing tag is still ahead for this block to consume.
                    objThis.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(13);
                        // The first 32-bit read compares two characters, then the name is compared
                        // from Index+2. If either comparison fails, SkipTagEx("SHORT-NAME") is
                        // called before the advance below.
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 23081287397408851 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 18296208496590932 | *(UInt32*)(s.AS_List + (s.Index + 10) * 2) - 4522061) != 0)
                        {
                            s.SkipTagEx("SHORT-NAME");
                        }
                        // 12 is two characters before the name plus its ten characters.
                        s.Index += 12;
                        // A '>' directly after the name is consumed here; anything else is left to
                        // SkipOnlyCloseTag.
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. Every later block
                    // just leaves its field null when its tag is missing.
                    throw new XmlScanException(Error.NoElementFound, "SHORT-NAME", s.AT);
                }


                // Depth goes back to the element's level after the block, whether or not the child
                // was present.
                --s.Depth;





                // Each child is tested only at this point in the sequence. A child placed after
                // one that is tested later is not read by this method.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 20 characters of SHORT-NAME-FRAGMENTS plus two.
                s.Indent(22);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 83 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 23081287397408851 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 18296208496590932 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 19703441647796301 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 21673878153658450 | *(Int64*)(s.AS_List + (s.Index + 17) * 2) - 23362783849349189) == 0 && s.TestSize(21))
                {
                    // 21 is '<' plus the 20-character name.
                    s.Index += 21; // '<' + sTag.
                    bool bFoundTag;
                    // The fragments wrapper parses its own list content. If the tag is absent,
                    // m_SHORT_NAME_FRAGMENTS stays null and the scan goes on to LONG-NAME.
                    objThis.m_SHORT_NAME_FRAGMENTS = VFB_TIMINGSHORT_NAME_FRAGMENTS.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(23);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 23081287397408851 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 18296208496590932 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 19703441647796301 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 21673878153658450 | *(Int64*)(s.AS_List + (s.Index + 18) * 2) - 23362783849349189) != 0)
                        {
                            s.SkipTagEx("SHORT-NAME-FRAGMENTS");
                        }
                        // Close-tag advance: two plus 20 gives 22.
                        s.Index += 22;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // LONG-NAME is optional and is read into MULTILANGUAGE_LONG_NAME.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "LONG-NAME";
                // Nine-character name: Indent(11) before the start test, Indent(12) before the
                // close test.
                s.Indent(11);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 76 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 19985058359083084 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 21673852384706605 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 9) * 2) - 69)) == 0 && s.TestSize(10))
                {
                    // 10 is '<' plus nine, and the close tag consumes eleven.
                    s.Index += 10; // '<' + sTag.
                    bool bFoundTag;
                    objThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(12);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 19985058359083084 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 21673852384706605 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 10) * 2) - 69)) != 0)
                        {
                            s.SkipTagEx("LONG-NAME");
                        }
                        // Only reached when bFoundTag is true, so a child that reports no closing
                        // tag leaves Index where its scanner stopped.
                        s.Index += 11;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // DESC is the shortest child name. After the first two characters, one 64-bit read
                // from Index+1 covers all four name characters.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "DESC";
                s.Indent(6);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 68 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 18859179926421572) == 0 && s.TestSize(5))
                {
                    // Five characters here and six at the close tag for the four-character name.
                    s.Index += 5; // '<' + sTag.
                    bool bFoundTag;
                    // The description is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH and stored in
                    // the inherited m_DESC.
                    objThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(7);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 18859179926421572) != 0)
                        {
                            s.SkipTagEx("DESC");
                        }
                        s.Index += 6;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // CATEGORY has eight characters and is covered by two 64-bit reads.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "CATEGORY";
                s.Indent(10);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 67 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 19422134174548035 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 25051625119744071) == 0 && s.TestSize(9))
                {
                    // Nine here, ten at the close tag; Indent gets 10 and 11.
                    s.Index += 9; // '<' + sTag.
                    bool bFoundTag;
                    // Read as CATEGORY_STRING into the inherited field, matching the type name the
                    // writer passes.
                    objThis.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(11);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 19422134174548035 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 25051625119744071) != 0)
                        {
                            s.SkipTagEx("CATEGORY");
                        }
                        s.Index += 10;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // ADMIN-DATA (10 characters): Indent 12 and 13, Index advances 11 and 12.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "ADMIN-DATA";
                s.Indent(12);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 65 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548004016816193 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 18296165546917966 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 9) * 2) - 4259924)) == 0 && s.TestSize(11))
                {
                    s.Index += 11; // '<' + sTag.
                    bool bFoundTag;
                    // Optional administrative data, parsed by ADMIN_DATA into its field.
                    objThis.m_ADMIN_DATA = ADMIN_DATA.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(13);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548004016816193 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 18296165546917966 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 10) * 2) - 4259924)) != 0)
                        {
                            s.SkipTagEx("ADMIN-DATA");
                        }
                        s.Index += 12;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // INTRODUCTION has twelve characters and is covered by three 64-bit reads from
                // Index+1.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "INTRODUCTION";
                s.Indent(14);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 73 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 23081308872638537 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 18859188516290639 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 21955387490631764) == 0 && s.TestSize(13))
                {
                    // 13 for '<' plus twelve, then 14 at the close tag.
                    s.Index += 13; // '<' + sTag.
                    bool bFoundTag;
                    // The introduction content is parsed as DOCUMENTATION_BLOCK.
                    objThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(15);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 23081308872638537 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 18859188516290639 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 21955387490631764) != 0)
                        {
                            s.SkipTagEx("INTRODUCTION");
                        }
                        s.Index += 14;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // ANNOTATIONS: eleven characters, Indent 13 and 14, Index advances 12 and 13.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "ANNOTATIONS";
                s.Indent(13);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 65 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 22236858172702785 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 20548034081390676 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 9) * 2) - 5111887) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 11) * 2) - 83)) == 0 && s.TestSize(12))
                {
                    s.Index += 12; // '<' + sTag.
                    bool bFoundTag;
                    // Namespace-qualified so the name binds to the type's static ScanXml.
                    objThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(14);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 22236858172702785 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 20548034081390676 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 10) * 2) - 5111887) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 12) * 2) - 83)) != 0)
                        {
                            s.SkipTagEx("ANNOTATIONS");
                        }
                        s.Index += 13;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // BLUEPRINT-POLICYS (17 characters): Indent 19 and 20, Index advances 18 and 19.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "BLUEPRINT-POLICYS";
                s.Indent(19);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 66 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 19422138470236226 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 21955361721417808 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 22236866760474708 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 25051560694841420 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 17) * 2) - 83)) == 0 && s.TestSize(18))
                {
                    s.Index += 18; // '<' + sTag.
                    bool bFoundTag;
                    // The policy list is parsed by the VFB_TIMING-specific wrapper type.
                    objThis.m_BLUEPRINT_POLICYS = VFB_TIMINGBLUEPRINT_POLICYS.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(20);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 19422138470236226 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 21955361721417808 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 22236866760474708 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 25051560694841420 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 18) * 2) - 83)) != 0)
                        {
                            s.SkipTagEx("BLUEPRINT-POLICYS");
                        }
                        s.Index += 19;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // SHORT-NAME-PATTERN is read after the blueprint policies, matching the writer's
                // order.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "SHORT-NAME-PATTERN";
                // 18 characters: Indent 20 and 21, Index advances 19 and 20.
                s.Indent(20);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 83 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 23081287397408851 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 18296208496590932 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 22518191414902861 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 19422134175793217 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 17) * 2) - 5111890)) == 0 && s.TestSize(19))
                {
                    s.Index += 19; // '<' + sTag.
                    bool bFoundTag;
                    // The pattern is parsed as STRING, the type name the writer emits.
                    objThis.m_SHORT_NAME_PATTERN = STRING.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(21);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 23081287397408851 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 18296208496590932 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 22518191414902861 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 19422134175793217 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 18) * 2) - 5111890)) != 0)
                        {
                            s.SkipTagEx("SHORT-NAME-PATTERN");
                        }
                        s.Index += 20;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // VARIATION-POINT (15 characters): Indent 17 and 18, Index advances 16 and 17.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "VARIATION-POINT";
                s.Indent(17);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 86 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548025491456086 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 22236836698259521 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 22236866760474702 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 13) * 2) - 5111881) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 15) * 2) - 84)) == 0 && s.TestSize(16))
                {
                    s.Index += 16; // '<' + sTag.
                    bool bFoundTag;
                    // Fully qualified because the VARIATION_POINT property declared in this class
                    // has the same name as the type.
                    objThis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(18);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548025491456086 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 22236836698259521 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 22236866760474702 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 14) * 2) - 5111881) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 16) * 2) - 84)) != 0)
                        {
                            s.SkipTagEx("VARIATION-POINT");
                        }
                        s.Index += 17;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // The four TIMING-* collections come next in the fixed order: conditions,
                // descriptions, guarantees, requirements.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "TIMING-CONDITIONS";
                // 17-character name: Indent 19 and 20, Index advances 18 and 19.
                s.Indent(19);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 84 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 18859016717795406 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 20547965362765903 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 21955387490631764 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 17) * 2) - 83)) == 0 && s.TestSize(18))
                {
                    s.Index += 18; // '<' + sTag.
                    bool bFoundTag;
                    // Each collection wrapper parses its own list of entries. A missing wrapper
                    // leaves its field null.
                    objThis.m_TIMING_CONDITIONS = VFB_TIMINGTIMING_CONDITIONS.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(20);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 18859016717795406 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 20547965362765903 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 21955387490631764 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 18) * 2) - 83)) != 0)
                        {
                            s.SkipTagEx("TIMING-CONDITIONS");
                        }
                        s.Index += 19;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // TIMING-DESCRIPTIONS (19 characters): Indent 21 and 22, Index advances 20 and 21.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "TIMING-DESCRIPTIONS";
                s.Indent(21);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 84 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 19140491694506062 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 23081235858522181 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 20548034082373705 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 17) * 2) - 5111887) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 19) * 2) - 83)) == 0 && s.TestSize(20))
                {
                    s.Index += 20; // '<' + sTag.
                    bool bFoundTag;
                    // The descriptions list is parsed by its VFB_TIMING-specific wrapper.
                    objThis.m_TIMING_DESCRIPTIONS = VFB_TIMINGTIMING_DESCRIPTIONS.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(22);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 19140491694506062 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 23081235858522181 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 20548034082373705 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 18) * 2) - 5111887) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 20) * 2) - 83)) != 0)
                        {
                            s.SkipTagEx("TIMING-DESCRIPTIONS");
                        }
                        s.Index += 21;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // TIMING-GUARANTEES has the same length as TIMING-CONDITIONS, so it uses the same
                // counts: Indent 19 and 20, Index advances 18 and 19.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "TIMING-GUARANTEES";
                s.Indent(19);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 84 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 19984916624638030 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 18296225677770837 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 19422069751283790 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 17) * 2) - 83)) == 0 && s.TestSize(18))
                {
                    s.Index += 18; // '<' + sTag.
                    bool bFoundTag;
                    // The guarantees list is parsed by its VFB_TIMING-specific wrapper.
                    objThis.m_TIMING_GUARANTEES = VFB_TIMINGTIMING_GUARANTEES.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(20);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 19984916624638030 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 18296225677770837 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 19422069751283790 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 18) * 2) - 83)) != 0)
                        {
                            s.SkipTagEx("TIMING-GUARANTEES");
                        }
                        s.Index += 19;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // TIMING-REQUIREMENTS (19 characters) uses the same counts as TIMING-DESCRIPTIONS:
                // Indent 21 and 22, Index advances 20 and 21.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "TIMING-REQUIREMENTS";
                s.Indent(21);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 84 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 23081141368455246 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 20548038377406533 | *(Int64*)(s.AS_List + (s.Index + 13) * 2) - 19422104110039122 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 17) * 2) - 5505102) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 19) * 2) - 83)) == 0 && s.TestSize(20))
                {
                    s.Index += 20; // '<' + sTag.
                    bool bFoundTag;
                    // The requirements list is parsed by its VFB_TIMING-specific wrapper.
                    objThis.m_TIMING_REQUIREMENTS = VFB_TIMINGTIMING_REQUIREMENTS.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(22);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 23081141368455246 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 20548038377406533 | *(Int64*)(s.AS_List + (s.Index + 14) * 2) - 19422104110039122 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 18) * 2) - 5505102) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 20) * 2) - 83)) != 0)
                        {
                            s.SkipTagEx("TIMING-REQUIREMENTS");
                        }
                        s.Index += 21;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // TIMING-RESOURCE is a single element, not a list, and is stored as
                // TIMING_EXTENSION_RESOURCE.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "TIMING-RESOURCE";
                // 15 characters: Indent 17 and 18, Index advances 16 and 17.
                s.Indent(17);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 84 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 23081141368455246 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 23925712328261701 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 13) * 2) - 4390994) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 15) * 2) - 69)) == 0 && s.TestSize(16))
                {
                    s.Index += 16; // '<' + sTag.
                    bool bFoundTag;
                    objThis.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(18);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 20548004017143892 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 23081141368455246 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 23925712328261701 | (UInt32)(*(UInt32*)(s.AS_List + (s.Index + 14) * 2) - 4390994) | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 16) * 2) - 69)) != 0)
                        {
                            s.SkipTagEx("TIMING-RESOURCE");
                        }
                        s.Index += 17;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // COMPONENT-REF is the last child tested. Anything after it is not read by this
                // method.
                s.SkipText();
                ++s.Depth;
                s.Tags[s.Depth] = "COMPONENT-REF";
                // 13 characters: Indent 15 and 16, Index advances 14 and 15.
                s.Indent(15);
                if (*(UInt16*)(s.AS_List + (s.Index) * 2) == 60 && *(UInt16*)(s.AS_List + (s.Index + 1) * 2) == 67 && (*(Int64*)(s.AS_List + (s.Index + 1) * 2) - 22518328854511683 | *(Int64*)(s.AS_List + (s.Index + 5) * 2) - 21955344541286479 | *(Int64*)(s.AS_List + (s.Index + 9) * 2) - 19422125583302740 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 13) * 2) - 70)) == 0 && s.TestSize(14))
                {
                    s.Index += 14; // '<' + sTag.
                    bool bFoundTag;
                    // The reference is parsed by its own VFB_TIMINGCOMPONENT_REF type.
                    objThis.m_COMPONENT_REF = VFB_TIMINGCOMPONENT_REF.ScanXml(s, out bFoundTag);
                    if (bFoundTag)
                    {
                        s.Indent(16);
                        if ((UInt32)(*(UInt32*)(s.AS_List + s.Index * 2) - 3080252) != 0 || (*(Int64*)(s.AS_List + (s.Index + 2) * 2) - 22518328854511683 | *(Int64*)(s.AS_List + (s.Index + 6) * 2) - 21955344541286479 | *(Int64*)(s.AS_List + (s.Index + 10) * 2) - 19422125583302740 | (UInt16)(*(UInt16*)(s.AS_List + (s.Index + 14) * 2) - 70)) != 0)
                        {
                            s.SkipTagEx("COMPONENT-REF");
                        }
                        s.Index += 15;
                        if (*(UInt16*)(s.AS_List + s.Index * 2) == 62)
                        {
                            ++s.Index;
                        }
                        else
                        {
                            s.SkipOnlyCloseTag();
                        }
                    }
                }


                --s.Depth;





                // Skips text after the last child so that the caller sees the parent's closing tag
                // next.
                s.SkipText();
            }
            else
            {
                // No body: no child is read, so every child field stays null and only attributes
                // can be set.
                s.SkipText();
            }
            // Index now lies past this element's content. When bScanEndTag is true, the caller is
            // left to consume the closing tag.
            return objThis;
        } // ScanXml(...)
    }	// class VFB_TIMING
}
