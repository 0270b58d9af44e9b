/*
 * Serializes an SW-DATA-DEPENDENCY element to XML and parses it back; the element holds an
 * optional COMPU_GENERIC_MATH formula child and an optional SW_DATA_DEPENDENCY_ARGS child. ToXml
 * writes the start tag with the S and T attributes, passes each non-null child to that child's own
 * ToXml, and then closes the tag. FromXml opens a scanner on a string and hands it to
 * FromXmlUnsafe. FromXmlUnsafe reads the attributes in a loop and, if the element has content,
 * tries the formula child and then the arguments child, in that fixed order. The child readers
 * advance the same scanner, so this class resumes parsing wherever each child reader left the
 * position.
 */
using ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public partial class SW_DATA_DEPENDENCY : ARObjectBase
    {
        /// <summary>
        /// Null means the child is absent. ToXml then writes nothing for it, and FromXmlUnsafe
        /// leaves it null when no matching child start tag is found.
        /// </summary>
        protected COMPU_GENERIC_MATH m_SW_DATA_DEPENDENCY_FORMULA;
        protected SW_DATA_DEPENDENCY_ARGS m_SW_DATA_DEPENDENCY_ARGS;

        public COMPU_GENERIC_MATH SW_DATA_DEPENDENCY_FORMULA
        {
            get => m_SW_DATA_DEPENDENCY_FORMULA;
            set => m_SW_DATA_DEPENDENCY_FORMULA = value;
        }

        public SW_DATA_DEPENDENCY_ARGS SW_DATA_DEPENDENCY_ARGS
        {
            get => m_SW_DATA_DEPENDENCY_ARGS;
            set => m_SW_DATA_DEPENDENCY_ARGS = value;
        }

        /// <summary>
        /// This is the public entry for writing. It runs VToolbox.INSTANCE.require() before
        /// emitting anything, writes the element through ToXmlUnsafe, and ends it with a CRLF line
        /// break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlUnsafe(sbXml, sTag, sType);
            sbXml.WriteStr("\r\n");
        }

        internal void ToXmlUnsafe(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves a rough size before writing: fixed counts for the markup around the tag and
            // attributes, plus 8 per attribute character. Example: sTag "SW-DATA-DEPENDENCY" (18
            // chars), S null and T of 4 chars give 5+18+5+0+5+32+18+12 = 95.
            int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 18 + 12;
            sbXml.Capacity(iLen);
            sbXml.WriteChar('<');
            sbXml.WriteStr(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type. A child written under its declared type therefore
            // carries no extra attribute.
            if (sType != "SW-DATA-DEPENDENCY") sbXml.WriteStr(" xsi:type=\"SW-DATA-DEPENDENCY\"");
            if (m_S != null)
            {
                sbXml.WriteStr(" S=\"");
                sbXml.WriteString(m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null)
            {
                sbXml.WriteStr(" T=\"");
                sbXml.WriteString(m_T);
                sbXml.WriteChar('"');
            }
            // The start tag is always closed with '>' and a line break. Even an element with no
            // children is therefore written as a start and end tag pair, never self-closed.
            sbXml.WriteStr(">\r\n");
            // Each child is written only when non-null, under a fixed tag name, with the formula
            // before the arguments. FromXmlUnsafe expects this same order.
            if (m_SW_DATA_DEPENDENCY_FORMULA != null)
            {
                m_SW_DATA_DEPENDENCY_FORMULA.ToXml(sbXml, "SW-DATA-DEPENDENCY-FORMULA", "COMPU-GENERIC-MATH");
            }
            if (m_SW_DATA_DEPENDENCY_ARGS != null)
            {
                m_SW_DATA_DEPENDENCY_ARGS.ToXml(sbXml, "SW-DATA-DEPENDENCY-ARGS", "SW-DATA-DEPENDENCY-ARGS");
            }
            sbXml.WriteEndTag(sTag);
        }

        // From Xml: Creates an object of type SW_DATA_DEPENDENCY
        public static SW_DATA_DEPENDENCY FromXml(string sXml)
        {
            // Parses a whole string whose root tag is SW-DATA-DEPENDENCY. The using block disposes
            // the scanner once parsing returns, and the end-tag flag from FromXmlUnsafe is
            // discarded.
            Validity.MustBeValid();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-DATA-DEPENDENCY", false))
            {
                bool bScanEndTag;
                return FromXmlUnsafe(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts just past the element's tag name and leaves the scanner after the element's
        /// content and trailing blank text. When bScanEndTag is true, the element's own closing tag
        /// is still unread and the caller must match it, as this method does for its children after
        /// bInner.
        /// </summary>
        internal static unsafe SW_DATA_DEPENDENCY FromXmlUnsafe(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SW_DATA_DEPENDENCY obj = new SW_DATA_DEPENDENCY();
            bool bS = false, bT = false;

            while (true)
            {
                s.ScanBlankText();
                // Two characters of look-ahead are enough for the 32-bit reads below, each of
                // which compares two characters at once.
                s.ScanStartTagKeepAhead(2);
                // Records which attribute is under test before each check; the loop's end clears
                // it.
                s.sCurrentAttrEvaluated = "S";
                // A match on the fixed two-character constant consumes it. A second occurrence of
                // S throws AttributeOrTagAppearsMoreThanOnes; otherwise the decoded value is
                // stored and the loop moves to the next attribute.
                if (*(UInt32*)(s.pBufStart + s.idx) == 0x3D0053u)
                { s.idx += 2; if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "S", s.oFi); obj.m_S = s.FinishAndDecodeAttributeValue(); bS = true; continue; }
                s.sCurrentAttrEvaluated = "T";
                if (*(UInt32*)(s.pBufStart + s.idx) == 0x3D0054u)
                { s.idx += 2; if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "T", s.oFi); obj.m_T = s.FinishAndDecodeAttributeValue(); bT = true; continue; }
                // The loop ends at the tag-end character, or at wFw followed by it. Any other
                // attribute that matched no known name is skipped by ScanAttrIgnore, so unknown
                // attributes are tolerated.
                if (*(XmlChar*)(s.pBufStart + s.idx) == XmlChar.w_TagEnd || (*(XmlChar*)(s.pBufStart + s.idx) == XmlChar.wFw && *(XmlChar*)(s.pBufStart + s.idx + 1) == XmlChar.w_TagEnd)) break;
                s.ScanAttrIgnore();
            }
            s.sCurrentAttrEvaluated = null;

            bScanEndTag = true;
            // A bare tag-end character means content follows, so it is consumed and bScanEndTag
            // stays true. Any other form is handled by ScanEndTagEx, which decides the flag.
            if ((XmlChar)s.pBufStart[s.idx] == XmlChar.w_TagEnd) s.idx += 1;
            else bScanEndTag = s.ScanEndTagEx();

            // Without content, both children are skipped and both fields stay null.
            if (bScanEndTag)
            {
                s.ScanBlankText();
                // Pushes the child's tag name onto the scanner's tag path while the child is
                // scanned. The decrement after the block restores the depth whether or not the
                // child was found.
                s.iCurrentTagReportsXPath++;
                s.arrCurrentTagsAaa[s.iCurrentTagReportsXPath] = "SW-DATA-DEPENDENCY-FORMULA";

                s.ScanStartTagKeepAhead(28);
                // Matches the child's start tag without building a string. The character at offset
                // 20 is a quick first filter. Then each chunk of the buffer has a fixed constant
                // subtracted, and the differences are OR-ed, so the total is zero only when every
                // chunk matches; ScanBlankTextLong(27) must also succeed. If any part fails,
                // nothing is consumed and the formula stays null.
                if (*(XmlChar*)(s.pBufStart + s.idx) == XmlChar.w_TagStartOpen &&
                    *(XmlChar*)(s.pBufStart + s.idx + 20) == XmlChar.wlF &&
                    (*(Int64*)(s.pBufStart + s.idx + 1) - 0x44002D00570053L |
                    *(Int64*)(s.pBufStart + s.idx + 5) - 0x2D004100540041L |
                    *(Int64*)(s.pBufStart + s.idx + 9) - 0x45005000450044L |
                    *(Int64*)(s.pBufStart + s.idx + 13) - 0x4E00450044004EL |
                    *(Int64*)(s.pBufStart + s.idx + 17) - 0x46002D00590043L |
                    *(Int64*)(s.pBufStart + s.idx + 21) - 0x55004D0052004FL |
                    *(UInt32*)(s.pBufStart + s.idx + 25) - 0x41004C) == 0 && s.ScanBlankTextLong(27))
                {
                    // Skips the 27 matched characters so COMPU_GENERIC_MATH.FromXmlUnsafe starts
                    // at its attributes. bInner tells whether that child left its closing tag to
                    // be matched here.
                    s.idx += 27;
                    bool bInner;
                    obj.m_SW_DATA_DEPENDENCY_FORMULA = COMPU_GENERIC_MATH.FromXmlUnsafe(s, out bInner);
                    if (bInner)
                    {
                        s.ScanStartTagKeepAhead(29);
                        // The closing tag is tested with the same name constants as the start tag,
                        // each one position later because the fixed prefix here is two characters
                        // wide. A mismatch is reported through ScanFinishUnexpectedOrRequiredTag
                        // with the child's tag name.
                        if (((*(UInt32*)(s.pBufStart + s.idx) - 0x2F003Cu) |
                             (*(Int64*)(s.pBufStart + s.idx + 2) - 0x44002D00570053L) |
                             (*(Int64*)(s.pBufStart + s.idx + 6) - 0x2D004100540041L) |
                             (*(Int64*)(s.pBufStart + s.idx + 10) - 0x45005000450044L) |
                             (*(Int64*)(s.pBufStart + s.idx + 14) - 0x4E00450044004EL) |
                             (*(Int64*)(s.pBufStart + s.idx + 18) - 0x46002D00590043L) |
                             (*(Int64*)(s.pBufStart + s.idx + 22) - 0x55004D0052004FL) |
                             (*(UInt32*)(s.pBufStart + s.idx + 26) - 0x41004C)) != 0) s.ScanFinishUnexpectedOrRequiredTag("SW-DATA-DEPENDENCY-FORMULA");
                        s.idx += 28;
                        if ((XmlChar)s.pBufStart[s.idx] == XmlChar.w_TagEnd) s.idx += 1;
                        else s.ScanEndTagEx();
                    }
                }

                s.iCurrentTagReportsXPath--;

                s.ScanBlankText();
                s.iCurrentTagReportsXPath++;
                s.arrCurrentTagsAaa[s.iCurrentTagReportsXPath] = "SW-DATA-DEPENDENCY-ARGS";

                // The arguments child is tried only after the formula step, so it is found whether
                // it follows the formula or stands alone. A look-ahead of 25 covers the 24
                // characters compared.
                s.ScanStartTagKeepAhead(25);
                // Uses the same chunked comparison as the formula, ending with a single-character
                // check at offset 23. On success, 24 characters are consumed before
                // SW_DATA_DEPENDENCY_ARGS.FromXmlUnsafe continues from there.
                if (*(XmlChar*)(s.pBufStart + s.idx) == XmlChar.w_TagStartOpen &&
                    *(XmlChar*)(s.pBufStart + s.idx + 20) == XmlChar.wlA &&
                    (*(Int64*)(s.pBufStart + s.idx + 1) - 0x44002D00570053L |
                    *(Int64*)(s.pBufStart + s.idx + 5) - 0x2D004100540041L |
                    *(Int64*)(s.pBufStart + s.idx + 9) - 0x45005000450044L |
                    *(Int64*)(s.pBufStart + s.idx + 13) - 0x4E00450044004EL |
                    *(Int64*)(s.pBufStart + s.idx + 17) - 0x41002D00590043L |
                    *(UInt32*)(s.pBufStart + s.idx + 21) - 0x470052 |
                    (UInt16)(*(XmlChar*)(s.pBufStart + s.idx + 23) - XmlChar.wlS)) == 0 && s.ScanBlankTextLong(24))
                {
                    s.idx += 24;
                    bool bInner;
                    obj.m_SW_DATA_DEPENDENCY_ARGS = SW_DATA_DEPENDENCY_ARGS.FromXmlUnsafe(s, out bInner);
                    if (bInner)
                    {
                        s.ScanStartTagKeepAhead(26);
                        if (((*(UInt32*)(s.pBufStart + s.idx) - 0x2F003Cu) |
                             (*(Int64*)(s.pBufStart + s.idx + 2) - 0x44002D00570053L) |
                             (*(Int64*)(s.pBufStart + s.idx + 6) - 0x2D004100540041L) |
                             (*(Int64*)(s.pBufStart + s.idx + 10) - 0x45005000450044L) |
                             (*(Int64*)(s.pBufStart + s.idx + 14) - 0x4E00450044004EL) |
                             (*(Int64*)(s.pBufStart + s.idx + 18) - 0x41002D00590043L) |
                             (*(UInt32*)(s.pBufStart + s.idx + 22) - 0x470052) |
                             ((*(XmlChar*)(s.pBufStart + s.idx + 24) - XmlChar.wlS))) != 0) s.ScanFinishUnexpectedOrRequiredTag("SW-DATA-DEPENDENCY-ARGS");
                        s.idx += 25;
                        if ((XmlChar)s.pBufStart[s.idx] == XmlChar.w_TagEnd) s.idx += 1;
                        else s.ScanEndTagEx();
                    }
                }

                s.iCurrentTagReportsXPath--;

                // Consumes trailing blank text before returning. A child tag other than the two
                // tried above is not consumed here and remains at the scanner position for the
                // caller.
                s.ScanBlankText();
            }
            else
            {
                s.ScanBlankText();
            }
            return obj;
        }
    } // class SW_DATA_DEPENDENCY
} // namespace ValreRex.ASLL
