/*
 * Reads and writes a PROCESSOR element as XML text by hand. ToXml delegates to ToXmlOop, which
 * writes the start tag with up to three attributes, then each non-null child element in a fixed
 * order, then the end tag. Reading starts at the string overload of FromXml, which opens a scanner
 * and passes it to the scanner overload. That overload loops over the attributes, then checks for
 * each child element once, in the same fixed order, by comparing raw characters at the scanner's
 * cursor. The writer and the reader must keep the same child order, because the reader checks each
 * child only once, in sequence.
 */
using ValreRex.Xml.Dialects.File_PROCESSOR;
using System;

namespace ValreRex.ASLL
{
    public partial class PROCESSOR : ARIdentifiable
    {
        /// <summary>
        /// Optional child: ToXmlOop writes it only when it is not null, and FromXml leaves it null
        /// when the element is absent from the input.
        /// </summary>
        protected PROCESSORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; public PROCESSORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        /// <summary>
        /// Last child in both the write order and the read order. It stays null when the input has
        /// no matching element.
        /// </summary>
        protected PROCESSORCORES m_CORES; public PROCESSORCORES CORES { get { return m_CORES; } set { m_CORES = value; } }

        #region To Xml
        /// <summary>
        /// Writes the element through ToXmlOop and then adds a line break, so whatever is written
        /// next starts on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlOop(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break, so callers decide what follows the end
        /// tag.
        /// </summary>
        internal void ToXmlOop(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate from the tag name and the three attribute values, counting 8 per
            // attribute character. For example, sTag "PROCESSOR" (9 characters), m_S of length 2
            // and the other two null give 5+9+5+16+5+0+8+0+9+12 = 69.
            uint xSize = (uint)(
                5 + sTag.Length + 5
                + (m_S == null ? 0 : (m_S.Length * 8)) + 5
                + (m_T == null ? 0 : (m_T.Length * 8)) + 8
                + (m_UUID == null ? 0 : (m_UUID.Length * 8)) + 9
                + 12);
            // The estimate goes to the writer before any text is appended. It counts only the
            // start tag and its attributes, not the children.
            sbXml.Add(xSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when the caller's expected type name differs
            // from PROCESSOR, so an element written where a PROCESSOR is expected carries no type
            // attribute.
            if (sType != "PROCESSOR")
            {
                sbXml.Append(" xsi:type=\"PROCESSOR\"");
            }
            // A null attribute is left out entirely rather than written as an empty string.
            // Non-null values go through AppendEscaped, so special characters in them do not break
            // the markup.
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
            // The start tag is closed and followed by a line break before any child is written.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order FromXml expects: SHORT-NAME, SHORT-NAME-FRAGMENTS,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, CORES. Each is
            // skipped when null.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_CORES != null) { m_CORES.ToXml(sbXml, "CORES"); }
            // The end tag uses the same sTag as the start tag, so a caller's custom tag name is
            // balanced.
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region From Xml
        /// <summary>
        /// Entry point for a complete XML string. The scanner is given the root tag name PROCESSOR
        /// and false.
        /// </summary>
        public static new PROCESSOR FromXml(string sXml)
        {
            // The using block disposes the scanner whether parsing returns normally or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESSOR", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed at the top level and is dropped.
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses from a cursor just past the element name, in the same way this method advances
        /// past each child's name before calling that child's FromXml. bScanEndTag tells the caller
        /// whether it must now match a closing tag.
        /// </summary>
        internal static unsafe PROCESSOR FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PROCESSOR o = new PROCESSOR();
            // These flags let a repeated attribute be rejected instead of silently overwriting the
            // first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass makes sure at least 5 characters are buffered, then reads the characters
            // at the cursor through unsafe pointer casts and compares them with packed constants,
            // one test per known attribute name.
            do
            {
                s.CheckBlockBeforeMultiple();
                s.AssureBytes(5);
                s.CurTagIndex = "S";
                if (*(UInt32*)(s.PtrC + s.Index) == 3997779)
                {
                    // Advancing by the two matched characters leaves the cursor where
                    // ScanAttributeValue expects the value.
                    s.Index += 2;
                    // The duplicate check runs before the value is scanned, so the first value
                    // remains in place when the exception is thrown.
                    if (bHasS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlAttributeDuplicate, "S", s.Descriptor);
                    o.m_S = s.ScanAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.CurTagIndex = "T";
                    if (*(UInt32*)(s.PtrC + s.Index) == 3997780)
                    {
                        s.Index += 2;
                        if (bHasT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlAttributeDuplicate, "T", s.Descriptor);
                        o.m_T = s.ScanAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        s.CurTagIndex = "UUID";
                        // A cheap single-character test comes first, so the wider comparisons run
                        // only when it passes. On a match, the cursor moves 5 characters.
                        if (*(UInt16*)(s.PtrC + s.Index) == 85 && *(UInt64*)(s.PtrC + s.Index) == 19140611954507861 && *(UInt16*)(s.PtrC + s.Index + 4) == 61)
                        {
                            s.Index += 5;
                            if (bHasUUID) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlAttributeDuplicate, "UUID", s.Descriptor);
                            o.m_UUID = s.ScanAttributeValue();
                            bHasUUID = true;
                        }
                        else
                        {
                            // The loop ends only at the end of the start tag, either '>' or '/>'.
                            // Any other attribute is skipped, so unknown attributes are tolerated
                            // rather than rejected.
                            if (s.PtrC[s.Index] == '>' || (s.PtrC[s.Index] == '/' && s.PtrC[s.Index + 1] == '>')) break;
                            s.SkipAttribute();
                        }
                    }
                }
            } while (true);
            // CurTagIndex is cleared once the attributes are done, because the child probes below
            // do not set it.
            s.CurTagIndex = null;
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here. Otherwise OnFindScanOrEndTag
            // decides whether child parsing should run.
            if (s.PtrC[s.Index] == '>') s.Index += 1;
            else bScanEndTag = s.OnFindScanOrEndTag();
            // When this is false, every child field stays null and only the closing
            // CheckBlockBeforeMultiple runs.
            if (bScanEndTag == true)
            {
                bool scanEnd;
                s.CheckBlockBeforeMultiple();
                // Each child's name is pushed onto StartTagStack before its probe and popped right
                // after, whether or not it matched, so the stack depth is the same after every
                // probe.
                s.StartTagStack[++s.StartTagIndex] = "SHORT-NAME";
                // 12 is one more than the 11 characters of "<SHORT-NAME". That covers the
                // comparison plus the character CanIdentify(11) examines after the name.
                s.AssureBytes(12);
                // SHORT-NAME is the only required child. If the comparison fails, an
                // XmlElementExpected exception is thrown instead of moving on to the next probe.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 83 && *(UInt64*)(s.PtrC + s.Index + 1) == 23081287397408851 && *(UInt64*)(s.PtrC + s.Index + 5) == 18296208496590932 && *(UInt32*)(s.PtrC + s.Index + 9) == 4522061 && s.CanIdentify(11))
                {
                    s.Index += 11;
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out scanEnd);
                    // scanEnd is true when the child has content and a closing tag. 13 buffered
                    // characters cover the 12 of "</SHORT-NAME" plus the character after them.
                    if (scanEnd == true)
                    {
                        s.AssureBytes(13);
                        // Any mismatch in the closing name is reported through ErrorScanEndTag
                        // naming the expected element.
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 23081287397408851 || *(UInt64*)(s.PtrC + s.Index + 6) != 18296208496590932 || *(UInt32*)(s.PtrC + s.Index + 10) != 4522061) s.ErrorScanEndTag("SHORT-NAME");
                        s.Index += 12;
                        // After the closing name, the next character must end the tag. If it does
                        // not, the cursor stays put and OnNoEndOfElementReached handles it.
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                else
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlElementExpected, "SHORT-NAME", s.Descriptor);
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "SHORT-NAME-FRAGMENTS";
                s.AssureBytes(22);
                // Optional child: when the comparison fails, nothing is thrown and the field stays
                // null. 21 is the length of "<SHORT-NAME-FRAGMENTS", and the buffer holds 22.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 83 && *(UInt64*)(s.PtrC + s.Index + 1) == 23081287397408851 && *(UInt64*)(s.PtrC + s.Index + 5) == 18296208496590932 && *(UInt64*)(s.PtrC + s.Index + 9) == 19703441647796301 && *(UInt64*)(s.PtrC + s.Index + 13) == 21673878153658450 && *(UInt64*)(s.PtrC + s.Index + 17) == 23362783849349189 && s.CanIdentify(21))
                {
                    s.Index += 21;
                    o.m_SHORT_NAME_FRAGMENTS = PROCESSORSHORT_NAME_FRAGMENTS.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(23);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 23081287397408851 || *(UInt64*)(s.PtrC + s.Index + 6) != 18296208496590932 || *(UInt64*)(s.PtrC + s.Index + 10) != 19703441647796301 || *(UInt64*)(s.PtrC + s.Index + 14) != 21673878153658450 || *(UInt64*)(s.PtrC + s.Index + 18) != 23362783849349189) s.ErrorScanEndTag("SHORT-NAME-FRAGMENTS");
                        s.Index += 22;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "LONG-NAME";
                s.AssureBytes(11);
                // Optional, with the same pattern: 10 characters for "<LONG-NAME" and 11 buffered.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 76 && *(UInt64*)(s.PtrC + s.Index + 1) == 19985058359083084 && *(UInt64*)(s.PtrC + s.Index + 5) == 21673852384706605 && *(UInt16*)(s.PtrC + s.Index + 9) == 69 && s.CanIdentify(10))
                {
                    s.Index += 10;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(12);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 19985058359083084 || *(UInt64*)(s.PtrC + s.Index + 6) != 21673852384706605 || *(UInt16*)(s.PtrC + s.Index + 10) != 69) s.ErrorScanEndTag("LONG-NAME");
                        s.Index += 11;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "DESC";
                s.AssureBytes(6);
                // Optional, with the same pattern: 5 characters for "<DESC" and 6 buffered.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 68 && *(UInt64*)(s.PtrC + s.Index + 1) == 18859179926421572 && s.CanIdentify(5))
                {
                    s.Index += 5;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(7);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 18859179926421572) s.ErrorScanEndTag("DESC");
                        s.Index += 6;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "CATEGORY";
                s.AssureBytes(10);
                // Optional: 9 characters for "<CATEGORY".
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 67 && *(UInt64*)(s.PtrC + s.Index + 1) == 19422134174548035 && *(UInt64*)(s.PtrC + s.Index + 5) == 25051625119744071 && s.CanIdentify(9))
                {
                    s.Index += 9;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(11);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 19422134174548035 || *(UInt64*)(s.PtrC + s.Index + 6) != 25051625119744071) s.ErrorScanEndTag("CATEGORY");
                        s.Index += 10;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "ADMIN-DATA";
                s.AssureBytes(12);
                // Optional: 11 characters for "<ADMIN-DATA". The type is written in full because
                // the field has the same name as its type.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 65 && *(UInt64*)(s.PtrC + s.Index + 1) == 20548004016816193 && *(UInt64*)(s.PtrC + s.Index + 5) == 18296165546917966 && *(UInt32*)(s.PtrC + s.Index + 9) == 4259924 && s.CanIdentify(11))
                {
                    s.Index += 11;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(13);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 20548004016816193 || *(UInt64*)(s.PtrC + s.Index + 6) != 18296165546917966 || *(UInt32*)(s.PtrC + s.Index + 10) != 4259924) s.ErrorScanEndTag("ADMIN-DATA");
                        s.Index += 12;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "INTRODUCTION";
                s.AssureBytes(14);
                // Optional: 13 characters for "<INTRODUCTION".
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 73 && *(UInt64*)(s.PtrC + s.Index + 1) == 23081308872638537 && *(UInt64*)(s.PtrC + s.Index + 5) == 18859188516290639 && *(UInt64*)(s.PtrC + s.Index + 9) == 21955387490631764 && s.CanIdentify(13))
                {
                    s.Index += 13;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(15);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 23081308872638537 || *(UInt64*)(s.PtrC + s.Index + 6) != 18859188516290639 || *(UInt64*)(s.PtrC + s.Index + 10) != 21955387490631764) s.ErrorScanEndTag("INTRODUCTION");
                        s.Index += 14;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "ANNOTATIONS";
                s.AssureBytes(13);
                // Optional: 12 characters for "<ANNOTATIONS", with the final character compared
                // separately.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 65 && *(UInt64*)(s.PtrC + s.Index + 1) == 22236858172702785 && *(UInt64*)(s.PtrC + s.Index + 5) == 20548034081390676 && *(UInt32*)(s.PtrC + s.Index + 9) == 5111887 && *(UInt16*)(s.PtrC + s.Index + 11) == 83 && s.CanIdentify(12))
                {
                    s.Index += 12;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(14);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 22236858172702785 || *(UInt64*)(s.PtrC + s.Index + 6) != 20548034081390676 || *(UInt32*)(s.PtrC + s.Index + 10) != 5111887 || *(UInt16*)(s.PtrC + s.Index + 12) != 83) s.ErrorScanEndTag("ANNOTATIONS");
                        s.Index += 13;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                s.CheckBlockBeforeMultiple();
                s.StartTagStack[++s.StartTagIndex] = "CORES";
                s.AssureBytes(7);
                // Last optional child: 6 characters for "<CORES". Any element that follows in the
                // input is not examined here.
                if (*(UInt16*)(s.PtrC + s.Index) == 60 && *(UInt16*)(s.PtrC + s.Index + 1) == 67 && *(UInt64*)(s.PtrC + s.Index + 1) == 19422125585530947 && *(UInt16*)(s.PtrC + s.Index + 5) == 83 && s.CanIdentify(6))
                {
                    s.Index += 6;
                    o.m_CORES = PROCESSORCORES.FromXml(s, out scanEnd);
                    if (scanEnd == true)
                    {
                        s.AssureBytes(8);
                        if (*(UInt32*)(s.PtrC + s.Index) != 3080252 || *(UInt64*)(s.PtrC + s.Index + 2) != 19422125585530947 || *(UInt16*)(s.PtrC + s.Index + 6) != 83) s.ErrorScanEndTag("CORES");
                        s.Index += 7;
                        if (*(UInt16*)(s.PtrC + s.Index) == 62) s.Index += 1; else s.OnNoEndOfElementReached();
                    }
                }
                --s.StartTagIndex;
                // CheckBlockBeforeMultiple runs once more after the last probe, as it does before
                // each one.
                s.CheckBlockBeforeMultiple();
            }
            else
            {
                s.CheckBlockBeforeMultiple();
            }
            // Children that were not found stay null in the returned object.
            return o;
        }
        #endregion
    }
}
