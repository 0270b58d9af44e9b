/*
 * Serializes one USER-DEFINED-COMMUNICATION-CONTROLLER element to XML text and parses it back with
 * a forward-only scanner. ToXml runs the toolbox check, then ToXml_Impl sizes the writer, writes
 * the start tag with the optional S, T and UUID attributes, writes each non-null child through
 * that child's own ToXml, and closes the tag. FromXml(string) wraps the text in a scanner and
 * passes it to the scanner overload. That overload reads attributes in any order, then reads child
 * elements in one fixed sequence, handing each to that child type's FromXml. Both directions share
 * the base-class fields and the three fields declared here, and both visit the children in the
 * same order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONTROLLER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds three children to the identifiable base: a short-name fragments list, a variation point
    /// and a variants container. The attribute and name fields used below (m_S, m_T, m_UUID,
    /// m_SHORT_NAME and the rest) are not declared in this class, so they come from ARIdentifiable.
    /// </summary>
    public class USER_DEFINED_COMMUNICATION_CONTROLLER : ARIdentifiable
    {
        /// <summary>
        /// Optional child; while null, the SHORT-NAME-FRAGMENTS element is not written, and it
        /// stays null when parsing finds no such element.
        /// </summary>
        protected USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional child, written and read as VARIATION-POINT after ANNOTATIONS and before the
        /// variants container.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Optional child for the USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS element; it is the
        /// last child in both the writer and the parser.
        /// </summary>
        protected USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS m_USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS;

        /// <summary>
        /// Plain accessor with no validation; assigning null drops the element from the next ToXml
        /// output.
        /// </summary>
        public USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS
        {
            get
            {
                return m_USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS;
            }
            set
            {
                m_USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS = value;
            }
        }

        /// <summary>
        /// Public write entry: runs the toolbox requirement check, then the body, then ends the
        /// line so the next sibling element starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The requirement check runs only on the public entry points, not in ToXml_Impl or in
            // the scanner overload of FromXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_Impl(sbXml, sTag, sType);
            sbXml.WriteChars('\r', '\n');
        }

        /// <summary>
        /// Internal body without the toolbox check or the trailing line break. sTag is the element
        /// name to write. sType is the type the caller expects; it is compared below to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the start tag only: the tag name plus padding, eight units per
            // character of each present attribute value, a fixed allowance and a small margin.
            // Example: sTag of length 22, S of 4 characters, T and UUID null gives
            // (5+22)+(5+32)+(5+0)+(8+0)+37+12 = 126. Children are not included in this figure.
            int nLength = (5 + sTag.Length) + (5 + ((m_S != null) ? (m_S.Length * 8) : 0)) + (5 + ((m_T != null) ? (m_T.Length * 8) : 0)) + (8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0)) + 37 + 12;
            // The estimate is passed to ResizeCapacity before anything is written.
            sbXml.ResizeCapacity((uint)(nLength));

            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            // When the caller expects some other type name, such as a base type, the concrete type
            // is stated with xsi:type; a matching sType leaves the attribute out. The comparison
            // is ordinal string equality, so a null sType also gets the attribute.
            if (sType != "USER-DEFINED-COMMUNICATION-CONTROLLER")
            {
                sbXml.WriteString(" xsi:type=\"USER-DEFINED-COMMUNICATION-CONTROLLER\"");
            }

            // S, T and UUID are each written only when non-null; an empty string still produces an
            // empty attribute. Values go through WriteString_Esc, while the fixed names and quotes
            // are written directly.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteString_Esc(m_S);
                sbXml.WriteChar('"');
            }

            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteString_Esc(m_T);
                sbXml.WriteChar('"');
            }

            if (m_UUID != null)
            {
                sbXml.WriteString(" UUID=\"");
                sbXml.WriteString_Esc(m_UUID);
                sbXml.WriteChar('"');
            }

            // The start tag is closed and followed by a line break before any child element is
            // written.
            sbXml.WriteChars('>','\r','\n');

            // Children are written in the order the parser expects them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, VARIATION-POINT, then the variants container. The parser tries each
            // slot once in this sequence, so output written in another order would be read only
            // partly.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // This child, like ANNOTATIONS and the variants container, is written with a tag name
            // only and no expected type name.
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

            // VARIATION-POINT passes the same string as tag and type name, so its own writer gets
            // a matching type.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS != null)
            {
                m_USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS.ToXml(sbXml, "USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS");
            }

            // Closes the element with the sTag used for the start tag, so a tag name chosen by the
            // caller is used at both ends.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Public parse entry for a whole XML string whose root is expected to be
        /// USER-DEFINED-COMMUNICATION-CONTROLLER; runs the toolbox check, then the scanner
        /// overload.
        /// </summary>
        public static USER_DEFINED_COMMUNICATION_CONTROLLER FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner even when parsing throws an XmlScanException.
            using (XmlScanner xsc = new XmlScanner(sXml, "USER-DEFINED-COMMUNICATION-CONTROLLER", false))
            {
                // Whether a closing tag remains matters only to a parent parser, so the flag is
                // discarded at the root.
                bool bDummy;
                return FromXml(xsc, out bDummy);
            }
        }

        /// <summary>
        /// Scanner-level parser shared with parent parsers. On entry the cursor is at this
        /// element's attributes, past the opening tag name. On return the cursor is after the last
        /// child read. When bScanEndTag is true, the element's closing tag is still ahead, and the
        /// caller checks and consumes it, as the child slots below do for their own children.
        /// </summary>
        internal unsafe static USER_DEFINED_COMMUNICATION_CONTROLLER FromXml(XmlScanner xsc, out bool bScanEndTag)
        {
            // Fields not found in the input stay unset on this new instance.
            USER_DEFINED_COMMUNICATION_CONTROLLER objInstance = new USER_DEFINED_COMMUNICATION_CONTROLLER();

            // One flag per recognized attribute, so a second occurrence in the same start tag
            // raises Error.Duplicate instead of overwriting the first value.
            bool bParsedObjectAttributeS = false;
            bool bParsedObjectAttributeT = false;
            bool bParsedObjectAttributeUUID = false;
            // Reads one attribute per pass, in any order. The loop ends only when a start-tag
            // terminator is seen or the scanner throws, because unknown attributes are skipped and
            // the loop continues.
            while (true)
            {
                // EnsureData is called before the raw pointer reads below, which read several
                // units past the cursor at once.
                xsc.SkipWhitespace();
                xsc.EnsureData(5);
                // CurrTag records the attribute name being tried; it is cleared once the loop
                // ends.
                xsc.CurrTag = "S";
                // Attribute names are matched by reading several units as one integer and
                // comparing it with a constant, not by string comparison.
                if (*(uint*)(xsc.pCursorView + xsc.CursorPosition) == 3997779u)
                {
                    // Advances by the width of the matched prefix, two units here, leaving
                    // ScanAttributeString at the value.
                    xsc.CursorPosition += 2u;

                    // The duplicate check runs after the cursor advance, so the reported CurrPos
                    // is already past the attribute name.
                    if (bParsedObjectAttributeS)
                    {
                        throw new XmlScanException(Error.Duplicate, "S", xsc.CurrPos);
                    }
                    objInstance.m_S = xsc.ScanAttributeString();
                    bParsedObjectAttributeS = true;
                }
                else
                {
                    xsc.CurrTag = "T";
                    if (*(uint*)(xsc.pCursorView + xsc.CursorPosition) == 3997780u)
                    {
                        xsc.CursorPosition += 2u;

                        if (bParsedObjectAttributeT)
                        {
                            throw new XmlScanException(Error.Duplicate, "T", xsc.CurrPos);
                        }
                        objInstance.m_T = xsc.ScanAttributeString();
                        bParsedObjectAttributeT = true;
                    }
                    else
                    {
                        xsc.CurrTag = "UUID";
                        // UUID needs a longer match: a single-unit test first, then a combined
                        // test. In that test the differences from the constants are OR-ed
                        // together, and the result is zero only when every part matches.
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 85 && ((*(long*)(xsc.pCursorView + xsc.CursorPosition) - 19140611954507861) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition + 4u)) - 61))) == 0)
                        {
                            // Five units are skipped for this prefix, compared with two for S and
                            // T.
                            xsc.CursorPosition += 5u;

                            if (bParsedObjectAttributeUUID)
                            {
                                throw new XmlScanException(Error.Duplicate, "UUID", xsc.CurrPos);
                            }
                            objInstance.m_UUID = xsc.ScanAttributeString();
                            bParsedObjectAttributeUUID = true;
                        }
                        else
                        {
                            // No attribute matched. If the cursor is at either of the two
                            // start-tag terminators, the loop ends and leaves the cursor on the
                            // terminator for the code below.
                            if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62 || (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 47 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 62))
                            {
                                //End Tag
                                break;
                            }
                            else
                            {
                                // Any other attribute is consumed and discarded; it is not kept on
                                // the object, so ToXml will not write it back.
                                xsc.SkipAttribute();
                                continue;
                            }
                        }
                    }
                }
            }
            // Attribute context is cleared before child parsing, which tracks its context through
            // IncTagDepth.
            xsc.CurrTag = null;

            // Defaults to true and stays true when the start tag ends with the single-unit
            // terminator, meaning children and a separate closing tag follow.
            bScanEndTag = true;
            if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
            {
                xsc.CursorPosition += 1;
            }
            else
            {
                // Otherwise ScanClosingBracket decides. When it returns false, the element is
                // taken as already terminated, and the else branch below reads no children.
                bScanEndTag = xsc.ScanClosingBracket();
            }

            if (bScanEndTag)
            {
                xsc.SkipWhitespace();

                // Each child slot follows the same pattern: push the tag name with IncTagDepth,
                // request data, match the opening tag, call the child's FromXml, check and consume
                // its closing tag, then DecTagDepth. DecTagDepth runs whether or not the child was
                // present, which keeps pushes and pops balanced.
                xsc.IncTagDepth("SHORT-NAME");
                // EnsureData asks for one unit more than the prefix skipped after a match, here 12
                // against 11.
                xsc.EnsureData(12);
                // The opening tag is matched by a first-unit check, a second-unit check and an OR
                // of packed differences that is zero only on a full match. CheckOwnTag is given
                // the same width of 11 that the cursor then advances by.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 83 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 23081287397408851) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 18296208496590932) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 4522061u))) == 0) && xsc.CheckOwnTag(11u))
                {
                    xsc.CursorPosition += 11;
                    bool bScanEndTagTmp;
                    // The child parser reads the rest of the SHORT-NAME element and reports
                    // whether its closing tag still has to be consumed here.
                    objInstance.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(13);
                        // The closing tag is matched with a prefix one unit longer than the
                        // opening one, against the same constants shifted by one position. Any
                        // other closing tag at this point goes to Error_UnexpectedClosingTag.
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 23081287397408851) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 18296208496590932) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 4522061u))) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("SHORT-NAME");
                        }
                        // Skips the closing tag name; the next unit must be the terminator, or
                        // Error_ScanClosingBracket is called.
                        xsc.CursorPosition += 12;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. Every later slot
                    // leaves its field unset when its tag does not match.
                    throw new XmlScanException(Error.InvalidState, "SHORT-NAME", xsc.CurrPos);
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                // Optional from here on: a mismatch consumes no input, and the next slot is tried
                // at the same cursor.
                xsc.IncTagDepth("SHORT-NAME-FRAGMENTS");
                xsc.EnsureData(22);
                // Opening prefix width 21; the closing check below requests 23 units, matches a
                // 22-unit prefix and skips 22.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 83 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 23081287397408851) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 18296208496590932) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 19703441647796301) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+13u)) - 21673878153658450) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+17u)) - 23362783849349189)) == 0) && xsc.CheckOwnTag(21u))
                {
                    xsc.CursorPosition += 21;
                    bool bScanEndTagTmp;
                    objInstance.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(23);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 23081287397408851) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 18296208496590932) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 19703441647796301) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+14u)) - 21673878153658450) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+18u)) - 23362783849349189)) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("SHORT-NAME-FRAGMENTS");
                        }
                        xsc.CursorPosition += 22;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                // Slots are tried once each in fixed order, so a child placed after one that
                // should follow it is not read. Example: LONG-NAME after DESC. The LONG-NAME slot
                // sees DESC and skips, the DESC slot reads DESC, and LONG-NAME stays at the cursor
                // when this method returns.
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("LONG-NAME");
                xsc.EnsureData(11);
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 76 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 19985058359083084) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 21673852384706605) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 69u))) == 0) && xsc.CheckOwnTag(10u))
                {
                    xsc.CursorPosition += 10;
                    bool bScanEndTagTmp;
                    objInstance.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(12);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 19985058359083084) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 21673852384706605) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 69u))) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("LONG-NAME");
                        }
                        xsc.CursorPosition += 11;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("DESC");
                xsc.EnsureData(6);
                // DESC needs only one packed comparison after the two unit checks, with width 5.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 68 && (*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 18859179926421572) == 0 && xsc.CheckOwnTag(5u))
                {
                    xsc.CursorPosition += 5;
                    bool bScanEndTagTmp;
                    objInstance.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(7);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 18859179926421572)) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("DESC");
                        }
                        xsc.CursorPosition += 6;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("CATEGORY");
                xsc.EnsureData(10);
                // CATEGORY slot: opening width 9, closing prefix 10; the parsed value goes to
                // m_CATEGORY as a CATEGORY_STRING.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 67 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 19422134174548035) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 25051625119744071)) == 0) && xsc.CheckOwnTag(9u))
                {
                    xsc.CursorPosition += 9;
                    bool bScanEndTagTmp;
                    objInstance.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(11);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 19422134174548035) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 25051625119744071)) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("CATEGORY");
                        }
                        xsc.CursorPosition += 10;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("ADMIN-DATA");
                xsc.EnsureData(12);
                // ADMIN-DATA slot: opening width 11, closing prefix 12, same as SHORT-NAME but
                // optional.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 65 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 20548004016816193) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 18296165546917966) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 4259924u))) == 0) && xsc.CheckOwnTag(11u))
                {
                    xsc.CursorPosition += 11;
                    bool bScanEndTagTmp;
                    objInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(13);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 20548004016816193) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 18296165546917966) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 4259924u))) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("ADMIN-DATA");
                        }
                        xsc.CursorPosition += 12;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("INTRODUCTION");
                xsc.EnsureData(14);
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, matching the type name ToXml
                // passes for it.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 73 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 23081308872638537) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 18859188516290639) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 21955387490631764)) == 0) && xsc.CheckOwnTag(13u))
                {
                    xsc.CursorPosition += 13;
                    bool bScanEndTagTmp;
                    objInstance.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(15);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 23081308872638537) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 18859188516290639) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 21955387490631764)) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("INTRODUCTION");
                        }
                        xsc.CursorPosition += 14;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("ANNOTATIONS");
                xsc.EnsureData(13);
                // ANNOTATIONS mixes packed widths in one OR: two longs, a uint and a single unit,
                // all of which must match.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 65 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 22236858172702785) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 20548034081390676) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 5111887u)) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition+11u)) - 83u))) == 0) && xsc.CheckOwnTag(12u))
                {
                    xsc.CursorPosition += 12;
                    bool bScanEndTagTmp;
                    objInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(14);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 22236858172702785) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 20548034081390676) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 5111887u)) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition+12u)) - 83u))) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("ANNOTATIONS");
                        }
                        xsc.CursorPosition += 13;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                xsc.IncTagDepth("VARIATION-POINT");
                xsc.EnsureData(17);
                // VARIATION-POINT is read by VARIATION_POINT.FromXml into the field declared in
                // this class.
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 86 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 20548025491456086) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 22236836698259521) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 22236866760474702) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+13u)) - 5111881u)) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition+15u)) - 84u))) == 0) && xsc.CheckOwnTag(16u))
                {
                    xsc.CursorPosition += 16;
                    bool bScanEndTagTmp;
                    objInstance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(18);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 20548025491456086) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 22236836698259521) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 22236866760474702) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+14u)) - 5111881u)) | ((uint)(*(ushort*)(xsc.pCursorView + (xsc.CursorPosition+16u)) - 84u))) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("VARIATION-POINT");
                        }
                        xsc.CursorPosition += 17;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
                // Last slot; its tag name is the longest, so the largest data requests in the
                // parser are made here: 48 units, and 49 for its closing tag.
                xsc.IncTagDepth("USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS");
                xsc.EnsureData(48);
                if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 60 && *(ushort*)(xsc.pCursorView + (xsc.CursorPosition+1u)) == 85 && (((*(long*)(xsc.pCursorView + (xsc.CursorPosition+1u)) - 23081244448456789) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+5u)) - 19703544726945837) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+9u)) - 19140594774179913) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+13u)) - 21673912513527853) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+17u)) - 20548008312897613) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+21u)) - 20548034081390659) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+25u)) - 18859016718254159) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+29u)) - 23081308872638543) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+33u)) - 19422099815530575) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+37u)) - 18296242856329298) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+41u)) - 21955327361089618) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+45u)) - 5439572u))) == 0) && xsc.CheckOwnTag(47u))
                {
                    xsc.CursorPosition += 47;
                    bool bScanEndTagTmp;
                    // Fills the variants container declared in this class, using the matching
                    // FromXml of that type.
                    objInstance.m_USER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS = ValreRex.ASLL.USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS.FromXml(xsc, out bScanEndTagTmp);

                    if (bScanEndTagTmp)
                    {
                        xsc.EnsureData(49);
                        if ((((uint)(*(uint*)(xsc.pCursorView + xsc.CursorPosition) - 3080252u)) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+2u)) - 23081244448456789) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+6u)) - 19703544726945837) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+10u)) - 19140594774179913) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+14u)) - 21673912513527853) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+18u)) - 20548008312897613) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+22u)) - 20548034081390659) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+26u)) - 18859016718254159) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+30u)) - 23081308872638543) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+34u)) - 19422099815530575) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+38u)) - 18296242856329298) | (*(long*)(xsc.pCursorView + (xsc.CursorPosition+42u)) - 21955327361089618) | ((uint)(*(uint*)(xsc.pCursorView + (xsc.CursorPosition+46u)) - 5439572u))) != 0)
                        {
                            xsc.Error_UnexpectedClosingTag("USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS");
                        }
                        xsc.CursorPosition += 48;
                        if (*(ushort*)(xsc.pCursorView + xsc.CursorPosition) == 62)
                        {
                            xsc.CursorPosition+=1;
                        }
                        else
                        {
                            xsc.Error_ScanClosingBracket();
                        }
                    }
                }
                // After the last slot, whitespace is skipped so the caller finds this element's
                // own closing tag at the cursor.
                xsc.DecTagDepth();
                xsc.SkipWhitespace();
            }
            else
            {
                //Endtag already terminated!
                xsc.SkipWhitespace();
            }
            // The object is returned with whatever fields were found. Apart from SHORT-NAME being
            // required when the element has content, no field is checked for presence, and an
            // already-terminated element returns with only its attributes set.
            return objInstance;
        }
    }
}
