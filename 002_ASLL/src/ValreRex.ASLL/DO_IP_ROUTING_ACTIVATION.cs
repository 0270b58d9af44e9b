/*
 * Maps a DO-IP-ROUTING-ACTIVATION XML element to and from an object of this class. ToXml writes
 * the start tag with optional S, T and UUID attributes, then each non-null child element in a
 * fixed order, then the end tag. FromXml wraps the string in an XmlScanner and passes it to
 * Scan_DO_IP_ROUTING_ACTIVATION. That method reads the attributes, then tries each child in the
 * same order by comparing UTF-16 units in the scanner's buffer directly, and hands each child's
 * content to that child type's own Scan method. Because writer and reader share one child order,
 * fields written by ToXml are read back into the same fields, and SHORT-NAME is the only child the
 * scanner insists on.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION;
namespace ValreRex.ASLL
{
    using d.h;
    using static __ne1bf3cb5cc3d292e69c859c8;
    using ValreRex.Xml.Helper;
    using System;

    public partial class DO_IP_ROUTING_ACTIVATION : ARIdentifiable
    {
        /// <summary>
        /// Optional child written and scanned as SHORT-NAME-FRAGMENTS, second in order after
        /// SHORT-NAME; null means the element is absent, and ToXml then skips it.
        /// </summary>
        protected DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child written and scanned as DO-IP-TARGET-ADDRESS-REFS, always the last child;
        /// null means the element is absent.
        /// </summary>
        protected DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS m_DO_IP_TARGET_ADDRESS_REFS;
        /// <summary>
        /// Plain accessor with no checks; assigning null drops this child from the next ToXml
        /// output.
        /// </summary>
        public DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        /// <summary>
        /// Plain accessor with no checks; assigning null drops this child from the next ToXml
        /// output.
        /// </summary>
        public DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS DO_IP_TARGET_ADDRESS_REFS
        {
            get
            {
                return m_DO_IP_TARGET_ADDRESS_REFS;
            }
            set
            {
                m_DO_IP_TARGET_ADDRESS_REFS = value;
            }
        }
        /// <summary>
        /// Writes this object as a complete element named sTag, followed by a CRLF. sType is the
        /// type name the caller expects, and it decides whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.Assert();
            ToXml_DO_IP_ROUTING_ACTIVATION(sbXml, sTag, sType);
            // The inner method stops right after the end tag, so the line break after the element
            // is added only here.
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element with no trailing line break. sTag must not be null, because its
        /// Length is read in the capacity estimate on the next line.
        /// </summary>
        internal void ToXml_DO_IP_ROUTING_ACTIVATION(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag and its attributes, allowing eight units per
            // attribute character plus fixed overhead. Example: tag DO-IP-ROUTING-ACTIVATION (24
            // units), S and T null, UUID of 36 characters gives 5+24+5+0+5+0+8+288+24+12 = 371.
            int nCap = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 24 + 12;
            // The estimate is always positive, so the cast to uint cannot wrap.
            sbXml.IncreaseCapacity((uint)nCap);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller expected another type. Called with sType
            // "DO-IP-ROUTING-ACTIVATION", nothing is added. Called with any other string,
            // including null, the attribute is written.
            if (sType != "DO-IP-ROUTING-ACTIVATION")
            {
                sbXml.Write(" xsi:type=\"DO-IP-ROUTING-ACTIVATION\"");
            }
            // Each attribute is written only when its field is set. Its value goes through
            // WriteEscaped rather than Write, while the fixed name and quote parts use plain
            // Write.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag always closes in open form with a CRLF, even when no child follows, so
            // this writer never emits the self-closing form.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the exact order in which the scanner tries them. Reordering
            // these blocks would produce XML that Scan_DO_IP_ROUTING_ACTIVATION does not read back
            // into the same fields.
            if (m_SHORT_NAME != null)
            {
                // The scanner requires SHORT-NAME inside an open-form element. If m_SHORT_NAME is
                // null, the output here fails with ExpectElement when it is scanned back.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and DO-IP-TARGET-ADDRESS-REFS use the
                // two-argument ToXml, which takes no type name.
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
            if (m_DO_IP_TARGET_ADDRESS_REFS != null)
            {
                m_DO_IP_TARGET_ADDRESS_REFS.ToXml(sbXml, "DO-IP-TARGET-ADDRESS-REFS");
            }
            // Closes with the same sTag that opened the element.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a string whose root element is DO-IP-ROUTING-ACTIVATION. The using block disposes
        /// the scanner even when scanning throws, and the end-tag flag from the scan is discarded.
        /// </summary>
        public static DO_IP_ROUTING_ACTIVATION FromXml(string sXml)
        {
            oop.Assert();
            using (XmlScanner s = new XmlScanner(sXml, "DO-IP-ROUTING-ACTIVATION", false))
            {
                bool bScanEndTag;
                return Scan_DO_IP_ROUTING_ACTIVATION(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scan position just after the element name in the start tag, the same state
        /// in which this method hands each child to its Scan method. Attributes are read in any
        /// order, then children strictly in sequence. bScanEndTag reports whether the start tag was
        /// in open form, in which case the caller consumes the matching end tag, as this method
        /// does for its children.
        /// </summary>
        internal static unsafe DO_IP_ROUTING_ACTIVATION Scan_DO_IP_ROUTING_ACTIVATION(XmlScanner s, out bool bScanEndTag)
        {
            DO_IP_ROUTING_ACTIVATION r = new DO_IP_ROUTING_ACTIVATION();
            // One flag per attribute. Each is set only after its value is read, so a second
            // occurrence of the same attribute throws AttributeMustOnlyAppearOnce.
            bool bAttriS = false, bAttriT = false, bAttriUUID = false;
            // Each pass skips whitespace and tests, in order, for S, then T, then UUID, then the
            // end of the start tag. Anything else goes to ThrowRequireAttribute. The loop is left
            // only through the break or through an exception.
            while (true)
            {
                s.SkipWhiteSpace();
                // Five units is the longest prefix tested in a pass: the four UUID name units plus
                // the unit after them.
                s.Ensure(5);
                // scanElement is set to the attribute under test before each comparison and
                // cleared once the loop ends.
                s.scanElement = "S";
                // The buffer holds UTF-16 units, so unit position nScanPos sits at byte offset
                // nScanPos * 2. This reads two units at once as one 32-bit value and compares them
                // with a packed constant. On a match, both units are skipped before
                // ScanAttributeValue.
                if (((uint*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == 3997779U)
                {
                    s.nScanPos += 2;
                    if (bAttriS) { throw new XmlScanException(Error.AttributeMustOnlyAppearOnce, "S", s.nLine); }
                    r.m_S = s.ScanAttributeValue();
                    bAttriS = true;
                }
                else
                {
                    s.scanElement = "T";
                    // Same two-unit test as for S, against its own constant. On a match, two units
                    // are skipped.
                    if (((uint*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == 3997780U)
                    {
                        s.nScanPos += 2;
                        if (bAttriT) { throw new XmlScanException(Error.AttributeMustOnlyAppearOnce, "T", s.nLine); }
                        r.m_T = s.ScanAttributeValue();
                        bAttriT = true;
                    }
                    else
                    {
                        s.scanElement = "UUID";
                        // A 64-bit read takes four units with the lowest unit in the low 16 bits,
                        // so the constant packs 'U','U','I','D' in reading order. Unit 4 must then
                        // be '='.
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == 'U'
                            && *(UInt64*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) == 'U' + ((UInt64)'U' << 16) + ((UInt64)'I' << 32) + ((UInt64)'D' << 48)
                            && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[4] == '=')
                        {
                            // Skips the four name units and the '=' so ScanAttributeValue starts
                            // at the value.
                            s.nScanPos += 5;
                            if (bAttriUUID) { throw new XmlScanException(Error.AttributeMustOnlyAppearOnce, "UUID", s.nLine); }
                            r.m_UUID = s.ScanAttributeValue();
                            bAttriUUID = true;
                        }
                        else if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>' || ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '/' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == '>')
                        {
                            // The start tag ends here. The position is left on '>' or '/' for the
                            // check that follows the loop.
                            break;
                        }
                        else
                        {
                            // Reached for any character that starts neither a known attribute nor
                            // a tag end.
                            s.ThrowRequireAttribute();
                        }
                    }
                }
            }
            s.scanElement = null;
            bScanEndTag = true;
            // '>' means open form: it is consumed and children follow. Otherwise the position is
            // on '/', and ScanTagClose_EndForm supplies the flag.
            if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
            {
                ++s.nScanPos;
            }
            else
            {
                bScanEndTag = s.ScanTagClose_EndForm();
            }
            // When the flag is false, no child is read and only trailing whitespace is skipped, so
            // every child field stays null.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each child attempt is bracketed by ++nLevel and --nLevel, with currentElement at
                // the new depth set to the expected child name. The depth is restored before the
                // next attempt, so all children share the level one below this element.
                ++s.nLevel;
                s.currentElement[s.nLevel] = "SHORT-NAME";
                // Twelve units cover '<SHORT-NAME' (eleven units) plus one more.
                s.Ensure(12);
                // Layout of the match: unit 0 '<', units 1–4 'SHOR', 5–8 'T-NA', 9–10 'ME', eleven
                // units in all. Unit 1 is also compared alone before the overlapping 64-bit read,
                // and HasScannedMore is called with that same length of 11.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'S'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48)
                    && *(UInt32*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 9) * 2) == 'M' + ((UInt32)'E' << 16)
                    && s.HasScannedMore(11U))
                {
                    // Skips only '<' and the name; IDENTIFIER's scanner reads any attributes and
                    // the rest of the start tag.
                    s.nScanPos += 11;
                    bool bScanEnd;
                    r.m_SHORT_NAME = IDENTIFIER.Scan_IDENTIFIER(s, out bScanEnd);
                    // bScanEnd is true when the child was in open form, so its end tag must come
                    // next.
                    if (bScanEnd)
                    {
                        s.Ensure(13);
                        // End-tag layout: units 0–1 '</', 2–5 'SHOR', 6–9 'T-NA', 10–11 'ME'. A
                        // mismatch in any group goes to ThrowExpect.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48)
                            || *(UInt32*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 10) * 2) != 'M' + ((UInt32)'E' << 16))
                        {
                            s.ThrowExpect("SHORT-NAME");
                        }
                        // All twelve units are consumed, and '>' must follow at once. No
                        // whitespace is skipped before it.
                        s.nScanPos += 12;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. An open-form element whose first
                    // child is something else fails here.
                    throw new XmlScanException(Error.ExpectElement, "SHORT-NAME", s.nLine);
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22);
                // Optional children follow the same steps as SHORT-NAME, except that a mismatch
                // leaves the position unchanged and moves on to the next candidate. Here '<' is
                // followed by twenty letters, checked by five 64-bit reads covering units 1–20,
                // for 21 units in all.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'S'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 9) * 2) == 'M' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 13) * 2) == 'R' + ((UInt64)'A' << 16) + ((UInt64)'G' << 32) + ((UInt64)'M' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 17) * 2) == 'E' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'S' << 48)
                    && s.HasScannedMore(21U))
                {
                    s.nScanPos += 21;
                    bool bScanEnd;
                    r.m_SHORT_NAME_FRAGMENTS = DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS.Scan_DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(23);
                        // Closing tag is '</' plus the same twenty letters, 22 units, checked in
                        // one 32-bit and five 64-bit reads before the '>'.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 10) * 2) != 'M' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 14) * 2) != 'R' + ((UInt64)'A' << 16) + ((UInt64)'G' << 32) + ((UInt64)'M' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 18) * 2) != 'E' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'S' << 48))
                        {
                            s.ThrowExpect("SHORT-NAME-FRAGMENTS");
                        }
                        s.nScanPos += 22;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "LONG-NAME";
                s.Ensure(11);
                // '<LONG-NAME' is ten units. Two 64-bit reads cover units 1–8, and unit 9 is
                // compared on its own.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'L'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'L' + ((UInt64)'O' << 16) + ((UInt64)'N' << 32) + ((UInt64)'G' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == '-' + ((UInt64)'N' << 16) + ((UInt64)'A' << 32) + ((UInt64)'M' << 48)
                    && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[9] == 'E'
                    && s.HasScannedMore(10U))
                {
                    s.nScanPos += 10;
                    bool bScanEnd;
                    r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan_MULTILANGUAGE_LONG_NAME(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(12);
                        // '</LONG-NAME' is eleven units, with unit 10 compared on its own after
                        // the two 64-bit reads.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'L' + ((UInt64)'O' << 16) + ((UInt64)'N' << 32) + ((UInt64)'G' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != '-' + ((UInt64)'N' << 16) + ((UInt64)'A' << 32) + ((UInt64)'M' << 48)
                            || ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[10] != 'E')
                        {
                            s.ThrowExpect("LONG-NAME");
                        }
                        s.nScanPos += 11;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "DESC";
                s.Ensure(6);
                // '<DESC' is five units. One 64-bit read from unit 1 covers all four letters.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'D'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'D' + ((UInt64)'E' << 16) + ((UInt64)'S' << 32) + ((UInt64)'C' << 48)
                    && s.HasScannedMore(5U))
                {
                    s.nScanPos += 5;
                    bool bScanEnd;
                    r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(7);
                        // '</DESC' is six units: one 32-bit read for '</' and one 64-bit read for
                        // the name.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'D' + ((UInt64)'E' << 16) + ((UInt64)'S' << 32) + ((UInt64)'C' << 48))
                        {
                            s.ThrowExpect("DESC");
                        }
                        s.nScanPos += 6;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "CATEGORY";
                s.Ensure(10);
                // '<CATEGORY' is nine units. Two 64-bit reads from unit 1 cover the eight letters.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'C'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'C' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'G' + ((UInt64)'O' << 16) + ((UInt64)'R' << 32) + ((UInt64)'Y' << 48)
                    && s.HasScannedMore(9U))
                {
                    s.nScanPos += 9;
                    bool bScanEnd;
                    r.m_CATEGORY = CATEGORY_STRING.Scan_CATEGORY_STRING(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(11);
                        // '</CATEGORY' is ten units, so the '>' check that follows looks at unit
                        // 10.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'C' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'G' + ((UInt64)'O' << 16) + ((UInt64)'R' << 32) + ((UInt64)'Y' << 48))
                        {
                            s.ThrowExpect("CATEGORY");
                        }
                        s.nScanPos += 10;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "ADMIN-DATA";
                s.Ensure(12);
                // '<ADMIN-DATA' is eleven units: two 64-bit reads, then a 32-bit read of units
                // 9–10.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'A'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'A' + ((UInt64)'D' << 16) + ((UInt64)'M' << 32) + ((UInt64)'I' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'N' + ((UInt64)'-' << 16) + ((UInt64)'D' << 32) + ((UInt64)'A' << 48)
                    && *(UInt32*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 9) * 2) == 'T' + ((UInt32)'A' << 16)
                    && s.HasScannedMore(11U))
                {
                    s.nScanPos += 11;
                    bool bScanEnd;
                    r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan_ADMIN_DATA(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(13);
                        // '</ADMIN-DATA' is twelve units, with the last two letters compared as
                        // one 32-bit value.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'A' + ((UInt64)'D' << 16) + ((UInt64)'M' << 32) + ((UInt64)'I' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'N' + ((UInt64)'-' << 16) + ((UInt64)'D' << 32) + ((UInt64)'A' << 48)
                            || *(UInt32*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 10) * 2) != 'T' + ((UInt32)'A' << 16))
                        {
                            s.ThrowExpect("ADMIN-DATA");
                        }
                        s.nScanPos += 12;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "INTRODUCTION";
                s.Ensure(14);
                // '<INTRODUCTION' is thirteen units. Three 64-bit reads cover units 1–12.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'I'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'I' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'R' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'O' + ((UInt64)'D' << 16) + ((UInt64)'U' << 32) + ((UInt64)'C' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 9) * 2) == 'T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48)
                    && s.HasScannedMore(13U))
                {
                    s.nScanPos += 13;
                    bool bScanEnd;
                    r.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan_DOCUMENTATION_BLOCK(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(15);
                        // '</INTRODUCTION' is fourteen units, so Ensure(15) leaves room for the
                        // '>' check.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'I' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'R' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'O' + ((UInt64)'D' << 16) + ((UInt64)'U' << 32) + ((UInt64)'C' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 10) * 2) != 'T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48))
                        {
                            s.ThrowExpect("INTRODUCTION");
                        }
                        s.nScanPos += 14;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "ANNOTATIONS";
                s.Ensure(13);
                // '<ANNOTATIONS' is twelve units: two 64-bit reads, a 32-bit read of units 9–10,
                // and unit 11 compared alone.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'A'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'A' + ((UInt64)'N' << 16) + ((UInt64)'N' << 32) + ((UInt64)'O' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'T' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48)
                    && *(UInt32*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 9) * 2) == 'O' + ((UInt32)'N' << 16)
                    && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[11] == 'S'
                    && s.HasScannedMore(12U))
                {
                    s.nScanPos += 12;
                    bool bScanEnd;
                    r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan_ANNOTATIONS(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(14);
                        // '</ANNOTATIONS' is thirteen units, with unit 12 compared alone.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'A' + ((UInt64)'N' << 16) + ((UInt64)'N' << 32) + ((UInt64)'O' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'T' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48)
                            || *(UInt32*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 10) * 2) != 'O' + ((UInt32)'N' << 16)
                            || ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[12] != 'S')
                        {
                            s.ThrowExpect("ANNOTATIONS");
                        }
                        s.nScanPos += 13;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhiteSpace();
                ++s.nLevel;
                s.currentElement[s.nLevel] = "DO-IP-TARGET-ADDRESS-REFS";
                s.Ensure(27);
                // '<DO-IP-TARGET-ADDRESS-REFS' is 26 units. Six 64-bit reads cover units 1–24, and
                // unit 25 is compared alone.
                if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '<' && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[1] == 'D'
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 1) * 2) == 'D' + ((UInt64)'O' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 5) * 2) == 'P' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'A' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 9) * 2) == 'R' + ((UInt64)'G' << 16) + ((UInt64)'E' << 32) + ((UInt64)'T' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 13) * 2) == '-' + ((UInt64)'A' << 16) + ((UInt64)'D' << 32) + ((UInt64)'D' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 17) * 2) == 'R' + ((UInt64)'E' << 16) + ((UInt64)'S' << 32) + ((UInt64)'S' << 48)
                    && *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 21) * 2) == '-' + ((UInt64)'R' << 16) + ((UInt64)'E' << 32) + ((UInt64)'F' << 48)
                    && ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[25] == 'S'
                    && s.HasScannedMore(26U))
                {
                    s.nScanPos += 26;
                    bool bScanEnd;
                    r.m_DO_IP_TARGET_ADDRESS_REFS = DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS.Scan_DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS(s, out bScanEnd);
                    if (bScanEnd)
                    {
                        s.Ensure(28);
                        // '</DO-IP-TARGET-ADDRESS-REFS' is 27 units. Ensure(28) was requested so
                        // the '>' at unit 27 can be read.
                        if (*(UInt32*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2) != '<' + ((UInt32)'/' << 16)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 2) * 2) != 'D' + ((UInt64)'O' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 6) * 2) != 'P' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'A' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 10) * 2) != 'R' + ((UInt64)'G' << 16) + ((UInt64)'E' << 32) + ((UInt64)'T' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 14) * 2) != '-' + ((UInt64)'A' << 16) + ((UInt64)'D' << 32) + ((UInt64)'D' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 18) * 2) != 'R' + ((UInt64)'E' << 16) + ((UInt64)'S' << 32) + ((UInt64)'S' << 48)
                            || *(UInt64*)((UInt64)s.pBuff + ((UInt64)s.nScanPos + 22) * 2) != '-' + ((UInt64)'R' << 16) + ((UInt64)'E' << 32) + ((UInt64)'F' << 48)
                            || ((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[26] != 'S')
                        {
                            s.ThrowExpect("DO-IP-TARGET-ADDRESS-REFS");
                        }
                        s.nScanPos += 27;
                        if (((ushort*)((UInt64)s.pBuff + (UInt64)s.nScanPos * 2))[0] == '>')
                        {
                            ++s.nScanPos;
                        }
                        else
                        {
                            s.ThrowMissGreaterThan();
                        }
                    }
                }
                // After the last child, the depth is restored and whitespace skipped. This
                // element's own end tag is not read here; bScanEndTag leaves that step to the
                // caller.
                --s.nLevel;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            // Children that were not matched remain null in the returned object.
            return r;
        }
    }
}
