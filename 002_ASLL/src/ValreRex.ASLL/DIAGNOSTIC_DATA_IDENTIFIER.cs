/*
 * Converts a diagnostic data identifier element to and from XML text. ToXml and WriteXml write the
 * S, T and UUID attributes and then each non-null child in a fixed sequence, handing every child
 * to that child type's own ToXml. ReadFrom moves a scanner over the same sequence: it reads
 * attributes in any order, but reads children only in the order they are written. Element and
 * attribute names are matched by reading raw UTF-16 code units from the scanner buffer through
 * three unsafe helpers and comparing them with packed constants. The scanner's Position, Depth and
 * TagStack are shared state that every step either advances or restores.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER;
namespace ValreRex.ASLL
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Text;
    using global::ValreRex.Xml.Helper;

    /// <summary>
    /// Adds its own child elements to those inherited from ARIdentifiable; the S, T, UUID, short
    /// name, long name, description, category, admin data, introduction and annotations fields used
    /// below are not declared here, so they come from the base class. A null field means the
    /// element is absent: WriteXml omits it, and ReadFrom leaves it null when the element is not
    /// found.
    /// </summary>
    public class DIAGNOSTIC_DATA_IDENTIFIER : ARIdentifiable
    {
        /// <summary>
        /// Written as SHORT-NAME-FRAGMENTS without a type argument; on read it is optional and must
        /// come directly after SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Written and read as VARIATION-POINT, placed after ANNOTATIONS and before ID.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT
        {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Written and read as ID with the type name POSITIVE-INTEGER-VALUE-VARIATION-POINT;
        /// optional.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_ID;

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT ID
        {
            get {
                return m_ID;
            }
            set {
                m_ID = value;
            }
        }

        /// <summary>
        /// Written as DATA-ELEMENTS without a type argument, the same way as the fragments list;
        /// optional.
        /// </summary>
        protected DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS m_DATA_ELEMENTS;

        public DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS DATA_ELEMENTS
        {
            get {
                return m_DATA_ELEMENTS;
            }
            set {
                m_DATA_ELEMENTS = value;
            }
        }

        /// <summary>
        /// Written and read as DID-SIZE with the type POSITIVE-INTEGER; optional.
        /// </summary>
        protected POSITIVE_INTEGER m_DID_SIZE;

        public POSITIVE_INTEGER DID_SIZE
        {
            get {
                return m_DID_SIZE;
            }
            set {
                m_DID_SIZE = value;
            }
        }

        /// <summary>
        /// Written and read as REPRESENTS-VIN with the type BOOLEAN; optional.
        /// </summary>
        protected BOOLEAN m_REPRESENTS_VIN;

        public BOOLEAN REPRESENTS_VIN
        {
            get {
                return m_REPRESENTS_VIN;
            }
            set {
                m_REPRESENTS_VIN = value;
            }
        }

        /// <summary>
        /// Written and read as SUPPORT-INFO-BYTE, the last child in the sequence; optional.
        /// </summary>
        protected DIAGNOSTIC_SUPPORT_INFO_BYTE m_SUPPORT_INFO_BYTE;

        public DIAGNOSTIC_SUPPORT_INFO_BYTE SUPPORT_INFO_BYTE
        {
            get {
                return m_SUPPORT_INFO_BYTE;
            }
            set {
                m_SUPPORT_INFO_BYTE = value;
            }
        }

        /// <summary>
        /// Public entry for writing one element; sTag is the element name to emit and sType is the
        /// type the caller expects, which decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced; ToXml and FromXml both call it, while WriteXml
            // and ReadFrom do not.
            LicenseGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // WriteXml stops right after the closing tag, so the trailing line break is added only
            // on this public path.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child in the same order
        /// ReadFrom expects, then the end tag. Changing this order without changing ReadFrom would
        /// give output that ReadFrom cannot read back fully.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the reservation from the tag length and the three attribute lengths, allowing
            // eight units per attribute character. Example: tag "DIAGNOSTIC-DATA-IDENTIFIER" (26
            // characters), S and T null, UUID of 10 characters gives 5+26+5+0+5+0+8+80+26+12 =
            // 167.
            var lLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 26 + 12;
            // Reserves space before the appends; child content is not counted, so the writer may
            // still need to grow later.
            sbXml.Reserve((uint)lLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expected a different type name. For
            // example, when a base-typed slot holds this element, the attribute names the actual
            // type; when the expected type matches, it is left out.
            if (sType != "DIAGNOSTIC-DATA-IDENTIFIER")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER\"");
            }
            // Attribute values go through AppendEscaped, while fixed markup is appended directly.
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
            // Ends the start tag and begins a new line before the children; a start tag is always
            // written in full, even when there are no children.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is written only when set, although ReadFrom throws when it is missing, so
            // an object without it cannot be read back.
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
            if (m_ID != null)
            {
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_DATA_ELEMENTS != null)
            {
                m_DATA_ELEMENTS.ToXml(sbXml, "DATA-ELEMENTS");
            }
            if (m_DID_SIZE != null)
            {
                m_DID_SIZE.ToXml(sbXml, "DID-SIZE", "POSITIVE-INTEGER");
            }
            if (m_REPRESENTS_VIN != null)
            {
                m_REPRESENTS_VIN.ToXml(sbXml, "REPRESENTS-VIN", "BOOLEAN");
            }
            if (m_SUPPORT_INFO_BYTE != null)
            {
                m_SUPPORT_INFO_BYTE.ToXml(sbXml, "SUPPORT-INFO-BYTE", "DIAGNOSTIC-SUPPORT-INFO-BYTE");
            }
            // Closes the element with the same sTag used for the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root element is expected to be
        /// DIAGNOSTIC-DATA-IDENTIFIER.
        /// </summary>
        public static DIAGNOSTIC_DATA_IDENTIFIER FromXml(string sXml)
        {
            LicenseGuard.Check();
            // The scanner is disposed when parsing returns or throws; the third argument is passed
            // as false.
            using (var lScanner = new XmlScanner(sXml, "DIAGNOSTIC-DATA-IDENTIFIER", false))
            {
                // The end-tag flag is discarded, so this method does not itself check the root
                // element's closing tag.
                return ReadFrom(lScanner, out var _);
            }
        }

        /// <summary>
        /// Reads one element, starting with the cursor just past the element name in its start tag.
        /// bScanEndTag reports whether the element has content and a closing tag that the caller
        /// must still check, which is exactly how this method treats each child's flag further
        /// down.
        /// </summary>
        internal static DIAGNOSTIC_DATA_IDENTIFIER ReadFrom(XmlScanner s, out bool bScanEndTag)
        {
            // Fields that never match stay null; the result holds only what was found.
            DIAGNOSTIC_DATA_IDENTIFIER lObject = new DIAGNOSTIC_DATA_IDENTIFIER();
            // These flags track which attributes have been seen, so that a repeated attribute can
            // be rejected.
            bool blS = false;
            bool blT = false;
            bool blUuid = false;
            // Each pass either reads one known attribute, skips one unknown attribute, or leaves
            // the loop at the end of the start tag. The three attributes can therefore appear in
            // any order.
            for (; ; )
            {
                // Whitespace is skipped before the comparisons, because they test the exact code
                // units at the cursor.
                s.SkipWhitespace();
                // Five units cover the widest read in this loop, the UUID test: LongAt(s, 0)
                // covers units 0–3 and CharAt(s, 4) covers unit 4.
                s.EnsureAvailable(5);
                // CurrentAttribute is set to the name being tested before each test, so the
                // scanner always holds the attribute tried last.
                s.CurrentAttribute = "S";
                // UIntAt compares two code units at once against a packed constant; a match moves
                // the cursor past those two units.
                if (UIntAt(s, 0) == 3997779u)
                {
                    s.Position = s.Position + 2u;
                    // A second occurrence throws a duplicate-attribute error instead of
                    // overwriting the first value.
                    if (blS)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "S", s.Location);
                    }
                    lObject.m_S = s.ReadAttributeValue();
                    blS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (UIntAt(s, 0) == 3997780u)
                {
                    s.Position = s.Position + 2u;
                    if (blT)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "T", s.Location);
                    }
                    lObject.m_T = s.ReadAttributeValue();
                    blT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // A cheap single-unit test comes first and rejects most input. Then four units
                // (LongAt) and a fifth unit are each subtracted from their constants and ORed
                // together; the result is zero only when all five units match. The
                // (long)(ulong)(uint) cast zero-extends the last difference, so a nonzero value
                // cannot cancel out.
                if (CharAt(s, 0) == 85 && ((LongAt(s, 0) - 19140611954507861L) | (long)(ulong)(uint)(CharAt(s, 4) - 61)) == 0L)
                {
                    s.Position = s.Position + 5u;
                    if (blUuid)
                    {
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "UUID", s.Location);
                    }
                    lObject.m_UUID = s.ReadAttributeValue();
                    blUuid = true;
                    continue;
                }
                // The loop ends on either of the two start-tag terminators tested here, one a
                // single unit and the other two units; anything else is treated as an attribute.
                if (CharAt(s, 0) == 62 || CharAt(s, 0) == 47 && CharAt(s, 1) == 62)
                {
                    break;
                }
                // An attribute that is not S, T or UUID is passed over and its value is dropped.
                s.SkipAttribute();
            }
            // Cleared so that later errors are not attributed to the last attribute tried.
            s.CurrentAttribute = null;
            // This default applies when the single-unit terminator is found; the other form lets
            // ScanStartTagEnd decide.
            bScanEndTag = true;
            if (CharAt(s, 0) == 62)
            {
                s.Position++;
            }
            else
            {
                // ScanStartTagEnd's result decides whether children are read; when it is false, no
                // child is read.
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Each child below follows the same pattern: skip whitespace, push the expected name
            // on the tag stack, test the opening tag, delegate to the child's ReadFrom, check the
            // closing tag if that child reported one, then pop the level.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth is raised for the child level and lowered again after every child, so it
                // returns to its entry value before the next child.
                s.Depth++;
                // The stack slot for the child level names the element being tried, and each
                // following child overwrites it.
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve units are the furthest unit the test touches plus one: LongAt(s, 1) and
                // LongAt(s, 5) cover units 1–8, UIntAt(s, 9) covers units 9–10, and IsNameEnd(11u)
                // looks at unit 11.
                s.EnsureAvailable(12);
                // This combines a per-unit check with a subtract-and-OR over the rest of the name,
                // and the whole result must be zero. IsNameEnd stops a longer element name that
                // shares the prefix, such as SHORT-NAME-FRAGMENTS, from matching here.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && ((LongAt(s, 1) - 23081287397408851L) | (LongAt(s, 5) - 18296208496590932L) | (long)(ulong)(UIntAt(s, 9) - 4522061u)) == 0L && s.IsNameEnd(11u))
                {
                    // Moves past the opening part of the tag so the child reader starts at its own
                    // attributes.
                    s.Position = s.Position + 11u;
                    lObject.m_SHORT_NAME = IDENTIFIER.ReadFrom(s, out var sSubNodeTag);
                    // The closing tag is verified only when the child said it has one; a
                    // self-closed child has nothing more to consume.
                    if (sSubNodeTag)
                    {
                        // Thirteen units: the comparison covers units 0–11, and after the cursor
                        // moves 12 units, CharAt reads unit 12.
                        s.EnsureAvailable(13);
                        // On a mismatch, ReportEndTagMismatch is called and the code then moves
                        // forward by the expected length anyway; whether parsing stops depends on
                        // that method.
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 23081287397408851L) | (LongAt(s, 6) - 18296208496590932L) | (long)(ulong)(UIntAt(s, 10) - 4522061u)) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        s.Position = s.Position + 12u;
                        // If the closing tag ends immediately, one unit is consumed; otherwise
                        // SkipToTagClose moves past whatever comes before the tag end, such as
                        // whitespace.
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child in this method; every later child is
                    // optional and is simply left null when its test fails.
                    throw new XmlScanException(Error.ERR_MANDATORY_ELEMENT_NOT_FOUND, "SHORT-NAME", s.Location);
                }
                // The level is popped before the next child, so a failed test leaves no stack
                // depth behind.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureAvailable(22);
                // An optional child: when the test fails, the cursor stays where it is and the
                // next expected child is tested at the same spot. An element that appears out of
                // the written order is therefore not read by this method.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && ((LongAt(s, 1) - 23081287397408851L) | (LongAt(s, 5) - 18296208496590932L) | (LongAt(s, 9) - 19703441647796301L) | (LongAt(s, 13) - 21673878153658450L) | (LongAt(s, 17) - 23362783849349189L)) == 0L && s.IsNameEnd(21u))
                {
                    s.Position = s.Position + 21u;
                    lObject.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(23);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 23081287397408851L) | (LongAt(s, 6) - 18296208496590932L) | (LongAt(s, 10) - 19703441647796301L) | (LongAt(s, 14) - 21673878153658450L) | (LongAt(s, 18) - 23362783849349189L)) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position = s.Position + 22u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.EnsureAvailable(11);
                // This test uses the same zero-only-on-full-match OR form, with a single-unit
                // difference at offset 9 closing the name before IsNameEnd(10u).
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 76 && ((LongAt(s, 1) - 19985058359083084L) | (LongAt(s, 5) - 21673852384706605L) | (long)(ulong)(uint)(CharAt(s, 9) - 69)) == 0L && s.IsNameEnd(10u))
                {
                    s.Position = s.Position + 10u;
                    lObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(12);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 19985058359083084L) | (LongAt(s, 6) - 21673852384706605L) | (long)(ulong)(uint)(CharAt(s, 10) - 69)) != 0L)
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.Position = s.Position + 11u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "DESC";
                s.EnsureAvailable(6);
                // A short name fits in one LongAt after the leading units, so there is only one
                // difference to test.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 68 && (LongAt(s, 1) - 18859179926421572L) == 0L && s.IsNameEnd(5u))
                {
                    s.Position = s.Position + 5u;
                    lObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(7);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 18859179926421572L)) != 0L)
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        s.Position = s.Position + 6u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "CATEGORY";
                s.EnsureAvailable(10);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 67 && ((LongAt(s, 1) - 19422134174548035L) | (LongAt(s, 5) - 25051625119744071L)) == 0L && s.IsNameEnd(9u))
                {
                    s.Position = s.Position + 9u;
                    lObject.m_CATEGORY = CATEGORY_STRING.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(11);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 19422134174548035L) | (LongAt(s, 6) - 25051625119744071L)) != 0L)
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.Position = s.Position + 10u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.EnsureAvailable(12);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 65 && ((LongAt(s, 1) - 20548004016816193L) | (LongAt(s, 5) - 18296165546917966L) | (long)(ulong)(UIntAt(s, 9) - 4259924u)) == 0L && s.IsNameEnd(11u))
                {
                    s.Position = s.Position + 11u;
                    lObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(13);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 20548004016816193L) | (LongAt(s, 6) - 18296165546917966L) | (long)(ulong)(UIntAt(s, 10) - 4259924u)) != 0L)
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position = s.Position + 12u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.EnsureAvailable(14);
                // Three overlapping long reads cover units 1–12, and IsNameEnd(13u) checks the
                // unit after the name.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 73 && ((LongAt(s, 1) - 23081308872638537L) | (LongAt(s, 5) - 18859188516290639L) | (LongAt(s, 9) - 21955387490631764L)) == 0L && s.IsNameEnd(13u))
                {
                    s.Position = s.Position + 13u;
                    lObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(15);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 23081308872638537L) | (LongAt(s, 6) - 18859188516290639L) | (LongAt(s, 10) - 21955387490631764L)) != 0L)
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        s.Position = s.Position + 14u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.EnsureAvailable(13);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 65 && ((LongAt(s, 1) - 22236858172702785L) | (LongAt(s, 5) - 20548034081390676L) | (long)(ulong)(UIntAt(s, 9) - 5111887u) | (long)(ulong)(uint)(CharAt(s, 11) - 83)) == 0L && s.IsNameEnd(12u))
                {
                    s.Position = s.Position + 12u;
                    lObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(14);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 22236858172702785L) | (LongAt(s, 6) - 20548034081390676L) | (long)(ulong)(UIntAt(s, 10) - 5111887u) | (long)(ulong)(uint)(CharAt(s, 12) - 83)) != 0L)
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position = s.Position + 13u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.EnsureAvailable(17);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 86 && ((LongAt(s, 1) - 20548025491456086L) | (LongAt(s, 5) - 22236836698259521L) | (LongAt(s, 9) - 22236866760474702L) | (long)(ulong)(UIntAt(s, 13) - 5111881u) | (long)(ulong)(uint)(CharAt(s, 15) - 84)) == 0L && s.IsNameEnd(16u))
                {
                    s.Position = s.Position + 16u;
                    lObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(18);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 20548025491456086L) | (LongAt(s, 6) - 22236836698259521L) | (LongAt(s, 10) - 22236866760474702L) | (long)(ulong)(UIntAt(s, 14) - 5111881u) | (long)(ulong)(uint)(CharAt(s, 16) - 84)) != 0L)
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position = s.Position + 17u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ID";
                s.EnsureAvailable(4);
                // The name is short enough that one two-unit comparison is enough after the first
                // unit.
                if (CharAt(s, 0) == 60 && UIntAt(s, 1) == 4456521u && s.IsNameEnd(3u))
                {
                    s.Position = s.Position + 3u;
                    lObject.m_ID = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(5);
                        // Here the closing tag is checked with two direct comparisons joined by OR
                        // instead of the subtract-and-OR form; either mismatch reports.
                        if (UIntAt(s, 0) != 3080252u || UIntAt(s, 2) != 4456521u)
                        {
                            s.ReportEndTagMismatch("ID");
                        }
                        s.Position = s.Position + 4u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "DATA-ELEMENTS";
                s.EnsureAvailable(15);
                // This uses the same pattern as the other list children; the list reader is
                // responsible for its own items.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 68 && ((LongAt(s, 1) - 18296234267705412L) | (LongAt(s, 5) - 19422099815071789L) | (LongAt(s, 9) - 23644233055666253L) | (long)(ulong)(uint)(CharAt(s, 13) - 83)) == 0L && s.IsNameEnd(14u))
                {
                    s.Position = s.Position + 14u;
                    lObject.m_DATA_ELEMENTS = DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(16);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 18296234267705412L) | (LongAt(s, 6) - 19422099815071789L) | (LongAt(s, 10) - 23644233055666253L) | (long)(ulong)(uint)(CharAt(s, 14) - 83)) != 0L)
                        {
                            s.ReportEndTagMismatch("DATA-ELEMENTS");
                        }
                        s.Position = s.Position + 15u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "DID-SIZE";
                s.EnsureAvailable(10);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 68 && ((LongAt(s, 1) - 12666666014539844L) | (LongAt(s, 5) - 19422159944876115L)) == 0L && s.IsNameEnd(9u))
                {
                    s.Position = s.Position + 9u;
                    lObject.m_DID_SIZE = POSITIVE_INTEGER.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(11);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 12666666014539844L) | (LongAt(s, 6) - 19422159944876115L)) != 0L)
                        {
                            s.ReportEndTagMismatch("DID-SIZE");
                        }
                        s.Position = s.Position + 10u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "REPRESENTS-VIN";
                s.EnsureAvailable(16);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 82 && ((LongAt(s, 1) - 23081291692179538L) | (LongAt(s, 5) - 21955344541614149L) | (LongAt(s, 9) - 24207041276084308L) | (long)(ulong)(UIntAt(s, 13) - 5111881u)) == 0L && s.IsNameEnd(15u))
                {
                    s.Position = s.Position + 15u;
                    lObject.m_REPRESENTS_VIN = BOOLEAN.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(17);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 23081291692179538L) | (LongAt(s, 6) - 21955344541614149L) | (LongAt(s, 10) - 24207041276084308L) | (long)(ulong)(UIntAt(s, 14) - 5111881u)) != 0L)
                        {
                            s.ReportEndTagMismatch("REPRESENTS-VIN");
                        }
                        s.Position = s.Position + 16u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "SUPPORT-INFO-BYTE";
                s.EnsureAvailable(19);
                // Nineteen units are ensured because the last single-unit check reads unit 17 and
                // IsNameEnd reads unit 18.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && ((LongAt(s, 1) - 22518341739806803L) | (LongAt(s, 5) - 12666734734606415L) | (LongAt(s, 9) - 22236823812964425L) | (LongAt(s, 13) - 23644280300109869L) | (long)(ulong)(uint)(CharAt(s, 17) - 69)) == 0L && s.IsNameEnd(18u))
                {
                    s.Position = s.Position + 18u;
                    lObject.m_SUPPORT_INFO_BYTE = DIAGNOSTIC_SUPPORT_INFO_BYTE.ReadFrom(s, out var sSubNodeTag);
                    if (sSubNodeTag)
                    {
                        s.EnsureAvailable(20);
                        if (((long)(ulong)(UIntAt(s, 0) - 3080252u) | (LongAt(s, 2) - 22518341739806803L) | (LongAt(s, 6) - 12666734734606415L) | (LongAt(s, 10) - 22236823812964425L) | (LongAt(s, 14) - 23644280300109869L) | (long)(ulong)(uint)(CharAt(s, 18) - 69)) != 0L)
                        {
                            s.ReportEndTagMismatch("SUPPORT-INFO-BYTE");
                        }
                        s.Position = s.Position + 19u;
                        if (CharAt(s, 0) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // After the last child the level is restored and trailing whitespace is skipped,
                // leaving the cursor at the parent's closing tag for the caller to verify.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // The element had no content, so only whitespace is consumed and all child fields
                // stay null.
                s.SkipWhitespace();
            }
            // Returned even when only attributes were read; no check here requires SHORT-NAME
            // unless content was present.
            return lObject;
        }

        /// <summary>
        /// Reads one UTF-16 code unit at Position+offset; the byte address is the unit index times
        /// two. No bounds check is made here, so callers first call EnsureAvailable to cover every
        /// offset they read.
        /// </summary>
        private static unsafe ushort CharAt(XmlScanner s, uint offset)
        {
            return *(ushort*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Reads two adjacent code units as a single 32-bit value, in the machine's byte order, so
        /// one comparison tests two characters.
        /// </summary>
        private static unsafe uint UIntAt(XmlScanner s, uint offset)
        {
            return *(uint*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Reads four adjacent code units as a single 64-bit value; the reads need not be aligned,
        /// and offsets overlap freely between calls.
        /// </summary>
        private static unsafe long LongAt(XmlScanner s, uint offset)
        {
            return *(long*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
        }
    }
}
