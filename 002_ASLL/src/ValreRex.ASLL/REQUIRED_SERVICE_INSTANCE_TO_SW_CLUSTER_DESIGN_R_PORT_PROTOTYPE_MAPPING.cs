/*
 * Reads and writes one mapping element of an XML model. ToXml emits the element with optional S, T
 * and UUID attributes, then its child elements in a fixed order. FromXml scans the same layout
 * back into a new instance. Each child type writes and parses itself and is called with a tag name
 * and, for most children, a type name. Parsing works directly on the scanner's buffer position,
 * iBuffer: it matches tag names with packed integer comparisons and advances by each name's
 * length. Both public entry points call VToolbox.INSTANCE.require() before doing any work.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four child fields to the ones inherited through ARIdentifiable. FromXml treats all four
    /// as optional, while the inherited SHORT-NAME is the one child it requires.
    /// </summary>
    public class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING : ARIdentifiable
    {
     /// <summary>
     /// Null means no SHORT-NAME-FRAGMENTS element is written. FromXml sets this field only when
     /// that element directly follows SHORT-NAME.
     /// </summary>
     protected REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
 /// <summary>
 /// Written and read right after ANNOTATIONS. The field stays null when the element is absent from
 /// the input.
 /// </summary>
 protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
 /// <summary>
 /// Written and read after VARIATION-POINT. It is null when the element is not found at that
 /// position.
 /// </summary>
 protected R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF m_REQUIRED_PORT_PROTOTYPE_IREF;
        public R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF REQUIRED_PORT_PROTOTYPE_IREF { get { return m_REQUIRED_PORT_PROTOTYPE_IREF; } set { m_REQUIRED_PORT_PROTOTYPE_IREF = value; } }
 /// <summary>
 /// The last child, both in writing and in scanning.
 /// </summary>
 protected REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF m_REQUIRED_SERVICE_INSTANCE_REF;
        public REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF REQUIRED_SERVICE_INSTANCE_REF { get { return m_REQUIRED_SERVICE_INSTANCE_REF; } set { m_REQUIRED_SERVICE_INSTANCE_REF = value; } }
        /// <summary>
        /// This public writer wraps ToXmlInternal, which produces the element itself, and adds a
        /// trailing CRLF. ToXmlInternal makes neither the require() call nor that line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // FromXml(string) makes the same call before it starts scanning.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            // The closing tag has already been written by EndElement, so this line break comes
            // after it.
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// sTag is the element name for the slot being written. sType is the type name that slot
        /// declares, and it is compared against this element's own type name to decide whether
        /// xsi:type is needed.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room once before the start tag: fixed overhead, plus the tag length, plus
            // eight units per attribute character. Example: a tag of length 10, S and T null, and
            // a UUID of length 3 give 5+10+5+0+5+0+8+24+71+12 = 140. Child elements are not part
            // of this figure.
            int nCapacity = (5 + sTag.Length + 5 + (m_S is not null ? m_S.Length * 8 : 0) + 5 + (m_T is not null ? m_T.Length * 8 : 0) + 8 + (m_UUID is not null ? m_UUID.Length * 8 : 0) + 71 + 12);
            sbXml.CapacityCheck((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is the standard XML Schema-instance attribute. It is written only when the
            // declared type differs from this element's own type, so the stored concrete type
            // stays visible. When the two types match, it is omitted.
            if (sType != "REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPING")
            {
                sbXml.Write(" xsi:type=\"REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPING\"");
            }
            // Each attribute is emitted only when its field is non-null. A null attribute is left
            // out entirely rather than written with an empty value.
            if (m_S is not null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T is not null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID is not null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed and followed by CRLF, so the first child begins on its own
            // line.
            sbXml.Write('>', '\r', '\n');
            // FromXml looks for each child exactly once, in this same order. Output in a different
            // order would therefore not be read back into the same fields.
            if (m_SHORT_NAME is not null)
            {
                // FromXml throws XML_TAG_NOT_FOUND when SHORT-NAME is missing. An object written
                // with SHORT_NAME null therefore cannot be read back through FromXml.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS is not null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only. Every
                // other child also gets a type name for its own xsi:type decision.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME is not null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC is not null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY is not null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA is not null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION is not null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS is not null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT is not null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_REQUIRED_PORT_PROTOTYPE_IREF is not null)
            {
                m_REQUIRED_PORT_PROTOTYPE_IREF.ToXml(sbXml, "REQUIRED-PORT-PROTOTYPE-IREF", "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF");
            }
            if (m_REQUIRED_SERVICE_INSTANCE_REF is not null)
            {
                m_REQUIRED_SERVICE_INSTANCE_REF.ToXml(sbXml, "REQUIRED-SERVICE-INSTANCE-REF", "REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPINGREQUIRED-SERVICE-INSTANCE-REF");
            }
            // Closes the element with the same sTag the start tag used.
            sbXml.EndElement(sTag);
        }
        /// <summary>
        /// Parses a complete XML string. It passes this type's tag name to the scanner along with
        /// the text, and the using block disposes the scanner whether parsing returns or throws.
        /// The end-tag flag from the inner FromXml is not used here.
        /// </summary>
        public static REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Scanner s = new(sXml, "REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Called with the scanner positioned just after this element's tag name; the callers below
        /// advance past the name before calling a child's FromXml. It reads the attributes, then
        /// the children in fixed order, and leaves iBuffer after the last child it recognised.
        /// bScanEndTag tells the caller whether a closing tag for this element still has to be
        /// consumed, the same way this method handles each child's bScanEndTag2.
        /// </summary>
        internal static unsafe REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING FromXml(Scanner s, out bool bScanEndTag)
        {
            REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING Result = new();
            // One flag per attribute, so that a second occurrence of the same attribute is
            // detected instead of silently replacing the first value.
            bool __S = false;
            bool __T = false;
            bool __UUID = false;
            // Each pass does one of three things: it consumes one known attribute, it stops at the
            // end of the start tag, or it hands an unknown attribute to VerifyAttribute. S, T and
            // UUID may appear in any order.
            while (true)
            {
                s.CheckStack();
                // Five positions must be available because the widest test in this loop, the UUID
                // check, reads up to offset 4: a long covering positions 0 to 3 and a ushort at
                // position 4.
                s.CapacityCheck(5);
                // sTokenName is set before each test, so the exception thrown for a duplicate
                // attribute carries that attribute's name.
                s.sTokenName = "S";
                // The uint read covers the attribute name and the position after it in one
                // comparison. On a match, both positions are skipped and GetAttributeString reads
                // the value.
                if (*(uint*)(s.pStart + s.iBuffer) == 3997779)
                {   // S
                    s.iBuffer += 2;

                    // A repeated S on the same element raises an error; it does not overwrite the
                    // first value.
                    if (__S)
                    {
                        throw new XmlScanException(Error.INVALID_ATTRIBUTE_COMBINATION, s.sTokenName, s.sFilename);
                    }
                    Result.m_S = s.GetAttributeString();
                    __S = true;
                    continue;
                }

                s.sTokenName = "T";
                if (*(uint*)(s.pStart + s.iBuffer) == 3997780)
                {   // T
                    // Like S, one name position plus the following position are consumed before
                    // the value is read.
                    s.iBuffer += 2;

                    if (__T)
                    {
                        throw new XmlScanException(Error.INVALID_ATTRIBUTE_COMBINATION, s.sTokenName, s.sFilename);
                    }
                    Result.m_T = s.GetAttributeString();
                    __T = true;
                    continue;
                }

                s.sTokenName = "UUID";
                // A cheap test on the first position runs before the wider comparison. The OR of
                // the two differences is zero only when both parts match, so one branch confirms
                // all five positions that the skip below consumes.
                if (*(ushort*)(s.pStart + s.iBuffer) == 85 && (*(long*)(s.pStart + s.iBuffer) - 19140611954507861 | *(ushort*)(s.pStart + s.iBuffer + 4) - 61) == 0)
                {   // UUID
                    s.iBuffer += 5;

                    if (__UUID)
                    {
                        throw new XmlScanException(Error.INVALID_ATTRIBUTE_COMBINATION, s.sTokenName, s.sFilename);
                    }
                    Result.m_UUID = s.GetAttributeString();
                    __UUID = true;
                    continue;
                }

                // Neither of these starts an attribute, so the loop ends on either the
                // single-position form or the two-position form. In every other case the loop only
                // moves on if VerifyAttribute advances iBuffer or throws.
                if (*(ushort*)(s.pStart + s.iBuffer) == 62 ||
                    *(ushort*)(s.pStart + s.iBuffer) == 47 && *(ushort*)(s.pStart + s.iBuffer + 1) == 62)
                    break;
                s.VerifyAttribute();
            }   // end while

            // Attribute parsing is finished, so sTokenName no longer names a current attribute.
            s.sTokenName = null;
            bScanEndTag = true;
            // With the single-position form, the start tag is consumed here and children follow.
            // Otherwise ScanTagEnd handles the two-position form, and its result decides whether
            // any children are scanned.
            if (*(ushort*)(s.pStart + s.iBuffer) == 62)
            {
                s.iBuffer++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            // When false, there is no content to read: Result keeps only its attributes, and the
            // stack is checked once without a push.
            if (bScanEndTag)
            {
                // Every child uses the same pattern: CheckStack, push the expected tag name into
                // csTag at iStack+1, test the buffer, then pop. Because iStack is decremented
                // after each child, all children reuse one stack slot.
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "SHORT-NAME";
                // Twelve positions: one leading position, ten for the name, and one for the
                // IsTagNameEnd(11) check, which keeps a longer tag that starts with the same
                // characters from being taken as SHORT-NAME.
                s.CapacityCheck(12);
                // The two ushort reads reject a wrong tag cheaply. The OR of the long and uint
                // differences is zero only when every name position matches. The offsets advance
                // in step with the read widths: four per long, two per uint.
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 83 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 23081287397408851 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 18296208496590932 | 
                    *(uint*)(s.pStart + s.iBuffer + 9) - 4522061) == 0 && s.IsTagNameEnd(11))
                {   // SHORT-NAME
                    // Skips the leading position and the ten name characters, so the child parser
                    // starts at the child's attributes.
                    s.iBuffer += 11;
                    bool bScanEndTag2;
                    // The child parser consumes SHORT-NAME's attributes and content. bScanEndTag2
                    // reports whether SHORT-NAME's closing tag still has to be read here.
                    Result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // Thirteen positions: twelve for the two-position closing prefix and the
                        // ten name characters compared next, plus one for the read right after the
                        // skip.
                        s.CapacityCheck(13);
                        // When the expected closing tag is not found at the current position,
                        // SkipEndTag is called with the name. Either way, the position then
                        // advances by twelve.
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 23081287397408851 | *(long*)(s.pStart + s.iBuffer + 6) - 18296208496590932 | *(uint*)(s.pStart + s.iBuffer + 10) - 4522061) != 0)
                        {
                            s.SkipEndTag("SHORT-NAME");
                        }
                        s.iBuffer += 12;
                        // When the closing tag ends right here, its last position is consumed.
                        // Otherwise SkipAttributes handles what comes before it.
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. A different tag at this position
                    // aborts the whole parse.
                    throw new XmlScanException(Error.XML_TAG_NOT_FOUND, "SHORT-NAME", s.sFilename);
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two positions: one leading position, twenty name characters and one for
                // IsTagNameEnd(21). The closing check needs 23, which is two prefix positions plus
                // twenty name characters plus one.
                s.CapacityCheck(22);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 83 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 23081287397408851 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 18296208496590932 | 
                    *(long*)(s.pStart + s.iBuffer + 9) - 19703441647796301 | 
                    *(long*)(s.pStart + s.iBuffer + 13) - 21673878153658450 | 
                    *(long*)(s.pStart + s.iBuffer + 17) - 23362783849349189) == 0 && s.IsTagNameEnd(21))
                {   // SHORT-NAME-FRAGMENTS
                    s.iBuffer += 21;
                    bool bScanEndTag2;
                    Result.m_SHORT_NAME_FRAGMENTS = REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(23);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 23081287397408851 | *(long*)(s.pStart + s.iBuffer + 6) - 18296208496590932 | *(long*)(s.pStart + s.iBuffer + 10) - 19703441647796301 | *(long*)(s.pStart + s.iBuffer + 14) - 21673878153658450 | *(long*)(s.pStart + s.iBuffer + 18) - 23362783849349189) != 0)
                        {
                            s.SkipEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.iBuffer += 22;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                // Optional child: without an else branch, a missing SHORT-NAME-FRAGMENTS leaves
                // the field null and the position unchanged, so LONG-NAME is tested at the same
                // place.
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "LONG-NAME";
                // Eleven positions: one leading position, nine name characters and one for
                // IsTagNameEnd(10). The closing form consumes 11 positions.
                s.CapacityCheck(11);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 76 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 19985058359083084 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 21673852384706605 | 
                    *(ushort*)(s.pStart + s.iBuffer + 9) - 69) == 0 && s.IsTagNameEnd(10))
                {   // LONG-NAME
                    s.iBuffer += 10;
                    bool bScanEndTag2;
                    Result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(12);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 19985058359083084 | *(long*)(s.pStart + s.iBuffer + 6) - 21673852384706605 | *(ushort*)(s.pStart + s.iBuffer + 10) - 69) != 0)
                        {
                            s.SkipEndTag("LONG-NAME");
                        }
                        s.iBuffer += 11;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "DESC";
                // Six positions: one leading position, four name characters and one for
                // IsTagNameEnd(5).
                s.CapacityCheck(6);
                // A single long read at offset 1 covers all four name positions.
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 68 &&
                    *(long*)(s.pStart + s.iBuffer + 1) - 18859179926421572 == 0 && s.IsTagNameEnd(5))
                {   // DESC
                    s.iBuffer += 5;
                    bool bScanEndTag2;
                    Result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(7);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 18859179926421572) != 0)
                        {
                            s.SkipEndTag("DESC");
                        }
                        s.iBuffer += 6;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "CATEGORY";
                // Ten positions: one leading position, eight name characters and one more for
                // IsTagNameEnd(9). The closing form advances by ten.
                s.CapacityCheck(10);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 67 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 19422134174548035 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 25051625119744071) == 0 && s.IsTagNameEnd(9))
                {   // CATEGORY
                    s.iBuffer += 9;
                    bool bScanEndTag2;
                    Result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(11);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 19422134174548035 | *(long*)(s.pStart + s.iBuffer + 6) - 25051625119744071) != 0)
                        {
                            s.SkipEndTag("CATEGORY");
                        }
                        s.iBuffer += 10;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "ADMIN-DATA";
                // ADMIN-DATA has the same length as SHORT-NAME, so it uses the same 12/13
                // capacities and the same skips of 11 and 12.
                s.CapacityCheck(12);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 65 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 20548004016816193 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 18296165546917966 | 
                    *(uint*)(s.pStart + s.iBuffer + 9) - 4259924) == 0 && s.IsTagNameEnd(11))
                {   // ADMIN-DATA
                    s.iBuffer += 11;
                    bool bScanEndTag2;
                    Result.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(13);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 20548004016816193 | *(long*)(s.pStart + s.iBuffer + 6) - 18296165546917966 | *(uint*)(s.pStart + s.iBuffer + 10) - 4259924) != 0)
                        {
                            s.SkipEndTag("ADMIN-DATA");
                        }
                        s.iBuffer += 12;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "INTRODUCTION";
                // Fourteen positions for a twelve-character name. Three long reads at offsets 1, 5
                // and 9 cover all twelve name positions.
                s.CapacityCheck(14);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 73 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 23081308872638537 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 18859188516290639 | 
                    *(long*)(s.pStart + s.iBuffer + 9) - 21955387490631764) == 0 && s.IsTagNameEnd(13))
                {   // INTRODUCTION
                    s.iBuffer += 13;
                    bool bScanEndTag2;
                    Result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(15);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 23081308872638537 | *(long*)(s.pStart + s.iBuffer + 6) - 18859188516290639 | *(long*)(s.pStart + s.iBuffer + 10) - 21955387490631764) != 0)
                        {
                            s.SkipEndTag("INTRODUCTION");
                        }
                        s.iBuffer += 14;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "ANNOTATIONS";
                // Thirteen positions for an eleven-character name. The comparison ends with a uint
                // and then a ushort to cover the odd final position.
                s.CapacityCheck(13);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 65 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 22236858172702785 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 20548034081390676 | 
                    *(uint*)(s.pStart + s.iBuffer + 9) - 5111887 | 
                    *(ushort*)(s.pStart + s.iBuffer + 11) - 83) == 0 && s.IsTagNameEnd(12))
                {   // ANNOTATIONS
                    s.iBuffer += 12;
                    bool bScanEndTag2;
                    // Like SHORT-NAME-FRAGMENTS, this child's writer takes no type name.
                    Result.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(14);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 22236858172702785 | *(long*)(s.pStart + s.iBuffer + 6) - 20548034081390676 | *(uint*)(s.pStart + s.iBuffer + 10) - 5111887 | *(ushort*)(s.pStart + s.iBuffer + 12) - 83) != 0)
                        {
                            s.SkipEndTag("ANNOTATIONS");
                        }
                        s.iBuffer += 13;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "VARIATION-POINT";
                // Seventeen positions for a fifteen-character name. The closing form advances by
                // seventeen.
                s.CapacityCheck(17);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 86 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 20548025491456086 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 22236836698259521 | 
                    *(long*)(s.pStart + s.iBuffer + 9) - 22236866760474702 | 
                    *(uint*)(s.pStart + s.iBuffer + 13) - 5111881 | 
                    *(ushort*)(s.pStart + s.iBuffer + 15) - 84) == 0 && s.IsTagNameEnd(16))
                {   // VARIATION-POINT
                    s.iBuffer += 16;
                    bool bScanEndTag2;
                    Result.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(18);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 20548025491456086 | *(long*)(s.pStart + s.iBuffer + 6) - 22236836698259521 | *(long*)(s.pStart + s.iBuffer + 10) - 22236866760474702 | *(uint*)(s.pStart + s.iBuffer + 14) - 5111881 | *(ushort*)(s.pStart + s.iBuffer + 16) - 84) != 0)
                        {
                            s.SkipEndTag("VARIATION-POINT");
                        }
                        s.iBuffer += 17;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "REQUIRED-PORT-PROTOTYPE-IREF";
                // Thirty positions: one leading position, twenty-eight name characters and one for
                // IsTagNameEnd(29). The closing form consumes 2 + 28 = 30.
                s.CapacityCheck(30);
                // The first two long constants are the same as in the
                // REQUIRED-SERVICE-INSTANCE-REF test below. The two names differ only from offset
                // 9 onward, and the later longs tell them apart.
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 82 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 23925720917278802 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 19140594774442057 | 
                    *(long*)(s.pStart + s.iBuffer + 9) - 23081287397933101 | 
                    *(long*)(s.pStart + s.iBuffer + 13) - 23081291690606676 | 
                    *(long*)(s.pStart + s.iBuffer + 17) - 23644237351616591 | 
                    *(long*)(s.pStart + s.iBuffer + 21) - 12666670309965913 | 
                    *(long*)(s.pStart + s.iBuffer + 25) - 19703544727863369) == 0 && s.IsTagNameEnd(29))
                {   // REQUIRED-PORT-PROTOTYPE-IREF
                    s.iBuffer += 29;
                    bool bScanEndTag2;
                    Result.m_REQUIRED_PORT_PROTOTYPE_IREF = R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(31);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 23925720917278802 | *(long*)(s.pStart + s.iBuffer + 6) - 19140594774442057 | *(long*)(s.pStart + s.iBuffer + 10) - 23081287397933101 | *(long*)(s.pStart + s.iBuffer + 14) - 23081291690606676 | *(long*)(s.pStart + s.iBuffer + 18) - 23644237351616591 | *(long*)(s.pStart + s.iBuffer + 22) - 12666670309965913 | *(long*)(s.pStart + s.iBuffer + 26) - 19703544727863369) != 0)
                        {
                            s.SkipEndTag("REQUIRED-PORT-PROTOTYPE-IREF");
                        }
                        s.iBuffer += 30;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                s.iStack--;
                s.CheckStack();
                s.iStack++;
                s.csTag[s.iStack] = "REQUIRED-SERVICE-INSTANCE-REF";
                // Thirty-one positions for a twenty-nine-character name: 1 + 29 + 1. The closing
                // form advances by 2 + 29 = 31.
                s.CapacityCheck(31);
                if (*(ushort*)(s.pStart + s.iBuffer) == 60 &&
                    *(ushort*)(s.pStart + s.iBuffer + 1) == 82 &&
                    (*(long*)(s.pStart + s.iBuffer + 1) - 23925720917278802 | 
                    *(long*)(s.pStart + s.iBuffer + 5) - 19140594774442057 | 
                    *(long*)(s.pStart + s.iBuffer + 9) - 23081244448456749 | 
                    *(long*)(s.pStart + s.iBuffer + 13) - 19422061160628310 | 
                    *(long*)(s.pStart + s.iBuffer + 17) - 23362758079217709 | 
                    *(long*)(s.pStart + s.iBuffer + 21) - 18859158451322964 | 
                    *(long*)(s.pStart + s.iBuffer + 25) - 19422125583302725 | 
                    *(ushort*)(s.pStart + s.iBuffer + 29) - 70) == 0 && s.IsTagNameEnd(30))
                {   // REQUIRED-SERVICE-INSTANCE-REF
                    s.iBuffer += 30;
                    bool bScanEndTag2;
                    Result.m_REQUIRED_SERVICE_INSTANCE_REF = REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.CapacityCheck(32);
                        if ((*(uint*)(s.pStart + s.iBuffer) - 3080252 | *(long*)(s.pStart + s.iBuffer + 2) - 23925720917278802 | *(long*)(s.pStart + s.iBuffer + 6) - 19140594774442057 | *(long*)(s.pStart + s.iBuffer + 10) - 23081244448456749 | *(long*)(s.pStart + s.iBuffer + 14) - 19422061160628310 | *(long*)(s.pStart + s.iBuffer + 18) - 23362758079217709 | *(long*)(s.pStart + s.iBuffer + 22) - 18859158451322964 | *(long*)(s.pStart + s.iBuffer + 26) - 19422125583302725 | *(ushort*)(s.pStart + s.iBuffer + 30) - 70) != 0)
                        {
                            s.SkipEndTag("REQUIRED-SERVICE-INSTANCE-REF");
                        }
                        s.iBuffer += 31;
                        if (*(ushort*)(s.pStart + s.iBuffer) == 62)
                        {
                            s.iBuffer++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                // Pops the last slot. The position now sits after the last recognised child, which
                // is where the caller handles this element's own closing tag when bScanEndTag is
                // true.
                s.iStack--;
                s.CheckStack();
            }
            else
            {
                // An element without content still gets this one stack check and no push.
                s.CheckStack();
            }
            // Any field whose element was absent or out of order stays null.
            return Result;
        }
    }
}
