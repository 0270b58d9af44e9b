/*
 * Converts one XML element to and from an object holding six child fields of its own, the identity
 * children and the S, T and UUID attributes that it reads and writes through inherited fields.
 * WriteXml emits the start tag with an optional xsi:type and the attributes, then each non-null
 * child in a fixed order, then the end tag. ReadXml first loops over the attributes. It then reads
 * the children in that same order, comparing raw UTF-16 characters in the scanner's buffer against
 * packed numeric constants. Both methods work on scanner or writer state: iScanPos, the
 * sTagStack/iTagStackPtr pair and sTagOpt. A document read back here must list its children in the
 * order WriteXml produces.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_INSTANCE_PROPS;
using ValreRex.Xml.Helper;

#pragma warning disable
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six child elements to the inherited identity set. Every child and attribute field is
    /// optional, and null means absent. WriteXml skips null fields, and ReadXml leaves a field null
    /// when its element is not found at its turn.
    /// </summary>
    public class DIAGNOSTIC_ECU_INSTANCE_PROPS : ARIdentifiable
    {
        /// <summary>
        /// Second child in both directions, right after SHORT-NAME. Unlike most children, it is
        /// written without a type name argument.
        /// </summary>
        protected DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        /// Ninth child, after the inherited ANNOTATIONS and before the DTC mask. The type name
        /// passed on write equals the tag name.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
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
        /// <summary>
        /// Written with the type name "POSITIVE-INTEGER", which differs from its tag; read back
        /// through POSITIVE_INTEGER.ReadXml.
        /// </summary>
        protected POSITIVE_INTEGER m_DTC_STATUS_AVAILABILITY_MASK;
        public POSITIVE_INTEGER DTC_STATUS_AVAILABILITY_MASK
        {
            get
            {
                return m_DTC_STATUS_AVAILABILITY_MASK;
            }
            set
            {
                m_DTC_STATUS_AVAILABILITY_MASK = value;
            }
        }
        /// <summary>
        /// Eleventh child. Like SHORT-NAME-FRAGMENTS, it is written with only a tag argument.
        /// </summary>
        protected DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS m_ECU_INSTANCE_REFS;
        public DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS ECU_INSTANCE_REFS
        {
            get
            {
                return m_ECU_INSTANCE_REFS;
            }
            set
            {
                m_ECU_INSTANCE_REFS = value;
            }
        }
        /// <summary>
        /// This enum type is compared to null in WriteXml, so it is a reference type and may be
        /// left unset.
        /// </summary>
        protected DIAGNOSTIC_OBD_SUPPORT_ENUM m_OBD_SUPPORT;
        public DIAGNOSTIC_OBD_SUPPORT_ENUM OBD_SUPPORT
        {
            get
            {
                return m_OBD_SUPPORT;
            }
            set
            {
                m_OBD_SUPPORT = value;
            }
        }
        /// <summary>
        /// Last child in both directions. Its closing tag is the longest one the reader checks: 31
        /// name characters plus two before and one after.
        /// </summary>
        protected BOOLEAN m_SEND_RESP_PEND_ON_TRANS_TO_BOOT;
        public BOOLEAN SEND_RESP_PEND_ON_TRANS_TO_BOOT
        {
            get
            {
                return m_SEND_RESP_PEND_ON_TRANS_TO_BOOT;
            }
            set
            {
                m_SEND_RESP_PEND_ON_TRANS_TO_BOOT = value;
            }
        }
        /// <summary>
        /// WriteXml leaves the cursor right after the end tag, and this wrapper adds one CRLF pair
        /// after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break. ReadXml expects the children in
        /// exactly the order written here.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to AdaptLength before anything is written. Each attribute
            // character counts 8, on top of fixed amounts and the tag length. Example: sTag
            // "DIAGNOSTIC-ECU-INSTANCE-PROPS" (29 characters) with all attributes null gives
            // 5+29+5+5+8+29+12 = 93. A two-character S adds 16, giving 109.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 29 + 12;
            // Called once for the start tag only. Each child's ToXml is responsible for its own
            // part of the output.
            sbXml.AdaptLength((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this class's element name. This lets the element stand in where a more general
            // type is declared.
            if (sType != "DIAGNOSTIC-ECU-INSTANCE-PROPS")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-ECU-INSTANCE-PROPS\"");
            }
            // Attribute values go through AppendXml rather than Write. The three attributes always
            // appear in the order S, T, UUID when present.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.AppendXml(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.AppendXml(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.AppendXml(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed and followed by CRLF, even with no children, so this
            // writer never produces a self-closing element.
            sbXml.Write('>', '\r', '\n');
            // Each child is passed its tag name and, for most, a type name. This is the same pair
            // a child would compare against in its own WriteXml to decide on xsi:type.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and ECU-INSTANCE-REFS use the one-argument ToXml
            // overload. The remaining children pass a type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            // The six fields declared in this class are written after the inherited ones. Moving
            // any of these blocks would break round-tripping through ReadXml's fixed order.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_DTC_STATUS_AVAILABILITY_MASK != null)
            {
                m_DTC_STATUS_AVAILABILITY_MASK.ToXml(sbXml, "DTC-STATUS-AVAILABILITY-MASK", "POSITIVE-INTEGER");
            }
            if (m_ECU_INSTANCE_REFS != null)
            {
                m_ECU_INSTANCE_REFS.ToXml(sbXml, "ECU-INSTANCE-REFS");
            }
            if (m_OBD_SUPPORT != null)
            {
                m_OBD_SUPPORT.ToXml(sbXml, "OBD-SUPPORT", "DIAGNOSTIC-OBD-SUPPORT-ENUM");
            }
            if (m_SEND_RESP_PEND_ON_TRANS_TO_BOOT != null)
            {
                m_SEND_RESP_PEND_ON_TRANS_TO_BOOT.ToXml(sbXml, "SEND-RESP-PEND-ON-TRANS-TO-BOOT", "BOOLEAN");
            }
            // SetEndTag receives the same sTag used for the start tag, so the element closes with
            // the name the caller chose, not necessarily the class's own element name.
            sbXml.SetEndTag(sTag);
        }
        /// <summary>
        /// Entry point for a standalone string whose root element is expected to have this element
        /// name. The out flag is discarded because no caller needs to consume a closing tag.
        /// </summary>
        public static DIAGNOSTIC_ECU_INSTANCE_PROPS FromXml(string sXml)
        {
            // The scanner is disposed by the using block even when ReadXml throws
            // XmlScanException. Parsing exceptions propagate to the caller.
            using (var scan = new XmlScanner(sXml, "DIAGNOSTIC-ECU-INSTANCE-PROPS", false))
            {
                return ReadXml(scan, out _);
            }
        }
        /// <summary>
        /// Starts at the first attribute position after the element name. Attributes are read
        /// first, then the children in WriteXml's order. The out parameter plays the role that the
        /// bSuccess_* flags play for the children below: when true, the caller still has to check
        /// for and consume this element's closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ECU_INSTANCE_PROPS ReadXml(XmlScanner scan, out bool bScanEndTag)
        {
            // The object is created up front and filled field by field. Whatever is not matched
            // stays null, and the same object is returned whether or not children were present.
            DIAGNOSTIC_ECU_INSTANCE_PROPS oElement = new DIAGNOSTIC_ECU_INSTANCE_PROPS();
            // One flag per attribute, so a repeated S, T or UUID throws TagOccursTwice instead of
            // silently overwriting the first value.
            bool bSTag = false;
            bool bTTag = false;
            bool bUUIDTag = false;
            // The loop ends only at one of the break conditions below. Every other iteration
            // consumes exactly one attribute, either by reading it or by handing it to SkipTag.
            while (true)
            {
                // AdaptLength(5) matches the widest attribute test in this loop: the UUID check
                // reads one 64-bit value (four characters) plus the fifth character.
                scan.SkipPadding();
                scan.AdaptLength(5);
                // sTagOpt is set to the attribute name before each comparison and reset to null
                // after the loop. It holds the name being tried at that point, which the scanner
                // methods can consult.
                scan.sTagOpt = "S";
                // Reading a uint at byte offset iScanPos*2 compares two UTF-16 characters at once
                // against a packed constant. On a match the scan advances two characters, and
                // Scan_Attribute takes over from there.
                if (*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 3997779)
                {
                    scan.iScanPos = scan.iScanPos + 2;
                    // The duplicate check comes after the position has moved, so the thrown
                    // exception carries the current line from scan.iLine.
                    if (bSTag)
                    {
                        throw new XmlScanException(Error.TagOccursTwice, "S", scan.iLine);
                    }
                    oElement.m_S = scan.Scan_Attribute();
                    bSTag = true;
                    continue;
                }
                scan.sTagOpt = "T";
                if (*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 3997780)
                {
                    scan.iScanPos = scan.iScanPos + 2;
                    if (bTTag)
                    {
                        throw new XmlScanException(Error.TagOccursTwice, "T", scan.iLine);
                    }
                    oElement.m_T = scan.Scan_Attribute();
                    bTTag = true;
                    continue;
                }
                // Same pattern as S and T, but five characters wide. The first character is tested
                // alone, and the && short-circuits the wider reads when it differs.
                scan.sTagOpt = "UUID";
                // Each subtraction is zero only when the read equals its constant. OR-ing the
                // differences therefore gives zero only when every part matches, so one test
                // replaces several equality checks.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 85 && (*(long*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 19140611954507861L | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 4u) * 2)) - 61) == 0)
                {
                    // Advances five characters, the width checked above, before Scan_Attribute
                    // reads the value.
                    scan.iScanPos = scan.iScanPos + 5;
                    if (bUUIDTag)
                    {
                        throw new XmlScanException(Error.TagOccursTwice, "UUID", scan.iLine);
                    }
                    oElement.m_UUID = scan.Scan_Attribute();
                    bUUIDTag = true;
                    continue;
                }
                // The loop stops when the current character is 62, or when it is 47 followed by
                // 62. These are the only two exits besides an exception.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62 || *(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 47 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 62)
                {
                    break;
                }
                // Any attribute that matches none of the three names is skipped, not stored. The
                // loop then returns to SkipPadding for the next one.
                scan.SkipTag();
            }
            // The loop is over, so no attribute name is current any longer.
            scan.sTagOpt = null;
            // The flag is assumed true and cleared only when the start tag does not end in the
            // single character 62.
            bScanEndTag = true;
            // When the current character is 62, the scan steps past it and child parsing follows.
            // Otherwise IsEndTag decides whether there is still content to read.
            if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
            {
                scan.iScanPos = scan.iScanPos + 1;
            }
            else
            {
                bScanEndTag = scan.IsEndTag();
            }
            // When false, no children are read at all. Every child field stays null, including the
            // SHORT-NAME that is otherwise required.
            if (bScanEndTag)
            {
                scan.SkipPadding();
                // Every child is bracketed by a push onto sTagStack and a pop after it. This keeps
                // iTagStackPtr balanced whether or not the child was present.
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "SHORT-NAME";
                // The opening check covers 11 characters (one before the 10-character name, then
                // the name). MatchesEndTag(11u) looks one position further, so 12 characters are
                // reserved.
                scan.AdaptLength(12);
                // The first two characters are tested one at a time. The wider packed reads then
                // cover the remaining positions, and MatchesEndTag(11u) must also accept what
                // follows the name.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 83 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 23081287397408851L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 18296208496590932L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 4522061u)) == 0 && scan.MatchesEndTag(11u))
                {
                    // Moves past the bracket and the 10 name characters, so the child reader
                    // starts right after the tag name.
                    scan.iScanPos = scan.iScanPos + 11;
                    // The child reader returns its own bSuccess flag. This method uses it exactly
                    // as its own caller uses bScanEndTag.
                    oElement.m_SHORT_NAME = IDENTIFIER.ReadXml(scan, out var bSuccess_SHORT_NAME);
                    // Only a child that reported open content gets its closing tag checked here. A
                    // self-closed child needs nothing more.
                    if (bSuccess_SHORT_NAME)
                    {
                        // Reserves 13 characters: the 12 that the closing check reads, plus the
                        // one tested after the position is advanced.
                        scan.AdaptLength(13);
                        // The first 32-bit read covers the two characters before the name, and the
                        // remaining reads cover the name itself. Any difference sends the scan to
                        // SkipEndTag, which searches for the named closing tag.
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 23081287397408851L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 18296208496590932L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 4522061u)) != 0)
                        {
                            scan.SkipEndTag("SHORT-NAME");
                        }
                        // Advances 12 = 2 + 10 name characters. Both paths of the check above
                        // reach this step, which assumes the scan then stands at a closing tag of
                        // that length.
                        scan.iScanPos = scan.iScanPos + 12;
                        // A closing tag that continues past the name with anything other than 62
                        // is finished by SkipEndTagRest.
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later child is
                    // optional and simply skipped when its opening test fails.
                    throw new XmlScanException(Error.InvalidTag, "SHORT-NAME", scan.iLine);
                }
                // The pop happens on every path that does not throw, before the next child's name
                // is pushed.
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "SHORT-NAME-FRAGMENTS";
                // Same pattern with the 20-character name: reserve 22, match 21, then 23 and 22
                // for the closing tag.
                scan.AdaptLength(22);
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 83 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 23081287397408851L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 18296208496590932L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 19703441647796301L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 13u) * 2)) - 21673878153658450L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 17u) * 2)) - 23362783849349189L) == 0 && scan.MatchesEndTag(21u))
                {
                    scan.iScanPos = scan.iScanPos + 21;
                    // If this element is absent, the field stays null and the scan position is
                    // unchanged, so the next test looks at the same tag.
                    oElement.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS.ReadXml(scan, out var bSuccess_SHORT_NAME_FRAGMENTS);
                    if (bSuccess_SHORT_NAME_FRAGMENTS)
                    {
                        scan.AdaptLength(23);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 23081287397408851L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 18296208496590932L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 19703441647796301L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 14u) * 2)) - 21673878153658450L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 18u) * 2)) - 23362783849349189L) != 0)
                        {
                            scan.SkipEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        scan.iScanPos = scan.iScanPos + 22;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                // Each optional child below is tried exactly once, in write order. A child that
                // appears after a later sibling has already been matched is not read by this
                // method.
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "LONG-NAME";
                scan.AdaptLength(11);
                // LONG-NAME has 9 characters, so the offsets are 11, 10 and 12, and the advances
                // are 10 and 11.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 76 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 19985058359083084L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 21673852384706605L | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 69) == 0 && scan.MatchesEndTag(10u))
                {
                    scan.iScanPos = scan.iScanPos + 10;
                    oElement.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(scan, out var bSuccess_LONG_NAME);
                    if (bSuccess_LONG_NAME)
                    {
                        scan.AdaptLength(12);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 19985058359083084L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 21673852384706605L | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 69) != 0)
                        {
                            scan.SkipEndTag("LONG-NAME");
                        }
                        scan.iScanPos = scan.iScanPos + 11;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "DESC";
                scan.AdaptLength(6);
                // DESC has 4 characters and needs only one 64-bit read after the two
                // single-character tests. The offsets are 6, 5, 7 and 6.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 68 && *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 18859179926421572 == 0 && scan.MatchesEndTag(5u))
                {
                    scan.iScanPos = scan.iScanPos + 5;
                    oElement.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(scan, out var bSuccess_DESC);
                    if (bSuccess_DESC)
                    {
                        scan.AdaptLength(7);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 18859179926421572L) != 0)
                        {
                            scan.SkipEndTag("DESC");
                        }
                        scan.iScanPos = scan.iScanPos + 6;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "CATEGORY";
                scan.AdaptLength(10);
                // CATEGORY has 8 characters. Two 64-bit reads starting at offset 1 cover it, and
                // the offsets are 10, 9, 11 and 10.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 67 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 19422134174548035L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 25051625119744071L) == 0 && scan.MatchesEndTag(9u))
                {
                    scan.iScanPos = scan.iScanPos + 9;
                    oElement.m_CATEGORY = CATEGORY_STRING.ReadXml(scan, out var bSuccess_CATEGORY);
                    if (bSuccess_CATEGORY)
                    {
                        scan.AdaptLength(11);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 19422134174548035L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 25051625119744071L) != 0)
                        {
                            scan.SkipEndTag("CATEGORY");
                        }
                        scan.iScanPos = scan.iScanPos + 10;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "ADMIN-DATA";
                scan.AdaptLength(12);
                // ADMIN-DATA has 10 characters, giving the same 12, 11, 13 and 12 pattern as
                // SHORT-NAME but with different constants.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 65 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 20548004016816193L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 18296165546917966L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 4259924u)) == 0 && scan.MatchesEndTag(11u))
                {
                    scan.iScanPos = scan.iScanPos + 11;
                    oElement.m_ADMIN_DATA = ADMIN_DATA.ReadXml(scan, out var bSuccess_ADMIN_DATA);
                    if (bSuccess_ADMIN_DATA)
                    {
                        scan.AdaptLength(13);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 20548004016816193L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 18296165546917966L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 4259924u)) != 0)
                        {
                            scan.SkipEndTag("ADMIN-DATA");
                        }
                        scan.iScanPos = scan.iScanPos + 12;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "INTRODUCTION";
                scan.AdaptLength(14);
                // INTRODUCTION has 12 characters. Three 64-bit reads cover it, and the offsets are
                // 14, 13, 15 and 14.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 73 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 23081308872638537L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 18859188516290639L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 21955387490631764L) == 0 && scan.MatchesEndTag(13u))
                {
                    scan.iScanPos = scan.iScanPos + 13;
                    oElement.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(scan, out var bSuccess_INTRODUCTION);
                    if (bSuccess_INTRODUCTION)
                    {
                        scan.AdaptLength(15);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 23081308872638537L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 18859188516290639L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 21955387490631764L) != 0)
                        {
                            scan.SkipEndTag("INTRODUCTION");
                        }
                        scan.iScanPos = scan.iScanPos + 14;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "ANNOTATIONS";
                scan.AdaptLength(13);
                // ANNOTATIONS has 11 characters. The odd length is covered by two longs, a uint
                // and a final ushort. The offsets are 13, 12, 14 and 13.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 65 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 22236858172702785L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 20548034081390676L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 5111887u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 11u) * 2)) - 83) == 0 && scan.MatchesEndTag(12u))
                {
                    scan.iScanPos = scan.iScanPos + 12;
                    oElement.m_ANNOTATIONS = ANNOTATIONS.ReadXml(scan, out var bSuccess_ANNOTATIONS);
                    if (bSuccess_ANNOTATIONS)
                    {
                        scan.AdaptLength(14);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 22236858172702785L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 20548034081390676L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 5111887u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 12u) * 2)) - 83) != 0)
                        {
                            scan.SkipEndTag("ANNOTATIONS");
                        }
                        scan.iScanPos = scan.iScanPos + 13;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "VARIATION-POINT";
                scan.AdaptLength(17);
                // VARIATION-POINT has 15 characters, and this is the first child declared in this
                // class rather than inherited. The offsets are 17, 16, 18 and 17.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 86 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 20548025491456086L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 22236836698259521L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 22236866760474702L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 13u) * 2)) - 5111881u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 15u) * 2)) - 84) == 0 && scan.MatchesEndTag(16u))
                {
                    scan.iScanPos = scan.iScanPos + 16;
                    oElement.m_VARIATION_POINT = VARIATION_POINT.ReadXml(scan, out var bSuccess_VARIATION_POINT);
                    if (bSuccess_VARIATION_POINT)
                    {
                        scan.AdaptLength(18);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 20548025491456086L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 22236836698259521L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 22236866760474702L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 14u) * 2)) - 5111881u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 16u) * 2)) - 84) != 0)
                        {
                            scan.SkipEndTag("VARIATION-POINT");
                        }
                        scan.iScanPos = scan.iScanPos + 17;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "DTC-STATUS-AVAILABILITY-MASK";
                scan.AdaptLength(30);
                // DTC-STATUS-AVAILABILITY-MASK has 28 characters, so seven 64-bit reads are
                // compared. The offsets are 30, 29, 31 and 30.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 68 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 12666661720293444L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 23644177222074451L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 18296066765160533L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 13u) * 2)) - 21392411766882390L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 17u) * 2)) - 21392411766947905L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 21u) * 2)) - 12666756209573961L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 25u) * 2)) - 21110979739844685L) == 0 && scan.MatchesEndTag(29u))
                {
                    scan.iScanPos = scan.iScanPos + 29;
                    oElement.m_DTC_STATUS_AVAILABILITY_MASK = POSITIVE_INTEGER.ReadXml(scan, out var bSuccess_DTC_STATUS_AVAILABILITY_MASK);
                    if (bSuccess_DTC_STATUS_AVAILABILITY_MASK)
                    {
                        scan.AdaptLength(31);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 12666661720293444L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 23644177222074451L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 18296066765160533L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 14u) * 2)) - 21392411766882390L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 18u) * 2)) - 21392411766947905L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 22u) * 2)) - 12666756209573961L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 26u) * 2)) - 21110979739844685L) != 0)
                        {
                            scan.SkipEndTag("DTC-STATUS-AVAILABILITY-MASK");
                        }
                        scan.iScanPos = scan.iScanPos + 30;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "ECU-INSTANCE-REFS";
                scan.AdaptLength(19);
                // ECU-INSTANCE-REFS has 17 characters. Four longs and one ushort cover it, and the
                // offsets are 19, 18, 20 and 19.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 69 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 12666739028590661L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 23644254531092553L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 19422061160955969L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 13u) * 2)) - 19703544727863341L | (long)((uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 17u) * 2)) - 83)) == 0 && scan.MatchesEndTag(18u))
                {
                    scan.iScanPos = scan.iScanPos + 18;
                    oElement.m_ECU_INSTANCE_REFS = DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS.ReadXml(scan, out var bSuccess_ECU_INSTANCE_REFS);
                    if (bSuccess_ECU_INSTANCE_REFS)
                    {
                        scan.AdaptLength(20);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 12666739028590661L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 23644254531092553L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 19422061160955969L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 14u) * 2)) - 19703544727863341L | (long)((uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 18u) * 2)) - 83)) != 0)
                        {
                            scan.SkipEndTag("ECU-INSTANCE-REFS");
                        }
                        scan.iScanPos = scan.iScanPos + 19;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "OBD-SUPPORT";
                scan.AdaptLength(13);
                // OBD-SUPPORT has 11 characters, with the same read layout as ANNOTATIONS. The
                // offsets are 13, 12, 14 and 13.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 79 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 12666666014081103L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 22518341739806803L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 5374031u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 11u) * 2)) - 84) == 0 && scan.MatchesEndTag(12u))
                {
                    scan.iScanPos = scan.iScanPos + 12;
                    oElement.m_OBD_SUPPORT = DIAGNOSTIC_OBD_SUPPORT_ENUM.ReadXml(scan, out var bSuccess_OBD_SUPPORT);
                    if (bSuccess_OBD_SUPPORT)
                    {
                        scan.AdaptLength(14);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 12666666014081103L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 22518341739806803L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 5374031u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 12u) * 2)) - 84) != 0)
                        {
                            scan.SkipEndTag("OBD-SUPPORT");
                        }
                        scan.iScanPos = scan.iScanPos + 13;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
                scan.iTagStackPtr = scan.iTagStackPtr + 1;
                scan.sTagStack[scan.iTagStackPtr] = "SEND-RESP-PEND-ON-TRANS-TO-BOOT";
                scan.AdaptLength(33);
                // SEND-RESP-PEND-ON-TRANS-TO-BOOT has 31 characters, the longest name here. The
                // offsets are 33, 32, 34 and 33.
                if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 60 && *(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) == 83 && (*(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 1u) * 2)) - 19140633428295763L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 5u) * 2)) - 23362719425101869L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 9u) * 2)) - 19422116993368144L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 13u) * 2)) - 22236716438126670L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 17u) * 2)) - 23081308870475854L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 21u) * 2)) - 12666730439376961L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 25u) * 2)) - 18577541741609044L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 29u) * 2)) - 5177423u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 31u) * 2)) - 84) == 0 && scan.MatchesEndTag(32u))
                {
                    scan.iScanPos = scan.iScanPos + 32;
                    oElement.m_SEND_RESP_PEND_ON_TRANS_TO_BOOT = BOOLEAN.ReadXml(scan, out var bSuccess_SEND_RESP_PEND_ON_TRANS_TO_BOOT);
                    if (bSuccess_SEND_RESP_PEND_ON_TRANS_TO_BOOT)
                    {
                        scan.AdaptLength(34);
                        if (((long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) - 3080252u) | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 2u) * 2)) - 19140633428295763L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 6u) * 2)) - 23362719425101869L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 10u) * 2)) - 19422116993368144L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 14u) * 2)) - 22236716438126670L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 18u) * 2)) - 23081308870475854L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 22u) * 2)) - 12666730439376961L | *(long*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 26u) * 2)) - 18577541741609044L | (long)((uint)*(uint*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 30u) * 2)) - 5177423u) | (uint)*(ushort*)(((byte*)scan.pXml) + ((ulong)(scan.iScanPos + 32u) * 2)) - 84) != 0)
                        {
                            scan.SkipEndTag("SEND-RESP-PEND-ON-TRANS-TO-BOOT");
                        }
                        scan.iScanPos = scan.iScanPos + 33;
                        if (*(ushort*)(((byte*)scan.pXml) + ((ulong)scan.iScanPos * 2)) == 62)
                        {
                            scan.iScanPos = scan.iScanPos + 1;
                        }
                        else
                        {
                            scan.SkipEndTagRest();
                        }
                    }
                }
                // The final pop returns iTagStackPtr to its value on entry. Trailing padding is
                // consumed so the caller's closing-tag check starts at the next markup.
                scan.iTagStackPtr = scan.iTagStackPtr - 1;
                scan.SkipPadding();
            }
            else
            {
                // Without content, only padding after the start tag is consumed, and the caller
                // receives bScanEndTag false.
                scan.SkipPadding();
            }
            // Whatever was read is returned as is. No check is made for content left before this
            // element's closing tag; the caller handles that through bScanEndTag.
            return oElement;
        }
    }
}
