/*
 * Holds a CAN bus-mirror channel mapping element and converts it to and from XML text. Writing
 * emits an opening tag with optional S, T and UUID attributes, then each non-null child element in
 * a fixed order, then the end tag. Reading goes from FromXml into btu, which takes the attributes
 * in any order and then scans the children in that same fixed order through ScanOpenTag and
 * ScanCloseTag. Both helpers compare text with Matches at the scanner's shared position
 * m_uScanChar and move it past what they consume. Each ScanOpenTag call raises m_iDepth, so btu
 * lowers it again after every attempt, whether or not the tag matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_CAN;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

/// <summary>
/// The fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
/// m_INTRODUCTION and m_ANNOTATIONS come from ARIdentifiable. They are written and read together
/// with the fields declared below.
/// </summary>
public class BUS_MIRROR_CHANNEL_MAPPING_CAN : ARIdentifiable
{
    /// <summary>
    /// A null field means the element is absent: ToXml skips it, and btu leaves it null when its
    /// tag is not found.
    /// </summary>
    protected BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// Source and target channels share the type BUS_MIRROR_CHANNEL and are parsed by the same btj
    /// call; only the tag name tells them apart.
    /// </summary>
    protected BUS_MIRROR_CHANNEL m_SOURCE_CHANNEL;

    protected BUS_MIRROR_CHANNEL m_TARGET_CHANNEL;

    protected BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS m_TARGET_PDU_TRIGGERINGS;

    protected BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS m_CAN_ID_RANGE_MAPPINGS;

    protected BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS m_CAN_ID_TO_CAN_ID_MAPPINGS;

    protected BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS m_LIN_PID_TO_CAN_ID_MAPPINGS;

    /// <summary>
    /// Both integer fields are written with the type name POSITIVE-INTEGER and read back through
    /// POSITIVE_INTEGER.odk.
    /// </summary>
    protected POSITIVE_INTEGER m_MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID;

    protected POSITIVE_INTEGER m_MIRROR_STATUS_CAN_ID;

    /// <summary>
    /// The accessors do no checks, and assigning null to one drops that element from the next ToXml
    /// output.
    /// </summary>
    public BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

    public BUS_MIRROR_CHANNEL SOURCE_CHANNEL
    {
        get
        {
            return m_SOURCE_CHANNEL;
        }
        set
        {
            m_SOURCE_CHANNEL = value;
        }
    }

    public BUS_MIRROR_CHANNEL TARGET_CHANNEL
    {
        get
        {
            return m_TARGET_CHANNEL;
        }
        set
        {
            m_TARGET_CHANNEL = value;
        }
    }

    public BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS TARGET_PDU_TRIGGERINGS
    {
        get
        {
            return m_TARGET_PDU_TRIGGERINGS;
        }
        set
        {
            m_TARGET_PDU_TRIGGERINGS = value;
        }
    }

    public BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS CAN_ID_RANGE_MAPPINGS
    {
        get
        {
            return m_CAN_ID_RANGE_MAPPINGS;
        }
        set
        {
            m_CAN_ID_RANGE_MAPPINGS = value;
        }
    }

    public BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS CAN_ID_TO_CAN_ID_MAPPINGS
    {
        get
        {
            return m_CAN_ID_TO_CAN_ID_MAPPINGS;
        }
        set
        {
            m_CAN_ID_TO_CAN_ID_MAPPINGS = value;
        }
    }

    public BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS LIN_PID_TO_CAN_ID_MAPPINGS
    {
        get
        {
            return m_LIN_PID_TO_CAN_ID_MAPPINGS;
        }
        set
        {
            m_LIN_PID_TO_CAN_ID_MAPPINGS = value;
        }
    }

    public POSITIVE_INTEGER MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID
    {
        get
        {
            return m_MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID;
        }
        set
        {
            m_MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID = value;
        }
    }

    public POSITIVE_INTEGER MIRROR_STATUS_CAN_ID
    {
        get
        {
            return m_MIRROR_STATUS_CAN_ID;
        }
        set
        {
            m_MIRROR_STATUS_CAN_ID = value;
        }
    }

    /// <summary>
    /// Runs Protection.Check before writing anything, then appends CRLF after the end tag so the
    /// next sibling starts on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Protection.Check();
        __ToXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the element without the trailing line break that ToXml adds.
    /// </summary>
    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Capacity estimate for the opening tag: fixed overheads plus the tag length, and 8 units
        // per character of each present attribute. For sTag "BUS-MIRROR-CHANNEL-MAPPING-CAN" (30
        // characters) with no attributes this gives 5+30+5+5+8+30+12 = 95; a 36-character UUID
        // adds 288, for 383.
        int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 30 + 12;
        sbXml.Reserve((uint)num);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller's expected type name differs from this
        // element's own type.
        if (sType != "BUS-MIRROR-CHANNEL-MAPPING-CAN")
        {
            sbXml.Append(" xsi:type=\"BUS-MIRROR-CHANNEL-MAPPING-CAN\"");
        }
        // Attribute values go through Encode rather than Append, unlike the fixed markup around
        // them.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.Encode(m_S);
            sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.Encode(m_T);
            sbXml.Append('"');
        }
        if (m_UUID != null)
        {
            sbXml.Append(" UUID=\"");
            sbXml.Encode(m_UUID);
            sbXml.Append('"');
        }
        sbXml.Append('>', '\r', '\n');
        // The child order here must match the order btu checks. The parser reads children one
        // after another and never searches ahead, so reordering these blocks breaks reading the
        // output back.
        if (m_SHORT_NAME != null)
        {
            // SHORT-NAME is skipped when null on output, but btu rejects an element without it.
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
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
        if (m_VARIATION_POINT != null)
        {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_SOURCE_CHANNEL != null)
        {
            m_SOURCE_CHANNEL.ToXml(sbXml, "SOURCE-CHANNEL", "BUS-MIRROR-CHANNEL");
        }
        if (m_TARGET_CHANNEL != null)
        {
            m_TARGET_CHANNEL.ToXml(sbXml, "TARGET-CHANNEL", "BUS-MIRROR-CHANNEL");
        }
        if (m_TARGET_PDU_TRIGGERINGS != null)
        {
            m_TARGET_PDU_TRIGGERINGS.ToXml(sbXml, "TARGET-PDU-TRIGGERINGS");
        }
        if (m_CAN_ID_RANGE_MAPPINGS != null)
        {
            m_CAN_ID_RANGE_MAPPINGS.ToXml(sbXml, "CAN-ID-RANGE-MAPPINGS");
        }
        if (m_CAN_ID_TO_CAN_ID_MAPPINGS != null)
        {
            m_CAN_ID_TO_CAN_ID_MAPPINGS.ToXml(sbXml, "CAN-ID-TO-CAN-ID-MAPPINGS");
        }
        if (m_LIN_PID_TO_CAN_ID_MAPPINGS != null)
        {
            m_LIN_PID_TO_CAN_ID_MAPPINGS.ToXml(sbXml, "LIN-PID-TO-CAN-ID-MAPPINGS");
        }
        if (m_MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID != null)
        {
            m_MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID.ToXml(sbXml, "MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID", "POSITIVE-INTEGER");
        }
        if (m_MIRROR_STATUS_CAN_ID != null)
        {
            m_MIRROR_STATUS_CAN_ID.ToXml(sbXml, "MIRROR-STATUS-CAN-ID", "POSITIVE-INTEGER");
        }
        // Closes the element with the same tag name that was opened, so callers can nest this
        // under any slot name.
        sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Builds a scanner over the whole string, disposed by the using declaration, and parses one
    /// element. The bScanEndTag result is dropped because no outer close tag exists at the root.
    /// </summary>
    public static BUS_MIRROR_CHANNEL_MAPPING_CAN FromXml(string sXml)
    {
        Protection.Check();
        using XmlScanner s = new XmlScanner(sXml, "BUS-MIRROR-CHANNEL-MAPPING-CAN", false);
        bool bScanEndTag;
        return btu(s, out bScanEndTag);
    }

    /// <summary>
    /// Parses one element from the scanner's current position, just after the tag name. bScanEndTag
    /// tells the caller whether a matching close tag still has to be scanned.
    /// </summary>
    internal static unsafe BUS_MIRROR_CHANNEL_MAPPING_CAN btu(XmlScanner s, out bool bScanEndTag)
    {
        BUS_MIRROR_CHANNEL_MAPPING_CAN item = new BUS_MIRROR_CHANNEL_MAPPING_CAN();
        bool bS = false;
        bool bT = false;
        bool bUUID = false;
        while (true)
        {
            s.ClearWhitespace();
            // Matches reads the buffer directly, so the next 5 characters (the length of "UUID=",
            // the longest prefix tested) are reserved first.
            s.Reserve(5);
            // m_sDebug names the attribute being tried and is cleared once the attribute list
            // ends.
            s.m_sDebug = "S";
            if (Matches(s, 0u, "S="))
            {
                s.m_uScanChar += 2;
                // A repeated attribute, such as two S= entries, throws TAG_MULTIPLE_OCCURENCE
                // instead of overwriting the first value.
                if (bS)
                {
                    throw new XmlScanException(Error.TAG_MULTIPLE_OCCURENCE, "S", s.m_uErrorAt);
                }
                item.m_S = s.ReadAttributeValue();
                bS = true;
                continue;
            }
            s.m_sDebug = "T";
            if (Matches(s, 0u, "T="))
            {
                s.m_uScanChar += 2;
                if (bT)
                {
                    throw new XmlScanException(Error.TAG_MULTIPLE_OCCURENCE, "T", s.m_uErrorAt);
                }
                item.m_T = s.ReadAttributeValue();
                bT = true;
                continue;
            }
            s.m_sDebug = "UUID";
            if (Matches(s, 0u, "UUID="))
            {
                s.m_uScanChar += 5;
                if (bUUID)
                {
                    throw new XmlScanException(Error.TAG_MULTIPLE_OCCURENCE, "UUID", s.m_uErrorAt);
                }
                item.m_UUID = s.ReadAttributeValue();
                bUUID = true;
                continue;
            }
            // Either ">" or "/>" ends the attribute list. Any other attribute, such as xsi:type,
            // is passed over by SkipAttribute and the loop continues.
            if (Matches(s, 0u, ">") || Matches(s, 0u, "/>"))
            {
                break;
            }
            s.SkipAttribute();
        }
        s.m_sDebug = null;
        bScanEndTag = true;
        // ">" means content follows and is consumed here. Otherwise the tag ended with "/>", and
        // s.EndTag() sets bScanEndTag; when it is false no children are read.
        if (Matches(s, 0u, ">"))
        {
            s.m_uScanChar++;
        }
        else
        {
            bScanEndTag = s.EndTag();
        }
        if (bScanEndTag)
        {
            bool bChildEndTag;
            // SHORT-NAME is the only mandatory child; if it is not the first element,
            // TAG_NOT_AS_EXPECTED is thrown.
            if (ScanOpenTag(s, "SHORT-NAME"))
            {
                item.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "SHORT-NAME");
                }
            }
            else
            {
                throw new XmlScanException(Error.TAG_NOT_AS_EXPECTED, "SHORT-NAME", s.m_uErrorAt);
            }
            // Undoes the m_iDepth increment made by ScanOpenTag, which happens even when the tag
            // does not match.
            s.m_iDepth--;
            // The remaining children are optional but must appear in this order. An element out of
            // order fails every later check and is still in front of the scanner when btu returns.
            if (ScanOpenTag(s, "SHORT-NAME-FRAGMENTS"))
            {
                item.m_SHORT_NAME_FRAGMENTS = BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS.btl(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "SHORT-NAME-FRAGMENTS");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "LONG-NAME"))
            {
                item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "LONG-NAME");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "DESC"))
            {
                item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "DESC");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "CATEGORY"))
            {
                item.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "CATEGORY");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "ADMIN-DATA"))
            {
                item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "ADMIN-DATA");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "INTRODUCTION"))
            {
                item.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "INTRODUCTION");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "ANNOTATIONS"))
            {
                item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "ANNOTATIONS");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "VARIATION-POINT"))
            {
                item.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "VARIATION-POINT");
                }
            }
            s.m_iDepth--;
            // SOURCE-CHANNEL must come before TARGET-CHANNEL; the reverse order leaves
            // TARGET-CHANNEL unread.
            if (ScanOpenTag(s, "SOURCE-CHANNEL"))
            {
                item.m_SOURCE_CHANNEL = BUS_MIRROR_CHANNEL.btj(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "SOURCE-CHANNEL");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "TARGET-CHANNEL"))
            {
                item.m_TARGET_CHANNEL = BUS_MIRROR_CHANNEL.btj(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "TARGET-CHANNEL");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "TARGET-PDU-TRIGGERINGS"))
            {
                item.m_TARGET_PDU_TRIGGERINGS = BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS.btn(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "TARGET-PDU-TRIGGERINGS");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "CAN-ID-RANGE-MAPPINGS"))
            {
                item.m_CAN_ID_RANGE_MAPPINGS = BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS.btp(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "CAN-ID-RANGE-MAPPINGS");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "CAN-ID-TO-CAN-ID-MAPPINGS"))
            {
                item.m_CAN_ID_TO_CAN_ID_MAPPINGS = BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS.btr(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "CAN-ID-TO-CAN-ID-MAPPINGS");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "LIN-PID-TO-CAN-ID-MAPPINGS"))
            {
                item.m_LIN_PID_TO_CAN_ID_MAPPINGS = BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS.btt(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "LIN-PID-TO-CAN-ID-MAPPINGS");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID"))
            {
                item.m_MIRROR_SOURCE_LIN_TO_CAN_RANGE_BASE_ID = POSITIVE_INTEGER.odk(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID");
                }
            }
            s.m_iDepth--;
            if (ScanOpenTag(s, "MIRROR-STATUS-CAN-ID"))
            {
                item.m_MIRROR_STATUS_CAN_ID = POSITIVE_INTEGER.odk(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    ScanCloseTag(s, "MIRROR-STATUS-CAN-ID");
                }
            }
            s.m_iDepth--;
            // Skips whitespace before the parent's close tag so ScanCloseTag, which does not skip
            // whitespace itself, finds "</" at offset 0.
            s.ClearWhitespace();
        }
        else
        {
            s.ClearWhitespace();
        }
        return item;
    }

    /// <summary>
    /// Records sTag on m_asTagStack at the new depth before checking, so the caller must lower
    /// m_iDepth on both outcomes.
    /// </summary>
    private static bool ScanOpenTag(XmlScanner s, string sTag)
    {
        s.ClearWhitespace();
        s.m_iDepth++;
        s.m_asTagStack[s.m_iDepth] = sTag;
        // Reserves "<", the name, and one more character for IsNameEnd. For "DESC" that is 6
        // characters: "<DESC" must match and offset 5 must end the name, so "<DESCX" is rejected.
        s.Reserve(sTag.Length + 2);
        if (!Matches(s, 0u, "<") || !Matches(s, 1u, sTag) || !s.IsNameEnd((uint)(sTag.Length + 1)))
        {
            return false;
        }
        // Advances past "<" and the name only, leaving the scanner on the child's attributes for
        // its own parse method.
        s.m_uScanChar += (uint)(sTag.Length + 1);
        return true;
    }

    /// <summary>
    /// Expects "&lt;/", the name and "&gt;" immediately, with no leading whitespace. It relies on
    /// the child parser having cleared whitespace before returning.
    /// </summary>
    private static void ScanCloseTag(XmlScanner s, string sTag)
    {
        // For "DESC" this reserves 7 characters, checks "</DESC" at offsets 0 to 5, advances by 6,
        // then expects ">".
        s.Reserve(sTag.Length + 3);
        if (!Matches(s, 0u, "</") || !Matches(s, 2u, sTag))
        {
            // A different or missing close tag is reported through EndTagMismatch with the
            // expected name.
            s.EndTagMismatch(sTag);
        }
        s.m_uScanChar += (uint)(sTag.Length + 2);
        if (Matches(s, 0u, ">"))
        {
            s.m_uScanChar++;
        }
        else
        {
            // Anything other than ">" after the name, for example "</DESC x>", goes to
            // TagCloseFormat.
            s.TagCloseFormat();
        }
    }

    /// <summary>
    /// Ordinal, case-sensitive comparison of sText against the buffer at m_uScanChar + uOffset; an
    /// empty sText always matches.
    /// </summary>
    private static unsafe bool Matches(XmlScanner s, uint uOffset, string sText)
    {
        // The buffer holds 2-byte characters, so the character index is doubled into a byte
        // offset. With m_uScanChar 10 and uOffset 1, reading starts 22 bytes past m_pXml.
        char* pChar = (char*)((nint)s.m_pXml + (nint)((s.m_uScanChar + uOffset) * 2ul));
        for (int i = 0; i < sText.Length; i++)
        {
            // Returns at the first differing character; the caller's Reserve call is what makes
            // the compared range available.
            if (pChar[i] != sText[i])
            {
                return false;
            }
        }
        return true;
    }
}
