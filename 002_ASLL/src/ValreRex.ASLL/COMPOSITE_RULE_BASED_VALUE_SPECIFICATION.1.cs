/*
 * Holds a value specification whose value comes from a named rule with arguments and an optional
 * fill size, and converts it to and from XML; XmlScanner is an alias for the native stream scanner
 * used for reading. The five child values live in protected fields behind plain properties. _ToXml
 * writes them in a fixed order after the opening tag and its S and T attributes, passing each
 * non-null child to that child's own ToXml. The internal FromXml reads the same layout back from a
 * scanner cursor: attributes first, then each child in the same order, each followed by a check of
 * its end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_1;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// <p>A &lt;value-specification&gt; that uses an embedded rule
    /// to compute its value at runtime.</p>
    /// <p>MAX-SIZE-TO-FILL is used for the parsing of an array of unspecified
    /// length and will be the number of elements in the array.</p>
    /// </summary>
    public partial class COMPOSITE_RULE_BASED_VALUE_SPECIFICATION : ARObjectBase
    {
        /// <summary>
        /// <p>A short human readable name to be used in the shortname-path (i. e. in generated configuration names and references).</p>
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL;

        /// <summary>
        /// Written and read as the VARIATION-POINT child; it stays null when that element is absent
        /// from the parsed XML.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// <p>Required IDENTIFIER via XSD-TYPE</p>
        /// </summary>
        protected IDENTIFIER m_RULE;

        /// <summary>
        /// Written and read as the ARGUMENTS child; unlike the other children, its ToXml takes only
        /// the tag name and no type name.
        /// </summary>
        protected COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS m_ARGUMENTS;

        /// <summary>
        /// <p>Required POSITIVE-INTEGER via XSD-TYPE.
        /// POSITIVE-INTEGER is an unsigned integer that may not be zero. It ranges from from 1 to 4294967295 (2^32-1).</p>
        /// </summary>
        protected POSITIVE_INTEGER m_MAX_SIZE_TO_FILL;

        /// <summary>
        /// <p>A short human readable name to be used in the shortname-path (i. e. in generated configuration names and references).</p>
        /// </summary>
        public IDENTIFIER SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }

        /// <summary>
        /// The property has the same name as its type, so inside this class the bare name
        /// VARIATION_POINT refers to the property; the parser therefore names the type in full when
        /// calling its FromXml.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// <p>Required IDENTIFIER via XSD-TYPE</p>
        /// </summary>
        public IDENTIFIER RULE
        {
            get { return m_RULE; }
            set { m_RULE = value; }
        }

        public COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS ARGUMENTS
        {
            get { return m_ARGUMENTS; }
            set { m_ARGUMENTS = value; }
        }

        /// <summary>
        /// <p>Required POSITIVE-INTEGER via XSD-TYPE.
        /// POSITIVE-INTEGER is an unsigned integer that may not be zero. It ranges from from 1 to 4294967295 (2^32-1).</p>
        /// </summary>
        public POSITIVE_INTEGER MAX_SIZE_TO_FILL
        {
            get { return m_MAX_SIZE_TO_FILL; }
            set { m_MAX_SIZE_TO_FILL = value; }
        }

        /// <summary>
        /// Generates an XML representation of this instance.
        /// </summary>
        /// <param name='sTag'>XML element name to use.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml and FromXml(string) both make this call before doing any other work.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag, sType);
            // _ToXml ends right after the closing tag, so the line break is added only by this
            // public entry point.
            sbXml.AppendS("\r\n");
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity hint that counts 8 characters per character of S and T plus fixed slack.
            // With a 5-character tag and both attributes null: 5 + 5 + 5 + 0 + 5 + 0 + 40 + 12 =
            // 72. Child elements are not counted here; they are written by their own ToXml calls.
            int nLen = 5 + sTag.Length + 5 +
                                                    (m_S == null ? 0 : m_S.Length * 8) +
                                                     5 + (m_T == null ? 0 : m_T.Length * 8) +
                                                    40 + 12;
            sbXml.EnsureCapacity((UInt32)nLen);
            sbXml.AppendC('<');
            sbXml.AppendS(sTag);
            // When the caller's declared element type differs from this class's XML type name, the
            // actual type is written as xsi:type so that the element can be read back as this
            // type.
            if (sType != "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                {sbXml.AppendS(" xsi:type=\"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION\"");}
            // S and T are written only when non-null, and their values go through AppendT rather
            // than the raw AppendS used for fixed markup.
            if (m_S != null)
                {
                    sbXml.AppendS(" S=\"");
                    sbXml.AppendT(m_S);
                    sbXml.AppendC('"');
                }
            if (m_T != null)
                {
                    sbXml.AppendS(" T=\"");
                    sbXml.AppendT(m_T);
                    sbXml.AppendC('"');
                }
            sbXml.AppendS(">\r\n");
            // The child order here must match the order in which FromXml tries to match them,
            // because the parser recognizes each child only at its own turn. Null children are
            // left out entirely.
            if (m_SHORT_LABEL != null)
                {
                    m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");

                }
            if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

                }
            if (m_RULE != null)
                {
                    m_RULE.ToXml(sbXml, "RULE", "IDENTIFIER");

                }
            if (m_ARGUMENTS != null)
                {
                    m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS");

                }
            if (m_MAX_SIZE_TO_FILL != null)
                {
                    m_MAX_SIZE_TO_FILL.ToXml(sbXml, "MAX-SIZE-TO-FILL", "POSITIVE-INTEGER");

                }

            // _EndTag receives the same name as the opening tag, so the element is closed with
            // whatever tag the caller chose.
            sbXml._EndTag(sTag);

            return ;
        }

        /// <summary>
        /// Constructs an instance of this class from the given XML.
        /// </summary>
        /// <param name='sXml'>The XML to parse.</param>
        /// <returns>An instance of this class.</returns>
        public static COMPOSITE_RULE_BASED_VALUE_SPECIFICATION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created for the expected root element name and is disposed when
            // parsing returns or throws.
            using (XmlScanner s = new XmlScanner(sXml,
                                            "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION",
                                            false))
                {
                    bool bScanEndTag;
                    // The end-tag flag is not used here; only callers that parse this element as a
                    // nested child need it.
                    return FromXml(s, out bScanEndTag);
                }
        }
        /// <summary>
        /// Marked unsafe because it reads the scanner's text buffer directly through pointers,
        /// treating each position as one 16-bit character. It expects the cursor to sit just after
        /// the element name, inside the opening tag, and it leaves the cursor after the element's
        /// content. Callers use bScanEndTag to decide whether they must match a closing tag.
        /// </summary>
        internal static unsafe COMPOSITE_RULE_BASED_VALUE_SPECIFICATION FromXml(
            XmlScanner s,
            out bool bScanEndTag)

        {
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION result = new COMPOSITE_RULE_BASED_VALUE_SPECIFICATION() ;

            // These flags catch a repeated attribute within this one opening tag.
            bool bHasS = false;
            bool bHasT = false;
            // Loops once per attribute or skipped space until the opening tag ends with '>' or
            // '/>'.
            while (true)
                {
                    s.CheckTakeXmlText();

                    // Each _CheckCount call here is given the number of characters that the
                    // following pointer reads touch: the 32-bit read below covers two characters.
                    s._CheckCount(2);
                    // _m_sNameScan records which attribute is being tried, so that the scanner
                    // knows it while the check and scan run.
                    s._m_sNameScan = "S";
                    // The 32-bit read compares two characters at once against the attribute name
                    // and what follows it. On a match, both are consumed before the value is
                    // scanned.
                    if (*(UInt32*)(s.m_pText + s.m_IndexAt) == 0x003D0053u)
                        {
                            s.m_IndexAt += 2;
                            if (bHasS)
                                {
                                    // A second S attribute in the same tag is rejected rather than
                                    // overwriting the first value.
                                    throw new XmlScanException(Error.DuplicateAttribute,"S",s.m_sTextContent);
                                }
                            result.m_S = s.ScanAttributeNMTOKEN();
                            bHasS = true;
                        }
                    else
                        {
                            s._m_sNameScan = "T";
                            if (*(UInt32*)(s.m_pText + s.m_IndexAt) == 0x003D0054u)
                                {
                                    s.m_IndexAt += 2;
                                    if (bHasT)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute,"T",s.m_sTextContent);
                                        }
                                    result.m_T = s.ScanAttributeNMTOKEN();
                                    bHasT = true;
                                }
                            else
                                {
                                    // The operator && binds tighter than ||, so this reads as
                                    // either '>' alone or '/' followed by '>'.
                                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>' ||
                                        *(UInt16*)(s.m_pText + s.m_IndexAt) == '/' && *(UInt16*)(s.m_pText + s.m_IndexAt + 1) == '>')
                                        {
                                            break;
                                        }

                                    // If no attribute matches and the tag has not ended, the
                                    // cursor is passed to _SkipSpaces before the next try.
                                    s._SkipSpaces();
                                }

                        }
                }

            // Cleared once attribute scanning is over, so that no attribute name stays recorded
            // while the children are parsed.
            s._m_sNameScan = null;

            bScanEndTag = true;
            // A plain '>' means that content and a closing tag follow. Otherwise
            // _IsEndTagCharacter decides, and its result alone controls whether children and an
            // end tag are scanned.
            if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                {
                    s.m_IndexAt += 1;
                }
            else
                {
                    bScanEndTag = s._IsEndTagCharacter();
                }
            if (bScanEndTag)
                {
                    s.CheckTakeXmlText();

                    // Each child attempt pushes its element name onto m_SScanning and pops it
                    // afterwards, whether or not it matched, so the scanning stack stays balanced
                    // for the next child and for the caller.
                    s.m_nScanningLevel++;
                    s.m_SScanning[s.m_nScanningLevel] = "SHORT-LABEL";
                    // The count is 13: '<', the 11 characters of SHORT-LABEL, and one more for
                    // _CheckTagNameEnd at offset 12. Testing '<' and the first letter first avoids
                    // the wide comparison in most cases. The differences of the packed reads are
                    // ORed together, so the result is zero only when every part matches.
                    s._CheckCount(13); if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '<' &&
                        *(UInt16*)(s.m_pText + s.m_IndexAt + 1) == 'S' &&
                        (*(Int64*)(s.m_pText + s.m_IndexAt + 1) - 0x0052004F00480053L |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 5) - 0x0041004C002D0054L |
                         (Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt + 9) - 0x00450042u) |
                         (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 11) - 'L')) == 0L &&
                        s._CheckTagNameEnd(12))
                        {
                            // Skips '<' and the 11-character name, so the child's FromXml starts
                            // at its own attributes.
                            s.m_IndexAt += 12;

                            bool bShortLabel;
                            result.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bShortLabel);
                            // The end tag is checked only when the child reports that it had
                            // content. Otherwise no closing tag is expected.
                            if (bShortLabel)
                                {
                                    // The count is 14: '</', the 11-character name, and the '>'
                                    // that follows. A mismatch is reported through _ScanErrorET
                                    // with the expected name.
                                    s._CheckCount(14); if (((Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt) - 0x002F003Cu) |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 2) - 0x0052004F00480053L |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 6) - 0x0041004C002D0054L |
                                        (Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt + 10) - 0x00450042u) |
                                        (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 12) - 'L')) != 0L)
                                        {
                                            s._ScanErrorET("SHORT-LABEL");
                                        }
                                    // Skips 2 + 11 characters, leaving the cursor on the character
                                    // that must be '>'.
                                    s.m_IndexAt += 13;

                                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                                        {
                                            s.m_IndexAt += 1;
                                        }
                                    else
                                        {
                                            s._ScanErrorGT();
                                        }
                                }
                        }
                    // If SHORT-LABEL did not match, the cursor has not moved and the same position
                    // is tried as VARIATION-POINT next. A child that appears out of this order is
                    // therefore not recognized at its own turn.
                    s.m_nScanningLevel--;
                    s.CheckTakeXmlText();

                    s.m_nScanningLevel++;
                    s.m_SScanning[s.m_nScanningLevel] = "VARIATION-POINT";
                    // The counts follow the same scheme for the 15-character name: 17 to read, 16
                    // to skip, 18 for the end tag, and 17 to skip before '>'.
                    s._CheckCount(17); if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '<' &&
                        *(UInt16*)(s.m_pText + s.m_IndexAt + 1) == 'V' &&
                        (*(Int64*)(s.m_pText + s.m_IndexAt + 1) - 0x0049005200410056L |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 5) - 0x004F004900540041L |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 9) - 0x004F0050002D004EL |
                         (Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt + 13) - 0x004E0049u) |
                         (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 15) - 'T')) == 0L &&
                        s._CheckTagNameEnd(16))
                        {
                            s.m_IndexAt += 16;

                            bool bVariationPoint;
                            // The full type name is needed because the bare name would resolve to
                            // this class's VARIATION_POINT property.
                            result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVariationPoint);
                            if (bVariationPoint)
                                {
                                    s._CheckCount(18); if (((Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt) - 0x002F003Cu) |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 2) - 0x0049005200410056L |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 6) - 0x004F004900540041L |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 10) - 0x004F0050002D004EL |
                                        (Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt + 14) - 0x004E0049u) |
                                        (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 16) - 'T')) != 0L)
                                        {
                                            s._ScanErrorET("VARIATION-POINT");
                                        }
                                    s.m_IndexAt += 17;

                                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                                        {
                                            s.m_IndexAt += 1;
                                        }
                                    else
                                        {
                                            s._ScanErrorGT();
                                        }
                                }
                        }
                    s.m_nScanningLevel--;
                    s.CheckTakeXmlText();

                    s.m_nScanningLevel++;
                    s.m_SScanning[s.m_nScanningLevel] = "RULE";
                    // For the 4-character RULE the counts are 6, 5, 7 and 6. One 64-bit read
                    // covers all four name characters, so no OR chain is needed.
                    s._CheckCount(6); if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '<' &&
                        *(UInt16*)(s.m_pText + s.m_IndexAt + 1) == 'R' &&
                        *(Int64*)(s.m_pText + s.m_IndexAt + 1) - 0x0045004C00550052L == 0L &&
                        s._CheckTagNameEnd(5))
                        {
                            s.m_IndexAt += 5;

                            bool bRule;
                            // RULE is described as required, but when the element is absent this
                            // parser leaves m_RULE null and carries on.
                            result.m_RULE = IDENTIFIER.FromXml(s, out bRule);
                            if (bRule)
                                {
                                    s._CheckCount(7); if (((Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt) - 0x002F003Cu) |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 2) - 0x0045004C00550052L) != 0L)
                                        {
                                            s._ScanErrorET("RULE");
                                        }
                                    s.m_IndexAt += 6;

                                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                                        {
                                            s.m_IndexAt += 1;
                                        }
                                    else
                                        {
                                            s._ScanErrorGT();
                                        }
                                }
                        }
                    s.m_nScanningLevel--;
                    s.CheckTakeXmlText();

                    s.m_nScanningLevel++;
                    s.m_SScanning[s.m_nScanningLevel] = "ARGUMENTS";
                    // For the 9-character ARGUMENTS the counts are 10 to skip the start tag and 11
                    // to skip the end tag, with 11 and 12 characters checked.
                    s._CheckCount(11); if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '<' &&
                        *(UInt16*)(s.m_pText + s.m_IndexAt + 1) == 'A' &&
                        (*(Int64*)(s.m_pText + s.m_IndexAt + 1) - 0x0055004700520041L |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 5) - 0x0054004E0045004DL |
                         (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 9) - 'S')) == 0L &&
                        s._CheckTagNameEnd(10))
                        {
                            s.m_IndexAt += 10;

                            bool bArguments;
                            // The parsed wrapper object is stored as it comes back; the parsing of
                            // its individual entries is left to that type's FromXml.
                            result.m_ARGUMENTS = COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS.FromXml(s, out bArguments);
                            if (bArguments)
                                {
                                    s._CheckCount(12); if (((Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt) - 0x002F003Cu) |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 2) - 0x0055004700520041L |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 6) - 0x0054004E0045004DL |
                                        (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 10) - 'S')) != 0L)
                                        {
                                            s._ScanErrorET("ARGUMENTS");
                                        }
                                    s.m_IndexAt += 11;

                                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                                        {
                                            s.m_IndexAt += 1;
                                        }
                                    else
                                        {
                                            s._ScanErrorGT();
                                        }
                                }
                        }
                    s.m_nScanningLevel--;
                    s.CheckTakeXmlText();

                    s.m_nScanningLevel++;
                    s.m_SScanning[s.m_nScanningLevel] = "MAX-SIZE-TO-FILL";
                    // For the 16-character MAX-SIZE-TO-FILL, four 64-bit reads cover the whole
                    // name. The counts are 18 and 17 for the start tag, and 19 and 18 for the end
                    // tag.
                    s._CheckCount(18); if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '<' &&
                        *(UInt16*)(s.m_pText + s.m_IndexAt + 1) == 'M' &&
                        (*(Int64*)(s.m_pText + s.m_IndexAt + 1) - 0x002D00580041004DL |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 5) - 0x0045005A00490053L |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 9) - 0x002D004F0054002DL |
                         *(Int64*)(s.m_pText + s.m_IndexAt + 13) - 0x004C004C00490046L) == 0L &&
                        s._CheckTagNameEnd(17))
                        {
                            s.m_IndexAt += 17;

                            bool bMaxSizeToFill;
                            // POSITIVE_INTEGER.FromXml parses the content, and the field stays
                            // null when the element is absent.
                            result.m_MAX_SIZE_TO_FILL = POSITIVE_INTEGER.FromXml(s, out bMaxSizeToFill);
                            if (bMaxSizeToFill)
                                {
                                    s._CheckCount(19); if (((Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt) - 0x002F003Cu) |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 2) - 0x002D00580041004DL |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 6) - 0x0045005A00490053L |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 10) - 0x002D004F0054002DL |
                                        *(Int64*)(s.m_pText + s.m_IndexAt + 14) - 0x004C004C00490046L) != 0L)
                                        {
                                            s._ScanErrorET("MAX-SIZE-TO-FILL");
                                        }
                                    s.m_IndexAt += 18;

                                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                                        {
                                            s.m_IndexAt += 1;
                                        }
                                    else
                                        {
                                            s._ScanErrorGT();
                                        }
                                }
                        }
                    s.m_nScanningLevel--;
                    // Takes any text left before the parent's closing tag, so the caller resumes
                    // at markup.
                    s.CheckTakeXmlText();


                }
            else
                {
                    // The element has no content, so no children are parsed and every field except
                    // S and T keeps its default null.
                    s.CheckTakeXmlText();

                }
            // The returned object holds whatever attributes and children were matched; fields for
            // elements that did not appear remain null.
            return result;
        }
    }
}
