/*
 * Maps one LIFE-CYCLE-INFO XML element to and from an object that holds six optional child
 * elements plus the S and T attribute values kept in m_S and m_T. Writing goes from ToXml to
 * ToXmlInner, which emits the start tag, the attributes, each non-null child through that child's
 * own ToXml, and then the end tag. Reading goes from the string FromXml to the scanner-based
 * FromXml, which moves one shared VXmlScanner forward by advancing its m_iIndex over raw UTF-16
 * characters, and hands the scanner to each child type's FromXml in turn. Children are written and
 * read in one fixed order, so output from ToXml comes in the order the reader tests for.
 */
using VXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// declaration of LIFE-CYCLE-INFO
    /// </summary>
    public partial class LIFE_CYCLE_INFO : ARObjectBase
    {
        // elements
        /// <summary>
        /// LC-OBJECT-REF
        /// </summary>
        protected LIFE_CYCLE_INFOLC_OBJECT_REF m_LC_OBJECT_REF;
        /// <summary>
        /// LC-STATE-REF
        /// </summary>
        protected LIFE_CYCLE_INFOLC_STATE_REF m_LC_STATE_REF;
        /// <summary>
        /// PERIOD-BEGIN
        /// </summary>
        protected LIFE_CYCLE_PERIOD m_PERIOD_BEGIN;
        /// <summary>
        /// PERIOD-END
        /// </summary>
        protected LIFE_CYCLE_PERIOD m_PERIOD_END;
        /// <summary>
        /// REMARK
        /// </summary>
        protected DOCUMENTATION_BLOCK m_REMARK;
        /// <summary>
        /// USE-INSTEAD-REFS
        /// </summary>
        protected LIFE_CYCLE_INFOUSE_INSTEAD_REFS m_USE_INSTEAD_REFS;

        // properties
        public LIFE_CYCLE_INFOLC_OBJECT_REF LC_OBJECT_REF
        {
            // A null LC_OBJECT_REF makes ToXmlInner leave the LC-OBJECT-REF element out, and it
            // stays null after FromXml when the input has no such child at its slot; the other
            // child properties follow the same null rule.
            get { return m_LC_OBJECT_REF; }
            set { m_LC_OBJECT_REF = value; }
        }
        public LIFE_CYCLE_INFOLC_STATE_REF LC_STATE_REF
        {
            get { return m_LC_STATE_REF; }
            set { m_LC_STATE_REF = value; }
        }
        public LIFE_CYCLE_PERIOD PERIOD_BEGIN
        {
            get { return m_PERIOD_BEGIN; }
            set { m_PERIOD_BEGIN = value; }
        }
        public LIFE_CYCLE_PERIOD PERIOD_END
        {
            get { return m_PERIOD_END; }
            set { m_PERIOD_END = value; }
        }
        /// <summary>
        /// DOCUMENTATION-BLOCK
        /// remark text block
        /// </summary>
        public DOCUMENTATION_BLOCK REMARK
        {
            get { return m_REMARK; }
            set { m_REMARK = value; }
        }
        public LIFE_CYCLE_INFOUSE_INSTEAD_REFS USE_INSTEAD_REFS
        {
            // USE_INSTEAD_REFS is written last and tested last on read, so in input where it comes
            // before REMARK it is not matched at its own slot.
            get { return m_USE_INSTEAD_REFS; }
            set { m_USE_INSTEAD_REFS = value; }
        }

        // methods
        /// <summary>
        /// ToXml
        /// generate XML from LIFE_CYCLE_INFO
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml delegates to ToXmlInner and then appends CR LF after the end tag, so an
            // element written through this entry point ends its own line, while ToXmlInner alone
            // leaves the writer right after the end tag.
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts fixed overhead for the tag punctuation and xsi:type, plus 8 per
            // attribute character; e.g. tag "LIFE-CYCLE-INFO" (15 chars), S "ab" and T null give
            // 5+15 + 5+16 + 5+0 + 27 = 73.
            int predictedLength = 5 + sTag.Length + //<...
                5 + (m_S != null ? m_S.Length * 8 : 0) + //S="..."
                5 + (m_T != null ? m_T.Length * 8 : 0) + //T="..."
                15 + 12; //xsi:type="LIFE-CYCLE-INFO"
            sbXml.InitLength((uint)predictedLength);

            sbXml.Add('<');
            sbXml.Add(sTag);

            //if the type is from subclass, than the type COULD be recognized from tag but NOT the subclass
            if (sType != "LIFE-CYCLE-INFO")
            {
                // Passing "LIFE-CYCLE-INFO" as sType suppresses this attribute; any other string,
                // null included, adds it.
                sbXml.Add(" xsi:type=\"LIFE-CYCLE-INFO\"");
            }

            //add attributes
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                // Values go through AddEscape while fixed markup uses Add; a null S or T writes no
                // attribute at all, not an empty one.
                sbXml.AddEscape(m_S);
                sbXml.Add('\"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscape(m_T);
                sbXml.Add('\"');
            }
            // The start tag closes with '>' and a line break even when no child follows, so an
            // object with every child null still produces a start tag and a separate end tag,
            // never a self-closing one.
            sbXml.Add('>', '\r', '\n');

            // add elements
            if (m_LC_OBJECT_REF != null)
            {
                // The second argument is the tag name written and the third is passed as the
                // child's sType, in the same role sType has in this method; the order of these
                // blocks must match the order FromXml tests in.
                m_LC_OBJECT_REF.ToXml(sbXml, "LC-OBJECT-REF", "LIFE-CYCLE-INFOLC-OBJECT-REF");
            }
            if (m_LC_STATE_REF != null)
            {
                m_LC_STATE_REF.ToXml(sbXml, "LC-STATE-REF", "LIFE-CYCLE-INFOLC-STATE-REF");
            }
            if (m_PERIOD_BEGIN != null)
            {
                m_PERIOD_BEGIN.ToXml(sbXml, "PERIOD-BEGIN", "LIFE-CYCLE-PERIOD");
            }
            if (m_PERIOD_END != null)
            {
                m_PERIOD_END.ToXml(sbXml, "PERIOD-END", "LIFE-CYCLE-PERIOD");
            }
            if (m_REMARK != null)
            {
                m_REMARK.ToXml(sbXml, "REMARK", "DOCUMENTATION-BLOCK");
            }
            if (m_USE_INSTEAD_REFS != null)
            {
                m_USE_INSTEAD_REFS.ToXml(sbXml, "USE-INSTEAD-REFS");
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// FromXml
        /// parse XML string into LIFE_CYCLE_INFO
        /// </summary>
        /// <param name="sXml">the XML string</param>
        /// <returns>element</returns>
        public static LIFE_CYCLE_INFO FromXml(String sXml)
        {
            // The scanner is created over the whole string and disposed when parsing ends, even
            // when an exception is thrown; whether the root element had content (bScanEndTag) is
            // discarded here.
            using (VXmlScanner s = new VXmlScanner(sXml, "LIFE-CYCLE-INFO", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// These readers take the data at m_pXml + m_iIndex + offset, where offset counts UTF-16
        /// characters, as the 4-character steps between 8-byte reads below show; they do no bounds
        /// check themselves, and every span read in this file lies within the count given to the
        /// Expect call before it.
        /// </summary>
        private static unsafe ushort CharAt(VXmlScanner s, uint offset)
        {
            return *(ushort*)(s.m_pXml + s.m_iIndex + offset);
        }

        /// <summary>
        /// UInt32At packs two characters with the first in the low 16 bits, which is why "S="
        /// compares as 0x003D0053.
        /// </summary>
        private static unsafe uint UInt32At(VXmlScanner s, uint offset)
        {
            return *(uint*)(s.m_pXml + s.m_iIndex + offset);
        }

        /// <summary>
        /// UInt64At packs four characters the same way, first character in the low bits, so one
        /// compare tests four name characters at once.
        /// </summary>
        private static unsafe ulong UInt64At(VXmlScanner s, uint offset)
        {
            return *(ulong*)(s.m_pXml + s.m_iIndex + offset);
        }

        /// <summary>
        /// Called with m_iIndex just after "&lt;" and the tag name; it reads the attributes, then
        /// the child elements in fixed order, and returns with the index before this element's
        /// closing tag, leaving the caller to match "&lt;/...&gt;" only when bScanEndTag is true,
        /// just as this method does for each child.
        /// </summary>
        internal static LIFE_CYCLE_INFO FromXml(VXmlScanner s, out bool bScanEndTag)
        {
            LIFE_CYCLE_INFO o = new LIFE_CYCLE_INFO();
            // The two flags record whether S and T have already been read; a second S or a second
            // T throws XmlScanException with AttributeTwice.
            bool isS_EntryState = false;
            bool isS_UsedS = false;

            while (true) // scan attributes optional in any order
            {
                s.SkipBlanks();
                s.Expect(2); // "/>" or ">" or attribute name
                s.m_word = "S";
                // E.g. with input S="v", the two-character read matches, m_iIndex moves past S and
                // = to the quote, and ReadAttributeString takes the value from there.
                if (UInt32At(s, 0) == 0x003D0053U) // "S="
                {
                    s.m_iIndex += 2;
                    if (isS_EntryState)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "S", s.m_sXml);
                    }
                    o.m_S = s.ReadAttributeString();
                    isS_EntryState = true;
                    continue;
                }
                s.m_word = "T";
                if (UInt32At(s, 0) == 0x003D0054U) // "T="
                {
                    s.m_iIndex += 2;
                    if (isS_UsedS)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "T", s.m_sXml);
                    }
                    o.m_T = s.ReadAttributeString();
                    isS_UsedS = true;
                    continue;
                }
                // && binds tighter than ||, so the test is '>' alone or the pair '/' '>'; anything
                // that is neither S=, T=, '>' nor "/>" goes to ScanUnexpectedAttributeName.
                if (CharAt(s, 0) == 0x003E || CharAt(s, 0) == 0x002F && CharAt(s, 1) == 0x003E)
                    break; // ">" or "/>" ends the attributes
                s.ScanUnexpectedAttributeName();
            }

            s.m_word = null;
            bScanEndTag = true;
            // A '>' means the element has content, so bScanEndTag stays true and the index steps
            // past it; otherwise the loop stopped at "/>" and ScanEndTag decides the flag.
            if (CharAt(s, 0) == 0x3E)
            {
                ++s.m_iIndex; // next after the >
            }
            else
            {
                bScanEndTag = s.ScanEndTag(); // >
            }

            // Children are scanned only when the element has content; for a self-closing element
            // every child field stays null.
            if (bScanEndTag)
            {
                s.SkipBlanks();
                // Each slot pushes its name onto m_asPath before testing and pops it after, so the
                // path depth returns to its prior value whether or not the child is present.
                s.m_iPathDepth++;
                s.m_asPath[s.m_iPathDepth] = "LC-OBJECT-REF";
                s.Expect(15); // optional "<LC-OBJECT-REF" + 1
                // The single character at offset 4 is tested first and && stops at the first
                // mismatch; NextExpectChars gets offset 14, the character right after the name
                // that the +1 in Expect covers. If any test fails, m_iIndex is not moved and this
                // slot stays null.
                if (CharAt(s, 0) == 0x003C && CharAt(s, 4) == 0x004F
                    && UInt64At(s, 1) == 0x004F002D0043004CUL      // "LC-O"
                    && UInt64At(s, 5) == 0x00430045004A0042UL      // "BJEC"
                    && UInt64At(s, 9) == 0x00450052002D0054UL      // "T-RE"
                    && CharAt(s, 13) == 0x0046                     // "F"
                    && s.NextExpectChars(14))
                {
                    s.m_iIndex += 14; // now after "<LC-OBJECT-REF"
                    bool bScanEndTagL;
                    // The child parser returns with the index after its content; a false
                    // bScanEndTagL means the child was self-closing, so no closing tag is matched.
                    o.m_LC_OBJECT_REF = LIFE_CYCLE_INFOLC_OBJECT_REF.FromXml(s, out bScanEndTagL);
                    if (bScanEndTagL)
                    {
                        s.Expect(16);

                        // A closing tag other than "</LC-OBJECT-REF" goes to NotExpectedEndTag
                        // with the expected name.
                        if (UInt32At(s, 0) != 0x002F003CU                 // "</"
                            || UInt64At(s, 2) != 0x004F002D0043004CUL     // "LC-O"
                            || UInt64At(s, 6) != 0x00430045004A0042UL     // "BJEC"
                            || UInt64At(s, 10) != 0x00450052002D0054UL    // "T-RE"
                            || CharAt(s, 14) != 0x0046)                   // "F"
                        {
                            s.NotExpectedEndTag("LC-OBJECT-REF");
                        }

                        // 15 is 2 for "</" plus the 13 name characters; a '>' right after is
                        // stepped over, and anything else goes to SkipToTagEnd.
                        s.m_iIndex += 15; // now after "</LC-OBJECT-REF"
                        if (CharAt(s, 0) == 0x3E)
                        {
                            ++s.m_iIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iPathDepth--;

                s.SkipBlanks();
                s.m_iPathDepth++;
                s.m_asPath[s.m_iPathDepth] = "LC-STATE-REF";
                s.Expect(14); // optional "<LC-STATE-REF" + 1
                // LC-STATE-REF follows the same pattern with 13 characters for "<LC-STATE-REF":
                // Expect(14) and an advance of 13, then Expect(15) and an advance of 14 for the
                // closing tag.
                if (CharAt(s, 0) == 0x003C && CharAt(s, 4) == 0x0053
                    && UInt64At(s, 1) == 0x0053002D0043004CUL      // "LC-S"
                    && UInt64At(s, 5) == 0x0045005400410054UL      // "TATE"
                    && UInt64At(s, 9) == 0x004600450052002DUL      // "-REF"
                    && s.NextExpectChars(13))
                {
                    s.m_iIndex += 13; // now after "<LC-STATE-REF"
                    bool bScanEndTagL;
                    o.m_LC_STATE_REF = LIFE_CYCLE_INFOLC_STATE_REF.FromXml(s, out bScanEndTagL);
                    if (bScanEndTagL)
                    {
                        s.Expect(15);

                        if (UInt32At(s, 0) != 0x002F003CU                 // "</"
                            || UInt64At(s, 2) != 0x0053002D0043004CUL     // "LC-S"
                            || UInt64At(s, 6) != 0x0045005400410054UL     // "TATE"
                            || UInt64At(s, 10) != 0x004600450052002DUL)   // "-REF"
                        {
                            s.NotExpectedEndTag("LC-STATE-REF");
                        }

                        s.m_iIndex += 14; // now after "</LC-STATE-REF"
                        if (CharAt(s, 0) == 0x3E)
                        {
                            ++s.m_iIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iPathDepth--;

                s.SkipBlanks();
                s.m_iPathDepth++;
                s.m_asPath[s.m_iPathDepth] = "PERIOD-BEGIN";
                s.Expect(14); // optional "<PERIOD-BEGIN" + 1
                // PERIOD-BEGIN and PERIOD-END both parse through LIFE_CYCLE_PERIOD.FromXml and
                // differ only in tag name, so input with just PERIOD-END leaves PERIOD_BEGIN null.
                if (CharAt(s, 0) == 0x003C && CharAt(s, 4) == 0x0049
                    && UInt64At(s, 1) == 0x0049005200450050UL      // "PERI"
                    && UInt64At(s, 5) == 0x0042002D0044004FUL      // "OD-B"
                    && UInt64At(s, 9) == 0x004E004900470045UL      // "EGIN"
                    && s.NextExpectChars(13))
                {
                    s.m_iIndex += 13; // now after "<PERIOD-BEGIN"
                    bool bScanEndTagL;
                    o.m_PERIOD_BEGIN = LIFE_CYCLE_PERIOD.FromXml(s, out bScanEndTagL);
                    if (bScanEndTagL)
                    {
                        s.Expect(15);

                        if (UInt32At(s, 0) != 0x002F003CU                 // "</"
                            || UInt64At(s, 2) != 0x0049005200450050UL     // "PERI"
                            || UInt64At(s, 6) != 0x0042002D0044004FUL     // "OD-B"
                            || UInt64At(s, 10) != 0x004E004900470045UL)   // "EGIN"
                        {
                            s.NotExpectedEndTag("PERIOD-BEGIN");
                        }

                        s.m_iIndex += 14; // now after "</PERIOD-BEGIN"
                        if (CharAt(s, 0) == 0x3E)
                        {
                            ++s.m_iIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iPathDepth--;

                s.SkipBlanks();
                s.m_iPathDepth++;
                s.m_asPath[s.m_iPathDepth] = "PERIOD-END";
                s.Expect(12); // optional "<PERIOD-END" + 1
                // The name PERIOD-END is 10 characters, so its tail "ND" needs only a 4-byte
                // compare; "<PERIOD-END" is 11 characters with Expect(12), and "</PERIOD-END" is
                // 12 with Expect(13).
                if (CharAt(s, 0) == 0x003C && CharAt(s, 4) == 0x0049
                    && UInt64At(s, 1) == 0x0049005200450050UL      // "PERI"
                    && UInt64At(s, 5) == 0x0045002D0044004FUL      // "OD-E"
                    && UInt32At(s, 9) == 0x0044004EU               // "ND"
                    && s.NextExpectChars(11))
                {
                    s.m_iIndex += 11; // now after "<PERIOD-END"
                    bool bScanEndTagL;
                    o.m_PERIOD_END = LIFE_CYCLE_PERIOD.FromXml(s, out bScanEndTagL);
                    if (bScanEndTagL)
                    {
                        s.Expect(13);

                        if (UInt32At(s, 0) != 0x002F003CU                 // "</"
                            || UInt64At(s, 2) != 0x0049005200450050UL     // "PERI"
                            || UInt64At(s, 6) != 0x0045002D0044004FUL     // "OD-E"
                            || UInt32At(s, 10) != 0x0044004EU)            // "ND"
                        {
                            s.NotExpectedEndTag("PERIOD-END");
                        }

                        s.m_iIndex += 12; // now after "</PERIOD-END"
                        if (CharAt(s, 0) == 0x3E)
                        {
                            ++s.m_iIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iPathDepth--;

                s.SkipBlanks();
                s.m_iPathDepth++;
                s.m_asPath[s.m_iPathDepth] = "REMARK";
                s.Expect(8); // optional "<REMARK" + 1
                // REMARK content goes to DOCUMENTATION_BLOCK.FromXml; "<REMARK" is 7 characters
                // and "</REMARK" is 8.
                if (CharAt(s, 0) == 0x003C && CharAt(s, 4) == 0x0041
                    && UInt64At(s, 1) == 0x0041004D00450052UL      // "REMA"
                    && UInt32At(s, 5) == 0x004B0052U               // "RK"
                    && s.NextExpectChars(7))
                {
                    s.m_iIndex += 7; // now after "<REMARK"
                    bool bScanEndTagL;
                    o.m_REMARK = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTagL);
                    if (bScanEndTagL)
                    {
                        s.Expect(9);

                        if (UInt32At(s, 0) != 0x002F003CU                 // "</"
                            || UInt64At(s, 2) != 0x0041004D00450052UL     // "REMA"
                            || UInt32At(s, 6) != 0x004B0052U)             // "RK"
                        {
                            s.NotExpectedEndTag("REMARK");
                        }

                        s.m_iIndex += 8; // now after "</REMARK"
                        if (CharAt(s, 0) == 0x3E)
                        {
                            ++s.m_iIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iPathDepth--;

                s.SkipBlanks();
                s.m_iPathDepth++;
                s.m_asPath[s.m_iPathDepth] = "USE-INSTEAD-REFS";
                s.Expect(18); // optional "<USE-INSTEAD-REFS" + 1
                // In the last slot the offset-4 character is the '-' of "USE-", and
                // "<USE-INSTEAD-REFS" spans 17 characters, checked as four 8-byte groups after the
                // '<'.
                if (CharAt(s, 0) == 0x003C && CharAt(s, 4) == 0x002D
                    && UInt64At(s, 1) == 0x002D004500530055UL      // "USE-"
                    && UInt64At(s, 5) == 0x00540053004E0049UL      // "INST"
                    && UInt64At(s, 9) == 0x002D004400410045UL      // "EAD-"
                    && UInt64At(s, 13) == 0x0053004600450052UL     // "REFS"
                    && s.NextExpectChars(17))
                {
                    s.m_iIndex += 17; // now after "<USE-INSTEAD-REFS"
                    bool bScanEndTagL;
                    o.m_USE_INSTEAD_REFS = LIFE_CYCLE_INFOUSE_INSTEAD_REFS.FromXml(s, out bScanEndTagL);
                    if (bScanEndTagL)
                    {
                        s.Expect(19);

                        if (UInt32At(s, 0) != 0x002F003CU                 // "</"
                            || UInt64At(s, 2) != 0x002D004500530055UL     // "USE-"
                            || UInt64At(s, 6) != 0x00540053004E0049UL     // "INST"
                            || UInt64At(s, 10) != 0x002D004400410045UL    // "EAD-"
                            || UInt64At(s, 14) != 0x0053004600450052UL)   // "REFS"
                        {
                            s.NotExpectedEndTag("USE-INSTEAD-REFS");
                        }

                        s.m_iIndex += 18; // now after "</USE-INSTEAD-REFS"
                        if (CharAt(s, 0) == 0x3E)
                        {
                            ++s.m_iIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_iPathDepth--;

                // After the last slot, blanks are skipped so the caller's closing-tag check starts
                // at the next markup; a child that appears out of the fixed order is still unread
                // at this point.
                s.SkipBlanks();
            }
            else // empty element
            {
                // For a self-closing element only the blanks after "/>" are skipped before
                // returning.
                s.SkipBlanks();
            }
            return o;
        }

        /// <summary>
        /// All six child fields start null, and S and T are not set here.
        /// </summary>
        public LIFE_CYCLE_INFO()
        {
        }
    }
}
