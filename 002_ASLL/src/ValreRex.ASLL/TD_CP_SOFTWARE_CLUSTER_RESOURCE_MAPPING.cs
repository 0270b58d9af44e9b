/*
 * Converts one TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING element between its object form and XML
 * text. ToXml writes the S, T and UUID attributes and then up to eleven child elements in a fixed
 * order, each through that child's own ToXml. FromXml builds a scanner over a string and passes it
 * to Scan, which reads the attributes in any order and then the children in that same fixed order.
 * Scan matches names by reading several buffer units at once as integers and comparing them with
 * packed constants, and it keeps the scanner's Depth and ElementPath in step with the child it is
 * reading. The out flag of each Scan tells its caller whether a closing tag follows that the
 * caller must check and consume.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING;
namespace ValreRex.ASLL
{
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING : ARIdentifiable
    {

        /// <summary>
        /// The three fields below, with m_VARIATION_POINT, are the children specific to this
        /// element; each is null when its child element is absent, and a null child is simply left
        /// out by WriteElement.
        /// </summary>
        protected TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF m_RESOURCE_REF;
        protected TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF m_TIMING_DESCRIPTION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF RESOURCE_REF
        {
            get => m_RESOURCE_REF;
            set => m_RESOURCE_REF = value;
        }

        public TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF TIMING_DESCRIPTION_REF
        {
            get => m_TIMING_DESCRIPTION_REF;
            set => m_TIMING_DESCRIPTION_REF = value;
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        /// <summary>
        /// Entry point for writing: runs module setup, writes the complete element, then ends it
        /// with a line break that WriteElement itself does not add.
        /// </summary>
        public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any writing so module-level setup is in place before the first output.
            ModuleInit.Ensure();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, each non-null child in schema order, and the
        /// end tag; the child order here must match the order Scan expects, or written output would
        /// not read back.
        /// </summary>
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                // Capacity estimate for the start tag only: fixed overhead plus the tag length
                // plus eight per character of each attribute value. For example, sTag "X", m_S
                // "ab" and null m_T and m_UUID give 5+1+5+16+5+0+8+0+39+12 = 91. Child elements
                // are written by their own ToXml calls and are not counted here.
                int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 39 + 12;
                sbXml.EnsureCapacity((uint)(n));
                sbXml.Append('<');
                sbXml.Append(sTag);
                // The xsi:type attribute is added only when the caller's expected type name
                // differs from this element's own type name, so the written element records its
                // concrete type in that case.
                if (sType != "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING")
                {
                    sbXml.Append(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING\"");
                }

                // Each attribute is written only when its value is non-null, and its text goes
                // through AppendEscaped so the value is escaped as it is written.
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

                // The start tag is closed and a line break added before any child is written, even
                // when every child is null.
                sbXml.Append('>', '\r', '\n');
                // The name passed as the second argument is the type name each child compares with
                // its own name when deciding whether to write xsi:type.
                if (m_SHORT_NAME != null)
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }

                // This child's ToXml takes no type argument, unlike most of the others.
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

                // The two reference children use type names built from this element's name joined
                // to the child name.
                if (m_RESOURCE_REF != null)
                {
                    m_RESOURCE_REF.ToXml(sbXml, "RESOURCE-REF", "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGRESOURCE-REF");
                }

                if (m_TIMING_DESCRIPTION_REF != null)
                {
                    m_TIMING_DESCRIPTION_REF.ToXml(sbXml, "TIMING-DESCRIPTION-REF", "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPINGTIMING-DESCRIPTION-REF");
                }

                if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }

                // The end tag is written with the same sTag the start tag used, so the element
                // closes under whatever name the caller chose.
                sbXml.WriteEndTag(sTag);
            }

        }

        /// <summary>
        /// Parses a string whose root is this element type and returns the new object. The end-tag
        /// flag from Scan is discarded, so this method does not check or consume the root's closing
        /// tag.
        /// </summary>
        public static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING FromXml (string sXml)
        {
            ModuleInit.Ensure();
            unsafe
            {
                // The scanner is disposed by the using block once Scan returns or throws.
                using (Scanner s = new Scanner(sXml, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING", false))
                {
                    return Scan(s, out _);
                }
            }

        }
        /// <summary>
        /// Reads one element whose start-tag name has already been consumed by the caller: first
        /// its attributes, then its children in fixed order. On return, bScanEndTag is true when
        /// child content was read and the caller must still match and consume this element's
        /// closing tag. It is false when ScanStartTagEnd reported no content to read.
        /// </summary>
        internal static unsafe TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING Scan(Scanner s, out bool bScanEndTag)
        {
            // A fresh object is filled as scanning goes; any field whose attribute or child is
            // missing stays null.
            TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING result = new TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING();
            // These flags record which attributes have been read, so that a second occurrence of
            // the same attribute can be rejected.
            bool fS =false, fT =false, fUUID =false;

            for(;;)
            {
                // Each pass of this loop skips whitespace and tests for one of the three known
                // attributes, for the end of the start tag, or else skips one unknown attribute,
                // so unrecognized attributes are dropped rather than rejected.
                s.SkipWhitespace();
                // Requests room for the widest attribute test below before any pointer read looks
                // ahead of Position.
                s.EnsureCapacity(5);
                s.CurrentAttribute = "S";
                // Reads several units at once as one integer and compares them with a packed
                // constant; a match means the text at Position starts this attribute.
                if (*(uint*)(s.Buffer + s.Position) == 3997779)
                {
                    // Advances past exactly the units the match covered, so ReadAttributeValue
                    // starts right after them.
                    s.Position += 2;
                    // A repeated attribute throws AttributeAlreadyPresent with the scanner's
                    // current location instead of overwriting the first value.
                    if(fS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyPresent, "S", s.Location);
                    }

                    // After storing the value, continue restarts the loop, so the attributes may
                    // come in any order.
                    result.m_S = s.ReadAttributeValue();
                    fS =true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780)
                {
                    s.Position += 2;
                    if(fT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyPresent, "T", s.Location);
                    }

                    result.m_T = s.ReadAttributeValue();
                    fT =true;
                    continue;
                }

                // CurrentAttribute is set to the name being tested before each test, and it is
                // cleared after the loop.
                s.CurrentAttribute = "UUID";
                // UUID needs a longer match, so one unit is tested first and then a long read and
                // a short read; each difference is OR-ed into one value that is zero only when
                // every part matches.
                if (((*(ushort*)(s.Buffer +  s.Position) == 85) && ((*(long*)(s.Buffer +  s.Position)-19140611954507861 | (ushort)(*(ushort*)(s.Buffer +  s.Position+4)-61))==0L)))
                {
                    s.Position += 5;
                    if(fUUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyPresent, "UUID", s.Location);
                    }

                    result.m_UUID = s.ReadAttributeValue();
                    fUUID =true;
                    continue;
                }

                // These are the two ways the start tag can end; either one stops the attribute
                // loop without consuming anything, which is left to the code after the loop.
                if ((*(ushort*)(s.Buffer + s.Position) == 62) || (*(ushort*)(s.Buffer + s.Position) == 47 && *(ushort*)(s.Buffer + s.Position + 1) == 62))
                {
                    break;
                }

                // Anything else is treated as an unknown attribute and skipped; the loop then
                // tries again at the new position.
                s.SkipAttribute();
            }

            // Clears the attribute marker now that the attribute list is done.
            s.CurrentAttribute = null;

            // The flag defaults to true for the single-unit ending, which is consumed in place;
            // the other ending is handed to ScanStartTagEnd, whose result decides whether children
            // are read at all.
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + s.Position) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Children are read only when content follows the start tag; otherwise the object
            // holds attributes only and the method returns after skipping whitespace.
            if(bScanEndTag)
            {
                s.SkipWhitespace();
                // Every child is read one level deeper, with ElementPath at that level naming the
                // expected child; each Depth++ is paired with a Depth-- once that child is done,
                // so Depth returns to its old value.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                s.EnsureCapacity(12);
                // The packed comparisons check the opening marker and the name; the IsNameEnd test
                // at offset 11 matters because SHORT-NAME-FRAGMENTS begins with the same text and
                // must not be taken for SHORT-NAME.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 83 && ((*(long*)(s.Buffer + s.Position+1)-23081287397408851)|(*(long*)(s.Buffer + s.Position+5)-18296208496590932)|(*(uint*)(s.Buffer + s.Position+9)-4522061))==0 && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    // The child's Scan reads its own attributes and content and reports through
                    // the out flag whether its closing tag is still to be matched here.
                    result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bool fbSHORT_NAME);
                    // When the child reported no content, nothing more is consumed for it.
                    if(fbSHORT_NAME)
                    {
                        s.EnsureCapacity(13);
                        // The end tag is checked by one int read for its opening units followed by
                        // the same packed name constants as the start test, shifted by one unit;
                        // any difference throws an end-tag mismatch.
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-23081287397408851)|(*(long*)(s.Buffer + s.Position+6)-18296208496590932)|(*(uint*)(s.Buffer + s.Position+10)-4522061))!=0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // This moves past the closing marker and the name; then either the next
                        // single unit ends the tag, or SkipToTagEnd moves on to the tag's end.
                        s.Position += 12;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                    // SHORT-NAME is the only required child: if it is not the first thing after
                    // the start tag, scanning fails here. That includes the case where another
                    // child comes first.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementNotFound, "SHORT-NAME", s.Location);
                }

                // From here on each optional child follows the same pattern: step back out, skip
                // whitespace, step in under the next name, and try one packed match. A child that
                // is absent, or out of order, is not consumed and leaves the field null.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureCapacity(22);
                // The longest name test needs 22 units of capacity; the end-tag test after it asks
                // for one more because of the extra opening unit.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 83 && ((*(long*)(s.Buffer + s.Position+1)-23081287397408851)|(*(long*)(s.Buffer + s.Position+5)-18296208496590932)|(*(long*)(s.Buffer + s.Position+9)-19703441647796301)|(*(long*)(s.Buffer + s.Position+13)-21673878153658450)|(*(long*)(s.Buffer + s.Position+17)-23362783849349189))==0 && s.IsNameEnd(21))
                {
                    s.Position += 21;
                    // The child type used here depends on this element, unlike the shared types
                    // used for the descriptive children.
                    result.m_SHORT_NAME_FRAGMENTS = TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS.Scan(s, out bool fbSHORT_NAME_FRAGMENTS);
                    if(fbSHORT_NAME_FRAGMENTS)
                    {
                        s.EnsureCapacity(23);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-23081287397408851)|(*(long*)(s.Buffer + s.Position+6)-18296208496590932)|(*(long*)(s.Buffer + s.Position+10)-19703441647796301)|(*(long*)(s.Buffer + s.Position+14)-21673878153658450)|(*(long*)(s.Buffer + s.Position+18)-23362783849349189))!=0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "LONG-NAME";
                s.EnsureCapacity(11);
                // Names of odd length end with a two-byte read so the packed compare covers
                // exactly the name before IsNameEnd is checked.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 76 && ((*(long*)(s.Buffer + s.Position+1)-19985058359083084)|(*(long*)(s.Buffer + s.Position+5)-21673852384706605)|(ushort)(*(ushort*)(s.Buffer + s.Position+9)-69))==0 && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bool fbLONG_NAME);
                    if(fbLONG_NAME)
                    {
                        s.EnsureCapacity(12);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-19985058359083084)|(*(long*)(s.Buffer + s.Position+6)-21673852384706605)|(ushort)(*(ushort*)(s.Buffer + s.Position+10)-69))!=0)
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "DESC";
                s.EnsureCapacity(6);
                // A name this short fits in one long read after the opening unit, so the test is a
                // single comparison.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 68 && (*(long*)(s.Buffer + s.Position+1)-18859179926421572)==0 && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bool fbDESC);
                    if(fbDESC)
                    {
                        s.EnsureCapacity(7);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-18859179926421572))!=0)
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "CATEGORY";
                s.EnsureCapacity(10);
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 67 && ((*(long*)(s.Buffer + s.Position+1)-19422134174548035)|(*(long*)(s.Buffer + s.Position+5)-25051625119744071))==0 && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bool fbCATEGORY);
                    if(fbCATEGORY)
                    {
                        s.EnsureCapacity(11);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-19422134174548035)|(*(long*)(s.Buffer + s.Position+6)-25051625119744071))!=0)
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                s.EnsureCapacity(12);
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 65 && ((*(long*)(s.Buffer + s.Position+1)-20548004016816193)|(*(long*)(s.Buffer + s.Position+5)-18296165546917966)|(*(uint*)(s.Buffer + s.Position+9)-4259924))==0 && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bool fbADMIN_DATA);
                    if(fbADMIN_DATA)
                    {
                        s.EnsureCapacity(13);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-20548004016816193)|(*(long*)(s.Buffer + s.Position+6)-18296165546917966)|(*(uint*)(s.Buffer + s.Position+10)-4259924))!=0)
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "INTRODUCTION";
                s.EnsureCapacity(14);
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 73 && ((*(long*)(s.Buffer + s.Position+1)-23081308872638537)|(*(long*)(s.Buffer + s.Position+5)-18859188516290639)|(*(long*)(s.Buffer + s.Position+9)-21955387490631764))==0 && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool fbINTRODUCTION);
                    if(fbINTRODUCTION)
                    {
                        s.EnsureCapacity(15);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-23081308872638537)|(*(long*)(s.Buffer + s.Position+6)-18859188516290639)|(*(long*)(s.Buffer + s.Position+10)-21955387490631764))!=0)
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                s.EnsureCapacity(13);
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 65 && ((*(long*)(s.Buffer + s.Position+1)-22236858172702785)|(*(long*)(s.Buffer + s.Position+5)-20548034081390676)|(*(uint*)(s.Buffer + s.Position+9)-5111887)|(ushort)(*(ushort*)(s.Buffer + s.Position+11)-83))==0 && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bool fbANNOTATIONS);
                    if(fbANNOTATIONS)
                    {
                        s.EnsureCapacity(14);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-22236858172702785)|(*(long*)(s.Buffer + s.Position+6)-20548034081390676)|(*(uint*)(s.Buffer + s.Position+10)-5111887)|(ushort)(*(ushort*)(s.Buffer + s.Position+12)-83))!=0)
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "RESOURCE-REF";
                s.EnsureCapacity(14);
                // The two reference children come after the shared descriptive children and before
                // VARIATION-POINT, matching the order WriteElement uses.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 82 && ((*(long*)(s.Buffer + s.Position+1)-22236879646949458)|(*(long*)(s.Buffer + s.Position+5)-19422061161218133)|(*(long*)(s.Buffer + s.Position+9)-19703544727863341))==0 && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    result.m_RESOURCE_REF = TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF.Scan(s, out bool fbRESOURCE_REF);
                    if(fbRESOURCE_REF)
                    {
                        s.EnsureCapacity(15);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-22236879646949458)|(*(long*)(s.Buffer + s.Position+6)-19422061161218133)|(*(long*)(s.Buffer + s.Position+10)-19703544727863341))!=0)
                        {
                            s.ThrowEndTagMismatch("RESOURCE-REF");
                        }
                        s.Position += 14;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "TIMING-DESCRIPTION-REF";
                s.EnsureCapacity(24);
                // At 23 units this is the longest name in the element; the capacity request of 24
                // covers the opening unit plus the name.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 84 && ((*(long*)(s.Buffer + s.Position+1)-20548004017143892)|(*(long*)(s.Buffer + s.Position+5)-19140491694506062)|(*(long*)(s.Buffer + s.Position+9)-23081235858522181)|(*(long*)(s.Buffer + s.Position+13)-20548034082373705)|(*(long*)(s.Buffer + s.Position+17)-23081141368913999)|(*(uint*)(s.Buffer + s.Position+21)-4587589))==0 && s.IsNameEnd(23))
                {
                    s.Position += 23;
                    result.m_TIMING_DESCRIPTION_REF = TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF.Scan(s, out bool fbTIMING_DESCRIPTION_REF);
                    if(fbTIMING_DESCRIPTION_REF)
                    {
                        s.EnsureCapacity(25);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-20548004017143892)|(*(long*)(s.Buffer + s.Position+6)-19140491694506062)|(*(long*)(s.Buffer + s.Position+10)-23081235858522181)|(*(long*)(s.Buffer + s.Position+14)-20548034082373705)|(*(long*)(s.Buffer + s.Position+18)-23081141368913999)|(*(uint*)(s.Buffer + s.Position+22)-4587589))!=0)
                        {
                            s.ThrowEndTagMismatch("TIMING-DESCRIPTION-REF");
                        }
                        s.Position += 24;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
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
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                // VARIATION-POINT is the last child tried; anything after it is left at Position
                // for the caller, which then checks this element's closing tag.
                if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + s.Position+1) == 86 && ((*(long*)(s.Buffer + s.Position+1)-20548025491456086)|(*(long*)(s.Buffer + s.Position+5)-22236836698259521)|(*(long*)(s.Buffer + s.Position+9)-22236866760474702)|(*(uint*)(s.Buffer + s.Position+13)-5111881)|(ushort)(*(ushort*)(s.Buffer + s.Position+15)-84))==0 && s.IsNameEnd(16))
                {
                    s.Position += 16;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bool fbVARIATION_POINT);
                    if(fbVARIATION_POINT)
                    {
                        s.EnsureCapacity(18);
                        if (((*(int*)(s.Buffer + s.Position)-3080252)|(*(long*)(s.Buffer + s.Position+2)-20548025491456086)|(*(long*)(s.Buffer + s.Position+6)-22236836698259521)|(*(long*)(s.Buffer + s.Position+10)-22236866760474702)|(*(uint*)(s.Buffer + s.Position+14)-5111881)|(ushort)(*(ushort*)(s.Buffer + s.Position+16)-84))!=0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if(*(ushort*)(s.Buffer + s.Position) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }

                    }
                }

                // The final Depth-- balances the last Depth++, and the trailing skip leaves
                // Position at the next markup, where the caller expects this element's closing
                // tag.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // With no child content, only whitespace is skipped and the object keeps just its
                // attributes.
                s.SkipWhitespace();
            }
            // The result holds whatever was found: attribute values, the required SHORT-NAME when
            // content was read, and the optional children that appeared in order.
            return result;
        }
    }
}
