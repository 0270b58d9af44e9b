/*
 * Writes one element of this class to XML and parses it back from a scanner whose buffer is read
 * in 2-byte units. WriteXml writes the start tag with an optional xsi:type and the S and T
 * attributes. It then writes each non-null child field in a fixed order and closes the tag. Scan
 * follows the same path in reverse: it reads the attributes in any order, then tries each child in
 * that same fixed order, handing off to the child type's own Scan and then checking the child's
 * end tag. Scan works directly on the scanner's shared Position, Depth, ElementPath and
 * CurrentAttribute, so each step must leave them where the next step expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_LINKER_SYMBOL_DEF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Each of these five child fields stays null when its element is absent from scanned
        /// input, and WriteXml then leaves that element out.
        /// </summary>
        protected VERBATIM_STRING m_DEFAULT_VALUE;

        protected POSITIVE_INTEGER m_MAX_LENGTH;

        protected POSITIVE_INTEGER m_MIN_LENGTH;

        protected REGULAR_EXPRESSION m_REGULAR_EXPRESSION;

        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The accessors do no validation; setting a property to null removes that child from the
        /// output.
        /// </summary>
        public VERBATIM_STRING DEFAULT_VALUE
        {
            get
            {
                return m_DEFAULT_VALUE;
            }
            set
            {
                m_DEFAULT_VALUE = value;
            }
        }

        public POSITIVE_INTEGER MAX_LENGTH
        {
            get
            {
                return m_MAX_LENGTH;
            }
            set
            {
                m_MAX_LENGTH = value;
            }
        }

        public POSITIVE_INTEGER MIN_LENGTH
        {
            get
            {
                return m_MIN_LENGTH;
            }
            set
            {
                m_MIN_LENGTH = value;
            }
        }

        public REGULAR_EXPRESSION REGULAR_EXPRESSION
        {
            get
            {
                return m_REGULAR_EXPRESSION;
            }
            set
            {
                m_REGULAR_EXPRESSION = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // WriteXml does not end with a line break, so ToXml adds the carriage return and line
            // feed after the whole element.
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates how many characters to reserve: fixed overheads, plus the tag length, plus
            // 8 per character of S and T. For example, a 34-character tag with a 3-character S and
            // no T gives 5+34+5+24+5+0+34+12 = 119.
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 34 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's type name.
            if (sType != "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"ECUC-LINKER-SYMBOL-DEF-CONDITIONAL\"");
            }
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
            sbXml.Append('>', '\r', '\n');
            // Children are written in this order and only when non-null. Scan reads them back in
            // the same order, so a change to one order needs the same change to the other.
            if (m_DEFAULT_VALUE != null)
            {
                m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "VERBATIM-STRING");
            }
            if (m_MAX_LENGTH != null)
            {
                m_MAX_LENGTH.ToXml(sbXml, "MAX-LENGTH", "POSITIVE-INTEGER");
            }
            if (m_MIN_LENGTH != null)
            {
                m_MIN_LENGTH.ToXml(sbXml, "MIN-LENGTH", "POSITIVE-INTEGER");
            }
            if (m_REGULAR_EXPRESSION != null)
            {
                m_REGULAR_EXPRESSION.ToXml(sbXml, "REGULAR-EXPRESSION", "REGULAR-EXPRESSION");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the whole string with this type's element name and returns the
        /// parsed object. Whether an end tag followed is discarded, and the using block disposes
        /// the scanner even if Scan throws.
        /// </summary>
        public static ECUC_LINKER_SYMBOL_DEF_CONDITIONAL FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner kb = new XmlScanner(sXml, "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL", false))
            {
                return ECUC_LINKER_SYMBOL_DEF_CONDITIONAL.Scan(kb, out bool _);
            }
        }

        /// <summary>
        /// Reads at Position plus offset, counted in 2-byte units: PeekChar reads one unit,
        /// PeekUInt two and PeekLong four, so PeekLong at offset 1 covers units 1 to 4. There is no
        /// bounds check here, so each caller first calls kb.Reserve with a count that covers every
        /// unit it peeks.
        /// </summary>
        private static unsafe ushort PeekChar(XmlScanner kb, uint offset)
        {
            return *(ushort*)((byte*)kb.Buffer + (kb.Position + offset) * 2ul);
        }

        private static unsafe uint PeekUInt(XmlScanner kb, uint offset)
        {
            return *(uint*)((byte*)kb.Buffer + (kb.Position + offset) * 2ul);
        }

        private static unsafe long PeekLong(XmlScanner kb, uint offset)
        {
            return *(long*)((byte*)kb.Buffer + (kb.Position + offset) * 2ul);
        }

        /// <summary>
        /// Consumes the closing character in one step when it comes next; otherwise it leaves the
        /// rest of the tag to SkipToTagEnd.
        /// </summary>
        private static void CloseElement(XmlScanner kb)
        {
            if (PeekChar(kb, 0) == 62)
            {
                kb.Position++;
            }
            else
            {
                kb.SkipToTagEnd();
            }
        }

        /// <summary>
        /// Position is expected just past the element name. bScanEndTag reports whether a body and
        /// end tag follow; when it is false, no children are read.
        /// </summary>
        internal static ECUC_LINKER_SYMBOL_DEF_CONDITIONAL Scan(XmlScanner kb, out bool bScanEndTag)
        {
            ECUC_LINKER_SYMBOL_DEF_CONDITIONAL result = new ECUC_LINKER_SYMBOL_DEF_CONDITIONAL();
            bool hasS = false;
            bool hasT = false;
            // Attribute loop: S and T are recognised by comparing two units at once against a
            // constant. Any other attribute is skipped, and a second S or T throws DoubleEntry.
            while (true)
            {
                kb.SkipWhitespace();
                kb.Reserve(2);
                kb.CurrentAttribute = "S";
                if (PeekUInt(kb, 0) == 3997779u)
                {
                    // Skips the two matched units so that ReadAttributeValue starts at the value.
                    kb.Position += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.DoubleEntry, "S", kb.Location);
                    }
                    result.m_S = kb.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                kb.CurrentAttribute = "T";
                if (PeekUInt(kb, 0) == 3997780u)
                {
                    kb.Position += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.DoubleEntry, "T", kb.Location);
                    }
                    result.m_T = kb.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                // Two terminators end the loop: the single unit 62, or the pair 47 then 62 at
                // offsets 0 and 1.
                if (PeekChar(kb, 0) == 62 || (PeekChar(kb, 0) == 47 && PeekChar(kb, 1) == 62))
                {
                    break;
                }
                kb.SkipAttribute();
            }
            kb.CurrentAttribute = null;
            bScanEndTag = true;
            // The single-unit terminator always sets bScanEndTag true. The two-unit form goes
            // through ReadTagClose, whose result decides whether children are scanned.
            if (PeekChar(kb, 0) == 62)
            {
                kb.Position++;
            }
            else
            {
                bScanEndTag = kb.ReadTagClose();
            }
            if (bScanEndTag)
            {
                kb.SkipWhitespace();
                // Each child slot raises Depth and names its element in ElementPath before
                // matching, then lowers Depth whether or not the child was present. Depth
                // therefore returns to its entry value after all five slots.
                kb.Depth++;
                kb.ElementPath[kb.Depth] = "DEFAULT-VALUE";
                kb.Reserve(15);
                // Subtracting each peeked value from its constant and ORing the differences gives
                // zero only when every part matches. The unit at offset 3 also lies inside
                // PeekLong at offset 1, so its separate test only rejects early. Reserve(15)
                // covers units 0 to 13 peeked here plus unit 14, which is checked by IsNameEnd.
                if (PeekChar(kb, 0) == 60 && PeekChar(kb, 3) == 70 && (PeekLong(kb, 1) - 18296174138425412L | PeekLong(kb, 5) - 12666734734213205L | PeekLong(kb, 9) - 23925699442180182L | PeekChar(kb, 13) - 69L) == 0L && kb.IsNameEnd(14u))
                {
                    // Moves past the 14 matched units so that the child's Scan starts right after
                    // the name.
                    kb.Position += 14u;
                    result.m_DEFAULT_VALUE = VERBATIM_STRING.Scan(kb, out bool scanEndTag);
                    if (scanEndTag)
                    {
                        // The end-tag check spans one unit more than the start-tag match, 15
                        // against 14, and any mismatch throws through ThrowEndTagExpected. Only
                        // after it passes is Position advanced and the rest of the closing tag
                        // consumed.
                        kb.Reserve(16);
                        if ((PeekUInt(kb, 0) - 3080252L | PeekLong(kb, 2) - 18296174138425412L | PeekLong(kb, 6) - 12666734734213205L | PeekLong(kb, 10) - 23925699442180182L | PeekChar(kb, 14) - 69L) != 0L)
                        {
                            kb.ThrowEndTagExpected("DEFAULT-VALUE");
                        }
                        kb.Position += 15u;
                        CloseElement(kb);
                    }
                }
                // When the next tag does not match, nothing is consumed and the field stays null.
                // A child that appears out of this order is therefore not read by its slot.
                kb.Depth--;
                kb.SkipWhitespace();
                kb.Depth++;
                kb.ElementPath[kb.Depth] = "MAX-LENGTH";
                kb.Reserve(12);
                // MAX-LENGTH and MIN-LENGTH follow the same pattern with an 11-unit match, and
                // both parse through POSITIVE_INTEGER.Scan.
                if (PeekChar(kb, 0) == 60 && PeekChar(kb, 3) == 88 && (PeekLong(kb, 1) - 12666751913361485L | PeekLong(kb, 5) - 19985058358427724L | PeekUInt(kb, 9) - 4718676L) == 0L && kb.IsNameEnd(11u))
                {
                    kb.Position += 11u;
                    result.m_MAX_LENGTH = POSITIVE_INTEGER.Scan(kb, out bool scanEndTag2);
                    if (scanEndTag2)
                    {
                        kb.Reserve(13);
                        if ((PeekUInt(kb, 0) - 3080252L | PeekLong(kb, 2) - 12666751913361485L | PeekLong(kb, 6) - 19985058358427724L | PeekUInt(kb, 10) - 4718676L) != 0L)
                        {
                            kb.ThrowEndTagExpected("MAX-LENGTH");
                        }
                        kb.Position += 12u;
                        CloseElement(kb);
                    }
                }
                kb.Depth--;
                kb.SkipWhitespace();
                kb.Depth++;
                kb.ElementPath[kb.Depth] = "MIN-LENGTH";
                kb.Reserve(12);
                if (PeekChar(kb, 0) == 60 && PeekChar(kb, 3) == 78 && (PeekLong(kb, 1) - 12666708964212813L | PeekLong(kb, 5) - 19985058358427724L | PeekUInt(kb, 9) - 4718676L) == 0L && kb.IsNameEnd(11u))
                {
                    kb.Position += 11u;
                    result.m_MIN_LENGTH = POSITIVE_INTEGER.Scan(kb, out bool scanEndTag3);
                    if (scanEndTag3)
                    {
                        kb.Reserve(13);
                        if ((PeekUInt(kb, 0) - 3080252L | PeekLong(kb, 2) - 12666708964212813L | PeekLong(kb, 6) - 19985058358427724L | PeekUInt(kb, 10) - 4718676L) != 0L)
                        {
                            kb.ThrowEndTagExpected("MIN-LENGTH");
                        }
                        kb.Position += 12u;
                        CloseElement(kb);
                    }
                }
                kb.Depth--;
                kb.SkipWhitespace();
                kb.Depth++;
                kb.ElementPath[kb.Depth] = "REGULAR-EXPRESSION";
                kb.Reserve(20);
                if (PeekChar(kb, 0) == 60 && PeekChar(kb, 3) == 71 && (PeekLong(kb, 1) - 23925677967605842L | PeekLong(kb, 5) - 12666726143557708L | PeekLong(kb, 9) - 23081291693424709L | PeekLong(kb, 13) - 20548029787603013L | PeekUInt(kb, 17) - 5111887L) == 0L && kb.IsNameEnd(19u))
                {
                    kb.Position += 19u;
                    // The namespace-qualified name refers to the type, not to this class's
                    // REGULAR_EXPRESSION property.
                    result.m_REGULAR_EXPRESSION = ValreRex.ASLL.REGULAR_EXPRESSION.Scan(kb, out bool scanEndTag4);
                    if (scanEndTag4)
                    {
                        kb.Reserve(21);
                        if ((PeekUInt(kb, 0) - 3080252L | PeekLong(kb, 2) - 23925677967605842L | PeekLong(kb, 6) - 12666726143557708L | PeekLong(kb, 10) - 23081291693424709L | PeekLong(kb, 14) - 20548029787603013L | PeekUInt(kb, 18) - 5111887L) != 0L)
                        {
                            kb.ThrowEndTagExpected("REGULAR-EXPRESSION");
                        }
                        kb.Position += 20u;
                        CloseElement(kb);
                    }
                }
                kb.Depth--;
                kb.SkipWhitespace();
                kb.Depth++;
                kb.ElementPath[kb.Depth] = "VARIATION-POINT";
                kb.Reserve(17);
                // Same pattern with a 16-unit match. Reserve(17) covers units 0 to 15 plus the
                // unit checked by IsNameEnd.
                if (PeekChar(kb, 0) == 60 && PeekChar(kb, 3) == 82 && (PeekLong(kb, 1) - 20548025491456086L | PeekLong(kb, 5) - 22236836698259521L | PeekLong(kb, 9) - 22236866760474702L | PeekUInt(kb, 13) - 5111881L | PeekChar(kb, 15) - 84L) == 0L && kb.IsNameEnd(16u))
                {
                    kb.Position += 16u;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(kb, out bool scanEndTag5);
                    if (scanEndTag5)
                    {
                        kb.Reserve(18);
                        if ((PeekUInt(kb, 0) - 3080252L | PeekLong(kb, 2) - 20548025491456086L | PeekLong(kb, 6) - 22236836698259521L | PeekLong(kb, 10) - 22236866760474702L | PeekUInt(kb, 14) - 5111881L | PeekChar(kb, 16) - 84L) != 0L)
                        {
                            kb.ThrowEndTagExpected("VARIATION-POINT");
                        }
                        kb.Position += 17u;
                        CloseElement(kb);
                    }
                }
                kb.Depth--;
                // Scan stops after the trailing whitespace and does not consume this element's own
                // closing tag.
                kb.SkipWhitespace();
            }
            else
            {
                // With no body, only whitespace after the tag is skipped, and all five child
                // fields stay null.
                kb.SkipWhitespace();
            }
            return result;
        }
    }
}
