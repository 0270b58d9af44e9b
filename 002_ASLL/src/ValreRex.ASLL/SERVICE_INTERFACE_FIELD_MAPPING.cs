/*
 * Converts one SERVICE-INTERFACE-FIELD-MAPPING XML element to an object and back, using direct
 * buffer writes and pointer comparisons. ToXml resets the global stack trace and calls
 * ToXmlInternal. ToXmlInternal reserves buffer space, writes the start tag with its optional
 * xsi:type, S, T and UUID attributes, then writes each non-null child element in a fixed order.
 * FromXml opens a scanner on a string and passes it to ScanXml. ScanXml reads the attributes, then
 * tries each child element in that same order, hands each one to its type's ScanXml and matches
 * the closing tag afterwards. Writer and scanner must keep the same child order, or written output
 * will not be read back in full.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_FIELD_MAPPING;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class SERVICE_INTERFACE_FIELD_MAPPING
    /// </summary>
    [XmlType(TypeName = "SERVICE-INTERFACE-FIELD-MAPPING")]
    public partial class SERVICE_INTERFACE_FIELD_MAPPING : ARIdentifiable
    {
        #region Member variables

        /// <summary>
        /// Member variable for <see cref="SHORT_NAME_FRAGMENTS"/>
        /// </summary>
        [XmlElement("SHORT-NAME-FRAGMENTS", Order = 0)]
        protected SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Member variable for <see cref="SOURCE_FIELD_REF"/>
        /// </summary>
        [XmlElement("SOURCE-FIELD-REF", Order = 1)]
        protected SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF m_SOURCE_FIELD_REF;

        /// <summary>
        /// Member variable for <see cref="TARGET_FIELD_REF"/>
        /// </summary>
        [XmlElement("TARGET-FIELD-REF", Order = 2)]
        protected SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF m_TARGET_FIELD_REF;

        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets the property SHORT_NAME_FRAGMENTS
        /// </summary>
        public SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            // No check is made here. Assigning null makes ToXmlInternal omit the
            // SHORT-NAME-FRAGMENTS element, and ScanXml leaves the value null when that element is
            // absent.
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Gets/Sets the property SOURCE_FIELD_REF
        /// </summary>
        public SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF SOURCE_FIELD_REF
        {
            get
            {
                return m_SOURCE_FIELD_REF;
            }
            // No check is made here. A null value means ToXmlInternal writes no SOURCE-FIELD-REF
            // element, and ScanXml leaves the value null when that element is absent.
            set
            {
                m_SOURCE_FIELD_REF = value;
            }
        }

        /// <summary>
        /// Gets/Sets the property TARGET_FIELD_REF
        /// </summary>
        public SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF TARGET_FIELD_REF
        {
            get
            {
                return m_TARGET_FIELD_REF;
            }
            // No check is made here. A null value means ToXmlInternal writes no TARGET-FIELD-REF
            // element, and ScanXml leaves the value null when that element is absent.
            set
            {
                m_TARGET_FIELD_REF = value;
            }
        }

        #endregion

#pragma warning disable 219
        #region ToXml

        /// <summary>
        /// Serialize the class <see cref="SERVICE_INTERFACE_FIELD_MAPPING"/> to a XML-string and calculate size.
        /// </summary>
        /// <param name="sbXml">The StringBuilder to add the XML to.</param>
        /// <param name="sTag">Tag-name that should be used to serialize this class instance</param>
        /// <param name="sType">"Type-name" that should be used to serialize this class instance</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The global stack trace is reset only on this public entry. ToXmlInternal does not
            // touch it, so a call made straight to ToXmlInternal keeps whatever trace is current.
            GLOBAL_STACK_TRACE.ClearPush();
            ToXmlInternal(sbXml, sTag, sType);
            // Only this entry point adds the trailing CRLF. ToXmlInternal stops right after the
            // end tag written by AppendEndTag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Serialize the class <see cref="SERVICE_INTERFACE_FIELD_MAPPING"/> to a XML-string and calculate size.
        /// </summary>
        /// <param name="sbXml">The StringBuilder to add the XML to.</param>
        /// <param name="sTag">Tag-name that should be used to serialize this class instance</param>
        /// <param name="sType">"Type-name" that should be used to serialize this class instance</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate covers the start tag and its attributes, but no children. Each
            // attribute adds a fixed term even when it is null, plus eight per character when
            // present. Example: with sTag "SERVICE-INTERFACE-FIELD-MAPPING" (31), S and T null and
            // a 36-character UUID, the sum is 5+31 + 5 + 5 + 8+288 + 31+12 = 385.
            int capacity = (
                5 + sTag.Length
                +
                5 + (m_S == null ? 0 : m_S.Length * (3 + 5))
                +
                5 + (m_T == null ? 0 : m_T.Length * (3 + 5))
                +
                8 + (m_UUID == null ? 0 : m_UUID.Length * (3 + 5))
                +
                31 + 12 // Add enough space for the rest of the XML - to avoid resize
            );
            // The estimate is cast to uint and reserved before any append. Child elements are not
            // included in it.
            sbXml.BufferReserve((uint)capacity);

            sbXml.Append('<');
            sbXml.AppendInline(sTag);

            // The xsi:type attribute is written only when the caller asks for a type name other
            // than this element's own. For example, sType "SERVICE-INTERFACE-FIELD-MAPPING" writes
            // no attribute, while any other sType makes the output name this concrete type.
            if (sType != "SERVICE-INTERFACE-FIELD-MAPPING")
            {
                sbXml.AppendInline(" xsi:type=\"SERVICE-INTERFACE-FIELD-MAPPING\"");
            }
            // Null attributes are skipped entirely. An empty string is still written, as S="". The
            // same rule holds for T and UUID below.
            if (m_S != null)
            {
                sbXml.AppendInline(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.AppendInline(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.AppendInline(" UUID=\"");
                sbXml.Append(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a CRLF, even when every child is null,
            // so this method never writes the self-closing form. ScanXml accepts both forms.
            sbXml.Append('>', '\r', '\n');

            // Children are written only when non-null. The order here (SHORT-NAME through
            // TARGET-FIELD-REF) is the same sequence ScanXml tests in, so reordering either side
            // breaks reading back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only. The other
                // children are given both a tag and a type name.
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
            if (m_SOURCE_FIELD_REF != null)
            {
                // The two field references are written last, each with its tag and the type name
                // that matches its class.
                m_SOURCE_FIELD_REF.ToXml(sbXml, "SOURCE-FIELD-REF", "SERVICE-INTERFACE-FIELD-MAPPINGSOURCE-FIELD-REF");
            }
            if (m_TARGET_FIELD_REF != null)
            {
                m_TARGET_FIELD_REF.ToXml(sbXml, "TARGET-FIELD-REF", "SERVICE-INTERFACE-FIELD-MAPPINGTARGET-FIELD-REF");
            }


            // The end tag uses the same sTag as the start tag, so a caller-chosen tag name stays
            // balanced.
            sbXml.AppendEndTag(sTag);
        }

        #endregion
#pragma warning restore 219

        #region FromXml

        /// <summary>
        /// Deserialize a XML-string to class <see cref="SERVICE_INTERFACE_FIELD_MAPPING"/>.
        /// </summary>
        /// <param name="sXml">XML to deserialize.</param>
        public static SERVICE_INTERFACE_FIELD_MAPPING FromXml(string sXml)
        {
            // FromXml resets the shared trace like ToXml does. The scanner is disposed by the
            // using block even when ScanXml throws.
            GLOBAL_STACK_TRACE.ClearPush();
            using (XmlStreamScan scanXml = new XmlStreamScan(sXml, "SERVICE-INTERFACE-FIELD-MAPPING", false))
            {
                bool bScanEndTag;
                // The end-tag flag from ScanXml is ignored here, so this method itself never
                // matches the root element's closing tag.
                return ScanXml(scanXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Scan a "stream" to deserialize an instance of class <see cref="SERVICE_INTERFACE_FIELD_MAPPING"/>.
        /// </summary>
        /// <param name="s">Stream to deserialize.</param>
        /// <param name="bScanEndTag">Is <see langword="true"/> when an ExpectEndTag was found.</param>
        internal static unsafe SERVICE_INTERFACE_FIELD_MAPPING ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh instance is filled in place. Any attribute or child that is never found
            // stays null.
            SERVICE_INTERFACE_FIELD_MAPPING data = new SERVICE_INTERFACE_FIELD_MAPPING();

            // One flag per known attribute lets a second occurrence be rejected, instead of
            // silently overwriting the first value.
            bool Found_S = false;
            bool Found_T = false;
            bool Found_UUID = false;

            // Each pass skips whitespace, then tries S=, T= and UUID= in turn. The loop ends at
            // '>' or '/>', and any other text is handed to ErrorUnsupportedAttribute.
            for (;;)
            {
                s.SkipWhitespace();

                // Five is the widest prefix consumed below, UUID= at five positions.
                s.BufferReserve(5);
                // m_LogData holds the name of the attribute being tested at that moment. It is
                // cleared again once the attribute loop ends.
                s.m_LogData = "S";
                // The name and its '=' are compared as one word. An attribute whose name only
                // begins with S, followed by other letters, therefore does not match here.
                if (*(uint*)(s.m_pBuf + s.m_iBufPos + 0) == 3997779U) // S=
                {
                    // Skipping two positions moves past the name and '=', so ReadAttribValue
                    // starts at the value.
                    s.m_iBufPos += 2;
                    // A repeated S throws with the current file position before its value is read.
                    // T and UUID below follow the same rule.
                    if (Found_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_CurrentFilePos);
                    }

                    data.m_S = s.ReadAttribValue();
                    Found_S = true;
                    continue;
                }

                s.m_LogData = "T";
                if (*(uint*)(s.m_pBuf + s.m_iBufPos + 0) == 3997780U) // T=
                {
                    s.m_iBufPos += 2;
                    if (Found_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_CurrentFilePos);
                    }

                    data.m_T = s.ReadAttribValue();
                    Found_T = true;
                    continue;
                }

                s.m_LogData = "UUID";
                // The single-position test on the first letter rejects most input before the wider
                // reads. The long compare at offset 0 and the ushort compare at offset 4 are
                // subtracted and ORed, so the result is zero only when both parts match.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos + 0) == 85 /* U */
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 0) - 19140611954507861L) 
                     | (*(ushort*)(s.m_pBuf + s.m_iBufPos + 4) - 61 /* = */))== 0) // UUID=
                {
                    // Five positions move past UUID and its '=', the same way S= and T= skip two.
                    s.m_iBufPos += 5;
                    if (Found_UUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_CurrentFilePos);
                    }

                    data.m_UUID = s.ReadAttribValue();
                    Found_UUID = true;
                    continue;
                }

                // '>' or '/>' ends the attribute list. The position is left on that character so
                // the code after the loop can tell the two cases apart.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>'
                    || (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '/' && *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == '>'))
                {
                    break;
                }

                s.ErrorUnsupportedAttribute();
            }
            // Clearing m_LogData means later errors in child scanning no longer report an
            // attribute name from this loop.
            s.m_LogData = null;

            // The flag returned to the caller says whether this element has content and therefore
            // an end tag still to be matched by the caller.
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and the child elements are
            // parsed.
            if (*(ushort*)(s.m_pBuf + s.m_iBufPos + 0) == '>') // test for ExpectEndTag
            {
                s.m_iBufPos += 1;
            }
            else
            {
                // For any other closing, BufferEqBeginEndTag decides. A false result skips all
                // child parsing, leaving every child null and SHORT-NAME not required.
                bScanEndTag = s.BufferEqBeginEndTag();
            }

            // Child elements are only looked for when the start tag had content. Each one is tried
            // once, in the same fixed order that ToXmlInternal writes.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // The expected tag name is pushed onto the scanner's tag stack before each attempt
                // and popped afterwards, so the depth is the same after every child block.
                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "SHORT-NAME";

                // Each reserve is one more than the length consumed on a match: here 12, against
                // the 11 consumed for <SHORT-NAME.
                s.BufferReserve(12);
                // The opening '<' and first letter are checked cheaply first. The rest of the name
                // is compared as subtracted words ORed together, which is zero only when every
                // word matches. BufferEqTagEnd(11U) then requires the name to end at offset 11, so
                // <SHORT-NAME-FRAGMENTS, which shares this prefix, is not taken as SHORT-NAME.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'S'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 23081287397408851L)
                     | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 18296208496590932L)
                     | (*(uint*)(s.m_pBuf + s.m_iBufPos + 9) - 4522061U)) == 0
                    && s.BufferEqTagEnd(11U))
                // <SHORT-NAME> = <SHORT-NAME>
                {
                    // The position now sits just past the tag name, which is where this method
                    // itself expects to start when scanning its own attributes.
                    s.m_iBufPos += 11;

                    bool SHORT_NAME_RemembersEndTag;
                    data.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out SHORT_NAME_RemembersEndTag);
                    // A true flag means the child had content, so its end tag is still in the
                    // stream and must be matched here.
                    if (SHORT_NAME_RemembersEndTag)
                    {
                        s.BufferReserve(13);
                        // The first word is the same in every end-tag check in this method. The
                        // words after it are the start-tag constants, read one position later. Any
                        // difference is reported through ErrorUnexpectedEndTag.
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                             | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 23081287397408851L
                             | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 18296208496590932L
                             | *(uint*)(s.m_pBuf + s.m_iBufPos + 10) - 4522061U) != 0)
                        {
                            s.ErrorUnexpectedEndTag("SHORT-NAME");
                        }

                        // Twelve positions cover the end tag up to the name. Then a '>' right
                        // after the name is consumed directly, and anything else is left for
                        // SkipThisEndTag.
                        s.m_iBufPos += 12;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every other child is
                    // optional and simply stays null.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_CurrentFilePos);
                }

                // The pop matches the push above. If a child scan throws, the code does not reach
                // this line.
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "SHORT-NAME-FRAGMENTS";

                s.BufferReserve(22);
                // SHORT-NAME-FRAGMENTS is optional and has no else branch. BufferEqTagEnd(21U)
                // requires the name to end exactly after the compared words.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'S'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 23081287397408851L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 18296208496590932L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 9) - 19703441647796301L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 13) - 21673878153658450L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 17) - 23362783849349189L)) == 0
                    && s.BufferEqTagEnd(21U))
                {
                    s.m_iBufPos += 21;

                    bool SHORT_NAME_FRAGMENTS_RemembersEndTag;
                    // The fragments type reads its own attributes and content. It reports back
                    // through the flag whether an end tag follows.
                    data.m_SHORT_NAME_FRAGMENTS = SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS.ScanXml(s, out SHORT_NAME_FRAGMENTS_RemembersEndTag);
                    if (SHORT_NAME_FRAGMENTS_RemembersEndTag)
                    {
                        s.BufferReserve(23);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 23081287397408851L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 18296208496590932L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 10) - 19703441647796301L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 14) - 21673878153658450L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 18) - 23362783849349189L)
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }

                        // Twenty-two positions pass the end tag up to its name, one more than the
                        // start tag consumed.
                        s.m_iBufPos += 22;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "LONG-NAME";

                s.BufferReserve(11);
                // LONG-NAME is matched the same way: a first-letter check, then subtracted words
                // ORed, then an end-of-name check at offset 10.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'L'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 19985058359083084L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 21673852384706605L)
                    | (*(ushort*)(s.m_pBuf + s.m_iBufPos + 9) - 69)) == 0
                    && s.BufferEqTagEnd(10U))
                  //<LONG-NAME> = <LONG-NAME>
                {
                    s.m_iBufPos += 10;

                    bool LONG_NAME_RemembersEndTag;
                    // The child's content is parsed as MULTILANGUAGE_LONG_NAME, the same type name
                    // ToXmlInternal writes for this tag.
                    data.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out LONG_NAME_RemembersEndTag);
                    if (LONG_NAME_RemembersEndTag)
                    {
                        s.BufferReserve(12);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 19985058359083084L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 21673852384706605L
                            | *(ushort*)(s.m_pBuf + s.m_iBufPos + 10) - 69)
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("LONG-NAME");
                        }

                        s.m_iBufPos += 11;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "DESC";

                s.BufferReserve(6);
                // DESC fits in a single long compare after the first-letter check.
                // BufferEqTagEnd(5U) rejects longer names that begin the same way.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'D'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 18859179926421572L)) == 0
                    && s.BufferEqTagEnd(5U))
               //<DESC> = <DESC>
                {
                    s.m_iBufPos += 5;

                    bool DESC_RemembersEndTag;
                    // The description content is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                    data.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out DESC_RemembersEndTag);
                    if (DESC_RemembersEndTag)
                    {
                        s.BufferReserve(7);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 18859179926421572L
                            )
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("DESC");
                        }

                        s.m_iBufPos += 6;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "CATEGORY";

                s.BufferReserve(10);
                // CATEGORY is optional and needs two long compares, with its name ending at offset
                // 9.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'C'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 19422134174548035L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 25051625119744071L)) == 0
                    && s.BufferEqTagEnd(9U))
                  //<CATEGORY> = <CATEGORY>
                {
                    s.m_iBufPos += 9;

                    bool CATEGORY_RemembersEndTag;
                    // The content is parsed as CATEGORY_STRING, matching the type name written on
                    // output.
                    data.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out CATEGORY_RemembersEndTag);
                    if (CATEGORY_RemembersEndTag)
                    {
                        s.BufferReserve(11);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 19422134174548035L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 25051625119744071L)
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("CATEGORY");
                        }

                        s.m_iBufPos += 10;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "ADMIN-DATA";

                s.BufferReserve(12);
                // ADMIN-DATA is optional. Its name is compared as two longs and a uint, and must
                // end at offset 11.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'A'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 20548004016816193L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 18296165546917966L)
                    | (*(uint*)(s.m_pBuf + s.m_iBufPos + 9) - 4259924U)) == 0
                    && s.BufferEqTagEnd(11U))
                  //<ADMIN-DATA> = <ADMIN-DATA>
                {
                    s.m_iBufPos += 11;

                    bool ADMIN_DATA_RemembersEndTag;
                    // The type is named fully qualified here, as is ANNOTATIONS below.
                    data.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out ADMIN_DATA_RemembersEndTag);
                    if (ADMIN_DATA_RemembersEndTag)
                    {
                        s.BufferReserve(13);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 20548004016816193L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 18296165546917966L
                            | *(uint*)(s.m_pBuf + s.m_iBufPos + 10) - 4259924U)
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("ADMIN-DATA");
                        }

                        s.m_iBufPos += 12;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "INTRODUCTION";

                s.BufferReserve(14);
                // INTRODUCTION is optional. Its name takes three long compares and must end at
                // offset 13.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'I'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 23081308872638537L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 18859188516290639L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 9) - 21955387490631764L)) == 0
                    && s.BufferEqTagEnd(13U))
                  //<INTRODUCTION> = <INTRODUCTION>
                {
                    s.m_iBufPos += 13;

                    bool INTRODUCTION_RemembersEndTag;
                    // The content is parsed as DOCUMENTATION_BLOCK, matching the type name
                    // ToXmlInternal writes.
                    data.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out INTRODUCTION_RemembersEndTag);
                    if (INTRODUCTION_RemembersEndTag)
                    {
                        s.BufferReserve(15);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 23081308872638537L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 18859188516290639L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 10) - 21955387490631764L
                           )
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("INTRODUCTION");
                        }

                        s.m_iBufPos += 14;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "ANNOTATIONS";

                s.BufferReserve(13);
                // ANNOTATIONS is optional. Two longs, a uint and a ushort cover its name, and it
                // must end at offset 12.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'A'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 22236858172702785L)
                    | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 20548034081390676L)
                    | (*(uint*)(s.m_pBuf + s.m_iBufPos + 9) - 5111887U)
                    | (*(ushort*)(s.m_pBuf + s.m_iBufPos + 11) - 83)) == 0
                    && s.BufferEqTagEnd(12U))
                  //<ANNOTATIONS> = <ANNOTATIONS>
                {
                    s.m_iBufPos += 12;

                    bool ANNOTATIONS_RemembersEndTag;
                    // The annotations type is written with a tag name only on output, but is
                    // scanned here like every other child.
                    data.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out ANNOTATIONS_RemembersEndTag);
                    if (ANNOTATIONS_RemembersEndTag)
                    {
                        s.BufferReserve(14);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 22236858172702785L
                            | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 20548034081390676L
                            | *(uint*)(s.m_pBuf + s.m_iBufPos + 10) - 5111887U
                            | *(ushort*)(s.m_pBuf + s.m_iBufPos + 12) - 83)
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("ANNOTATIONS");
                        }

                        s.m_iBufPos += 13;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "SOURCE-FIELD-REF";

                s.BufferReserve(18);
                // SOURCE-FIELD-REF is optional. Its last two compared words are the same constants
                // used for TARGET-FIELD-REF below, so the two tags are told apart by the earlier
                // words.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'S'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 23081313167671379L)
                   | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 19703441647796291L)
                   | (*(long*)(s.m_pBuf + s.m_iBufPos + 9) - 19140624838361161L)
                  | (*(long*)(s.m_pBuf + s.m_iBufPos + 13) - 19703544727863341L)
                   ) == 0
                    && s.BufferEqTagEnd(17U))
                {
                    s.m_iBufPos += 17;

                    bool SOURCE_FIELD_REF_RemembersEndTag;
                    // The mapping's source reference is parsed by its own nested type and stored
                    // in m_SOURCE_FIELD_REF.
                    data.m_SOURCE_FIELD_REF = SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF.ScanXml(s, out SOURCE_FIELD_REF_RemembersEndTag);
                    if (SOURCE_FIELD_REF_RemembersEndTag)
                    {
                        s.BufferReserve(19);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                           | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 23081313167671379L
                           | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 19703441647796291L
                           | *(long*)(s.m_pBuf + s.m_iBufPos + 10) - 19140624838361161L
                          | *(long*)(s.m_pBuf + s.m_iBufPos + 14) - 19703544727863341L
                           )
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("SOURCE-FIELD-REF");
                        }

                        // Eighteen positions pass the end tag up to its name, one more than the 17
                        // consumed at the start tag.
                        s.m_iBufPos += 18;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                s.SkipWhitespace();

                s.m_iTagStack++;
                s.m_TagStack[s.m_iTagStack] = "TARGET-FIELD-REF";

                s.BufferReserve(18);
                // TARGET-FIELD-REF is the last child tried. An element appearing after it, or out
                // of order earlier, is not consumed by this method.
                if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '<'
                    &&
                    *(ushort*)(s.m_pBuf + s.m_iBufPos + 1) == 'T'
                    &&
                    ((*(long*)(s.m_pBuf + s.m_iBufPos + 1) - 19985075538034772L)
                      | (*(long*)(s.m_pBuf + s.m_iBufPos + 5) - 19703441648779333L)
                      | (*(long*)(s.m_pBuf + s.m_iBufPos + 9) - 19140624838361161L)
                     | (*(long*)(s.m_pBuf + s.m_iBufPos + 13) - 19703544727863341L)
                      ) == 0
                    && s.BufferEqTagEnd(17U))
                {
                    s.m_iBufPos += 17;

                    bool TARGET_FIELD_REF_RemembersEndTag;
                    // The target reference is parsed by its own nested type and stored in
                    // m_TARGET_FIELD_REF.
                    data.m_TARGET_FIELD_REF = SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF.ScanXml(s, out TARGET_FIELD_REF_RemembersEndTag);
                    if (TARGET_FIELD_REF_RemembersEndTag)
                    {
                        s.BufferReserve(19);
                        if ((*(uint*)(s.m_pBuf + s.m_iBufPos) - 3080252U
                           | *(long*)(s.m_pBuf + s.m_iBufPos + 2) - 19985075538034772L
                           | *(long*)(s.m_pBuf + s.m_iBufPos + 6) - 19703441648779333L
                           | *(long*)(s.m_pBuf + s.m_iBufPos + 10) - 19140624838361161L
                          | *(long*)(s.m_pBuf + s.m_iBufPos + 14) - 19703544727863341L
                           )
                            != 0)
                        {
                            s.ErrorUnexpectedEndTag("TARGET-FIELD-REF");
                        }

                        s.m_iBufPos += 18;
                        if (*(ushort*)(s.m_pBuf + s.m_iBufPos) == '>') // test for ExpectEndTag
                        {
                            s.m_iBufPos += 1;
                        }
                        else
                        {
                            s.SkipThisEndTag();
                        }
                    }
                }
                s.m_iTagStack--;

                // Trailing whitespace is skipped, so the caller finds this element's end tag at
                // the current position.
                s.SkipWhitespace();
            }
            else
            {
                // Without content, only whitespace is skipped, and every child stays null.
                s.SkipWhitespace();
            }


            // The instance is returned with bScanEndTag still telling the caller whether to match
            // this element's closing tag.
            return data;
        }

        #endregion
    }
}
