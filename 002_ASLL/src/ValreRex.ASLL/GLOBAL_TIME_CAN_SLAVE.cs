/*
 * Reads and writes one GLOBAL-TIME-CAN-SLAVE XML element for the GLOBAL_TIME_CAN_SLAVE class,
 * whose fields each hold one optional attribute or child element. ToXml wraps
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag with the S, T and UUID attributes and
 * then each non-null child in a fixed order. FromXml opens a scanner over a string and hands it to
 * hct, which reads the attributes in any order and then tries each child exactly once, in that
 * same fixed order. The two orders must stay identical, or a child written out of place is not
 * matched at its slot in hct.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_SLAVE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_CAN_SLAVE : ARIdentifiable
    {
        /// <summary>
        /// These nine fields back the same-named properties below, and null means the child is
        /// absent. ToXml skips a null field, and hct leaves a field null when its tag is not found
        /// at its slot.
        /// </summary>
        protected GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
        /// <summary>
        /// m_FOLLOW_UP_TIMEOUT_VALUE, m_TIME_LEAP_FUTURE_THRESHOLD and m_TIME_LEAP_PAST_THRESHOLD
        /// are all filled by TIME_VALUE.oha and written with type name TIME-VALUE. Only their
        /// element names and their slots in the order tell them apart.
        /// </summary>
        protected TIME_VALUE m_FOLLOW_UP_TIMEOUT_VALUE;
        protected TIME_VALUE m_TIME_LEAP_FUTURE_THRESHOLD;
        /// <summary>
        /// m_TIME_LEAP_HEALING_COUNTER and m_SEQUENCE_COUNTER_JUMP_WIDTH are both filled by
        /// POSITIVE_INTEGER.odk and written with type name POSITIVE-INTEGER.
        /// </summary>
        protected POSITIVE_INTEGER m_TIME_LEAP_HEALING_COUNTER;
        protected TIME_VALUE m_TIME_LEAP_PAST_THRESHOLD;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Filled by GLOBAL_TIME_CRC_VALIDATION_ENUM.oau and tested against null in ToXml like
        /// every other child, so an unset value writes no CRC-VALIDATED element.
        /// </summary>
        protected GLOBAL_TIME_CRC_VALIDATION_ENUM m_CRC_VALIDATED;
        protected POSITIVE_INTEGER m_SEQUENCE_COUNTER_JUMP_WIDTH;
        /// <summary>
        /// Each property stores and returns its field as is, with no checks. A setter may pass
        /// null, which drops that child from ToXml output. The same holds for every property in
        /// this class.
        /// </summary>
        public GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
        {
            get
            {
                return this.m_COMMUNICATION_CONNECTOR_REF;
            }
            set
            {
                this.m_COMMUNICATION_CONNECTOR_REF = value;
            }
        }
        public TIME_VALUE FOLLOW_UP_TIMEOUT_VALUE
        {
            get
            {
                return this.m_FOLLOW_UP_TIMEOUT_VALUE;
            }
            set
            {
                this.m_FOLLOW_UP_TIMEOUT_VALUE = value;
            }
        }
        public TIME_VALUE TIME_LEAP_FUTURE_THRESHOLD
        {
            get
            {
                return this.m_TIME_LEAP_FUTURE_THRESHOLD;
            }
            set
            {
                this.m_TIME_LEAP_FUTURE_THRESHOLD = value;
            }
        }
        public POSITIVE_INTEGER TIME_LEAP_HEALING_COUNTER
        {
            get
            {
                return this.m_TIME_LEAP_HEALING_COUNTER;
            }
            set
            {
                this.m_TIME_LEAP_HEALING_COUNTER = value;
            }
        }
        public TIME_VALUE TIME_LEAP_PAST_THRESHOLD
        {
            get
            {
                return this.m_TIME_LEAP_PAST_THRESHOLD;
            }
            set
            {
                this.m_TIME_LEAP_PAST_THRESHOLD = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }
        public GLOBAL_TIME_CRC_VALIDATION_ENUM CRC_VALIDATED
        {
            get
            {
                return this.m_CRC_VALIDATED;
            }
            set
            {
                this.m_CRC_VALIDATED = value;
            }
        }
        public POSITIVE_INTEGER SEQUENCE_COUNTER_JUMP_WIDTH
        {
            get
            {
                return this.m_SEQUENCE_COUNTER_JUMP_WIDTH;
            }
            set
            {
                this.m_SEQUENCE_COUNTER_JUMP_WIDTH = value;
            }
        }
        /// <summary>
        /// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, just as FromXml does. sTag becomes the
        /// element name, and sType decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Unlike __n2db1beb22c24b1d2b270bcc3, ToXml passes a carriage return and line feed
            // after the end tag, so the element is followed by a line break.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, every non-null child and the end tag, adding nothing after the end
        /// tag. Each child writes itself through its own ToXml, with the tag name given here.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size handed to __n25847212264bcb4a2fbc2383 adds fixed terms to sTag's length and
            // eight per character of each non-null attribute value; children are not counted. For
            // example, a 10-character sTag, null m_S and m_T, and a 36-character m_UUID give
            // 5+10+5+0+5+0+8+288+21+12 = 354.
            int capacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 21 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's sType differs from GLOBAL-TIME-CAN-SLAVE,
            // so writing with that exact type name yields a tag with no xsi:type.
            if (sType != "GLOBAL-TIME-CAN-SLAVE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"GLOBAL-TIME-CAN-SLAVE\"");
            }
            // S, T and UUID are each written only when non-null, always in that order. The fixed
            // text and the closing quote go through __n34ba19e9bfdbd1b774bd8080, while the value
            // itself goes through __n3a49d911419a67196df561c9.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is closed and followed by a line break before any child. Even with no
            // non-null children, the element still gets its separate end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in one fixed order, each skipped when null, and hct tries its
            // slots in the same order. hct requires SHORT-NAME on its children path, so for the
            // output to read back, m_SHORT_NAME must be non-null.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // m_SHORT_NAME_FRAGMENTS and m_ANNOTATIONS get a two-argument ToXml with no type name.
            // The other children receive both a tag and a type name.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // From here the remaining eight fields declared above are written in their declaration
            // order.
            if (this.m_COMMUNICATION_CONNECTOR_REF != null)
            {
                this.m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "GLOBAL-TIME-CAN-SLAVECOMMUNICATION-CONNECTOR-REF");
            }
            if (this.m_FOLLOW_UP_TIMEOUT_VALUE != null)
            {
                this.m_FOLLOW_UP_TIMEOUT_VALUE.ToXml(sbXml, "FOLLOW-UP-TIMEOUT-VALUE", "TIME-VALUE");
            }
            if (this.m_TIME_LEAP_FUTURE_THRESHOLD != null)
            {
                this.m_TIME_LEAP_FUTURE_THRESHOLD.ToXml(sbXml, "TIME-LEAP-FUTURE-THRESHOLD", "TIME-VALUE");
            }
            if (this.m_TIME_LEAP_HEALING_COUNTER != null)
            {
                this.m_TIME_LEAP_HEALING_COUNTER.ToXml(sbXml, "TIME-LEAP-HEALING-COUNTER", "POSITIVE-INTEGER");
            }
            if (this.m_TIME_LEAP_PAST_THRESHOLD != null)
            {
                this.m_TIME_LEAP_PAST_THRESHOLD.ToXml(sbXml, "TIME-LEAP-PAST-THRESHOLD", "TIME-VALUE");
            }
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (this.m_CRC_VALIDATED != null)
            {
                this.m_CRC_VALIDATED.ToXml(sbXml, "CRC-VALIDATED", "GLOBAL-TIME-CRC-VALIDATION-ENUM");
            }
            if (this.m_SEQUENCE_COUNTER_JUMP_WIDTH != null)
            {
                this.m_SEQUENCE_COUNTER_JUMP_WIDTH.ToXml(sbXml, "SEQUENCE-COUNTER-JUMP-WIDTH", "POSITIVE-INTEGER");
            }
            // __n6d83278b37037cb5896dce68 receives the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Builds a scanner over sXml with the root name GLOBAL-TIME-CAN-SLAVE and false, then
        /// reads one object with hct. The end-tag flag that hct reports is discarded here.
        /// </summary>
        public static GLOBAL_TIME_CAN_SLAVE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            GLOBAL_TIME_CAN_SLAVE result;
            // The using block disposes the scanner whether hct returns or throws. hct throws
            // XmlScanException, for example, for a repeated attribute or a missing SHORT-NAME.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-CAN-SLAVE", false))
            {
                bool scanEndTag;
                result = GLOBAL_TIME_CAN_SLAVE.hct(scanner, out scanEndTag);
            }
            return result;
        }
        /// <summary>
        /// Expects the scanner cursor at the attribute list of the start tag, just as the child
        /// readers below are called only after the cursor has moved past their matched name.
        /// Returns the new object. bScanEndTag is true only when the children path ran, which tells
        /// the caller to check the closing tag, as the blocks below do with their own endTag.
        /// </summary>
        internal static unsafe GLOBAL_TIME_CAN_SLAVE hct(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Returns the address of the position offset places past the cursor
            // __nfbf985a0b409cfd823ca7453, counting two bytes per position from
            // __nc02178d24f5ed778c06f45b1; with cursor 100, At(4) is the base plus 208 bytes. The
            // cursor is read on every call, so At(0) follows each advance, and a 32-bit read
            // covers two positions while a 64-bit read covers four.
            byte* At(uint offset)
            {
                return (byte*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2UL));
            }

            // Every field starts null. The three flags catch a second S, T or UUID within one
            // start tag.
            GLOBAL_TIME_CAN_SLAVE slave = new GLOBAL_TIME_CAN_SLAVE();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // Each pass of the attribute loop tries S, then T, then UUID at the cursor. The loop
            // ends only through the break below or an exception.
            for (;;)
            {
                s.__n5e747b5623309ecb8547ce49();
                // __n24ab43d3dfc57203cd8291af is set to the name of each attribute before it is
                // tested, and cleared to null once the loop ends.
                s.__n25847212264bcb4a2fbc2383(5);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One 32-bit read compares two positions with the constant. On a match the cursor
                // moves past both positions before the value is read.
                if (*(uint*)At(0U) == 3997779U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2U;
                    // The duplicate check runs after the cursor move but before the value is read.
                    // A second S throws Error.DupAttribute, with the name S and
                    // s.__nc56c8504fd170a4b9af90909.
                    if (hasS)
                    {
                        throw new XmlScanException(Error.DupAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value from __n895a7a184db74916e849a5ff is stored and flagged, so a
                    // repeat within this start tag is caught above.
                    slave.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // T works exactly like S, with its own constant, its own two-position advance
                    // and its own duplicate flag.
                    if (*(uint*)At(0U) == 3997780U)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2U;
                        if (hasT)
                        {
                            throw new XmlScanException(Error.DupAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        slave.m_T = s.__n895a7a184db74916e849a5ff();
                        hasT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The UUID test covers five positions: a one-position pre-check at index
                        // 0, then a 64-bit word over positions 0 to 3 and one position at 4. The
                        // differences are OR-ed, so the result is zero only when every part
                        // matches. The narrower difference is zero-extended, so a nonzero part
                        // cannot vanish in the OR, and a match moves the cursor by 5.
                        if (*(ushort*)At(0U) == 85 && (*(long*)At(0U) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)At(4U) - 61)) == 0L)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 5U;
                            if (hasUuid)
                            {
                                throw new XmlScanException(Error.DupAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            slave.m_UUID = s.__n895a7a184db74916e849a5ff();
                            hasUuid = true;
                        }
                        else
                        {
                            // When no attribute matched, the loop ends if the position at the
                            // cursor holds 62, or holds 47 followed by 62. Anything else goes to
                            // __n81a45d805e05f83160c284ff and the loop tries again, so that call
                            // must change the scanner state or raise, or the loop never ends.
                            if (*(ushort*)At(0U) == 62 || (*(ushort*)At(0U) == 47 && *(ushort*)At(1U) == 62))
                            {
                                break;
                            }
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The flag starts true. It stays true when the loop stopped on a lone 62, which is
            // skipped by one position; when the loop stopped on the 47-62 pair, the flag comes
            // from __nfe493f531edc16447b242354 instead.
            bScanEndTag = true;
            if (*(ushort*)At(0U) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1U;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are read only when the flag is true. Otherwise the object keeps just its
            // attributes, SHORT-NAME is not required, and the caller sees false.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // __n422bc3492ff34cb974613531 rises by one before each child slot and falls by one
                // after it. The slot's element name is stored at that index in
                // __n47583fe7b7ca5a7c666238e6. On a normal return the count is back to its entry
                // value, so any added slot needs both steps.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // __n25847212264bcb4a2fbc2383 is given one more than the number of positions the
                // opening match reads: 11 positions here, passed as 12. Every slot below follows
                // the same rule.
                s.__n25847212264bcb4a2fbc2383(12);
                // SHORT-NAME is the one required child. The test at index 4 rejects early,
                // although the 64-bit word at index 1 also covers that position. The OR of
                // differences over positions 0 to 10 must be zero, and __nc8d19c0233e2ff22d8e08c18
                // must accept 11U, the position right after the span.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 82 && (*(long*)At(1U) - 23081287397408851L | *(long*)At(5U) - 18296208496590932L | (long)(ulong)(*(uint*)At(9U) - 4522061U)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11U))
                {
                    // The cursor moves past the whole 11-position span before IDENTIFIER.aed reads
                    // the content. aed reports through endTag whether a closing tag must be
                    // checked.
                    s.__nfbf985a0b409cfd823ca7453 += 11U;
                    bool endTag;
                    slave.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out endTag);
                    // When endTag is false, nothing more is consumed here. When it is true, 12
                    // positions are compared; a mismatch passes the name to
                    // __ne0e72642323c3b9944a1ee93, and if that call returns, the cursor still
                    // moves 12 as on a match.
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 23081287397408851L | *(long*)At(6U) - 18296208496590932L | (long)(ulong)(*(uint*)At(10U) - 4522061U)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12U;
                        // The position after the closing name is skipped when it holds 62, the
                        // same value that ends the start tag in the attribute loop. Any other
                        // value goes to __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // Reached when the opening match fails or __nc8d19c0233e2ff22d8e08c18 rejects
                    // position 11. On the children path, no object is returned without a
                    // SHORT-NAME.
                    throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // Every later slot is optional and follows the same pattern. With no match nothing
                // is consumed and the field stays null, so an absent child costs only the tests,
                // and a child found after its slot has passed is never assigned.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // The opening match for SHORT-NAME-FRAGMENTS spans 21 positions, one word at index
                // 1 through five 64-bit words, and hcr fills the field.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 82 && (*(long*)At(1U) - 23081287397408851L | *(long*)At(5U) - 18296208496590932L | *(long*)At(9U) - 19703441647796301L | *(long*)At(13U) - 21673878153658450L | *(long*)At(17U) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21U;
                    bool endTag;
                    slave.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS.hcr(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // The closing check compares 22 positions, and the cursor then moves 22.
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 23081287397408851L | *(long*)At(6U) - 18296208496590932L | *(long*)At(10U) - 19703441647796301L | *(long*)At(14U) - 21673878153658450L | *(long*)At(18U) - 23362783849349189L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 22U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                // LONG-NAME spans 10 positions and ends its match with a single position at index
                // 9 instead of a 32-bit read. MULTILANGUAGE_LONG_NAME.aeo reads the content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 71 && (*(long*)At(1U) - 19985058359083084L | *(long*)At(5U) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)At(9U) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10U;
                    bool endTag;
                    slave.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        // The closing check for LONG-NAME covers 11 positions: a 32-bit read, two
                        // 64-bit words and one trailing position.
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 19985058359083084L | *(long*)At(6U) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)At(10U) - 69)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                // DESC has the shortest match: the index-0 and index-4 checks plus one 64-bit
                // word, 5 positions in all. Its closing check covers 6 positions.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 67 && *(long*)At(1U) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5U;
                    bool endTag;
                    slave.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 18859179926421572L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 6U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                // CATEGORY spans 9 positions using two 64-bit words, and CATEGORY_STRING.afb reads
                // its content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 69 && (*(long*)At(1U) - 19422134174548035L | *(long*)At(5U) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9U;
                    bool endTag;
                    slave.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 19422134174548035L | *(long*)At(6U) - 25051625119744071L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                // ADMIN-DATA spans 11 positions, two words and a 32-bit tail, the same span as
                // SHORT-NAME but with different constants.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 73 && (*(long*)At(1U) - 20548004016816193L | *(long*)At(5U) - 18296165546917966L | (long)(ulong)(*(uint*)At(9U) - 4259924U)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11U;
                    bool endTag;
                    slave.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 20548004016816193L | *(long*)At(6U) - 18296165546917966L | (long)(ulong)(*(uint*)At(10U) - 4259924U)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                // INTRODUCTION spans 13 positions with three 64-bit words, and
                // DOCUMENTATION_BLOCK.afx reads the content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 82 && (*(long*)At(1U) - 23081308872638537L | *(long*)At(5U) - 18859188516290639L | *(long*)At(9U) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13U;
                    bool endTag;
                    slave.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 23081308872638537L | *(long*)At(6U) - 18859188516290639L | *(long*)At(10U) - 21955387490631764L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                // ANNOTATIONS spans 12 positions: two 64-bit words, a 32-bit read at 9 and one
                // position at 11. ANNOTATIONS.ohw reads the content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 79 && (*(long*)At(1U) - 22236858172702785L | *(long*)At(5U) - 20548034081390676L | (long)(ulong)(*(uint*)At(9U) - 5111887U) | (long)(ulong)(uint)(*(ushort*)At(11U) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12U;
                    bool endTag;
                    slave.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 22236858172702785L | *(long*)At(6U) - 20548034081390676L | (long)(ulong)(*(uint*)At(10U) - 5111887U) | (long)(ulong)(uint)(*(ushort*)At(12U) - 83)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 13U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "COMMUNICATION-CONNECTOR-REF";
                s.__n25847212264bcb4a2fbc2383(29);
                // COMMUNICATION-CONNECTOR-REF spans 28 positions and is passed as 29. Its closing
                // check spans 29 and is passed as 30; only SEQUENCE-COUNTER-JUMP-WIDTH has the
                // same length.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 77 && (*(long*)At(1U) - 21673903924379715L | *(long*)At(5U) - 18859136977338453L | *(long*)At(9U) - 22236836698259521L | *(long*)At(13U) - 22236810925899854L | *(long*)At(17U) - 18859119797469262L | *(long*)At(21U) - 12666726144475220L | (long)(ulong)(*(uint*)At(25U) - 4522066U) | (long)(ulong)(uint)(*(ushort*)At(27U) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(28U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 28U;
                    bool endTag;
                    slave.m_COMMUNICATION_CONNECTOR_REF = ValreRex.ASLL.GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF.hcs(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(30);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 21673903924379715L | *(long*)At(6U) - 18859136977338453L | *(long*)At(10U) - 22236836698259521L | *(long*)At(14U) - 22236810925899854L | *(long*)At(18U) - 18859119797469262L | *(long*)At(22U) - 12666726144475220L | (long)(ulong)(*(uint*)At(26U) - 4522066U) | (long)(ulong)(uint)(*(ushort*)At(28U) - 70)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("COMMUNICATION-CONNECTOR-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 29U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "FOLLOW-UP-TIMEOUT-VALUE";
                s.__n25847212264bcb4a2fbc2383(25);
                // FOLLOW-UP-TIMEOUT-VALUE spans 24 positions, and TIME_VALUE.oha fills it, as it
                // does both threshold fields.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 76 && (*(long*)At(1U) - 21392424652701766L | *(long*)At(5U) - 23925566299635791L | *(long*)At(9U) - 20548034080079952L | *(long*)At(13U) - 23925712327344205L | *(long*)At(17U) - 18296242856329300L | (long)(ulong)(*(uint*)At(21U) - 5570636U) | (long)(ulong)(uint)(*(ushort*)At(23U) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(24U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 24U;
                    bool endTag;
                    slave.m_FOLLOW_UP_TIMEOUT_VALUE = ValreRex.ASLL.TIME_VALUE.oha(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 21392424652701766L | *(long*)At(6U) - 23925566299635791L | *(long*)At(10U) - 20548034080079952L | *(long*)At(14U) - 23925712327344205L | *(long*)At(18U) - 18296242856329300L | (long)(ulong)(*(uint*)At(22U) - 5570636U) | (long)(ulong)(uint)(*(ushort*)At(24U) - 69)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("FOLLOW-UP-TIMEOUT-VALUE");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 25U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "TIME-LEAP-FUTURE-THRESHOLD";
                s.__n25847212264bcb4a2fbc2383(28);
                // TIME-LEAP-FUTURE-THRESHOLD spans 27 positions. The three TIME-LEAP slots share
                // the index-4 value and their first two 64-bit words, so only the later words tell
                // them apart, and the slot order decides which field each one fills.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 69 && (*(long*)At(1U) - 19422104110301268L | *(long*)At(5U) - 18296169843916845L | *(long*)At(9U) - 23925673671065680L | *(long*)At(13U) - 19422125585924180L | *(long*)At(17U) - 23081257333424173L | *(long*)At(21U) - 22236832403226693L | (long)(ulong)(*(uint*)At(25U) - 4456524U)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(27U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 27U;
                    bool endTag;
                    slave.m_TIME_LEAP_FUTURE_THRESHOLD = ValreRex.ASLL.TIME_VALUE.oha(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(29);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 19422104110301268L | *(long*)At(6U) - 18296169843916845L | *(long*)At(10U) - 23925673671065680L | *(long*)At(14U) - 19422125585924180L | *(long*)At(18U) - 23081257333424173L | *(long*)At(22U) - 22236832403226693L | (long)(ulong)(*(uint*)At(26U) - 4456524U)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TIME-LEAP-FUTURE-THRESHOLD");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 28U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "TIME-LEAP-HEALING-COUNTER";
                s.__n25847212264bcb4a2fbc2383(27);
                // TIME-LEAP-HEALING-COUNTER spans 26 positions, ending with a single position at
                // 25. POSITIVE_INTEGER.odk reads the content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 69 && (*(long*)At(1U) - 19422104110301268L | *(long*)At(5U) - 18296169843916845L | *(long*)At(9U) - 19422082633629776L | *(long*)At(13U) - 21955361721024577L | *(long*)At(17U) - 22236810925899847L | *(long*)At(21U) - 19422134175400021L | (long)(ulong)(uint)(*(ushort*)At(25U) - 82)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(26U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 26U;
                    bool endTag;
                    slave.m_TIME_LEAP_HEALING_COUNTER = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(28);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 19422104110301268L | *(long*)At(6U) - 18296169843916845L | *(long*)At(10U) - 19422082633629776L | *(long*)At(14U) - 21955361721024577L | *(long*)At(18U) - 22236810925899847L | *(long*)At(22U) - 19422134175400021L | (long)(ulong)(uint)(*(ushort*)At(26U) - 82)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TIME-LEAP-HEALING-COUNTER");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 27U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "TIME-LEAP-PAST-THRESHOLD";
                s.__n25847212264bcb4a2fbc2383(26);
                // TIME-LEAP-PAST-THRESHOLD spans 25 positions using six 64-bit words with no
                // narrower tail. Its closing check spans 26.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 69 && (*(long*)At(1U) - 19422104110301268L | *(long*)At(5U) - 18296169843916845L | *(long*)At(9U) - 18296217086525520L | *(long*)At(13U) - 23644091322728531L | *(long*)At(17U) - 23362719425101896L | *(long*)At(21U) - 19140624839016520L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(25U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 25U;
                    bool endTag;
                    slave.m_TIME_LEAP_PAST_THRESHOLD = ValreRex.ASLL.TIME_VALUE.oha(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(27);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 19422104110301268L | *(long*)At(6U) - 18296169843916845L | *(long*)At(10U) - 18296217086525520L | *(long*)At(14U) - 23644091322728531L | *(long*)At(18U) - 23362719425101896L | *(long*)At(22U) - 19140624839016520L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TIME-LEAP-PAST-THRESHOLD");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 26U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT spans 16 positions, and VARIATION_POINT.afy reads the content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 73 && (*(long*)At(1U) - 20548025491456086L | *(long*)At(5U) - 22236836698259521L | *(long*)At(9U) - 22236866760474702L | (long)(ulong)(*(uint*)At(13U) - 5111881U) | (long)(ulong)(uint)(*(ushort*)At(15U) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16U;
                    bool endTag;
                    slave.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 20548025491456086L | *(long*)At(6U) - 22236836698259521L | *(long*)At(10U) - 22236866760474702L | (long)(ulong)(*(uint*)At(14U) - 5111881U) | (long)(ulong)(uint)(*(ushort*)At(16U) - 84)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "CRC-VALIDATED";
                s.__n25847212264bcb4a2fbc2383(15);
                // CRC-VALIDATED spans 14 positions, and GLOBAL_TIME_CRC_VALIDATION_ENUM.oau reads
                // the content.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 45 && (*(long*)At(1U) - 12666661720162371L | *(long*)At(5U) - 20547999721652310L | *(long*)At(9U) - 19422134174548036L | (long)(ulong)(uint)(*(ushort*)At(13U) - 68)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(14U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 14U;
                    bool endTag;
                    slave.m_CRC_VALIDATED = ValreRex.ASLL.GLOBAL_TIME_CRC_VALIDATION_ENUM.oau(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 12666661720162371L | *(long*)At(6U) - 20547999721652310L | *(long*)At(10U) - 19422134174548036L | (long)(ulong)(uint)(*(ushort*)At(14U) - 68)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CRC-VALIDATED");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 15U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[(int) s.__n422bc3492ff34cb974613531] = "SEQUENCE-COUNTER-JUMP-WIDTH";
                s.__n25847212264bcb4a2fbc2383(29);
                // SEQUENCE-COUNTER-JUMP-WIDTH is the last slot and spans 28 positions. After it,
                // no further child is tried.
                if (*(ushort*)At(0U) == 60 && *(ushort*)At(4U) == 85 && (*(long*)At(1U) - 23925720917278803L | *(long*)At(5U) - 19422061160955973L | *(long*)At(9U) - 23925712327213101L | *(long*)At(13U) - 23081244448522318L | *(long*)At(17U) - 21673938283790381L | *(long*)At(21U) - 20548046964981840L | (long)(ulong)(*(uint*)At(25U) - 5505092U) | (long)(ulong)(uint)(*(ushort*)At(27U) - 72)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(28U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 28U;
                    bool endTag;
                    slave.m_SEQUENCE_COUNTER_JUMP_WIDTH = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out endTag);
                    if (endTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(30);
                        if (((long)(ulong)(*(uint*)At(0U) - 3080252U) | *(long*)At(2U) - 23925720917278803L | *(long*)At(6U) - 19422061160955973L | *(long*)At(10U) - 23925712327213101L | *(long*)At(14U) - 23081244448522318L | *(long*)At(18U) - 21673938283790381L | *(long*)At(22U) - 20548046964981840L | (long)(ulong)(*(uint*)At(26U) - 5505092U) | (long)(ulong)(uint)(*(ushort*)At(28U) - 72)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SEQUENCE-COUNTER-JUMP-WIDTH");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 29U;
                        if (*(ushort*)At(0U) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // This final decrement balances the increment made before the SHORT-NAME slot.
                // Both branches then end with the same __n5e747b5623309ecb8547ce49 call.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Fields whose slots did not match are still null here, and on the attributes-only
            // path every child field is null.
            return slave;
        }
    }
}
