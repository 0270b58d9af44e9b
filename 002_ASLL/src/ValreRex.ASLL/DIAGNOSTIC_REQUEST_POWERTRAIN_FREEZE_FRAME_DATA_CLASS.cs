/*
 * Converts one XML element kind to an object and back. ToXml and ToXmlInner write the element with
 * optional S, T and UUID attributes and up to eleven child elements in a fixed order, leaving out
 * any null child. FromXml and ParseXml read the same layout from a forward-only scanner. ParseXml
 * first loops over the attributes, then probes for each child exactly once, in the same order the
 * writer uses. It moves the scanner's shared position p and its tag-depth counter as it goes, and
 * hands each child to that child type's own ParseXml, so where a child call leaves p is where the
 * next probe starts.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three child elements to the ones the base class handles: name fragments, a variation
    /// point and the access-permission pair. The base fields used here (m_S, m_T, m_UUID,
    /// m_SHORT_NAME and the other descriptive ones) are not declared in this class, so they are
    /// inherited.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS : ARIdentifiable
    {
        /// <summary>
        /// Optional. It stays null unless ParseXml finds the SHORT-NAME-FRAGMENTS element, and
        /// while null ToXmlInner writes nothing for it.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional. It is written and parsed between ANNOTATIONS and ACCESS-PERMISSION-REF, and
        /// that position must match in both directions.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Optional reference element. It is written with its own class-specific type name as the
        /// sType argument.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        /// <summary>
        /// Compared against null before writing, so a null value simply drops the element.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

        /// <summary>
        /// No validation is done: any value, including null, is stored as is, and null makes
        /// ToXmlInner leave the SHORT-NAME-FRAGMENTS element out.
        /// </summary>
        public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
                return;
            }
        }

        /// <summary>
        /// Plain accessor with no checks. Setting null removes VARIATION-POINT from the next
        /// serialization.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
                return;
            }
        }

        /// <summary>
        /// Plain accessor with no checks. Setting null removes ACCESS-PERMISSION-REF from the next
        /// serialization.
        /// </summary>
        public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
                return;
            }
        }

        /// <summary>
        /// Plain accessor with no checks. Setting null removes ACCESS-PERMISSION-VALIDITY from the
        /// next serialization.
        /// </summary>
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY {
            get
            {
                return m_ACCESS_PERMISSION_VALIDITY;
            }
            set
            {
                m_ACCESS_PERMISSION_VALIDITY = value;
                return;
            }
        }

        /// <summary>
        /// Public entry for writing. It runs RuntimeGuard.Check first, then writes the element
        /// through ToXmlInner, then writes the two control characters 13 and 10 after the closing
        /// tag. Nested children call their own ToXml, so each child also ends with that pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }

        /// <summary>
        /// Writes the open tag and its attributes, then every non-null child in the order ParseXml
        /// expects, then the close tag. sTag is the element name to use. sType decides whether an
        /// xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to AllocMem before any writing. It adds fixed amounts per
            // attribute slot and 8 per character of each non-null S, T and UUID value. Example:
            // sTag of length 10, S and T null, and a 36-character UUID give
            // 5+10+5+0+5+0+8+288+53+12 = 386.
            int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 53 + 12;
            sbXml.AllocMem((uint)num);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute is written only when the caller's expected type differs from this
            // element's own name, such as when a base-typed slot holds this subclass. A caller
            // that passes exactly this name gets no xsi:type.
            if (sType != "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASS")
            {
                string value = " xsi:type=\"DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASS\"";
                sbXml.Write(value);
            }

            // Each attribute is written only when its value is non-null. An empty string still
            // produces an attribute with an empty value, because only null is tested. Values go
            // through WriteEscaped, while the fixed prefix text is written raw.
            if (m_S != null)
            {
                string value2 = " S=\"";
                sbXml.Write(value2);
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                string value3 = " T=\"";
                sbXml.Write(value3);
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                string value4 = " UUID=\"";
                sbXml.Write(value4);
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // Closes the open tag and writes the 13, 10 pair, so the child elements start on the
            // following output line.
            sbXml.Write('>', (char)13, (char)10);
            // This order is fixed: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY,
            // ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, ACCESS-PERMISSION-REF,
            // ACCESS-PERMISSION-VALIDITY. ParseXml probes for each child once in this same
            // sequence, so moving one block here without moving its twin there breaks
            // round-tripping.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child's ToXml and the ANNOTATIONS one take only a tag name, with no type
                // argument, unlike the other children.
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

            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASSACCESS-PERMISSION-REF");
            }

            if (m_ACCESS_PERMISSION_VALIDITY != null)
            {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }

            // The close tag uses the same sTag as the open tag, so a caller-chosen element name
            // round-trips consistently.
            sbXml.WriteCloseTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The using
        /// declaration disposes the scanner once ParseXml returns or throws. The end-tag flag from
        /// ParseXml is discarded.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The constructor gets the source text, the expected root name and a false flag.
            // Everything after this reads through the scanner's p and pstr members.
            using var sbXml = new XmlStreamReader(sXml, "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASS", false);
            return ParseXml(sbXml, out var _);
        }

        /// <summary>
        /// Reads from the scanner's current position, which must sit just after the element name of
        /// the open tag. It consumes the attributes and then the child elements in writer order.
        /// bScanEndTag reports whether child content was scanned, which tells the caller whether a
        /// closing tag still follows. The method is unsafe because it reads the char buffer through
        /// long and uint pointers.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS ParseXml(XmlStreamReader oSR5, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS result = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS();
            // One flag per attribute, used to reject a second occurrence of the same attribute in
            // one tag.
            bool bSRead = false;
            bool bTRead = false;
            bool bUUIDRead = false;
            // Each pass consumes one attribute, or stops when the open tag ends. Attributes may
            // come in any order, and unknown ones are skipped rather than rejected.
            while (true)
            {
                oSR5.CheckSkipWS();
                // Ensures at least five characters are available from p. That is the longest
                // prefix compared below, the UUID test, which reads up to p+4.
                oSR5.CheckOutOfData(5);
                // sAttrName is set to the attribute being tested before each test and cleared to
                // null after the loop.
                oSR5.sAttrName = "S";
                // On a match of the attribute name and its separator, p is advanced past that
                // prefix (two positions for S and T, five for UUID), and ReadAttributeString reads
                // the value from there.
                if (oSR5.pstr[oSR5.p] == 83 && oSR5.pstr[oSR5.p + 1] == 61)
                {
                    oSR5.p += 2;
                    // A repeated S, T or UUID throws XERR_ATTRIBUTE_PRESENT with the attribute
                    // name and the scanner's file name. The first value is already stored at that
                    // point.
                    if (bSRead)
                    {
                        throw new XmlScanException(Error.XERR_ATTRIBUTE_PRESENT, "S", oSR5.sFilename);
                    }

                    result.m_S = oSR5.ReadAttributeString();
                    bSRead = true;
                }
                else
                {
                    oSR5.sAttrName = "T";
                    if (oSR5.pstr[oSR5.p] == 84 && oSR5.pstr[oSR5.p + 1] == 61)
                    {
                        oSR5.p += 2;
                        if (bTRead)
                        {
                            throw new XmlScanException(Error.XERR_ATTRIBUTE_PRESENT, "T", oSR5.sFilename);
                        }

                        result.m_T = oSR5.ReadAttributeString();
                        bTRead = true;
                    }
                    else
                    {
                        oSR5.sAttrName = "UUID";
                        if (oSR5.pstr[oSR5.p] == 85 && oSR5.pstr[oSR5.p + 1] == 85 && oSR5.pstr[oSR5.p + 2] == 73 && oSR5.pstr[oSR5.p + 3] == 68 && oSR5.pstr[oSR5.p + 4] == 61)
                        {
                            oSR5.p += 5;
                            if (bUUIDRead)
                            {
                                throw new XmlScanException(Error.XERR_ATTRIBUTE_PRESENT, "UUID", oSR5.sFilename);
                            }

                            result.m_UUID = oSR5.ReadAttributeString();
                            bUUIDRead = true;
                        }
                        else
                        {
                            // This is the only way out of the loop. Either character pattern here
                            // ends the attribute scan without consuming it, and the code after the
                            // loop decides what it means.
                            if (oSR5.pstr[oSR5.p] == 62 || (oSR5.pstr[oSR5.p] == 47 && oSR5.pstr[oSR5.p + 1] == 62))
                            {
                                break;
                            }

                            // Anything not recognized is passed to SkipUnknownAttribute, and the
                            // loop tries again from wherever that call leaves p.
                            oSR5.SkipUnknownAttribute();
                        }
                    }
                }
            }

            oSR5.sAttrName = null;
            bScanEndTag = true;
            // For the single-character ending, p steps past it and children are scanned. For any
            // other ending, SkipAttrRestOpenTag returns the flag that decides whether children
            // follow.
            if (oSR5.pstr[oSR5.p] == 62)
            {
                oSR5.p++;
            }
            else
            {
                bScanEndTag = oSR5.SkipAttrRestOpenTag();
            }

            // When no child content follows, every child field stays null and only trailing
            // whitespace is skipped.
            if (bScanEndTag)
            {
                oSR5.CheckSkipWS();
                // Each child probe raises iTagDepth and records the expected name in asTagStack,
                // and lowers the depth again after the probe whether or not the child was found,
                // so the depth is balanced across all eleven blocks.
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "SHORT-NAME";
                // The required length is the length of the probed text plus one. "<SHORT-NAME" has
                // 11 characters, so 12 are checked, which also allows peeking at the character
                // after the name.
                oSR5.CheckOutOfData(12);
                string text = "<SHORT-NAME";
                uint num = (uint)text.Length;
                // Matching is done by one or two single-char tests followed by pointer reads
                // compared with constants. Each long read covers four chars and each uint read
                // covers two, and the windows overlap so that all 11 characters of the tag text
                // are compared. CheckTagMatch(num) must also succeed before the child is accepted.
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 83 && *(long*)(oSR5.pstr + oSR5.p + 1) == 23081287397408851L && *(long*)(oSR5.pstr + oSR5.p + 5) == 18296208496590932L && *(uint*)(oSR5.pstr + oSR5.p + 9) == 4522061u && oSR5.CheckTagMatch(num))
                {
                    // p moves past the tag text only. The child's ParseXml then continues from
                    // there with that child's own attributes.
                    oSR5.p += num;
                    // bEndTag from the child says whether it scanned content and therefore left a
                    // closing tag to consume here. When false, no closing tag is expected.
                    result.m_SHORT_NAME = IDENTIFIER.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        // The closing text is one character longer than the opening probe, so 13
                        // characters are required here for SHORT-NAME.
                        oSR5.CheckOutOfData(13);
                        // The closing-tag check reuses the opening-tag constants shifted one
                        // position right. The leading uint covers the two-character closing
                        // prefix. Any mismatch goes to OutExTagEnd with the expected name.
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 23081287397408851L || *(long*)(oSR5.pstr + oSR5.p + 6) != 18296208496590932L || *(uint*)(oSR5.pstr + oSR5.p + 10) != 4522061u)
                        {
                            oSR5.OutExTagEnd("SHORT-NAME");
                        }

                        // p advances by the closing text length (12 for SHORT-NAME), then either
                        // steps over a single end character or lets ScanEndOpenTag handle what
                        // remains of the tag.
                        oSR5.p += 12;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. When content is present and
                    // SHORT-NAME is not the first element, XERR_UNKNOWNTAG is thrown. Every later
                    // child block just leaves its field null when absent.
                    throw new XmlScanException(Error.XERR_UNKNOWNTAG, "SHORT-NAME", oSR5.sFilename);
                }

                oSR5.iTagDepth--;
                // Whitespace between children is skipped before each probe, so indentation and
                // line breaks in the input are tolerated.
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "SHORT-NAME-FRAGMENTS";
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, so 22 are required. On a match the
                // closing check needs 23 characters and p later advances by 22.
                oSR5.CheckOutOfData(22);
                string text2 = "<SHORT-NAME-FRAGMENTS";
                num = (uint)text2.Length;
                // Five overlapping long reads starting at p+1 cover the remaining characters after
                // the leading single-char tests.
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 83 && *(long*)(oSR5.pstr + oSR5.p + 1) == 23081287397408851L && *(long*)(oSR5.pstr + oSR5.p + 5) == 18296208496590932L && *(long*)(oSR5.pstr + oSR5.p + 9) == 19703441647796301L && *(long*)(oSR5.pstr + oSR5.p + 13) == 21673878153658450L && *(long*)(oSR5.pstr + oSR5.p + 17) == 23362783849349189L && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(23);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 23081287397408851L || *(long*)(oSR5.pstr + oSR5.p + 6) != 18296208496590932L || *(long*)(oSR5.pstr + oSR5.p + 10) != 19703441647796301L || *(long*)(oSR5.pstr + oSR5.p + 14) != 21673878153658450L || *(long*)(oSR5.pstr + oSR5.p + 18) != 23362783849349189L)
                        {
                            oSR5.OutExTagEnd("SHORT-NAME-FRAGMENTS");
                        }

                        oSR5.p += 22;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                // From here on every block follows the same pattern as SHORT-NAME-FRAGMENTS. A
                // missing element is not an error, and the next block probes the same position.
                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters. It needs 11 available, the closing check needs
                // 12, and p advances by 11.
                oSR5.CheckOutOfData(11);
                string text3 = "<LONG-NAME";
                num = (uint)text3.Length;
                // The last character is compared on its own at p+9, because two long windows only
                // reach p+8.
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 76 && *(long*)(oSR5.pstr + oSR5.p + 1) == 19985058359083084L && *(long*)(oSR5.pstr + oSR5.p + 5) == 21673852384706605L && oSR5.pstr[oSR5.p + 9] == 69 && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(12);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 19985058359083084L || *(long*)(oSR5.pstr + oSR5.p + 6) != 21673852384706605L || oSR5.pstr[oSR5.p + 10] != 69)
                        {
                            oSR5.OutExTagEnd("LONG-NAME");
                        }

                        oSR5.p += 11;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "DESC";
                // "<DESC" is 5 characters, so a single long window at p+1 covers the whole name
                // after the first char.
                oSR5.CheckOutOfData(6);
                string text4 = "<DESC";
                num = (uint)text4.Length;
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 68 && *(long*)(oSR5.pstr + oSR5.p + 1) == 18859179926421572L && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(7);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 18859179926421572L)
                        {
                            oSR5.OutExTagEnd("DESC");
                        }

                        oSR5.p += 6;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "CATEGORY";
                // "<CATEGORY" is 9 characters. It needs 10, the closing check needs 11, and p
                // advances by 10.
                oSR5.CheckOutOfData(10);
                string text5 = "<CATEGORY";
                num = (uint)text5.Length;
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 67 && *(long*)(oSR5.pstr + oSR5.p + 1) == 19422134174548035L && *(long*)(oSR5.pstr + oSR5.p + 5) == 25051625119744071L && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_CATEGORY = CATEGORY_STRING.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(11);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 19422134174548035L || *(long*)(oSR5.pstr + oSR5.p + 6) != 25051625119744071L)
                        {
                            oSR5.OutExTagEnd("CATEGORY");
                        }

                        oSR5.p += 10;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "ADMIN-DATA";
                // "<ADMIN-DATA" is 11 characters. A trailing uint at p+9 covers the last two.
                oSR5.CheckOutOfData(12);
                string text6 = "<ADMIN-DATA";
                num = (uint)text6.Length;
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 65 && *(long*)(oSR5.pstr + oSR5.p + 1) == 20548004016816193L && *(long*)(oSR5.pstr + oSR5.p + 5) == 18296165546917966L && *(uint*)(oSR5.pstr + oSR5.p + 9) == 4259924u && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(13);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 20548004016816193L || *(long*)(oSR5.pstr + oSR5.p + 6) != 18296165546917966L || *(uint*)(oSR5.pstr + oSR5.p + 10) != 4259924u)
                        {
                            oSR5.OutExTagEnd("ADMIN-DATA");
                        }

                        oSR5.p += 12;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters, covered exactly by three long windows after
                // the first char.
                oSR5.CheckOutOfData(14);
                string text7 = "<INTRODUCTION";
                num = (uint)text7.Length;
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 73 && *(long*)(oSR5.pstr + oSR5.p + 1) == 23081308872638537L && *(long*)(oSR5.pstr + oSR5.p + 5) == 18859188516290639L && *(long*)(oSR5.pstr + oSR5.p + 9) == 21955387490631764L && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(15);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 23081308872638537L || *(long*)(oSR5.pstr + oSR5.p + 6) != 18859188516290639L || *(long*)(oSR5.pstr + oSR5.p + 10) != 21955387490631764L)
                        {
                            oSR5.OutExTagEnd("INTRODUCTION");
                        }

                        oSR5.p += 14;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "ANNOTATIONS";
                oSR5.CheckOutOfData(13);
                string text8 = "<ANNOTATIONS";
                num = (uint)text8.Length;
                // "<ANNOTATIONS" is 12 characters. A uint at p+9 plus one char at p+11 finish the
                // comparison after two long windows.
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 65 && *(long*)(oSR5.pstr + oSR5.p + 1) == 22236858172702785L && *(long*)(oSR5.pstr + oSR5.p + 5) == 20548034081390676L && *(uint*)(oSR5.pstr + oSR5.p + 9) == 5111887u && oSR5.pstr[oSR5.p + 11] == 83 && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(14);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 22236858172702785L || *(long*)(oSR5.pstr + oSR5.p + 6) != 20548034081390676L || *(uint*)(oSR5.pstr + oSR5.p + 10) != 5111887u || oSR5.pstr[oSR5.p + 12] != 83)
                        {
                            oSR5.OutExTagEnd("ANNOTATIONS");
                        }

                        oSR5.p += 13;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "VARIATION-POINT";
                // "<VARIATION-POINT" is 16 characters. It needs 17, the closing check needs 18,
                // and p advances by 17.
                oSR5.CheckOutOfData(17);
                string text9 = "<VARIATION-POINT";
                num = (uint)text9.Length;
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 86 && *(long*)(oSR5.pstr + oSR5.p + 1) == 20548025491456086L && *(long*)(oSR5.pstr + oSR5.p + 5) == 22236836698259521L && *(long*)(oSR5.pstr + oSR5.p + 9) == 22236866760474702L && *(uint*)(oSR5.pstr + oSR5.p + 13) == 5111881u && oSR5.pstr[oSR5.p + 15] == 84 && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(18);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 20548025491456086L || *(long*)(oSR5.pstr + oSR5.p + 6) != 22236836698259521L || *(long*)(oSR5.pstr + oSR5.p + 10) != 22236866760474702L || *(uint*)(oSR5.pstr + oSR5.p + 14) != 5111881u || oSR5.pstr[oSR5.p + 16] != 84)
                        {
                            oSR5.OutExTagEnd("VARIATION-POINT");
                        }

                        oSR5.p += 17;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "ACCESS-PERMISSION-REF";
                // "<ACCESS-PERMISSION-REF" is 22 characters. It needs 23, the closing check needs
                // 24, and p advances by 23.
                oSR5.CheckOutOfData(23);
                string text10 = "<ACCESS-PERMISSION-REF";
                num = (uint)text10.Length;
                // The first four long constants are the same as in the ACCESS-PERMISSION-VALIDITY
                // probe below, because the two names share a prefix. Only the later windows tell
                // them apart.
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 65 && *(long*)(oSR5.pstr + oSR5.p + 1) == 19422061160235073L && *(long*)(oSR5.pstr + oSR5.p + 5) == 22518191415820371L && *(long*)(oSR5.pstr + oSR5.p + 9) == 20548004017733701L && *(long*)(oSR5.pstr + oSR5.p + 13) == 22236836698194003L && *(long*)(oSR5.pstr + oSR5.p + 17) == 19422125583302734L && oSR5.pstr[oSR5.p + 21] == 70 && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(24);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 19422061160235073L || *(long*)(oSR5.pstr + oSR5.p + 6) != 22518191415820371L || *(long*)(oSR5.pstr + oSR5.p + 10) != 20548004017733701L || *(long*)(oSR5.pstr + oSR5.p + 14) != 22236836698194003L || *(long*)(oSR5.pstr + oSR5.p + 18) != 19422125583302734L || oSR5.pstr[oSR5.p + 22] != 70)
                        {
                            oSR5.OutExTagEnd("ACCESS-PERMISSION-REF");
                        }

                        oSR5.p += 23;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
                oSR5.iTagDepth++;
                oSR5.asTagStack[oSR5.iTagDepth] = "ACCESS-PERMISSION-VALIDITY";
                // "<ACCESS-PERMISSION-VALIDITY" is 27 characters. It needs 28 available, the
                // closing check needs 29, and p advances by 28.
                oSR5.CheckOutOfData(28);
                string text11 = "<ACCESS-PERMISSION-VALIDITY";
                num = (uint)text11.Length;
                // Six long windows plus a uint at p+25 cover all 27 characters. The shared prefix
                // windows match ACCESS-PERMISSION-REF, so the later windows decide between the two
                // names.
                if (oSR5.pstr[oSR5.p] == 60 && oSR5.pstr[oSR5.p + 1] == 65 && *(long*)(oSR5.pstr + oSR5.p + 1) == 19422061160235073L && *(long*)(oSR5.pstr + oSR5.p + 5) == 22518191415820371L && *(long*)(oSR5.pstr + oSR5.p + 9) == 20548004017733701L && *(long*)(oSR5.pstr + oSR5.p + 13) == 22236836698194003L && *(long*)(oSR5.pstr + oSR5.p + 17) == 18296242856329294L && *(long*)(oSR5.pstr + oSR5.p + 21) == 20547965362438220L && *(uint*)(oSR5.pstr + oSR5.p + 25) == 5832788u && oSR5.CheckTagMatch(num))
                {
                    oSR5.p += num;
                    result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.ParseXml(oSR5, out bool bEndTag);
                    if (bEndTag)
                    {
                        oSR5.CheckOutOfData(29);
                        if (*(uint*)(oSR5.pstr + oSR5.p) != 3080252u || *(long*)(oSR5.pstr + oSR5.p + 2) != 19422061160235073L || *(long*)(oSR5.pstr + oSR5.p + 6) != 22518191415820371L || *(long*)(oSR5.pstr + oSR5.p + 10) != 20548004017733701L || *(long*)(oSR5.pstr + oSR5.p + 14) != 22236836698194003L || *(long*)(oSR5.pstr + oSR5.p + 18) != 18296242856329294L || *(long*)(oSR5.pstr + oSR5.p + 22) != 20547965362438220L || *(uint*)(oSR5.pstr + oSR5.p + 26) != 5832788u)
                        {
                            oSR5.OutExTagEnd("ACCESS-PERMISSION-VALIDITY");
                        }

                        oSR5.p += 28;
                        if (oSR5.pstr[oSR5.p] == 62)
                        {
                            oSR5.p++;
                        }
                        else
                        {
                            oSR5.ScanEndOpenTag();
                        }
                    }
                }

                // This is the last child probe. The depth returns to its value at entry, and
                // whitespace after the last child is skipped, leaving p at whatever follows,
                // normally the parent's closing tag for the caller to consume.
                oSR5.iTagDepth--;
                oSR5.CheckSkipWS();
            }
            else
            {
                oSR5.CheckSkipWS();
            }

            // The result always has the attribute values and children that were found. Anything
            // not found stays at its default null.
            return result;
        }
    }
}
