/*
 * Reads and writes one XML element with the attributes S, T and UUID and up to thirteen child
 * elements in a fixed order, keeping each child in a field of the object. ToXml writes the start
 * tag, then each non-null child in the same order that FromXml later expects, then the end tag.
 * FromXml(string) wraps the text in an XmlStreamScanner and passes it to the internal FromXml.
 * That method loops over attributes, then tries each child once, in order, by comparing raw
 * characters at the scanner position with packed constants, and delegates each match to that child
 * type's own FromXml. Tag_Level and Tag_Path on the shared scanner are raised and lowered around
 * every child attempt.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // Version 49.0.0.0

    public partial class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS : ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. When it is null, ToXmlInternal writes no element
        /// for it, and FromXml leaves it null if the child is not found at its place in the order.
        /// </summary>
        protected SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        public SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Holds the ELEMENT-PROPSS child, which is written and read between ANNOTATIONS and
        /// SAFE-TRANSLATION.
        /// </summary>
        protected SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS m_ELEMENT_PROPSS = null;
        public SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS ELEMENT_PROPSS
        {
            get { return m_ELEMENT_PROPSS; }
            set { m_ELEMENT_PROPSS = value; }
        }

        /// <summary>
        /// SAFE-TRANSLATION is held as a BOOLEAN object rather than a bool, so null can mark the
        /// element as absent. It is written and read with the type name BOOLEAN.
        /// </summary>
        protected BOOLEAN m_SAFE_TRANSLATION = null;
        public BOOLEAN SAFE_TRANSLATION
        {
            get { return m_SAFE_TRANSLATION; }
            set { m_SAFE_TRANSLATION = value; }
        }

        /// <summary>
        /// Same shape as SAFE-TRANSLATION, but with its own field and tag. Both values are parsed
        /// by BOOLEAN.FromXml.
        /// </summary>
        protected BOOLEAN m_SECURE_TRANSLATION = null;
        public BOOLEAN SECURE_TRANSLATION
        {
            get { return m_SECURE_TRANSLATION; }
            set { m_SECURE_TRANSLATION = value; }
        }

        /// <summary>
        /// Written and read after SECURE-TRANSLATION and before TRANSLATION-TARGET-IREF.
        /// ToXmlInternal and FromXml must keep this position in step.
        /// </summary>
        protected SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS m_SERVICE_ELEMENT_MAPPING_REFS = null;
        public SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS SERVICE_ELEMENT_MAPPING_REFS
        {
            get { return m_SERVICE_ELEMENT_MAPPING_REFS; }
            set { m_SERVICE_ELEMENT_MAPPING_REFS = value; }
        }

        /// <summary>
        /// Holds TRANSLATION-TARGET-IREF, the last child in both the write order and the read
        /// order.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_TRANSLATION_TARGET_IREF = null;
        public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF TRANSLATION_TARGET_IREF
        {
            get { return m_TRANSLATION_TARGET_IREF; }
            set { m_TRANSLATION_TARGET_IREF = value; }
        }

        /// <summary>
        /// Write object instance in XML
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // RuntimeGuard.Check runs before any output is written, just as it runs before
            // scanning in FromXml(string).
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            // The line break follows the end tag here but not in ToXmlInternal, so code that calls
            // ToXmlInternal directly decides what comes after the element.
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the start tag, the children and the end tag with no trailing line break. sType is
        /// the type name the caller expects at this position, and its only effect is to decide
        /// whether xsi:type is emitted.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start-tag length from fixed pieces (5, 5, 5, 8 and the trailing
            // 21+17+12), plus the tag length, plus eight units per character of S, T and UUID.
            // Example: sTag of 10 characters, S and T null and a 36-character UUID gives
            // 5+10+5+0+5+0+8+288+50 = 371.
            int iBufferSize = 5 + sTag.Length + 5 +
                (m_S == null ? 0 : m_S.Length) * 8 + 5 +
                (m_T == null ? 0 : m_T.Length) * 8 + 8 +
                (m_UUID == null ? 0 : m_UUID.Length) * 8 +
                21 + 17 + 12
                ;
            // The estimate is reserved before any append. Child elements are not part of this
            // estimate.
            sbXml.EnsureCapacity((uint)iBufferSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's expected type name differs from this type's
            // name. Passing exactly that name suppresses the attribute.
            if (sType != "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS") sbXml.Append(" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS\"");
            // Each attribute is written only when its field is non-null, and its value goes
            // through AppendEscaped. An empty string still produces an empty attribute.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); };
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); };
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); };
            // The start tag is closed with a line break even when no child follows, so the element
            // is never written in self-closing form.
            sbXml.Append(">\r\n");
            // Children are written in the order that FromXml tries them. FromXml only moves
            // forward, so a child written out of this order would not be matched when it is read
            // back.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // List-like children such as SHORT-NAME-FRAGMENTS, ANNOTATIONS, ELEMENT-PROPSS and
            // SERVICE-ELEMENT-MAPPING-REFS are passed only a tag, with no type name.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_ELEMENT_PROPSS != null) m_ELEMENT_PROPSS.ToXml(sbXml, "ELEMENT-PROPSS");
            if (m_SAFE_TRANSLATION != null) m_SAFE_TRANSLATION.ToXml(sbXml, "SAFE-TRANSLATION", "BOOLEAN");
            if (m_SECURE_TRANSLATION != null) m_SECURE_TRANSLATION.ToXml(sbXml, "SECURE-TRANSLATION", "BOOLEAN");
            if (m_SERVICE_ELEMENT_MAPPING_REFS != null) m_SERVICE_ELEMENT_MAPPING_REFS.ToXml(sbXml, "SERVICE-ELEMENT-MAPPING-REFS");
            if (m_TRANSLATION_TARGET_IREF != null) m_TRANSLATION_TARGET_IREF.ToXml(sbXml, "TRANSLATION-TARGET-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            // The end tag uses the same sTag as the start tag, whatever type name the caller
            // passed.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The scanner gets
        /// this element's tag name and is disposed when parsing ends, including when an exception
        /// is thrown.
        /// </summary>
        public static SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xs = new XmlScanner(sXml, "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS", false))
			{
                bool bScanEndTag;
				// bScanEndTag is discarded at the top level; only the built object is returned.
				return FromXml(xs, out bScanEndTag);
			};
        }

        /// <summary>
        /// In the child cases below, callers move past a child's tag name before delegating, so
        /// this method starts at the attribute list. It builds a new object, reads attributes, and
        /// reads children only if the start tag is followed by content. bScanEndTag tells the
        /// caller whether a closing tag remains to be checked.
        /// </summary>
        internal unsafe static SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			// Any field that is not found in the input stays at its null default.
			SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS me = new SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS();

            // Resolve attributes
            bool S_Set = false;
            // These flags, together with S_Set, record which attributes have been seen so that a
            // repeat can be detected.
            bool T_Set = false;
            bool UUID_Set = false;

            // Each pass handles one attribute. A known name is read into its field, an unknown one
            // is skipped, and the loop exits only when one of the two closing checks further down
            // holds.
            while (true)
            {
                // Whitespace is skipped first so that the packed comparisons start at the
                // attribute name.
                xs.SkipWhitespace();
                // EnsureCapacity(5) comes before the reads below. The longest of them, for UUID,
                // spans five characters: a ulong plus a ushort.
                xs.EnsureCapacity(5);
                // CurrentAttribute names the attribute being tested and is set again before each
                // test.
                xs.CurrentAttribute = "S";
                // Value_Index counts UTF-16 characters, so the byte offset is Value_Index * 2. Two
                // characters are read as one uint and compared with a packed constant; on a match
                // the index moves past them before the value is read.
                if (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) == 3997779)
                {
                    xs.Value_Index += 2;
                    if (S_Set)
                    {
                        // A repeated attribute throws only when Error.DuplicateAttribute is
                        // non-negative. Otherwise parsing goes on and the later value overwrites
                        // the earlier one.
                        if (ValreRex.Xml.Helper.Error.DuplicateAttribute >= 0) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", xs._context);
                    }
                    S_Set = true;
                    // The next pass of the loop continues from wherever ReadAttributeValue leaves
                    // Value_Index.
                    me.m_S = xs.ReadAttributeValue();
                    continue;
                }
                xs.CurrentAttribute = "T";
                if (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) == 3997780)
                {
                    xs.Value_Index += 2;
                    if (T_Set)
                    {
                        if (ValreRex.Xml.Helper.Error.DuplicateAttribute >= 0) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", xs._context);
                    }
                    T_Set = true;
                    me.m_T = xs.ReadAttributeValue();
                    continue;
                }
                xs.CurrentAttribute = "UUID";
                // UUID needs five characters, so a ulong covering four of them and a ushort at
                // byte offset 8 are compared, and the index advances by 5.
                if (*(ulong*)(xs.Value_Begin + xs.Value_Index * 2) == 19140611954507861 && *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 8) == 61)
                {
                    xs.Value_Index += 5;
                    if (UUID_Set)
                    {
                        if (ValreRex.Xml.Helper.Error.DuplicateAttribute >= 0) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", xs._context);
                    }
                    UUID_Set = true;
                    me.m_UUID = xs.ReadAttributeValue();
                    continue;
                }
                // A single-character check ends the loop and leaves the scanner on that character,
                // where the end-of-start-tag step below looks at it again.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) break;
                // This second exit compares two consecutive characters. It does not consume them,
                // so ScanEndOfStartTag handles them below.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 47 && *(ushort*)(xs.Value_Begin + (xs.Value_Index + 1) * 2) == 62) break;
                // Anything else is treated as an unknown attribute and skipped, so unrecognised
                // attributes do not stop parsing.
                xs.SkipAttribute();
            }
            // CurrentAttribute is reset to null once attribute reading is over.
            xs.CurrentAttribute = null;
            // Scan end tag
            bScanEndTag = true;
            // If the first closing check holds, that character is consumed here and bScanEndTag
            // stays true. Otherwise ScanEndOfStartTag decides, and its result says whether child
            // content follows.
            if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
            else bScanEndTag = xs.ScanEndOfStartTag();
            // When bScanEndTag is false, no children are read and every child field stays null.
            if (bScanEndTag)
            {
                // Resolve elements
                xs.SkipWhitespace();
                // Every child attempt raises Tag_Level, writes its name into Tag_Path at that
                // depth, and lowers Tag_Level afterwards. If a ++/-- pair were unbalanced, later
                // names would be written at a shifted index.
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "SHORT-NAME";
                // The packed reads below end at byte 22, which is 11 characters, the same count
                // given to IsNameEnd and added to Value_Index. EnsureCapacity asks for one
                // character more.
                xs.EnsureCapacity(12);
                // The SHORT-NAME-FRAGMENTS test below begins with the same two ulong constants.
                // The IsNameEnd(11) check is what keeps that longer tag from matching here.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 23081287397408851 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 18296208496590932 && *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 4522061 && xs.IsNameEnd(11))
                {
                    // On a match the index moves past the opening name, so IDENTIFIER.FromXml
                    // starts at that element's attributes.
                    xs.Value_Index += 11;
                    bool IDENTIFIER_Found = false;
                    me.m_SHORT_NAME = IDENTIFIER.FromXml(xs, out IDENTIFIER_Found);
                    // The closing tag is examined only when the child reports one. A child that
                    // returns false leaves no end tag to consume here.
                    if (IDENTIFIER_Found)
                    {
                        xs.EnsureCapacity(13);
                        // The closing compare starts with a uint and then reuses the opening
                        // constants shifted one character later. A mismatch is reported only when
                        // Error.ElementIgnored is non-negative, and the index advances by 12
                        // either way.
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 23081287397408851 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 18296208496590932 || *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 4522061)) xs.ReportEndTagMismatch("SHORT-NAME");
                        xs.Value_Index += 12;
                        // If the character after the closing name passes the same single-character
                        // check, it is consumed directly; anything else is left to SkipToTagEnd.
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence can throw, and only when
                    // Error.ElementLost is non-negative. Otherwise m_SHORT_NAME stays null and the
                    // next child is tried.
                    if (ValreRex.Xml.Helper.Error.ElementLost >= 0) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementLost, "SHORT-NAME", xs._context);
                }
                // Tag_Level drops back before whitespace is skipped, so the next child is tried at
                // the same depth.
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "SHORT-NAME-FRAGMENTS";
                xs.EnsureCapacity(22);
                // There is no else branch, so a missing SHORT-NAME-FRAGMENTS leaves the field null
                // without a report. The same holds for every child after SHORT-NAME.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 23081287397408851 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 18296208496590932 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 19703441647796301 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 26) == 21673878153658450 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 34) == 23362783849349189 && xs.IsNameEnd(21))
                {
                    xs.Value_Index += 21;
                    bool SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS_Found = false;
                    // The child type's FromXml parses the content. Its Found flag decides whether
                    // the closing tag is checked below.
                    me.m_SHORT_NAME_FRAGMENTS = SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS.FromXml(xs, out SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS_Found);
                    if (SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS_Found)
                    {
                        xs.EnsureCapacity(23);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 23081287397408851 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 18296208496590932 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 19703441647796301 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 28) != 21673878153658450 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 36) != 23362783849349189)) xs.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        // The closing step advances 22 characters, one more than the 21 skipped
                        // for the opening name. Every child block keeps this same one-more
                        // pattern.
                        xs.Value_Index += 22;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "LONG-NAME";
                xs.EnsureCapacity(11);
                // The opening compare for LONG-NAME ends with a single ushort at byte 18, giving
                // 10 characters in all.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 19985058359083084 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 21673852384706605 && *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 69 && xs.IsNameEnd(10))
                {
                    xs.Value_Index += 10;
                    bool MULTILANGUAGE_LONG_NAME_Found = false;
                    // The parsed value is stored as MULTILANGUAGE_LONG_NAME, the type name
                    // ToXmlInternal writes as MULTILANGUAGE-LONG-NAME.
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xs, out MULTILANGUAGE_LONG_NAME_Found);
                    if (MULTILANGUAGE_LONG_NAME_Found)
                    {
                        xs.EnsureCapacity(12);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 19985058359083084 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 21673852384706605 || *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 69)) xs.ReportEndTagMismatch("LONG-NAME");
                        xs.Value_Index += 11;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "DESC";
                xs.EnsureCapacity(6);
                // DESC is short enough that one ushort and one ulong cover its 5-character opening
                // match.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 18859179926421572 && xs.IsNameEnd(5))
                {
                    xs.Value_Index += 5;
                    bool MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_Found = false;
                    // The content is parsed by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml, which
                    // matches the type name used on write.
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xs, out MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_Found);
                    if (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_Found)
                    {
                        xs.EnsureCapacity(7);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 18859179926421572)) xs.ReportEndTagMismatch("DESC");
                        xs.Value_Index += 6;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "CATEGORY";
                xs.EnsureCapacity(10);
                // CATEGORY is matched with a ushort and two ulongs (9 characters) and is read as
                // CATEGORY_STRING.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 19422134174548035 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 25051625119744071 && xs.IsNameEnd(9))
                {
                    xs.Value_Index += 9;
                    bool CATEGORY_STRING_Found = false;
                    me.m_CATEGORY = CATEGORY_STRING.FromXml(xs, out CATEGORY_STRING_Found);
                    if (CATEGORY_STRING_Found)
                    {
                        xs.EnsureCapacity(11);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 19422134174548035 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 25051625119744071)) xs.ReportEndTagMismatch("CATEGORY");
                        xs.Value_Index += 10;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "ADMIN-DATA";
                xs.EnsureCapacity(12);
                // ADMIN-DATA uses the same 11-character layout as SHORT-NAME (ushort, two ulongs,
                // uint) but with its own constants.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 20548004016816193 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 18296165546917966 && *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 4259924 && xs.IsNameEnd(11))
                {
                    xs.Value_Index += 11;
                    bool ADMIN_DATA_Found = false;
                    me.m_ADMIN_DATA = ADMIN_DATA.FromXml(xs, out ADMIN_DATA_Found);
                    if (ADMIN_DATA_Found)
                    {
                        xs.EnsureCapacity(13);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 20548004016816193 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 18296165546917966 || *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 4259924)) xs.ReportEndTagMismatch("ADMIN-DATA");
                        xs.Value_Index += 12;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "INTRODUCTION";
                xs.EnsureCapacity(14);
                // INTRODUCTION needs a ushort and three ulongs, 13 characters, and is parsed as a
                // DOCUMENTATION_BLOCK.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 23081308872638537 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 18859188516290639 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 21955387490631764 && xs.IsNameEnd(13))
                {
                    xs.Value_Index += 13;
                    bool DOCUMENTATION_BLOCK_Found = false;
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xs, out DOCUMENTATION_BLOCK_Found);
                    if (DOCUMENTATION_BLOCK_Found)
                    {
                        xs.EnsureCapacity(15);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 23081308872638537 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 18859188516290639 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 21955387490631764)) xs.ReportEndTagMismatch("INTRODUCTION");
                        xs.Value_Index += 14;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "ANNOTATIONS";
                xs.EnsureCapacity(13);
                // ANNOTATIONS ends its compare with a uint and then a ushort, for 12 characters.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 22236858172702785 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 20548034081390676 && *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 5111887 && *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 22) == 83 && xs.IsNameEnd(12))
                {
                    xs.Value_Index += 12;
                    bool ANNOTATIONS_Found = false;
                    me.m_ANNOTATIONS = ANNOTATIONS.FromXml(xs, out ANNOTATIONS_Found);
                    if (ANNOTATIONS_Found)
                    {
                        xs.EnsureCapacity(14);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 22236858172702785 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 20548034081390676 || *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 5111887 || *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 24) != 83)) xs.ReportEndTagMismatch("ANNOTATIONS");
                        xs.Value_Index += 13;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "ELEMENT-PROPSS";
                xs.EnsureCapacity(16);
                // This method only matches the ELEMENT-PROPSS tags and hands the content to that
                // type's own FromXml.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 21673869564444741 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 12666734734344261 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 22518337444642896 && *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 26) == 5439571 && xs.IsNameEnd(15))
                {
                    xs.Value_Index += 15;
                    bool SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS_Found = false;
                    me.m_ELEMENT_PROPSS = SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS.FromXml(xs, out SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS_Found);
                    if (SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS_Found)
                    {
                        xs.EnsureCapacity(17);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 21673869564444741 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 12666734734344261 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 22518337444642896 || *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 28) != 5439571)) xs.ReportEndTagMismatch("ELEMENT-PROPSS");
                        xs.Value_Index += 16;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "SAFE-TRANSLATION";
                xs.EnsureCapacity(18);
                // SAFE-TRANSLATION and SECURE-TRANSLATION are both parsed by BOOLEAN.FromXml, each
                // in its own block with its own BOOLEAN_Found local, and they end up in separate
                // fields.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 19422074045005907 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 18296225679015981 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 18296199909146702 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 26) == 21955387490631764 && xs.IsNameEnd(17))
                {
                    xs.Value_Index += 17;
                    bool BOOLEAN_Found = false;
                    // If SAFE-TRANSLATION is not matched, m_SAFE_TRANSLATION stays null instead of
                    // becoming false.
                    me.m_SAFE_TRANSLATION = BOOLEAN.FromXml(xs, out BOOLEAN_Found);
                    if (BOOLEAN_Found)
                    {
                        xs.EnsureCapacity(19);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 19422074045005907 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 18296225679015981 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 18296199909146702 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 28) != 21955387490631764)) xs.ReportEndTagMismatch("SAFE-TRANSLATION");
                        xs.Value_Index += 18;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "SECURE-TRANSLATION";
                xs.EnsureCapacity(20);
                // The 19-character opening for SECURE-TRANSLATION is compared as a ushort, four
                // ulongs and a uint.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 23925660787736659 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 23644091321745490 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 23362758078693458 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 26) == 20548034081390668 && *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 34) == 5111887 && xs.IsNameEnd(19))
                {
                    xs.Value_Index += 19;
                    bool BOOLEAN_Found = false;
                    // This BOOLEAN_Found is declared in a separate block, so it does not clash
                    // with the one used for SAFE-TRANSLATION.
                    me.m_SECURE_TRANSLATION = BOOLEAN.FromXml(xs, out BOOLEAN_Found);
                    if (BOOLEAN_Found)
                    {
                        xs.EnsureCapacity(21);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 23925660787736659 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 23644091321745490 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 23362758078693458 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 28) != 20548034081390668 || *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 36) != 5111887)) xs.ReportEndTagMismatch("SECURE-TRANSLATION");
                        xs.Value_Index += 20;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "SERVICE-ELEMENT-MAPPING-REFS";
                xs.EnsureCapacity(30);
                // SERVICE-ELEMENT-MAPPING-REFS is the longest tag here: 29 characters compared as
                // a ushort plus seven ulongs. EnsureCapacity(30) comes before the opening test and
                // EnsureCapacity(31) before the closing one.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 24207200188956755 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 12666670309113929 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 21673869564444741 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 26) == 12666734734344261 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 34) == 22518341738496077 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 42) == 12666678899769417 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 50) == 23362723719217234 && xs.IsNameEnd(29))
                {
                    xs.Value_Index += 29;
                    bool SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS_Found = false;
                    me.m_SERVICE_ELEMENT_MAPPING_REFS = SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS.FromXml(xs, out SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS_Found);
                    if (SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS_Found)
                    {
                        xs.EnsureCapacity(31);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 24207200188956755 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 12666670309113929 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 21673869564444741 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 28) != 12666734734344261 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 36) != 22518341738496077 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 44) != 12666678899769417 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 52) != 23362723719217234)) xs.ReportEndTagMismatch("SERVICE-ELEMENT-MAPPING-REFS");
                        xs.Value_Index += 30;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                xs.Tag_Level--;
                xs.SkipWhitespace();
                xs.Tag_Level++;
                xs.Tag_Path[xs.Tag_Level] = "TRANSLATION-TARGET-IREF";
                xs.EnsureCapacity(25);
                // TRANSLATION-TARGET-IREF is the last child tried. After it, nothing in this
                // method looks for more children.
                if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 60 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 2) == 21955327361679444 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 10) == 23644177221550163 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 18) == 12666708964606025 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 26) == 19985075538034772 && *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 34) == 20547866578911301 && *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 42) == 4522066 && *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 46) == 70 && xs.IsNameEnd(24))
                {
                    xs.Value_Index += 24;
                    bool VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_Found = false;
                    me.m_TRANSLATION_TARGET_IREF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml(xs, out VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_Found);
                    if (VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF_Found)
                    {
                        xs.EnsureCapacity(26);
                        if (ValreRex.Xml.Helper.Error.ElementIgnored >= 0 && (*(uint*)(xs.Value_Begin + xs.Value_Index * 2) != 3080252 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 4) != 21955327361679444 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 12) != 23644177221550163 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 20) != 12666708964606025 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 28) != 19985075538034772 || *(ulong*)(xs.Value_Begin + xs.Value_Index * 2 + 36) != 20547866578911301 || *(uint*)(xs.Value_Begin + xs.Value_Index * 2 + 44) != 4522066 || *(ushort*)(xs.Value_Begin + xs.Value_Index * 2 + 48) != 70)) xs.ReportEndTagMismatch("TRANSLATION-TARGET-IREF");
                        xs.Value_Index += 25;
                        if (*(ushort*)(xs.Value_Begin + xs.Value_Index * 2) == 62) xs.Value_Index += 1;
                        else xs.SkipToTagEnd();
                    }
                }
                // This final decrement returns Tag_Level to the value it had on entry, matching
                // the balanced pairs the caller uses.
                xs.Tag_Level--;
                xs.SkipWhitespace();
            }
            else
            {
                // With no child content, only whitespace is skipped before the object, holding
                // attributes only, is returned.
                xs.SkipWhitespace();
            }
            // The object is returned even when SHORT-NAME was absent and Error.ElementLost was
            // negative, so callers may see null in any field.
            return me;
        }
    }
}
