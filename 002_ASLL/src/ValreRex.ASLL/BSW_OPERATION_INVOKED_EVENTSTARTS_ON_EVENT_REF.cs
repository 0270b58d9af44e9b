/*
 * Writes and parses two AUTOSAR reference element types. Each has an enumerated DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml calls
 * ARLIB.Check and then WriteXmlElement, which reserves writer capacity, writes the start tag,
 * attributes, escaped content and end tag, and adds a CRLF at the end. FromXml wraps a string in a
 * native scanner set up for one tag name and passes it to Scan. Scan reads the attributes with
 * unsafe pointer compares, rejects any attribute that appears twice and requires DEST, then reads
 * the element text. Scan is internal and takes an existing scanner; bScanEndTag tells the caller
 * whether a content part followed the start tag.
 */
using ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF;
using System;
using System.IO.Compression;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// AUTOSAR-TYPE BSW-OPERATION-INVOKED-EVENTSTARTS-ON-EVENT-REF<br/>
    /// </summary>
    public partial class BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF : ARRefBase
    {
        // Extended Attributes
        //-------------------------------------------------------------------------
        /// <summary>
        /// AR Type Reference Mode contextBswModuleTemplate
        /// </summary>
        public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }


        // Contents (EnumContent.cs)
        //-------------------------------------------------------------------------
        protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;


        // Contents (StringContent.cs)
        //-------------------------------------------------------------------------
        protected string m_Value;
        /// <summary>
        /// Text between the start and end tags. When null, the writer outputs an empty body. After
        /// parsing, it stays null if the element had no content part.
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        // Functions (ToXml.cs)
        //-------------------------------------------------------------------------
        /// <summary>
        /// ToXml
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Check
            ARLIB.Check();

            // Write
            WriteXmlElement(sbXml, sTag, sType);
            // ToXml adds this CRLF after each element; WriteXmlElement itself adds no line break.
            sbXml.Add('\r', '\n');
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// WriteXmlElement
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity
            int nLen =
                5 + sTag.Length +
                8 + 22 +
                5 + (this.m_S == null ? 0 : this.m_S.Length * 8) +
                5 + (this.m_T == null ? 0 : this.m_T.Length * 8) +
                8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) +
                19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) +
                9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) +
                46 + 12;

            // Capacity
            sbXml.Check((uint)nLen);

            // <x
            sbXml.Add('<');
            // The capacity reserved above is the sum of fixed per-attribute overheads plus 8 per
            // char of each non-null string. For example, with sTag "STARTS-ON-EVENT-REF" (19
            // chars) and every optional string null, the sum is 5+19+8+22+5+5+8+19+9+46+12 = 158.
            // A 10-char S adds 80 more.
            sbXml.Add(sTag);

            // xsi:type="BSW-OPERATION-INVOKED-EVENTSTARTS-ON-EVENT-REF"
            if (sType != "BSW-OPERATION-INVOKED-EVENTSTARTS-ON-EVENT-REF")
            {
                // xsi:type is written only when the caller's expected type name is different from
                // this class's name. An element written under its own declared type gets no type
                // attribute.
                sbXml.Add(" xsi:type=\"BSW-OPERATION-INVOKED-EVENTSTARTS-ON-EVENT-REF\"");
            }

            // DEST=
            sbXml.Add(" DEST=\"");
            // A name is looked up only for enum values below 4. Any larger value still writes the
            // DEST attribute, but with empty quotes.
            if ((int)this.m_DEST < 4)
            {
                sbXml.AddName(EnumNames.BSW_MODULE_ENTITY__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Add('"');

            // S=
            if (this.m_S != null)
            {
                sbXml.Add(" S=\"");
                // Attribute values go through AddEscaped, the same call used for the content
                // below.
                sbXml.AddEscaped(this.m_S);
                sbXml.Add('"');
            }

            // T=
            if (this.m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(this.m_T);
                sbXml.Add('"');
            }

            // BASE=
            if (this.m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(this.m_BASE);
                sbXml.Add('"');
            }

            // BLUEPRINT-VALUE=
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            // INDEX is handled like the other optional attributes. A null value leaves the
            // attribute out entirely; it is not written as empty quotes.
            if (this.m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(this.m_INDEX);
                sbXml.Add('"');
            }

            // >
            sbXml.Add('>');

            // {ContentString}
            if (this.m_Value != null)
            {
                // With null content, this still writes a separate start and end tag with nothing
                // between them, not a self-closing tag.
                sbXml.AddEscaped(this.m_Value);
            }

            // </x>
            sbXml.AddEndTag(sTag);
        }
        //-------------------------------------------------------------------------
        public static BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF FromXml
            (string sXml)
        {
            // Check
            ARLIB.Check();

            // Init
            unsafe
            {
                // Scanner
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "STARTS-ON-EVENT-REF", false))
                {
                    bool bScanEndTag;
                    // Scan's end-tag flag is dropped here and only the built object is returned.
                    // The using block disposes the scanner even if Scan throws.
                    return Scan(s, out bScanEndTag);
                }
            }
        }
        //-------------------------------------------------------------------------
        internal static unsafe BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Init
            BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF sr = new BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF();
            // Each attribute has its own flag so that a repeat can be reported as
            // Error.DoubleAttribute. bFound belongs to DEST, the only attribute checked as
            // mandatory after the loop.
            bool bFound = false;
            bool b0FoundT = false;
            bool b1FoundS = false;
            bool b2FoundBASE = false;
            bool b3_FoundBluePrintValue = false;
            bool b4FoundIndex = false;

            // Scanner
            while (true)
            {
                // Skip
                s.ScanSignificance();

                // Check Allocation
                s.Check(16);

                // [DEST]
                s.m_wLastStartTag = "DEST";
                // This test first compares a single char as a quick filter. It then subtracts a
                // packed 64-bit constant from four chars read at once and ORs in the difference of
                // the fifth char. The OR is zero only when every part matches exactly, so a
                // partial match fails. The longest read in this loop spans 16 chars, which matches
                // the Check(16) call above.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 69 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 23644254530502724) |
                    (long)((uint)(((char*)s.m_ptr)[s.m_nPos + 4] - 61))) == 0)
                {
                    // Skips the five matched chars so the value scan starts right after them.
                    s.m_nPos += 5;
                    // A second DEST in the same tag throws an exception instead of overwriting the
                    // first value.
                    if (bFound == true) { throw new XmlScanException(Error.DoubleAttribute, "DEST", s.m_Location); }
                    // ScanEnumeric matches the value against the same name table the writer uses,
                    // and the resulting integer is cast to the enum.
                    sr.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.ScanEnumeric(EnumNames.BSW_MODULE_ENTITY__SUBTYPES);
                    // Every match ends with continue, which restarts the loop. So attributes may
                    // appear in any order, and each pass tries every known name again.
                    bFound = true;

                    // Skip
                    continue;
                }

                // [S]
                s.m_wLastStartTag = "S";
                // S and T are each matched with one 32-bit read covering two chars, so the advance
                // below is 2.
                if (*(uint*)((char*)s.m_ptr + s.m_nPos) == 3997779)
                {
                    // found. Skip
                    s.m_nPos += 2;
                    if (b1FoundS == true) { throw new XmlScanException(Error.DoubleAttribute, "S", s.m_Location); }
                    sr.m_S = s.ScanString();
                    b1FoundS = true;

                    // Skip
                    continue;
                }

                // [T]
                s.m_wLastStartTag = "T";
                // This differs from the S test only in its constant. Duplicates of T are tracked
                // by their own flag.
                if (*(uint*)((char*)s.m_ptr + s.m_nPos) == 3997780)
                {
                    // found. Skip
                    s.m_nPos += 2;
                    if (b0FoundT == true) { throw new XmlScanException(Error.DoubleAttribute, "T", s.m_Location); }
                    sr.m_T = s.ScanString();
                    b0FoundT = true;

                    // Skip
                    continue;
                }

                // [BASE]
                s.m_wLastStartTag = "BASE";
                // BASE uses the same pattern as DEST: a one-char filter, a four-char packed
                // compare and a check of the fifth char, then an advance of 5.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 65 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 19422129879580738) |
                    (long)((uint)(((char*)s.m_ptr)[s.m_nPos + 4] - 61))) == 0)
                {
                    // found. Skip
                    s.m_nPos += 5;
                    if (b2FoundBASE == true) { throw new XmlScanException(Error.DoubleAttribute, "BASE", s.m_Location); }
                    sr.m_BASE = s.ScanString();
                    b2FoundBASE = true;

                    // Skip
                    continue;
                }

                // [BLUEPRINT-VALUE]
                s.m_wLastStartTag = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE needs four 64-bit reads at char offsets 0, 4, 8 and 12, which
                // together cover 16 chars. That is why the advance below is 16, and it is the
                // reason the loop checks for 16 chars of room.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 76 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 19422138470236226) |
                    ((*(long*)((char*)s.m_ptr + s.m_nPos + 4)) - 21955361721417808) |
                    ((*(long*)((char*)s.m_ptr + s.m_nPos + 8)) - 18296242856329300) |
                    ((*(long*)((char*)s.m_ptr + s.m_nPos + 12)) - 17170269937664076)) == 0)
                {
                    // found. Skip
                    s.m_nPos += 16;
                    if (b3_FoundBluePrintValue == true) { throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.m_Location); }
                    sr.m_BLUEPRINT_VALUE = s.ScanString();
                    b3_FoundBluePrintValue = true;

                    // Skip
                    continue;
                }

                // [INDEX]
                s.m_wLastStartTag = "INDEX";
                // INDEX combines one 64-bit read of four chars with a 32-bit read of the next two,
                // six chars in total, which matches the advance of 6.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 78 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 19422065455923273) |
                    ((long)((uint)(*(uint*)((char*)s.m_ptr + s.m_nPos + 4)) - 3997784))) == 0)
                {
                    // found. Skip
                    s.m_nPos += 6;
                    if (b4FoundIndex == true) { throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.m_Location); }
                    sr.m_INDEX = s.ScanString();
                    b4FoundIndex = true;

                    // Skip
                    continue;
                }

                // Scanned Terminal Tag > ?
                if (((char*)s.m_ptr)[s.m_nPos] == 62 ||
                    (*((char*)s.m_ptr + s.m_nPos) == 47 && *((char*)s.m_ptr + s.m_nPos + 1) == 62))
                {
                    // The loop ends only where the start tag ends, either at a single terminator
                    // char or at a two-char sequence ending in it. Any other unrecognised text
                    // goes to ScanUnknownAttribute and is skipped, not rejected.
                    break;
                }

                // Ignore Unknown
                s.ScanUnknownAttribute();
            }

            // Clear
            s.m_wLastStartTag = null;

            // Check
            if (bFound == false) { throw new XmlScanException(Error.MissingMandatoryAttribute, "BSW-OPERATION-INVOKED-EVENTSTARTS-ON-EVENT-REF", s.m_Location); }

            // Empty
            bScanEndTag = true;

            // Empty
            if (((char*)s.m_ptr)[s.m_nPos] == '>')
            {
                // When the start tag ends without an empty-element form, content and an end tag
                // follow, so bScanEndTag stays true.
                s.m_nPos++;
            }
            else
            {
                // Otherwise ScanEmptyEnd consumes the rest of the tag, and its result decides
                // whether content is read. When it returns false, m_Value stays null.
                bScanEndTag = s.ScanEmptyEnd();
            }

            // Contents
            if (bScanEndTag)
            {
                // Handle Mixed Contents
                string w = s.GetAggregatedContents();

                // Contents the scanner has already gathered come first, followed by the newly
                // scanned text, so mixed content ends up as one string.
                sr.m_Value = w + s.ScanContent();

                // Both branches end by skipping to the next significant position, which leaves the
                // scanner ready for the caller's next read.
                s.ScanSignificance();
            }
            else
            {
                // Skip Space
                s.ScanSignificance();
            }

            // DEST is always set when this returns, because a missing DEST throws. Optional
            // strings that were absent stay null.
            return sr;
        }
    }

    /// <summary>
    /// AUTOSAR-TYPE BSW-OPERATION-INVOKED-EVENTENTRY-REF
    /// </summary>
    public partial class BSW_OPERATION_INVOKED_EVENTENTRY_REF : ARRefBase
    {
        // Extended Attributes
        //-------------------------------------------------------------------------
        /// <summary>
        /// AR Type Reference Mode contextBswModuleTemplate
        /// </summary>
        public BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }


        // Contents (EnumContent.cs)
        //-------------------------------------------------------------------------
        protected BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM m_DEST;


        // Contents (StringContent.cs)
        //-------------------------------------------------------------------------
        protected string m_Value;
        /// <summary>
        /// Content text, with the same rules as the class above: null is written as an empty body
        /// and stays null after parsing a self-closing element.
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        // Functions (ToXml.cs)
        //-------------------------------------------------------------------------
        /// <summary>
        /// ToXml
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Check
            ARLIB.Check();

            // Write
            WriteXmlElement(sbXml, sTag, sType);
            // ToXml adds this CRLF after each element; WriteXmlElement itself adds no line break.
            sbXml.Add('\r', '\n');
        }
        //-------------------------------------------------------------------------
        /// <summary>
        /// WriteXmlElement
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity
            int nLen =
                5 + sTag.Length +
                8 + 30 +
                5 + (this.m_S == null ? 0 : this.m_S.Length * 8) +
                5 + (this.m_T == null ? 0 : this.m_T.Length * 8) +
                8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) +
                19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) +
                9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) +
                36 + 12;

            // Capacity
            sbXml.Check((uint)nLen);

            // <x
            sbXml.Add('<');
            // With sTag "ENTRY-REF" (9 chars) and every optional string null, the reserve above is
            // 5+9+8+30+5+5+8+19+9+36+12 = 146. Each non-null string adds 8 per char.
            sbXml.Add(sTag);

            // xsi:type="BSW-OPERATION-INVOKED-EVENTENTRY-REF"
            if (sType != "BSW-OPERATION-INVOKED-EVENTENTRY-REF")
            {
                // As in the class above, xsi:type is written only when the caller expects a
                // different type name.
                sbXml.Add(" xsi:type=\"BSW-OPERATION-INVOKED-EVENTENTRY-REF\"");
            }

            // DEST=
            sbXml.Add(" DEST=\"");
            // The bound here is 1, so only value 0 has a name looked up. Any other value writes
            // DEST with empty quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.AddName(EnumNames.BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Add('"');

            // S=
            if (this.m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(this.m_S);
                sbXml.Add('"');
            }

            // T=
            if (this.m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(this.m_T);
                sbXml.Add('"');
            }

            // BASE=
            if (this.m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(this.m_BASE);
                sbXml.Add('"');
            }

            // BLUEPRINT-VALUE=
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(this.m_INDEX);
                sbXml.Add('"');
            }

            // >
            sbXml.Add('>');

            // {ContentString}
            if (this.m_Value != null)
            {
                // Null content leaves an empty body between separate start and end tags.
                sbXml.AddEscaped(this.m_Value);
            }

            // </x>
            sbXml.AddEndTag(sTag);
        }
        //-------------------------------------------------------------------------
        public static BSW_OPERATION_INVOKED_EVENTENTRY_REF FromXml
            (string sXml)
        {
            // Check
            ARLIB.Check();

            // Init
            unsafe
            {
                // Scanner
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ENTRY-REF", false))
                {
                    bool bScanEndTag;
                    // The scanner is set up for the "ENTRY-REF" tag name. The end-tag flag from
                    // Scan is dropped, and disposal still happens if Scan throws.
                    return Scan(s, out bScanEndTag);
                }
            }
        }
        //-------------------------------------------------------------------------
        internal static unsafe BSW_OPERATION_INVOKED_EVENTENTRY_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Init
            BSW_OPERATION_INVOKED_EVENTENTRY_REF sr = new BSW_OPERATION_INVOKED_EVENTENTRY_REF();
            // Each attribute has its own flag so that a repeat throws Error.DoubleAttribute.
            // bFound, for DEST, is the only flag checked after the loop.
            bool bFound = false;
            bool b0FoundT = false;
            bool b1FoundS = false;
            bool b2FoundBASE = false;
            bool b3_FoundBluePrintValue = false;
            bool b4FoundIndex = false;

            // Scanner
            while (true)
            {
                // Skip
                s.ScanSignificance();

                // Check Allocation
                s.Check(16);

                // [DEST]
                s.m_wLastStartTag = "DEST";
                // The attribute tests here are the same packed compares as in the class above.
                // Only the enum table and the cast used for DEST are different.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 69 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 23644254530502724) |
                    (long)((uint)(((char*)s.m_ptr)[s.m_nPos + 4] - 61))) == 0)
                {
                    s.m_nPos += 5;
                    if (bFound == true) { throw new XmlScanException(Error.DoubleAttribute, "DEST", s.m_Location); }
                    // The value is matched against the client-server entry name table, the same
                    // table the writer indexes.
                    sr.m_DEST = (BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM)s.ScanEnumeric(EnumNames.BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES);
                    bFound = true;

                    // Skip
                    continue;
                }

                // [S]
                s.m_wLastStartTag = "S";
                if (*(uint*)((char*)s.m_ptr + s.m_nPos) == 3997779)
                {
                    // found. Skip
                    s.m_nPos += 2;
                    if (b1FoundS == true) { throw new XmlScanException(Error.DoubleAttribute, "S", s.m_Location); }
                    sr.m_S = s.ScanString();
                    b1FoundS = true;

                    // Skip
                    continue;
                }

                // [T]
                s.m_wLastStartTag = "T";
                if (*(uint*)((char*)s.m_ptr + s.m_nPos) == 3997780)
                {
                    // found. Skip
                    s.m_nPos += 2;
                    if (b0FoundT == true) { throw new XmlScanException(Error.DoubleAttribute, "T", s.m_Location); }
                    sr.m_T = s.ScanString();
                    b0FoundT = true;

                    // Skip
                    continue;
                }

                // [BASE]
                s.m_wLastStartTag = "BASE";
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 65 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 19422129879580738) |
                    (long)((uint)(((char*)s.m_ptr)[s.m_nPos + 4] - 61))) == 0)
                {
                    // found. Skip
                    s.m_nPos += 5;
                    if (b2FoundBASE == true) { throw new XmlScanException(Error.DoubleAttribute, "BASE", s.m_Location); }
                    sr.m_BASE = s.ScanString();
                    b2FoundBASE = true;

                    // Skip
                    continue;
                }

                // [BLUEPRINT-VALUE]
                s.m_wLastStartTag = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 chars, which matches both the advance of 16 and the
                // Check(16) call.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 76 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 19422138470236226) |
                    ((*(long*)((char*)s.m_ptr + s.m_nPos + 4)) - 21955361721417808) |
                    ((*(long*)((char*)s.m_ptr + s.m_nPos + 8)) - 18296242856329300) |
                    ((*(long*)((char*)s.m_ptr + s.m_nPos + 12)) - 17170269937664076)) == 0)
                {
                    // found. Skip
                    s.m_nPos += 16;
                    if (b3_FoundBluePrintValue == true) { throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.m_Location); }
                    sr.m_BLUEPRINT_VALUE = s.ScanString();
                    b3_FoundBluePrintValue = true;

                    // Skip
                    continue;
                }

                // [INDEX]
                s.m_wLastStartTag = "INDEX";
                // Six chars in total are matched: one 64-bit read plus one 32-bit read.
                if ((long)((char*)s.m_ptr)[s.m_nPos + 1] == 78 &&
                    (((*(long*)((char*)s.m_ptr + s.m_nPos)) - 19422065455923273) |
                    ((long)((uint)(*(uint*)((char*)s.m_ptr + s.m_nPos + 4)) - 3997784))) == 0)
                {
                    // found. Skip
                    s.m_nPos += 6;
                    if (b4FoundIndex == true) { throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.m_Location); }
                    sr.m_INDEX = s.ScanString();
                    b4FoundIndex = true;

                    // Skip
                    continue;
                }

                // Scanned Terminal Tag > ?
                if (((char*)s.m_ptr)[s.m_nPos] == 62 ||
                    (*((char*)s.m_ptr + s.m_nPos) == 47 && *((char*)s.m_ptr + s.m_nPos + 1) == 62))
                {
                    // The loop stops at the end of the start tag. Attributes it does not recognise
                    // are skipped by ScanUnknownAttribute.
                    break;
                }

                // Ignore Unknown
                s.ScanUnknownAttribute();
            }

            // Clear
            s.m_wLastStartTag = null;

            // Check
            if (bFound == false) { throw new XmlScanException(Error.MissingMandatoryAttribute, "BSW-OPERATION-INVOKED-EVENTENTRY-REF", s.m_Location); }

            // Empty
            bScanEndTag = true;

            // Empty
            if (((char*)s.m_ptr)[s.m_nPos] == '>')
            {
                // A plain end of the start tag means a content part follows, so bScanEndTag stays
                // true.
                s.m_nPos++;
            }
            else
            {
                // For the empty-element end, ScanEmptyEnd's result decides whether content is
                // read. When it returns false, m_Value stays null.
                bScanEndTag = s.ScanEmptyEnd();
            }

            // Contents
            if (bScanEndTag)
            {
                // Handle Mixed Contents
                string w = s.GetAggregatedContents();

                // Contents already gathered by the scanner come first, followed by the newly
                // scanned text.
                sr.m_Value = w + s.ScanContent();

                s.ScanSignificance();
            }
            else
            {
                // Skip Space
                s.ScanSignificance();
            }

            // On return DEST is always set; absent optional strings remain null.
            return sr;
        }
    }
}
