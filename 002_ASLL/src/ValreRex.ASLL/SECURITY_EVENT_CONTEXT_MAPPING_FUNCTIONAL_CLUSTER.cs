/*
 * Maps one SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER XML element to and from an object.
 * The object holds six fields declared here plus the identity fields and S, T and UUID attributes
 * it inherits. ToXml wraps ToXmlInner, which reserves buffer room, writes the start tag and
 * attributes, then each non-null child in a fixed order and the end tag. FromXml reads attributes
 * in any order, then matches children strictly in that same order by comparing raw characters at
 * the cursor with packed integer constants. Each child parser reports through an out flag whether
 * its closing tag still has to be checked, and this class returns the same kind of flag to its
 * caller.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER
    /// </summary>
    public class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER : ARIdentifiable
    {
        /// <summary>
        /// Each child field starts null, meaning absent: ToXmlInner skips a null field, and FromXml
        /// leaves a field null when its element is not found at the expected position.
        /// </summary>
        protected SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERFILTER_CHAINS m_FILTER_CHAINS = null;
        protected SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES m_IDSM_INSTANCES = null;
        protected SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS m_MAPPED_SECURITY_EVENTS = null;
        /// <summary>
        /// Last child in both write and read order, so its element is the final one ToXmlInner
        /// emits and the last one FromXml tries to match.
        /// </summary>
        protected STRING m_AFFECTED_FUNCTIONAL_CLUSTER = null;
        /// <summary>
        /// Get/set the optional SHORT-NAME-FRAGMENTS value.
        /// </summary>
        public SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        /// <summary>
        /// Get/set the optional VARIATION-POINT value.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        /// <summary>
        /// Get/set the optional FILTER-CHAINS value.
        /// </summary>
        public SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERFILTER_CHAINS FILTER_CHAINS { get { return m_FILTER_CHAINS; } set { m_FILTER_CHAINS = value; } }

        /// <summary>
        /// Get/set the optional IDSM-INSTANCES value.
        /// </summary>
        public SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES IDSM_INSTANCES { get { return m_IDSM_INSTANCES; } set { m_IDSM_INSTANCES = value; } }

        /// <summary>
        /// Get/set the optional MAPPED-SECURITY-EVENTS value.
        /// </summary>
        public SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS MAPPED_SECURITY_EVENTS { get { return m_MAPPED_SECURITY_EVENTS; } set { m_MAPPED_SECURITY_EVENTS = value; } }

        /// <summary>
        /// Get/set the optional AFFECTED-FUNCTIONAL-CLUSTER value.
        /// </summary>
        public STRING AFFECTED_FUNCTIONAL_CLUSTER { get { return m_AFFECTED_FUNCTIONAL_CLUSTER; } set { m_AFFECTED_FUNCTIONAL_CLUSTER = value; } }


        /// <summary>
        /// Serialize an element of this type to a sequence of Unicode characters.
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Helpers.Verify runs before anything is written; the string FromXml calls it before
            // scanning as well.
            Helpers.Verify();
            // ToXmlInner writes the element up to and including its end tag with nothing after it.
            ToXmlInner(sbXml, sTag, sType);
            // The line break after the end tag comes only from this public wrapper, not from
            // ToXmlInner.
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Serialize an element of this type to a sequence of Unicode characters.
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Compute the length of the buffer for this element, and ensure the buffer capacity will be large enough.
            int iNeededLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 49 + 12;
            // The reservation sums fixed amounts, the tag length and eight units per character of
            // each non-null attribute. For example, with a 10-character tag, S and T null and a
            // 36-character UUID the total is 5+10+5+0+5+0+8+288+49+12 = 382. Child elements are
            // written afterwards by their own ToXml calls and are not counted here.
            sbXml.EnsureLength((uint)iNeededLength);

            // Write the start tag.
            sbXml.Append('<');
            // The element name comes from the caller, so the same object can be written under any
            // tag. The xsi:type attribute is added whenever sType differs from this type's own
            // name, including when sType is null.
            sbXml.Append(sTag);

            // Write the xsi:type attribute, if necessary.
            if (sType != "SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER")
                sbXml.Append(" xsi:type=\"SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER\"");

            // Write the attributes, if any.
            if (m_S != null)
            {
                // S, T and UUID are written in that fixed order, each only when non-null.
                // AppendUnsafe writes the stored value between the quotes.
                sbXml.Append(" S=\"");
                sbXml.AppendUnsafe(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendUnsafe(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendUnsafe(m_UUID);
                sbXml.Append('"');
            }

            // Write the element contents.
            sbXml.Append('>', '\r', '\n');
            // FromXml throws RequiredElementMissing when SHORT-NAME is absent, so set SHORT_NAME
            // before serializing if the output must be read back by this class.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Several members, such as this one, ANNOTATIONS, FILTER_CHAINS, IDSM_INSTANCES and
            // MAPPED_SECURITY_EVENTS, are written with a tag only and no type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The order of these blocks must stay the same as the order of the matching steps in
            // FromXml, which tries each child exactly once, in sequence.
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_FILTER_CHAINS != null)
                m_FILTER_CHAINS.ToXml(sbXml, "FILTER-CHAINS");
            if (m_IDSM_INSTANCES != null)
                m_IDSM_INSTANCES.ToXml(sbXml, "IDSM-INSTANCES");
            if (m_MAPPED_SECURITY_EVENTS != null)
                m_MAPPED_SECURITY_EVENTS.ToXml(sbXml, "MAPPED-SECURITY-EVENTS");
            // STRING is passed as the type name, so STRING.ToXml gets the same kind of
            // expected-type argument this class receives.
            if (m_AFFECTED_FUNCTIONAL_CLUSTER != null)
                m_AFFECTED_FUNCTIONAL_CLUSTER.ToXml(sbXml, "AFFECTED-FUNCTIONAL-CLUSTER", "STRING");

            // Write the end tag.
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// This entry point parses a whole XML string whose root is this element and discards the
        /// end-tag flag, because no parent needs it.
        /// </summary>
        public static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER FromXml(string sXml)
        {
            Helpers.Verify();
            // The scanner is disposed by the using block once parsing returns or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER", false))
            { bool bScanEndTag; return FromXml(s, out bScanEndTag); }
        }

        /// <summary>
        /// This overload reads from the scanner's current position inside the start tag, just past
        /// the element name. The child steps below use it the same way, calling a child's FromXml
        /// right after moving s.cur past the child's name. bScanEndTag tells the caller whether it
        /// must still check this element's closing tag.
        /// </summary>
        internal unsafe static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER o = new SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER();
            // These flags make a repeated S, T or UUID attribute throw AttributeSeenTwice instead
            // of silently overwriting the earlier value.
            bool bS = false; bool bT = false; bool bUUID = false;
            for (; ; )
            {
                // Whitespace between attributes is skipped before each test, so every comparison
                // starts at a non-space character.
                s.SkipWhitespace();
                // EnsureAvailable(5) backs the widest read in the loop. The UUID test reads
                // characters cur to cur+4 through a long and a ushort, and the pointer reads
                // assume that many characters exist.
                s.EnsureAvailable(5);
                // s.expected records the attribute currently being tested and is reset to null
                // once the attribute loop ends.
                s.expected = "S";
                // Two characters are read at once as a uint and compared with a constant. On a
                // match, s.cur advances by 2, past the one-character name and the character after
                // it.
                if (*((uint*)(s.sXml + s.cur)) == 3997779U)
                {
                    s.cur += 2;
                    if (bS)
                        throw new XmlScanException(Error.AttributeSeenTwice, "S", s.file);
                    // ScanAttributeValue reads the value from the new cursor position and leaves
                    // s.cur after it, ready for the next iteration.
                    o.m_S = s.ScanAttributeValue();
                    bS = true;
                    continue;
                }
                s.expected = "T";
                // Same two-character test as for S, with its own constant and the same advance of
                // 2.
                if (*((uint*)(s.sXml + s.cur)) == 3997780U)
                {
                    s.cur += 2;
                    if (bT)
                        throw new XmlScanException(Error.AttributeSeenTwice, "T", s.file);
                    o.m_T = s.ScanAttributeValue();
                    bT = true;
                    continue;
                }
                s.expected = "UUID";
                // A cheap ushort test on the first character guards the long read over four
                // characters and the ushort at offset 4. Five characters are matched in total,
                // which is why the cursor advances by 5.
                if (*((ushort*)(s.sXml + s.cur)) == 85 && *((long*)(s.sXml + s.cur)) - 19140611954507861 == 0 && (uint)(*((ushort*)(s.sXml + s.cur + 4)) - 61) == 0)
                {
                    s.cur += 5;
                    if (bUUID)
                        throw new XmlScanException(Error.AttributeSeenTwice, "UUID", s.file);
                    o.m_UUID = s.ScanAttributeValue();
                    bUUID = true;
                    continue;
                }
                // The loop stops when the current character equals 62, or equals 47 followed by
                // 62. Anything else that matched no known attribute is skipped by
                // DiscardAttribute, so unknown attributes are ignored rather than rejected.
                if (*((ushort*)(s.sXml + s.cur)) == 62 || (*((ushort*)(s.sXml + s.cur)) == 47 && *((ushort*)(s.sXml + s.cur + 1)) == 62))
                    break;
                s.DiscardAttribute();
            }
            // expected is cleared so that later errors are not tagged with the last attribute name
            // tested.
            s.expected = null;
            // bScanEndTag defaults to true and becomes false only if ScanAfterEmptyElemTag returns
            // false.
            bScanEndTag = true;
            // When the start tag ended on the single character 62, that character is consumed and
            // content follows. Otherwise ScanAfterEmptyElemTag decides, and a false result means
            // no children are read and the caller is told not to check a closing tag.
            if (*((ushort*)(s.sXml + s.cur)) == 62)
                ++s.cur;
            else
                bScanEndTag = s.ScanAfterEmptyElemTag();
            if (bScanEndTag)
            {
                // Scan the contents.
                s.SkipWhitespace();
                // s.path with index s.i works as a stack of element names. Each child step pushes
                // its name here, and the matching --s.i pops it, also on the path where the
                // optional child is not found.
                s.path[++s.i] = "SHORT-NAME";
                s.EnsureAvailable(12);
                // SHORT-NAME is the only required child. The two-character test, the wide compares
                // and SkipStartTag(11) must all succeed, or RequiredElementMissing is thrown. The
                // reads cover characters cur to cur+10, which is 11 characters, the 10-character
                // name plus one before it. EnsureAvailable(12) reserves one character more.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 83 && *((long*)(s.sXml + s.cur + 1)) - 23081287397408851 == 0 && *((long*)(s.sXml + s.cur + 5)) - 18296208496590932 == 0 && (*((uint*)(s.sXml + s.cur + 9))) - 4522061U == 0) && s.SkipStartTag(11))
                {
                    // The cursor moves past the 11 matched characters, so IDENTIFIER.FromXml
                    // starts where this method's own attribute loop would, inside the child's
                    // start tag.
                    s.cur += 11;
                    bool b0;
                    // b0 is true only when the child had content and its closing tag still needs
                    // checking.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b0);
                    if (b0)
                    {
                        s.EnsureAvailable(13);
                        // The closing tag is checked by packed reads over cur to cur+11, which is
                        // 12 characters, the name plus two leading ones. Only when this fast
                        // compare fails is ScanEndTag called with the expected name.
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 23081287397408851 != 0 || *((long*)(s.sXml + s.cur + 6)) - 18296208496590932 != 0 || (*((uint*)(s.sXml + s.cur + 10))) - 4522061U != 0)
                            s.ScanEndTag("SHORT-NAME");
                        // This skips the 12 checked characters. The next character is consumed
                        // directly when it equals 62, or otherwise handed to DiscardAfterElement.
                        s.cur += 12;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                else
                    throw new XmlScanException(Error.RequiredElementMissing, "SHORT-NAME", s.file);
                // Pops SHORT-NAME so the next push reuses the same path slot.
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "SHORT-NAME-FRAGMENTS";
                s.EnsureAvailable(22);
                // SHORT-NAME-FRAGMENTS is optional: if any compare or SkipStartTag fails, the
                // field stays null and parsing moves on without error. The reads at +1 and +5
                // reuse the SHORT-NAME constants, and only the later reads tell the two names
                // apart.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 83 && *((long*)(s.sXml + s.cur + 1)) - 23081287397408851 == 0 && *((long*)(s.sXml + s.cur + 5)) - 18296208496590932 == 0 && *((long*)(s.sXml + s.cur + 9)) - 19703441647796301 == 0 && *((long*)(s.sXml + s.cur + 13)) - 21673878153658450 == 0 && *((long*)(s.sXml + s.cur + 17)) - 23362783849349189 == 0) && s.SkipStartTag(21))
                {
                    s.cur += 21;
                    bool b1;
                    // Every child follows one length pattern for a name of L characters:
                    // EnsureAvailable(L+2), SkipStartTag(L+1) and s.cur += L+1 for the start, then
                    // EnsureAvailable(L+3) and s.cur += L+2 for the close. Here L is 20, giving
                    // 22, 21, 23 and 22.
                    o.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS.FromXml(s, out b1);
                    if (b1)
                    {
                        s.EnsureAvailable(23);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 23081287397408851 != 0 || *((long*)(s.sXml + s.cur + 6)) - 18296208496590932 != 0 || *((long*)(s.sXml + s.cur + 10)) - 19703441647796301 != 0 || *((long*)(s.sXml + s.cur + 14)) - 21673878153658450 != 0 || *((long*)(s.sXml + s.cur + 18)) - 23362783849349189 != 0)
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        s.cur += 22;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "LONG-NAME";
                s.EnsureAvailable(11);
                // Worked with the same pattern, LONG-NAME has L = 9: EnsureAvailable(11),
                // SkipStartTag(10) and s.cur += 10, then EnsureAvailable(12) and s.cur += 11 at
                // the closing tag. Renaming any child means updating its constants and all five
                // counts together.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 76 && *((long*)(s.sXml + s.cur + 1)) - 19985058359083084 == 0 && *((long*)(s.sXml + s.cur + 5)) - 21673852384706605 == 0 && (uint)(*((ushort*)(s.sXml + s.cur + 9)) - 69) == 0) && s.SkipStartTag(10))
                {
                    s.cur += 10;
                    bool b2;
                    // The element type named for LONG-NAME in ToXmlInner matches the parser used
                    // here, so written and read forms agree.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b2);
                    if (b2)
                    {
                        s.EnsureAvailable(12);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 19985058359083084 != 0 || *((long*)(s.sXml + s.cur + 6)) - 21673852384706605 != 0 || (uint)(*((ushort*)(s.sXml + s.cur + 10)) - 69) != 0)
                            s.ScanEndTag("LONG-NAME");
                        s.cur += 11;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "DESC";
                s.EnsureAvailable(6);
                // DESC has the shortest name, L = 4. A single long read at +1 covers the whole
                // name, so EnsureAvailable(6) is enough.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 68 && *((long*)(s.sXml + s.cur + 1)) - 18859179926421572 == 0) && s.SkipStartTag(5))
                {
                    s.cur += 5;
                    bool b3;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b3);
                    if (b3)
                    {
                        s.EnsureAvailable(7);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 18859179926421572 != 0)
                            s.ScanEndTag("DESC");
                        s.cur += 6;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "CATEGORY";
                s.EnsureAvailable(10);
                // CATEGORY (L = 8) is matched by two long reads at +1 and +5, which cover
                // characters cur+1 to cur+8.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 67 && *((long*)(s.sXml + s.cur + 1)) - 19422134174548035 == 0 && *((long*)(s.sXml + s.cur + 5)) - 25051625119744071 == 0) && s.SkipStartTag(9))
                {
                    s.cur += 9;
                    bool b4;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b4);
                    if (b4)
                    {
                        s.EnsureAvailable(11);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 19422134174548035 != 0 || *((long*)(s.sXml + s.cur + 6)) - 25051625119744071 != 0)
                            s.ScanEndTag("CATEGORY");
                        s.cur += 10;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "ADMIN-DATA";
                s.EnsureAvailable(12);
                // ADMIN-DATA (L = 10) is the same length as SHORT-NAME and so uses the same
                // offsets and counts, 12 and 11 and then 13 and 12, with different constants.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 65 && *((long*)(s.sXml + s.cur + 1)) - 20548004016816193 == 0 && *((long*)(s.sXml + s.cur + 5)) - 18296165546917966 == 0 && (*((uint*)(s.sXml + s.cur + 9))) - 4259924U == 0) && s.SkipStartTag(11))
                {
                    s.cur += 11;
                    bool b5;
                    // The parser is named with its full namespace here and for ANNOTATIONS and
                    // VARIATION_POINT, where each type has the same name as a property of this
                    // class.
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b5);
                    if (b5)
                    {
                        s.EnsureAvailable(13);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 20548004016816193 != 0 || *((long*)(s.sXml + s.cur + 6)) - 18296165546917966 != 0 || (*((uint*)(s.sXml + s.cur + 10))) - 4259924U != 0)
                            s.ScanEndTag("ADMIN-DATA");
                        s.cur += 12;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "INTRODUCTION";
                s.EnsureAvailable(14);
                // INTRODUCTION, L = 12: three long reads at +1, +5 and +9 cover characters cur+1
                // to cur+12.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 73 && *((long*)(s.sXml + s.cur + 1)) - 23081308872638537 == 0 && *((long*)(s.sXml + s.cur + 5)) - 18859188516290639 == 0 && *((long*)(s.sXml + s.cur + 9)) - 21955387490631764 == 0) && s.SkipStartTag(13))
                {
                    s.cur += 13;
                    bool b6;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b6);
                    if (b6)
                    {
                        s.EnsureAvailable(15);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 23081308872638537 != 0 || *((long*)(s.sXml + s.cur + 6)) - 18859188516290639 != 0 || *((long*)(s.sXml + s.cur + 10)) - 21955387490631764 != 0)
                            s.ScanEndTag("INTRODUCTION");
                        s.cur += 14;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "ANNOTATIONS";
                s.EnsureAvailable(13);
                // ANNOTATIONS, L = 11: two longs, a uint at +9 and a ushort at +11 cover
                // characters cur+1 to cur+11.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 65 && *((long*)(s.sXml + s.cur + 1)) - 22236858172702785 == 0 && *((long*)(s.sXml + s.cur + 5)) - 20548034081390676 == 0 && (*((uint*)(s.sXml + s.cur + 9))) - 5111887U == 0 && (uint)(*((ushort*)(s.sXml + s.cur + 11)) - 83) == 0) && s.SkipStartTag(12))
                {
                    s.cur += 12;
                    bool b7;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b7);
                    if (b7)
                    {
                        s.EnsureAvailable(14);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 22236858172702785 != 0 || *((long*)(s.sXml + s.cur + 6)) - 20548034081390676 != 0 || (*((uint*)(s.sXml + s.cur + 10))) - 5111887U != 0 || (uint)(*((ushort*)(s.sXml + s.cur + 12)) - 83) != 0)
                            s.ScanEndTag("ANNOTATIONS");
                        s.cur += 13;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "VARIATION-POINT";
                s.EnsureAvailable(17);
                // VARIATION-POINT, L = 15: after the three longs, a uint at +13 and a ushort at
                // +15 finish the name, so 17 characters are ensured.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 86 && *((long*)(s.sXml + s.cur + 1)) - 20548025491456086 == 0 && *((long*)(s.sXml + s.cur + 5)) - 22236836698259521 == 0 && *((long*)(s.sXml + s.cur + 9)) - 22236866760474702 == 0 && (*((uint*)(s.sXml + s.cur + 13))) - 5111881U == 0 && (uint)(*((ushort*)(s.sXml + s.cur + 15)) - 84) == 0) && s.SkipStartTag(16))
                {
                    s.cur += 16;
                    bool b8;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b8);
                    if (b8)
                    {
                        s.EnsureAvailable(18);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 20548025491456086 != 0 || *((long*)(s.sXml + s.cur + 6)) - 22236836698259521 != 0 || *((long*)(s.sXml + s.cur + 10)) - 22236866760474702 != 0 || (*((uint*)(s.sXml + s.cur + 14))) - 5111881U != 0 || (uint)(*((ushort*)(s.sXml + s.cur + 16)) - 84) != 0)
                            s.ScanEndTag("VARIATION-POINT");
                        s.cur += 17;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "FILTER-CHAINS";
                s.EnsureAvailable(15);
                // FILTER-CHAINS, L = 13: three longs and a ushort at +13. If absent,
                // m_FILTER_CHAINS stays null.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 70 && *((long*)(s.sXml + s.cur + 1)) - 23644224465993798 == 0 && *((long*)(s.sXml + s.cur + 5)) - 18859016718516293 == 0 && *((long*)(s.sXml + s.cur + 9)) - 21955361720303688 == 0 && (uint)(*((ushort*)(s.sXml + s.cur + 13)) - 83) == 0) && s.SkipStartTag(14))
                {
                    s.cur += 14;
                    bool b9;
                    o.m_FILTER_CHAINS = SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERFILTER_CHAINS.FromXml(s, out b9);
                    if (b9)
                    {
                        s.EnsureAvailable(16);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 23644224465993798 != 0 || *((long*)(s.sXml + s.cur + 6)) - 18859016718516293 != 0 || *((long*)(s.sXml + s.cur + 10)) - 21955361720303688 != 0 || (uint)(*((ushort*)(s.sXml + s.cur + 14)) - 83) != 0)
                            s.ScanEndTag("FILTER-CHAINS");
                        s.cur += 15;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "IDSM-INSTANCES";
                s.EnsureAvailable(16);
                // IDSM-INSTANCES, L = 14: three longs and a uint at +13 reaching cur+14.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 73 && *((long*)(s.sXml + s.cur + 1)) - 21673929693462601 == 0 && *((long*)(s.sXml + s.cur + 5)) - 23362758079217709 == 0 && *((long*)(s.sXml + s.cur + 9)) - 18859158451322964 == 0 && (*((uint*)(s.sXml + s.cur + 13))) - 5439557U == 0) && s.SkipStartTag(15))
                {
                    s.cur += 15;
                    bool b10;
                    o.m_IDSM_INSTANCES = SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES.FromXml(s, out b10);
                    if (b10)
                    {
                        s.EnsureAvailable(17);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 21673929693462601 != 0 || *((long*)(s.sXml + s.cur + 6)) - 23362758079217709 != 0 || *((long*)(s.sXml + s.cur + 10)) - 18859158451322964 != 0 || (*((uint*)(s.sXml + s.cur + 14))) - 5439557U != 0)
                            s.ScanEndTag("IDSM-INSTANCES");
                        s.cur += 16;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "MAPPED-SECURITY-EVENTS";
                s.EnsureAvailable(24);
                // MAPPED-SECURITY-EVENTS, L = 22: five longs and a uint at +21 reaching cur+22.
                // EnsureAvailable(24) and SkipStartTag(23) follow the L+2 and L+1 rule.
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 77 && *((long*)(s.sXml + s.cur + 1)) - 22518341738496077 == 0 && *((long*)(s.sXml + s.cur + 5)) - 23362616344969285 == 0 && *((long*)(s.sXml + s.cur + 9)) - 23081313166884933 == 0 && *((long*)(s.sXml + s.cur + 13)) - 12666756209573961 == 0 && *((long*)(s.sXml + s.cur + 17)) - 21955344541810757 == 0 && (*((uint*)(s.sXml + s.cur + 21))) - 5439572U == 0) && s.SkipStartTag(23))
                {
                    s.cur += 23;
                    bool b11;
                    o.m_MAPPED_SECURITY_EVENTS = SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS.FromXml(s, out b11);
                    if (b11)
                    {
                        s.EnsureAvailable(25);
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 22518341738496077 != 0 || *((long*)(s.sXml + s.cur + 6)) - 23362616344969285 != 0 || *((long*)(s.sXml + s.cur + 10)) - 23081313166884933 != 0 || *((long*)(s.sXml + s.cur + 14)) - 12666756209573961 != 0 || *((long*)(s.sXml + s.cur + 18)) - 21955344541810757 != 0 || (*((uint*)(s.sXml + s.cur + 22))) - 5439572U != 0)
                            s.ScanEndTag("MAPPED-SECURITY-EVENTS");
                        s.cur += 24;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                --s.i;
                s.SkipWhitespace();
                s.path[++s.i] = "AFFECTED-FUNCTIONAL-CLUSTER";
                s.EnsureAvailable(29);
                // AFFECTED-FUNCTIONAL-CLUSTER, L = 27, has the longest name: six longs, a uint at
                // +25 and a ushort at +27, with EnsureAvailable(29) and SkipStartTag(28).
                if (((uint)(*((ushort*)(s.sXml + s.cur))) == 60 && (uint)(*((ushort*)(s.sXml + s.cur + 1))) == 65 && *((long*)(s.sXml + s.cur + 1)) - 19422074045333569 == 0 && *((long*)(s.sXml + s.cur + 5)) - 19140594774573123 == 0 && *((long*)(s.sXml + s.cur + 9)) - 21955413260238893 == 0 && *((long*)(s.sXml + s.cur + 13)) - 22236836698259523 == 0 && *((long*)(s.sXml + s.cur + 17)) - 12666700373753934 == 0 && *((long*)(s.sXml + s.cur + 21)) - 23362788144185411 == 0 && (*((uint*)(s.sXml + s.cur + 25))) - 4522068U == 0 && (uint)(*((ushort*)(s.sXml + s.cur + 27)) - 82) == 0) && s.SkipStartTag(28))
                {
                    s.cur += 28;
                    bool b12;
                    // STRING.FromXml parses the text value; b12 reports whether its closing tag
                    // remains to be checked here.
                    o.m_AFFECTED_FUNCTIONAL_CLUSTER = STRING.FromXml(s, out b12);
                    if (b12)
                    {
                        s.EnsureAvailable(30);
                        // The closing check spans cur to cur+28, which is 29 characters;
                        // EnsureAvailable(30) keeps the reads within the available text.
                        if (*((uint*)(s.sXml + s.cur)) - 3080252U != 0 || *((long*)(s.sXml + s.cur + 2)) - 19422074045333569 != 0 || *((long*)(s.sXml + s.cur + 6)) - 19140594774573123 != 0 || *((long*)(s.sXml + s.cur + 10)) - 21955413260238893 != 0 || *((long*)(s.sXml + s.cur + 14)) - 22236836698259523 != 0 || *((long*)(s.sXml + s.cur + 18)) - 12666700373753934 != 0 || *((long*)(s.sXml + s.cur + 22)) - 23362788144185411 != 0 || (*((uint*)(s.sXml + s.cur + 26))) - 4522068U != 0 || (uint)(*((ushort*)(s.sXml + s.cur + 28)) - 82) != 0)
                            s.ScanEndTag("AFFECTED-FUNCTIONAL-CLUSTER");
                        s.cur += 29;
                        if (*((ushort*)(s.sXml + s.cur)) == 62)
                            ++s.cur;
                        else
                            s.DiscardAfterElement();
                    }
                }
                // The last pop returns s.i to the value it had on entry to the content scan.
                --s.i;
                // Trailing whitespace is skipped so the caller's end-tag check for this element
                // starts at a non-space character. A child that appears out of order was not
                // matched by its step and remains at the cursor for that check.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // The object is returned with every child that was not found still null; only a
            // missing SHORT-NAME causes an exception.
            return o;
        }


    } // End of class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER
} // End of namespace ValreRex.ASLL
