/*
 * Writes one IMPLEMENTATION-DATA-TYPE-ELEMENT as XML text and reads it back with a forward scanner
 * that works on a character pointer. ToXml pushes the XmlContext and calls WriteXmlContent. That
 * method writes the start tag with its optional S, T and UUID attributes, then each non-null child
 * in a fixed order, then the end tag. FromXml pushes the XmlContext, wraps the string in an
 * XmlStreamReader and calls __FromXml. __FromXml scans the attributes in any order, then tries
 * each child element once, in the same fixed order the writer uses. All scanning shares the
 * reader's cursor (__PtrBgn plus __Idx), so each Reserve must come before the IsAt probe and the
 * direct character reads that follow it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT;
using System;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region IMPLEMENTATION_DATA_TYPE_ELEMENT

    //
    // Class representing a IMPLEMENTATION-DATA-TYPE-ELEMENT element
    // 
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT : ARIdentifiable
    {
        // All attributes converted to fields
        // All group properties converted to fields
        // Each class property converted to field
        protected IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Null means the ARRAY-IMPL-POLICY child is absent. Like every child field here, it is
        /// written only when non-null, and __FromXml sets it only when its tag appears at its slot.
        /// </summary>
        protected ARRAY_IMPL_POLICY_ENUM m_ARRAY_IMPL_POLICY;
        /// <summary>
        /// Read and written under the tag ARRAY-SIZE with the type name
        /// POSITIVE-INTEGER-VALUE-VARIATION-POINT. It stays null when that child is not present.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_ARRAY_SIZE;
        protected ARRAY_SIZE_HANDLING_ENUM m_ARRAY_SIZE_HANDLING;
        protected ARRAY_SIZE_SEMANTICS_ENUM m_ARRAY_SIZE_SEMANTICS;
        /// <summary>
        /// Held as a BOOLEAN object rather than a bool, so null stands for an omitted IS-OPTIONAL
        /// element, which is separate from any value an element carries.
        /// </summary>
        protected BOOLEAN m_IS_OPTIONAL;
        /// <summary>
        /// Holds whatever IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS.hpd returns for a
        /// SUB-ELEMENTS child. It is written through ToXml with a tag name only and no type name.
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS m_SUB_ELEMENTS;
        protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
        /// <summary>
        /// Last child in both the write order and the read order, so a VARIATION-POINT element is
        /// looked for only after every other slot has been tried.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Plain accessor with no validation. Assigning null removes SHORT-NAME-FRAGMENTS from the
        /// next WriteXmlContent output, and the same holds for every property below.
        /// </summary>
        public IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }


        public ARRAY_IMPL_POLICY_ENUM ARRAY_IMPL_POLICY
        {
            get { return m_ARRAY_IMPL_POLICY; }
            set { m_ARRAY_IMPL_POLICY = value; }
        }


        public POSITIVE_INTEGER_VALUE_VARIATION_POINT ARRAY_SIZE
        {
            get { return m_ARRAY_SIZE; }
            set { m_ARRAY_SIZE = value; }
        }


        public ARRAY_SIZE_HANDLING_ENUM ARRAY_SIZE_HANDLING
        {
            get { return m_ARRAY_SIZE_HANDLING; }
            set { m_ARRAY_SIZE_HANDLING = value; }
        }


        public ARRAY_SIZE_SEMANTICS_ENUM ARRAY_SIZE_SEMANTICS
        {
            get { return m_ARRAY_SIZE_SEMANTICS; }
            set { m_ARRAY_SIZE_SEMANTICS = value; }
        }


        public BOOLEAN IS_OPTIONAL
        {
            get { return m_IS_OPTIONAL; }
            set { m_IS_OPTIONAL = value; }
        }


        public IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS SUB_ELEMENTS
        {
            get { return m_SUB_ELEMENTS; }
            set { m_SUB_ELEMENTS = value; }
        }


        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
        {
            get { return m_SW_DATA_DEF_PROPS; }
            set { m_SW_DATA_DEF_PROPS = value; }
        }


        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        //
        // Writes this instance into an xml document fragment.
        // 
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // XmlContext is pushed before writing, just as FromXml pushes it before reading.
            XmlContext.Push();
            // Write to xml stream.
            WriteXmlContent(sbXml, sTag, sType);
            // Appends CR LF after the closing tag. WriteXmlContent itself ends at WriteEndTag and
            // writes no trailing line break.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the whole element, attributes first and then the children in a fixed order. The
        /// order is SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
        /// INTRODUCTION, ANNOTATIONS, the four array children, IS-OPTIONAL, SUB-ELEMENTS,
        /// SW-DATA-DEF-PROPS and VARIATION-POINT. This is the same slot order __FromXml probes, so
        /// reordering here means the output no longer reads back into the same fields.
        /// </summary>
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag: constant terms plus the tag name length, with each
            // non-null attribute value counted at eight times its length. For sTag
            // "IMPLEMENTATION-DATA-TYPE-ELEMENT" (32 characters) and no attributes, the sum is
            // 5+32+5+5+8+32+12 = 99. A 36-character UUID adds 288, giving 387.
            int nbr = 5
                + sTag.Length + 5
                + (m_S == null ? 0 : m_S.Length * 8) + 5
                + (m_T == null ? 0 : m_T.Length * 8) + 8
                + (m_UUID == null ? 0 : m_UUID.Length * 8) + 32
                + 12;
            // The estimate reaches PreWrite before the first character of the tag is written.
            // Child content is written later by the children's own ToXml calls and is not part of
            // this sum.
            sbXml.PreWrite((uint)nbr);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Adds an xsi:type naming this element's own type whenever the caller's expected type
            // is anything else. A null sType also takes this branch.
            if (sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT")
            {
                sbXml.Write(@" xsi:type=""IMPLEMENTATION-DATA-TYPE-ELEMENT""");
            }
            // Attribute values go through WriteEscaping, while the fixed names, equals signs and
            // quotes are written raw. A null attribute is omitted entirely; an empty string still
            // produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Write(@" S=""");
                sbXml.WriteEscaping(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(@" T=""");
                sbXml.WriteEscaping(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(@" UUID=""");
                sbXml.WriteEscaping(m_UUID);
                sbXml.Write('"');
            }
            // Closes the start tag and breaks the line before the children. The element always
            // gets separate start and end tags, even when every child field is null.
            sbXml.Write('>', '\r', '\n');
            // Each child writes itself under its tag name, and most also receive a type name. That
            // type name matches the type whose parser __FromXml calls for the same tag, for
            // example IDENTIFIER for SHORT-NAME.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Written with a tag name only. This child's ToXml takes no type name, and the
                // same holds for ANNOTATIONS and SUB-ELEMENTS below.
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
            // The array-related children follow the name, description and annotation children.
            // Each is guarded by a null check because each is optional when read.
            if (m_ARRAY_IMPL_POLICY != null)
            {
                m_ARRAY_IMPL_POLICY.ToXml(sbXml, "ARRAY-IMPL-POLICY", "ARRAY-IMPL-POLICY-ENUM");
            }
            if (m_ARRAY_SIZE != null)
            {
                m_ARRAY_SIZE.ToXml(sbXml, "ARRAY-SIZE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_ARRAY_SIZE_HANDLING != null)
            {
                m_ARRAY_SIZE_HANDLING.ToXml(sbXml, "ARRAY-SIZE-HANDLING", "ARRAY-SIZE-HANDLING-ENUM");
            }
            if (m_ARRAY_SIZE_SEMANTICS != null)
            {
                m_ARRAY_SIZE_SEMANTICS.ToXml(sbXml, "ARRAY-SIZE-SEMANTICS", "ARRAY-SIZE-SEMANTICS-ENUM");
            }
            if (m_IS_OPTIONAL != null)
            {
                m_IS_OPTIONAL.ToXml(sbXml, "IS-OPTIONAL", "BOOLEAN");
            }
            if (m_SUB_ELEMENTS != null)
            {
                m_SUB_ELEMENTS.ToXml(sbXml, "SUB-ELEMENTS");
            }
            if (m_SW_DATA_DEF_PROPS != null)
            {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // WriteEndTag closes the tag named by sTag, so the closing tag matches the opening one
            // whatever tag the caller chose.
            sbXml.WriteEndTag(sTag);
        }

        //
        // Static method that constructs a IMPLEMENTATION_DATA_TYPE_ELEMENT from an xml document fragment.
        // 
        public static IMPLEMENTATION_DATA_TYPE_ELEMENT FromXml(string sXml)
        {
            // Pushes XmlContext, then parses with a reader told to expect
            // IMPLEMENTATION-DATA-TYPE-ELEMENT. The using block disposes the reader even when
            // parsing throws. The end-tag flag returned by __FromXml is discarded here.
            XmlContext.Push();

            // Constructs object from xml stream.
            using (XmlStreamReader srXml = new XmlStreamReader(sXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT", false))
                return __FromXml(srXml, out bool bScanEndElement);
        }

        /// <summary>
        /// Parses from the reader's current position, just after the tag name of a start tag, and
        /// leaves the cursor after the element's content. bScanEndTag tells the caller whether the
        /// start tag was followed by content. When it is true, the caller must still step over the
        /// matching end tag, exactly as this method does for each child below.
        /// </summary>
        internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT __FromXml(XmlStreamReader srXml, out bool bScanEndTag)
        {
            // Declare a variable of the same type as the object.
            IMPLEMENTATION_DATA_TYPE_ELEMENT element;
            // Initialize a new instance of the object.
            element = new IMPLEMENTATION_DATA_TYPE_ELEMENT();


            #region Locale Variables

            // As this section is required only, once and locale variables are
            // used in this section only, we declare all varaibles here also.

            bool b_S = false;
            // Together with b_S, these flags record which attributes have been seen. A second S, T
            // or UUID in the same start tag therefore raises DuplicateAttribute instead of
            // overwriting the first value.
            bool b_T = false;
            bool b_UUID = false;
            #endregion //Locale Variables

            // Gets a list of attributes, and scans all.
            // All attributes of the current scope are scanned
            // before examining nested elements.
            while (true)
            {
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(5);       // Use the next 5 characters
                // Reserve(5) above covers the longest probe, the five characters of "UUID=". __Tag
                // is set to the name under test before each probe and cleared after the loop.
                srXml.__Tag = "S";
                // Matches only when '=' follows the name directly. "S =" with a space, or a longer
                // name such as "SX=", fails all three probes and reaches SkipAttribute.
                if (IsAt(srXml, "S="))
                {
                    // Steps past the two characters "S=" so that ReadAttributeValue starts right
                    // after the '='.
                    srXml.__Idx += 2U;
                    if (b_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", srXml.Donor);
                    }
                    // The value is stored as returned by ReadAttributeValue, and WriteEscaping is
                    // applied to it again when the element is written.
                    element.m_S = srXml.ReadAttributeValue();
                    b_S = true;
                }
                else
                {
                    srXml.__Tag = "T";
                    if (IsAt(srXml, "T="))
                    {
                        srXml.__Idx += 2U;
                        if (b_T)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", srXml.Donor);
                        }
                        element.m_T = srXml.ReadAttributeValue();
                        b_T = true;
                    }
                    else
                    {
                        srXml.__Tag = "UUID";
                        if (IsAt(srXml, "UUID="))
                        {
                            // "UUID=" is five characters, the same count that Reserve(5) secures
                            // for every pass of the loop.
                            srXml.__Idx += 5U;
                            if (b_UUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", srXml.Donor);
                            }
                            element.m_UUID = srXml.ReadAttributeValue();
                            b_UUID = true;
                        }
                        else if (srXml.__PtrBgn[srXml.__Idx] == '>' || (srXml.__PtrBgn[srXml.__Idx] == '/' && srXml.__PtrBgn[srXml.__Idx + 1U] == '>'))
                        {
                            // A bare '>' or the start of "/>" ends the attribute list. The cursor
                            // stays on that character for the check after the loop.
                            break;
                        }
                        else
                        {
                            // Any other attribute is passed over without being stored, so unknown
                            // attributes do not stop parsing.
                            srXml.SkipAttribute();
                        }
                    }
                }
            }
            // Clears the attribute name now that no attribute probe is running.
            srXml.__Tag = null;     // Attribute tag

            // Trim trailing whitespace and determine if the current tag
            // has an element-stag only tag, a matching end tag, or is an
            // element-Content.
            bScanEndTag = true;
            // The loop stops only at '>' or '/'. With '>' the cursor steps over it and content is
            // assumed. With '/', ScanTagClose's result decides whether content follows.
            if (srXml.__PtrBgn[srXml.__Idx] == '>')
            {
                srXml.__Idx++;
            }
            else
            {
                // A false result here skips every child slot below.
                bScanEndTag = srXml.ScanTagClose();
            }

            #region Nested Elements
            // Without content no child is read, so every child field stays null, including
            // SHORT-NAME. The mandatory check below runs only when the start tag had content.
            if (bScanEndTag)
            {
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Each slot raises __Depth and names its child in __Tags while the probe runs,
                // then lowers the depth again. The depth is therefore back at its entry value when
                // this method returns.
                srXml.__Tags[srXml.__Depth] = "SHORT-NAME";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(12);
                // Does XmlNode equal <SHORT-NAME/>, <SHORT-NAME >, <SHORT-NAME> or <SHORT-NAME ?
                if (IsAt(srXml, "<SHORT-NAME")
                   && srXml.PreRead(11U))
                {
                    // Reached only when the text starts with "<SHORT-NAME" and PreRead(11U)
                    // returned true, since that prefix alone would also match
                    // "<SHORT-NAME-FRAGMENTS". The cursor then moves past the 11-character name to
                    // where the child's attributes begin.
                    srXml.__Idx += 11U;
                    // The child parser reports through bScanEndElement whether its start tag had
                    // content. Only in that case is a closing tag looked for here.
                    element.m_SHORT_NAME = (IDENTIFIER.aed(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        // 13 is the 12 characters of "</SHORT-NAME" plus the character after it,
                        // which is tested for '>' below.
                        srXml.Reserve(13U);
                        if (!IsAt(srXml, "</SHORT-NAME"))
                        {
                            // When the closing tag is not directly at the cursor, ScanNestedEndTag
                            // is called. The index is then advanced by 12 in both cases, so this
                            // relies on the cursor sitting at "</SHORT-NAME" afterwards.
                            srXml.ScanNestedEndTag("SHORT-NAME");
                        }
                        srXml.__Idx += 12U;
                        // A '>' right after the name ends the closing tag. Anything else, such as
                        // whitespace before '>', is handed to ScanPastSpace.
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }
                else
                {
                    // Mandatory nested element not found.
                    throw new XmlScanException(Error.MandatoryMissing, "SHORT-NAME", srXml.Donor);
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Optional slot: if the text is not "<SHORT-NAME-FRAGMENTS", the cursor stays put
                // and the next slot probes the same text. Children must therefore appear in slot
                // order. A child that follows one with a later slot is left unread at the cursor
                // when this method returns.
                srXml.__Tags[srXml.__Depth] = "SHORT-NAME-FRAGMENTS";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(22);
                // Does XmlNode equal <SHORT-NAME-FRAGMENTS/>, <SHORT-NAME-FRAGMENTS >, <SHORT-NAME-FRAGMENTS> or <SHORT-NAME-FRAGMENTS ?
                if (IsAt(srXml, "<SHORT-NAME-FRAGMENTS")
                   && srXml.PreRead(21U))
                {
                    // Advances past the 21 characters of "<SHORT-NAME-FRAGMENTS". The closing tag
                    // uses Reserve(23) and an advance of 22 to allow for the extra '/'.
                    srXml.__Idx += 21U;
                    element.m_SHORT_NAME_FRAGMENTS = (IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS.hpb(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(23U);
                        if (!IsAt(srXml, "</SHORT-NAME-FRAGMENTS"))
                        {
                            srXml.ScanNestedEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        srXml.__Idx += 22U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // 10-character probe "<LONG-NAME". The result fills the m_LONG_NAME field that
                // WriteXmlContent writes with the type name MULTILANGUAGE-LONG-NAME.
                srXml.__Tags[srXml.__Depth] = "LONG-NAME";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(11);
                // Does XmlNode equal <LONG-NAME/>, <LONG-NAME >, <LONG-NAME> or <LONG-NAME ?
                if (IsAt(srXml, "<LONG-NAME")
                   && srXml.PreRead(10U))
                {
                    srXml.__Idx += 10U;
                    element.m_LONG_NAME = (MULTILANGUAGE_LONG_NAME.aeo(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(12U);
                        if (!IsAt(srXml, "</LONG-NAME"))
                        {
                            srXml.ScanNestedEndTag("LONG-NAME");
                        }
                        srXml.__Idx += 11U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Shortest probe in the sequence: "<DESC" is 5 characters. That gives Reserve(6)
                // before the probe, and Reserve(7) with an advance of 6 at the closing tag.
                srXml.__Tags[srXml.__Depth] = "DESC";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(6);
                // Does XmlNode equal <DESC/>, <DESC >, <DESC> or <DESC ?
                if (IsAt(srXml, "<DESC")
                   && srXml.PreRead(5U))
                {
                    srXml.__Idx += 5U;
                    element.m_DESC = (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(7U);
                        if (!IsAt(srXml, "</DESC"))
                        {
                            srXml.ScanNestedEndTag("DESC");
                        }
                        srXml.__Idx += 6U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Same probe, child call and closing-tag steps as the slots before, with a
                // 9-character name, so Reserve(10) and, at the closing tag, Reserve(11) with an
                // advance of 10.
                srXml.__Tags[srXml.__Depth] = "CATEGORY";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(10);
                // Does XmlNode equal <CATEGORY/>, <CATEGORY >, <CATEGORY> or <CATEGORY ?
                if (IsAt(srXml, "<CATEGORY")
                   && srXml.PreRead(9U))
                {
                    srXml.__Idx += 9U;
                    element.m_CATEGORY = (CATEGORY_STRING.afb(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(11U);
                        if (!IsAt(srXml, "</CATEGORY"))
                        {
                            srXml.ScanNestedEndTag("CATEGORY");
                        }
                        srXml.__Idx += 10U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // ADMIN-DATA has an 11-character probe, so Reserve(12) before it, and Reserve(13)
                // with an advance of 12 at the closing tag.
                srXml.__Tags[srXml.__Depth] = "ADMIN-DATA";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(12);
                // Does XmlNode equal <ADMIN-DATA/>, <ADMIN-DATA >, <ADMIN-DATA> or <ADMIN-DATA ?
                if (IsAt(srXml, "<ADMIN-DATA")
                   && srXml.PreRead(11U))
                {
                    srXml.__Idx += 11U;
                    element.m_ADMIN_DATA = (ValreRex.ASLL.ADMIN_DATA.agd(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(13U);
                        if (!IsAt(srXml, "</ADMIN-DATA"))
                        {
                            srXml.ScanNestedEndTag("ADMIN-DATA");
                        }
                        srXml.__Idx += 12U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Read through DOCUMENTATION_BLOCK.afx, which matches the DOCUMENTATION-BLOCK type
                // name the writer passes for this tag.
                srXml.__Tags[srXml.__Depth] = "INTRODUCTION";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(14);
                // Does XmlNode equal <INTRODUCTION/>, <INTRODUCTION >, <INTRODUCTION> or <INTRODUCTION ?
                if (IsAt(srXml, "<INTRODUCTION")
                   && srXml.PreRead(13U))
                {
                    srXml.__Idx += 13U;
                    element.m_INTRODUCTION = (DOCUMENTATION_BLOCK.afx(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(15U);
                        if (!IsAt(srXml, "</INTRODUCTION"))
                        {
                            srXml.ScanNestedEndTag("INTRODUCTION");
                        }
                        srXml.__Idx += 14U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Last of the name and documentation children. The array children follow in the
                // order the writer emits them.
                srXml.__Tags[srXml.__Depth] = "ANNOTATIONS";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(13);
                // Does XmlNode equal <ANNOTATIONS/>, <ANNOTATIONS >, <ANNOTATIONS> or <ANNOTATIONS ?
                if (IsAt(srXml, "<ANNOTATIONS")
                   && srXml.PreRead(12U))
                {
                    srXml.__Idx += 12U;
                    element.m_ANNOTATIONS = (ValreRex.ASLL.ANNOTATIONS.ohw(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(14U);
                        if (!IsAt(srXml, "</ANNOTATIONS"))
                        {
                            srXml.ScanNestedEndTag("ANNOTATIONS");
                        }
                        srXml.__Idx += 13U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // First of the array children. Its absence leaves m_ARRAY_IMPL_POLICY null and the
                // cursor unchanged for the ARRAY-SIZE probe.
                srXml.__Tags[srXml.__Depth] = "ARRAY-IMPL-POLICY";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(19);
                // Does XmlNode equal <ARRAY-IMPL-POLICY/>, <ARRAY-IMPL-POLICY >, <ARRAY-IMPL-POLICY> or <ARRAY-IMPL-POLICY ?
                if (IsAt(srXml, "<ARRAY-IMPL-POLICY")
                   && srXml.PreRead(18U))
                {
                    srXml.__Idx += 18U;
                    element.m_ARRAY_IMPL_POLICY = (ARRAY_IMPL_POLICY_ENUM.nvo(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(20U);
                        if (!IsAt(srXml, "</ARRAY-IMPL-POLICY"))
                        {
                            srXml.ScanNestedEndTag("ARRAY-IMPL-POLICY");
                        }
                        srXml.__Idx += 19U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                srXml.__Tags[srXml.__Depth] = "ARRAY-SIZE";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(12);
                // Does XmlNode equal <ARRAY-SIZE/>, <ARRAY-SIZE >, <ARRAY-SIZE> or <ARRAY-SIZE ?
                if (IsAt(srXml, "<ARRAY-SIZE")
                   && srXml.PreRead(11U))
                {
                    // The 11-character prefix "<ARRAY-SIZE" also begins "<ARRAY-SIZE-HANDLING" and
                    // "<ARRAY-SIZE-SEMANTICS". This branch is therefore taken only when
                    // PreRead(11U) also returns true.
                    srXml.__Idx += 11U;
                    element.m_ARRAY_SIZE = (POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(13U);
                        if (!IsAt(srXml, "</ARRAY-SIZE"))
                        {
                            srXml.ScanNestedEndTag("ARRAY-SIZE");
                        }
                        srXml.__Idx += 12U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // ARRAY-SIZE-HANDLING comes after ARRAY-SIZE and before ARRAY-SIZE-SEMANTICS in
                // both the read order and the write order.
                srXml.__Tags[srXml.__Depth] = "ARRAY-SIZE-HANDLING";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(21);
                // Does XmlNode equal <ARRAY-SIZE-HANDLING/>, <ARRAY-SIZE-HANDLING >, <ARRAY-SIZE-HANDLING> or <ARRAY-SIZE-HANDLING ?
                if (IsAt(srXml, "<ARRAY-SIZE-HANDLING")
                   && srXml.PreRead(20U))
                {
                    srXml.__Idx += 20U;
                    element.m_ARRAY_SIZE_HANDLING = (ARRAY_SIZE_HANDLING_ENUM.nvp(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(22U);
                        if (!IsAt(srXml, "</ARRAY-SIZE-HANDLING"))
                        {
                            srXml.ScanNestedEndTag("ARRAY-SIZE-HANDLING");
                        }
                        srXml.__Idx += 21U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // 21-character probe, so Reserve(22) before it, and Reserve(23) with an advance of
                // 22 at the closing tag.
                srXml.__Tags[srXml.__Depth] = "ARRAY-SIZE-SEMANTICS";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(22);
                // Does XmlNode equal <ARRAY-SIZE-SEMANTICS/>, <ARRAY-SIZE-SEMANTICS >, <ARRAY-SIZE-SEMANTICS> or <ARRAY-SIZE-SEMANTICS ?
                if (IsAt(srXml, "<ARRAY-SIZE-SEMANTICS")
                   && srXml.PreRead(21U))
                {
                    srXml.__Idx += 21U;
                    element.m_ARRAY_SIZE_SEMANTICS = (ARRAY_SIZE_SEMANTICS_ENUM.nvq(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(23U);
                        if (!IsAt(srXml, "</ARRAY-SIZE-SEMANTICS"))
                        {
                            srXml.ScanNestedEndTag("ARRAY-SIZE-SEMANTICS");
                        }
                        srXml.__Idx += 22U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Parsed by BOOLEAN.nvw into the wrapper object. An absent element leaves
                // m_IS_OPTIONAL null, and WriteXmlContent then omits IS-OPTIONAL.
                srXml.__Tags[srXml.__Depth] = "IS-OPTIONAL";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(13);
                // Does XmlNode equal <IS-OPTIONAL/>, <IS-OPTIONAL >, <IS-OPTIONAL> or <IS-OPTIONAL ?
                if (IsAt(srXml, "<IS-OPTIONAL")
                   && srXml.PreRead(12U))
                {
                    srXml.__Idx += 12U;
                    element.m_IS_OPTIONAL = (BOOLEAN.nvw(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(14U);
                        if (!IsAt(srXml, "</IS-OPTIONAL"))
                        {
                            srXml.ScanNestedEndTag("IS-OPTIONAL");
                        }
                        srXml.__Idx += 13U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Filled by IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS.hpd, the child type whose
                // ToXml the writer calls with a tag name only.
                srXml.__Tags[srXml.__Depth] = "SUB-ELEMENTS";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(14);
                // Does XmlNode equal <SUB-ELEMENTS/>, <SUB-ELEMENTS >, <SUB-ELEMENTS> or <SUB-ELEMENTS ?
                if (IsAt(srXml, "<SUB-ELEMENTS")
                   && srXml.PreRead(13U))
                {
                    srXml.__Idx += 13U;
                    element.m_SUB_ELEMENTS = (IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS.hpd(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(15U);
                        if (!IsAt(srXml, "</SUB-ELEMENTS"))
                        {
                            srXml.ScanNestedEndTag("SUB-ELEMENTS");
                        }
                        srXml.__Idx += 14U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Filled by SW_DATA_DEF_PROPS.mbz, named in full through its namespace, and
                // written back with the same tag and type name SW-DATA-DEF-PROPS.
                srXml.__Tags[srXml.__Depth] = "SW-DATA-DEF-PROPS";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(19);
                // Does XmlNode equal <SW-DATA-DEF-PROPS/>, <SW-DATA-DEF-PROPS >, <SW-DATA-DEF-PROPS> or <SW-DATA-DEF-PROPS ?
                if (IsAt(srXml, "<SW-DATA-DEF-PROPS")
                   && srXml.PreRead(18U))
                {
                    srXml.__Idx += 18U;
                    element.m_SW_DATA_DEF_PROPS = (ValreRex.ASLL.SW_DATA_DEF_PROPS.mbz(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(20U);
                        if (!IsAt(srXml, "</SW-DATA-DEF-PROPS"))
                        {
                            srXml.ScanNestedEndTag("SW-DATA-DEF-PROPS");
                        }
                        srXml.__Idx += 19U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
                // Enter new context.
                srXml.__Depth++;
                // Final slot. Afterwards the depth is lowered and whitespace trimmed, leaving the
                // cursor at whatever follows, which the caller handles.
                srXml.__Tags[srXml.__Depth] = "VARIATION-POINT";


                // Ensure worst case sitaution for next iteration.
                srXml.Reserve(17);
                // Does XmlNode equal <VARIATION-POINT/>, <VARIATION-POINT >, <VARIATION-POINT> or <VARIATION-POINT ?
                if (IsAt(srXml, "<VARIATION-POINT")
                   && srXml.PreRead(16U))
                {
                    srXml.__Idx += 16U;
                    element.m_VARIATION_POINT = (ValreRex.ASLL.VARIATION_POINT.afy(srXml, out bool bScanEndElement));
                    if (bScanEndElement)
                    {
                        srXml.Reserve(18U);
                        if (!IsAt(srXml, "</VARIATION-POINT"))
                        {
                            srXml.ScanNestedEndTag("VARIATION-POINT");
                        }
                        srXml.__Idx += 17U;
                        if (srXml.__PtrBgn[srXml.__Idx] == '>')
                        {
                            srXml.__Idx++;
                        }
                        else
                        {
                            srXml.ScanPastSpace();
                        }
                    }
                }


                // Exit context.
                srXml.__Depth--;
                // Trims leading whitespace.
                srXml.TrimLeading();
            }
            else
            {
                // Trims leading whitespace.
                srXml.TrimLeading();
            }
            #endregion // Nested Elements

            // Returned whether or not the optional children were found. The field of each absent
            // child remains null.
            return element;
        }

        //
        // Determines whether the text at the current reading position equals sText.
        //
        private static unsafe bool IsAt(XmlStreamReader srXml, string sText)
        {
            // Reads sText.Length characters starting at the cursor, so each caller first reserves
            // at least that many. For example, Reserve(5) comes before the five-character probe
            // "UUID=".
            var pText = srXml.__PtrBgn + srXml.__Idx;
            // Stops at the first differing character, and an empty sText returns true. The cursor
            // is never moved, so a failed probe leaves the position ready for the next one.
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

    }

    #endregion IMPLEMENTATION_DATA_TYPE_ELEMENT
}
