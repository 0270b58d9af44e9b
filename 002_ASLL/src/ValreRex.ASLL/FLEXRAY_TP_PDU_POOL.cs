/*
 * Converts an XML element of type FLEXRAY-TP-PDU-POOL to and from an object. WriteXml emits the
 * start tag, the optional S, T and UUID attributes, and then every non-null child in a fixed
 * order. ReadXml scans that same layout from a native scanner by comparing raw UTF-16 buffer
 * contents against packed constants. FromXml and ToXml are the public entry points, and both run
 * LibraryGuard.Check before doing any work. ReadXml uses bScanEndTag to tell its caller whether
 * the closing tag is still unread, and each child reader called here follows the same contract, so
 * this class checks the end tag of every child it reads.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_PDU_POOL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The identity and documentation children (SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION, ANNOTATIONS) and the S, T and UUID attributes are stored in inherited fields;
    /// this class adds three more children.
    /// </summary>
    public class FLEXRAY_TP_PDU_POOL : ARIdentifiable
    {
        /// <summary>
        /// A null value means the element is left out by WriteXml, and ReadXml assigns a value only
        /// when the matching child element is present.
        /// </summary>
        protected FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected FLEXRAY_TP_PDU_POOLN_PDU_REFS m_N_PDU_REFS;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The properties read and write the backing fields directly, with no validation or
        /// copying, so assigning null removes the element from later output.
        /// </summary>
        public FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public FLEXRAY_TP_PDU_POOLN_PDU_REFS N_PDU_REFS
        {
            get
            {
                return this.m_N_PDU_REFS;
            }
            set
            {
                this.m_N_PDU_REFS = value;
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

        /// <summary>
        /// Top-level serialisation: it writes this element under the given tag and then ends the
        /// line.
        /// </summary>
        public override void ToXml(
          XmlStreamWriter sbXml,
          string sTag,
          string sType)
        {
            LibraryGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            // WriteXml does not write a line break after the end tag itself, so this CRLF comes
            // only from the public entry point.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(
          XmlStreamWriter sbXml,
          string sTag,
          string sType)
        {
            // This is an upper-bound estimate that reserves 8 units for each attribute character
            // to allow for escaping. For example, a 19-character tag with a 4-character S and no T
            // or UUID gives 5+19+5+32+5+0+8+0+19+12 = 105.
            int capacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + "FLEXRAY-TP-PDU-POOL".Length + 12;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name, so a reader can recognise the concrete type in a slot
            // declared with another type.
            if (!(sType == "FLEXRAY-TP-PDU-POOL"))
                sbXml.Append(" xsi:type=\"FLEXRAY-TP-PDU-POOL\"");
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendEscaped, while the quote characters around
                // them are written raw.
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // The children are written in the same order that ReadXml expects them. ReadXml does
            // not go back to look for an earlier child, so changing this order would break
            // round-tripping.
            if (this.m_SHORT_NAME != null)
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (this.m_SHORT_NAME_FRAGMENTS != null)
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (this.m_LONG_NAME != null)
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (this.m_DESC != null)
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (this.m_CATEGORY != null)
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (this.m_ADMIN_DATA != null)
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (this.m_INTRODUCTION != null)
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (this.m_ANNOTATIONS != null)
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (this.m_N_PDU_REFS != null)
                this.m_N_PDU_REFS.ToXml(sbXml, "N-PDU-REFS");
            if (this.m_VARIATION_POINT != null)
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            sbXml.AppendEndTag(sTag);
        }

        public static FLEXRAY_TP_PDU_POOL FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The scanner is created over the whole string with the expected root element name and
            // is disposed when parsing ends. The end-tag flag returned by ReadXml is ignored here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-TP-PDU-POOL", false))
            {
                bool scanEndTag;
                return FLEXRAY_TP_PDU_POOL.ReadXml(s, out scanEndTag);
            }
        }

        /// <summary>
        /// Buffer is treated as an array of UTF-16 code units, so the byte address is (Position +
        /// offset) * 2. Nothing checks the length here, so callers must call EnsureCapacity first
        /// for every unit they read.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2UL);
        }

        /// <summary>
        /// This reads two consecutive code units in a single 32-bit load, which lets one comparison
        /// test two characters at once.
        /// </summary>
        private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2UL);
        }

        /// <summary>
        /// This reads four consecutive code units in a single 64-bit load. The scanning code chains
        /// these loads to compare a tag name in a few steps.
        /// </summary>
        private static unsafe long LongAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2UL);
        }

        /// <summary>
        /// Call this after an end-tag name has been matched. It skips that name, consumes the next
        /// unit if it has the same code that closes a start tag, and otherwise lets the scanner
        /// skip ahead to the end of the tag.
        /// </summary>
        private static void FinishChildElement(global::Native.XmlStreamScanner s, uint endTagLength)
        {
            s.Position += endTagLength;
            if (CharAt(s, 0) == 62)
                ++s.Position;
            else
                s.SkipToTagEnd();
        }

        /// <summary>
        /// Expects the scanner to sit just after this element's start-tag name. When bScanEndTag
        /// comes back true, the position is left in front of this element's own end tag so that the
        /// caller can verify it.
        /// </summary>
        internal static FLEXRAY_TP_PDU_POOL ReadXml(
          global::Native.XmlStreamScanner s,
          out bool bScanEndTag)
        {
            FLEXRAY_TP_PDU_POOL flexrayTpPduPool = new FLEXRAY_TP_PDU_POOL();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // The attribute loop runs until it reaches one of the two start-tag terminators.
            // Attributes can come in any order, and unknown ones are skipped.
            do
            {
                s.SkipWhitespace();
                // Five units covers the longest test in the loop, the UUID check, which reads
                // units 0 through 4.
                s.EnsureCapacity(5);
                // CurrentAttribute is set to each name just before that name is tested, and it is
                // cleared after the loop ends.
                s.CurrentAttribute = "S";
                // The two-unit load covers the name and the unit after it, so skipping 2 places
                // the scanner where ReadAttributeValue begins.
                if (UIntAt(s, 0) == 3997779u)
                {
                    s.Position += 2U;
                    // A repeated attribute is an error rather than a silent overwrite; the hasS,
                    // hasT and hasUuid flags track which attributes have been seen.
                    if (hasS)
                        throw new XmlScanException(Error.AttributeDouble, "S", s.Location);
                    flexrayTpPduPool.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (UIntAt(s, 0) == 3997780u)
                    {
                        s.Position += 2U;
                        if (hasT)
                            throw new XmlScanException(Error.AttributeDouble, "T", s.Location);
                        flexrayTpPduPool.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The single-unit test rejects most inputs cheaply. After it, the
                        // differences from the four-unit load and from unit 4 are OR-ed together,
                        // and the result is zero only if every unit matches. The 5 units matched
                        // here are the 5 skipped below.
                        if (CharAt(s, 0) == 85 && (LongAt(s, 0) - 19140611954507861L | (long)(CharAt(s, 4) - 61)) == 0L)
                        {
                            s.Position += 5U;
                            if (hasUuid)
                                throw new XmlScanException(Error.AttributeDouble, "UUID", s.Location);
                            flexrayTpPduPool.m_UUID = s.ReadAttributeValue();
                            hasUuid = true;
                        }
                        else
                        {
                            // The terminator is only detected here, not consumed. The code after
                            // the loop tells the two forms apart.
                            if (CharAt(s, 0) == 62 ||
                               CharAt(s, 0) == 47 &&
                               CharAt(s, 1) == 62)
                                break;
                            // An attribute with any other name is passed over without being
                            // stored.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            while (true);
            // After this, the bare terminator is consumed and bScanEndTag stays true, meaning
            // content and an end tag follow. The other form is left to ReadTagClose to decide.
            s.CurrentAttribute = (string)null;
            bScanEndTag = true;
            if (CharAt(s, 0) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ReadTagClose();
            // If ReadTagClose returned false, the element has no body, so only the attributes are
            // kept and no child fields are set.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child slot pushes its name onto ElementStack at Depth + 1 and then pops it
                // again, whether or not the child is present.
                ++s.Depth;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                // Twelve units covers the 11 units compared in the name check plus one more that
                // IsNameEnd inspects.
                s.EnsureCapacity(12);
                // This check reads unit 0, unit 1, units 1-4, units 5-8 and units 9-10, which is
                // 11 units in all, and then makes sure the name ends at unit 11 so that a longer
                // name sharing this prefix is rejected. Each difference is OR-ed in, so a single
                // mismatch makes the whole value nonzero.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && (LongAt(s, 1) - 23081287397408851L | LongAt(s, 5) - 18296208496590932L | (long)(UIntAt(s, 9) - 4522061u)) == 0L && s.IsNameEnd(11u))
                {
                    s.Position += 11U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(13);
                        // The end-tag check compares units 0-1, 2-5, 6-9 and 10-11, which is 12
                        // units, and FinishChildElement then skips exactly those 12. The
                        // thirteenth unit reserved above is the one FinishChildElement checks.
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23081287397408851L | LongAt(s, 6) - 18296208496590932L | (long)(UIntAt(s, 10) - 4522061u)) != 0L)
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        FinishChildElement(s, 12U);
                    }
                }
                else
                    throw new XmlScanException(Error.ElementProblem, "SHORT-NAME", s.Location);
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureCapacity(22);
                // SHORT-NAME-FRAGMENTS shares its first units with SHORT-NAME, so this slot
                // compares all 21 units after the first and then calls IsNameEnd(21).
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && (LongAt(s, 1) - 23081287397408851L | LongAt(s, 5) - 18296208496590932L | LongAt(s, 9) - 19703441647796301L | LongAt(s, 13) - 21673878153658450L | LongAt(s, 17) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
                {
                    s.Position += 21U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_SHORT_NAME_FRAGMENTS = FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(23);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23081287397408851L | LongAt(s, 6) - 18296208496590932L | LongAt(s, 10) - 19703441647796301L | LongAt(s, 14) - 21673878153658450L | LongAt(s, 18) - 23362783849349189L) != 0L)
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        FinishChildElement(s, 22U);
                    }
                }
                // If a child does not match its expected name, it is not consumed. Any element out
                // of this fixed order therefore stays in front of the scanner for the later slots
                // and, in the end, for the caller's end-tag check.
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "LONG-NAME";
                s.EnsureCapacity(11);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 76 && (LongAt(s, 1) - 19985058359083084L | LongAt(s, 5) - 21673852384706605L | (long)(CharAt(s, 9) - 69)) == 0L && s.IsNameEnd(10u))
                {
                    s.Position += 10U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(12);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 19985058359083084L | LongAt(s, 6) - 21673852384706605L | (long)(CharAt(s, 10) - 69)) != 0L)
                            s.ThrowEndTagMismatch("LONG-NAME");
                        FinishChildElement(s, 11U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "DESC";
                s.EnsureCapacity(6);
                // A single four-unit load covers the whole short name that follows unit 0, so this
                // test needs only one long comparison.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 68 && LongAt(s, 1) - 18859179926421572L == 0L && s.IsNameEnd(5u))
                {
                    s.Position += 5U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(7);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 18859179926421572L) != 0L)
                            s.ThrowEndTagMismatch("DESC");
                        FinishChildElement(s, 6U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.EnsureCapacity(10);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 67 && (LongAt(s, 1) - 19422134174548035L | LongAt(s, 5) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
                {
                    s.Position += 9U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(11);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 19422134174548035L | LongAt(s, 6) - 25051625119744071L) != 0L)
                            s.ThrowEndTagMismatch("CATEGORY");
                        FinishChildElement(s, 10U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.EnsureCapacity(12);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 65 && (LongAt(s, 1) - 20548004016816193L | LongAt(s, 5) - 18296165546917966L | (long)(UIntAt(s, 9) - 4259924u)) == 0L && s.IsNameEnd(11u))
                {
                    s.Position += 11U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(13);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 20548004016816193L | LongAt(s, 6) - 18296165546917966L | (long)(UIntAt(s, 10) - 4259924u)) != 0L)
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        FinishChildElement(s, 12U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                s.EnsureCapacity(14);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 73 && (LongAt(s, 1) - 23081308872638537L | LongAt(s, 5) - 18859188516290639L | LongAt(s, 9) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
                {
                    s.Position += 13U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(15);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 23081308872638537L | LongAt(s, 6) - 18859188516290639L | LongAt(s, 10) - 21955387490631764L) != 0L)
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        FinishChildElement(s, 14U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.EnsureCapacity(13);
                // Eleven units are matched here: four, then four more, then two, then one.
                // IsNameEnd(12) then confirms that the name stops after them.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 65 && (LongAt(s, 1) - 22236858172702785L | LongAt(s, 5) - 20548034081390676L | (long)(UIntAt(s, 9) - 5111887u) | (long)(CharAt(s, 11) - 83)) == 0L && s.IsNameEnd(12u))
                {
                    s.Position += 12U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(14);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 22236858172702785L | LongAt(s, 6) - 20548034081390676L | (long)(UIntAt(s, 10) - 5111887u) | (long)(CharAt(s, 12) - 83)) != 0L)
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        FinishChildElement(s, 13U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "N-PDU-REFS";
                s.EnsureCapacity(12);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 78 && (LongAt(s, 1) - 19140642016657486L | LongAt(s, 5) - 19422125583302741L | (long)(UIntAt(s, 9) - 5439558u)) == 0L && s.IsNameEnd(11u))
                {
                    s.Position += 11U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_N_PDU_REFS = FLEXRAY_TP_PDU_POOLN_PDU_REFS.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(13);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 19140642016657486L | LongAt(s, 6) - 19422125583302741L | (long)(UIntAt(s, 10) - 5439558u)) != 0L)
                            s.ThrowEndTagMismatch("N-PDU-REFS");
                        FinishChildElement(s, 12U);
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                // VARIATION-POINT is the last slot, matching WriteXml, where it is also written
                // after N-PDU-REFS.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 86 && (LongAt(s, 1) - 20548025491456086L | LongAt(s, 5) - 22236836698259521L | LongAt(s, 9) - 22236866760474702L | (long)(UIntAt(s, 13) - 5111881u) | (long)(CharAt(s, 15) - 84)) == 0L && s.IsNameEnd(16u))
                {
                    s.Position += 16U;
                    bool scanEndTag;
                    flexrayTpPduPool.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.EnsureCapacity(18);
                        if (((long)(UIntAt(s, 0) - 3080252u) | LongAt(s, 2) - 20548025491456086L | LongAt(s, 6) - 22236836698259521L | LongAt(s, 10) - 22236866760474702L | (long)(UIntAt(s, 14) - 5111881u) | (long)(CharAt(s, 16) - 84)) != 0L)
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        FinishChildElement(s, 17U);
                    }
                }
                --s.Depth;
                // This skips the whitespace in front of this element's own end tag, which the
                // caller then matches.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // The result holds only the parts that were present. Missing optional children stay
            // null and are omitted when the object is written again.
            return flexrayTpPduPool;
        }
    }
}
