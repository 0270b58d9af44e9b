/*
 * Turns one BUS-MIRROR-CHANNEL-MAPPING-IP element into XML text and reads it back. WriteElement
 * writes the start tag with an optional xsi:type and the S, T and UUID attributes, then each
 * non-null child in a fixed sequence, and ToXml adds a line break after it. FromXml(string) opens
 * an XmlStreamScanner over the text and passes it to the scanner-based FromXml. That method reads
 * the attributes in any order, then expects the children in the same sequence the writer uses,
 * with SHORT-NAME required and the rest optional. Tag names are matched by reading one, two or
 * four 16-bit characters at a time through gH, gM and gL and comparing each read with a constant.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_IP;
using System.Linq;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Uses m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS,
/// m_S, m_T and m_UUID without declaring them, so they come from ARIdentifiable; the fields below
/// add the members specific to this element.
/// </summary>
public class BUS_MIRROR_CHANNEL_MAPPING_IP
    : ARIdentifiable
{
/* Properties */
    protected BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Each property is a plain get/set over its protected field. A null value makes WriteElement
    /// leave the child out, and FromXml leaves the field null when the element is absent.
    /// </summary>
    public BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
        } // BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS

    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
        {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
        } // VARIATION_POINT

    /// <summary>
    /// SOURCE_CHANNEL and TARGET_CHANNEL share the type BUS_MIRROR_CHANNEL, and only their tag
    /// names SOURCE-CHANNEL and TARGET-CHANNEL tell them apart in the XML.
    /// </summary>
    protected BUS_MIRROR_CHANNEL m_SOURCE_CHANNEL;
    public BUS_MIRROR_CHANNEL SOURCE_CHANNEL
        {
        get { return m_SOURCE_CHANNEL; }
        set { m_SOURCE_CHANNEL = value; }
        } // BUS_MIRROR_CHANNEL

    protected BUS_MIRROR_CHANNEL m_TARGET_CHANNEL;
    public BUS_MIRROR_CHANNEL TARGET_CHANNEL
        {
        get { return m_TARGET_CHANNEL; }
        set { m_TARGET_CHANNEL = value; }
        } // BUS_MIRROR_CHANNEL

    /// <summary>
    /// Like SHORT_NAME_FRAGMENTS, this child is written and read with a tag name only, with no type
    /// argument.
    /// </summary>
    protected BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS m_TARGET_PDU_TRIGGERINGS;
    public BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS TARGET_PDU_TRIGGERINGS
        {
        get { return m_TARGET_PDU_TRIGGERINGS; }
        set { m_TARGET_PDU_TRIGGERINGS = value; }
        } // BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS

    protected TIME_VALUE m_TRANSMISSION_DEADLINE;
    public TIME_VALUE TRANSMISSION_DEADLINE
        {
        get { return m_TRANSMISSION_DEADLINE; }
        set { m_TRANSMISSION_DEADLINE = value; }
        } // TIME_VALUE

    /// <summary>
    /// The CR LF is written after whatever WriteEndTag emits, so each element written through ToXml
    /// is followed by its own line break; WriteElement alone does not add it.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
        Guard.Check();
        WriteElement(sbXml, sTag, sType);
        sbXml.Write ('\r', '\n');
        }

    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
        // Sizes the start tag for Set. The fixed parts are 5 + 5 + 5 + 8, plus the tag length, 8
        // per character of each non-null S, T or UUID, and 29 + 12, which equals the 41 characters
        // of the xsi:type attribute text. Example: a 12-character tag with only a 36-character
        // UUID gives 5+12+5+0+5+0+8+288+29+12 = 364.
        int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_UUID == null ? 0 : m_UUID.Length*8) + 29 + 12;
        sbXml.Set((uint)nLen);

        sbXml.Write ('<');
        sbXml.Write (sTag);
        // The xsi:type attribute is written only when the caller's expected type differs from
        // BUS-MIRROR-CHANNEL-MAPPING-IP; passing that exact string leaves it out.
        if (sType != "BUS-MIRROR-CHANNEL-MAPPING-IP")
            {
            sbXml.Write (" xsi:type=\"BUS-MIRROR-CHANNEL-MAPPING-IP\"");
            }       // xsi:type 
        // Attributes come in the order S, T, UUID, and a null field leaves its attribute out
        // entirely.
        if (m_S != null)
            {
            sbXml.Write (" S=\"");
            sbXml.WriteLenClampString(m_S);
            sbXml.Write ('"');
            }       // S
        if (m_T != null)
            {
            sbXml.Write (" T=\"");
            sbXml.WriteLenClampString(m_T);
            sbXml.Write ('"');
            }       // T
        if (m_UUID != null)
            {
            sbXml.Write (" UUID=\"");
            sbXml.WriteLenClampString(m_UUID);
            sbXml.Write ('"');
            }       // UUID

        // The start tag always ends with '>' and CR LF, even when no child follows, so this writer
        // never produces the self-closing form.
        sbXml.Write ('>', '\r','\n');       // EOL

        // Children are written in exactly the order FromXml scans them: the inherited members
        // first, then VARIATION-POINT and the mapping-specific ones. If one child moves here,
        // FromXml must change to match, or it will no longer pick up the moved element at its
        // step.
        if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        if (m_SOURCE_CHANNEL != null) m_SOURCE_CHANNEL.ToXml(sbXml, "SOURCE-CHANNEL", "BUS-MIRROR-CHANNEL");
        if (m_TARGET_CHANNEL != null) m_TARGET_CHANNEL.ToXml(sbXml, "TARGET-CHANNEL", "BUS-MIRROR-CHANNEL");
        if (m_TARGET_PDU_TRIGGERINGS != null) m_TARGET_PDU_TRIGGERINGS.ToXml(sbXml, "TARGET-PDU-TRIGGERINGS");
        if (m_TRANSMISSION_DEADLINE != null) m_TRANSMISSION_DEADLINE.ToXml(sbXml, "TRANSMISSION-DEADLINE", "TIME-VALUE");
        sbXml.WriteEndTag(sTag);
        }   // WriteElement

    /// <summary>
    /// Builds a scanner rooted at BUS-MIRROR-CHANNEL-MAPPING-IP and disposes it when parsing ends,
    /// including when a scan exception escapes.
    /// </summary>
    public static BUS_MIRROR_CHANNEL_MAPPING_IP FromXml(string sXml)
        {
        Guard.Check();
        using(XmlStreamReader s = new XmlStreamReader(sXml, "BUS-MIRROR-CHANNEL-MAPPING-IP", false))
            {
            bool bScanEndTag;
            // The end-tag flag is discarded, so this overload performs no closing-tag check of its
            // own.
            return BUS_MIRROR_CHANNEL_MAPPING_IP.FromXml(s, out bScanEndTag);
            }
        }   // BUS_MIRROR_CHANNEL_MAPPING_IP.FromXml

#region Scan helpers

    // character at the current position plus n
    private static unsafe ushort gH(XmlStreamReader s, uint n)
        {
        // Treats pI as a byte address and doubles the character position because each character is
        // two bytes. Example: with O = 10 and n = 3, it reads bytes 26 and 27.
        byte* p = (byte*)(void*)s.pI;
        return *(ushort*)(p + (ulong)(s.O + n) * 2);
        }

    // two characters at the current position plus n
    private static unsafe uint gM(XmlStreamReader s, uint n)
        {
        byte* p = (byte*)(void*)s.pI;
        // Uses the same addressing as gH but reads 4 bytes, so one equality test checks two
        // adjacent characters. Example: with O = 10 and n = 0, it covers bytes 20 to 23.
        return *(uint*)(p + (ulong)(s.O + n) * 2);
        }

    // four characters at the current position plus n
    private static unsafe long gL(XmlStreamReader s, uint n)
        {
        byte* p = (byte*)(void*)s.pI;
        // Reads 8 bytes, which is four characters. None of the three helpers checks bounds; every
        // caller here first calls s.Guarantee with a count at least as large as the characters it
        // is about to read.
        return *(long*)(p + (ulong)(s.O + n) * 2);
        }

    // closing tag end: '>' or the rest of it
    private static void ScanClose(XmlStreamReader s)
        {
        // Consumes a single '>' directly and hands any other continuation of the closing tag to
        // ScanCloseEnd.
        if (gH(s, 0) == 62)                             // >
            s.O++;
        else s.ScanCloseEnd();
        }

#endregion Scan helpers

#region Consumable methods

    /// <summary>
    /// Begins right after the element's tag name, at its attribute list, and returns a new object
    /// whose unmatched members stay null. bScanEndTag tells the caller whether a closing tag must
    /// still be read.
    /// </summary>
    internal static BUS_MIRROR_CHANNEL_MAPPING_IP FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
        BUS_MIRROR_CHANNEL_MAPPING_IP that = new BUS_MIRROR_CHANNEL_MAPPING_IP();
        // One flag per attribute makes a repeated S, T or UUID throw XML_DUPLICATE instead of
        // overwriting the earlier value.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;

        // Each pass skips whitespace and tries S=, T= and UUID= in that order. Anything that is
        // neither of these nor '>' or '/>' goes to s.Skip, so other attributes are passed over.
        // The loop is left only by the break at those two tag endings or by an exception.
        for (;;)
            {
            s.SkipSpace();
            // 5 covers the longest test in the loop, the five characters of UUID=.
            s.Guarantee(5);
            s.stName_ = "S";
            if (gM(s, 0) == 3997779U)                                               // S=
                {
                // Moves past the two characters S= so that GetString starts right after the '='.
                s.O+=2;
                if (bS)
                    throw new XmlScanException(Error.XML_DUPLICATE, "S", s.sSource_);
                that.m_S = s.GetString();
                bS = true;
                }   // end if
            else
                {
                s.stName_ = "T";
                if (gM(s, 0) == 3997780U)                                           // T=
                    {
                    s.O+=2;
                    if (bT)
                        throw new XmlScanException(Error.XML_DUPLICATE, "T", s.sSource_);
                    that.m_T = s.GetString();
                    bT = true;
                    }   // end if
                else
                    {
                    s.stName_ = "UUID";
                    // A single 16-bit compare on the first character turns away a mismatch before
                    // the 64-bit read. The four name characters plus '=' make five, which matches
                    // the advance of 5 below.
                    if (gH(s, 0) == 85
                     && gL(s, 0) == 19140611954507861L                              // UUID
                     && gH(s, 4) == 61)                                             // =
                        {
                        s.O+=5;
                        if (bUUID)
                            throw new XmlScanException(Error.XML_DUPLICATE, "UUID", s.sSource_);
                        that.m_UUID = s.GetString();
                        bUUID = true;
                        }   // end if
                    else if (gH(s, 0) == 62 || gH(s, 0) == 47 && gH(s, 1) == 62)   // > or />
                        break;
                    else
                        s.Skip();
                    }
                }
            }   // end for
        s.stName_ = null;

        // The break above happens only at '>' or '/>'. A plain '>' is consumed here, leaving
        // bScanEndTag true; the '/>' case goes to ScanEnd, whose result decides whether any
        // children are scanned.
        bScanEndTag = true;
        if (gH(s, 0) == 62)                             // >
            s.O++;
        else bScanEndTag = s.ScanEnd();

        // Each child is tried once, in one fixed sequence. A step pushes the name onto aTags,
        // guarantees its length plus one characters and tests the opening tag, then calls the
        // child parser. If the child reports an open element, the step checks and consumes the
        // closing tag, then pops the name with nTag--. An element out of this order is not matched
        // at its own step.
        if (bScanEndTag)
            {
            s.SkipSpace();
            // nTag is raised before aTags is written, so aTags[nTag] holds the current child's
            // name while that child is parsed.
            s.nTag++;
            s.aTags[s.nTag] = "SHORT-NAME";
            // 12 is the 11 characters of <SHORT-NAME plus one.
            s.Guarantee(12);

            // Characters 0 and 1 are tested singly, characters 1 to 8 by two 64-bit reads and 9 to
            // 10 by one 32-bit read, and s.ignore(11) must also hold. If this test fails,
            // XML_EMPTY is thrown, because SHORT-NAME is the one required child.
            if (gH(s, 0) == 60 && gH(s, 1) == 83                                    // <SHORT-NAME
             && gL(s, 1) == 23081287397408851L
             && gL(s, 5) == 18296208496590932L
             && gM(s, 9) == 4522061U
             && s.ignore(11))
                {
                // Moves past the 11-character opening name so the child parser starts at that
                // child's attributes.
                s.O+=11;
                bool bSHORT_NAME;
                that.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bSHORT_NAME);
                // If the child reports false, no closing tag is read for it here.
                if (bSHORT_NAME)
                    {
                    s.Guarantee(13);

                    // The closing test reuses the opening constants shifted one position to the
                    // right, because '</' takes two characters where '<' took one. A mismatch
                    // calls ScanError with the expected name.
                    if (gM(s, 0) != 3080252U                                        // </SHORT-NAME
                     || gL(s, 2) != 23081287397408851L
                     || gL(s, 6) != 18296208496590932L
                     || gM(s, 10) != 4522061U)
                        s.ScanError("SHORT-NAME");
                    // 12 is the length of </SHORT-NAME; ScanClose then consumes what ends the tag.
                    s.O+=12;
                    ScanClose(s);
                    }   // end if
                }   // end if
            else throw new XmlScanException(Error.XML_EMPTY, "SHORT-NAME", s.sSource_);

            // Pops SHORT-NAME. Every later step repeats the push, test, parse and pop pattern, but
            // leaves its field null when its tag is absent instead of throwing.
            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "SHORT-NAME-FRAGMENTS";
            s.Guarantee(22);

            // 21 characters are matched: two single checks, then five 64-bit reads covering
            // characters 1 to 20. Hence Guarantee(22), the advance of 21 and, for the closing tag,
            // Guarantee(23) and an advance of 22.
            if (gH(s, 0) == 60 && gH(s, 1) == 83                                    // <SHORT-NAME-FRAGMENTS
             && gL(s, 1) == 23081287397408851L
             && gL(s, 5) == 18296208496590932L
             && gL(s, 9) == 19703441647796301L
             && gL(s, 13) == 21673878153658450L
             && gL(s, 17) == 23362783849349189L
             && s.ignore(21))
                {
                s.O+=21;
                bool bSHORT_NAME_FRAGMENTS;
                that.m_SHORT_NAME_FRAGMENTS = BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS.FromXml(s, out bSHORT_NAME_FRAGMENTS);
                if (bSHORT_NAME_FRAGMENTS)
                    {
                    s.Guarantee(23);

                    if (gM(s, 0) != 3080252U                                        // </SHORT-NAME-FRAGMENTS
                     || gL(s, 2) != 23081287397408851L
                     || gL(s, 6) != 18296208496590932L
                     || gL(s, 10) != 19703441647796301L
                     || gL(s, 14) != 21673878153658450L
                     || gL(s, 18) != 23362783849349189L)
                        s.ScanError("SHORT-NAME-FRAGMENTS");
                    s.O+=22;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "LONG-NAME";
            s.Guarantee(11);

            // 10 characters are matched here, ending with a single-character test at position 9.
            if (gH(s, 0) == 60 && gH(s, 1) == 76                                    // <LONG-NAME
             && gL(s, 1) == 19985058359083084L
             && gL(s, 5) == 21673852384706605L
             && gH(s, 9) == 69
             && s.ignore(10))
                {
                s.O+=10;
                bool bLONG_NAME;
                that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLONG_NAME);
                if (bLONG_NAME)
                    {
                    s.Guarantee(12);

                    if (gM(s, 0) != 3080252U                                        // </LONG-NAME
                     || gL(s, 2) != 19985058359083084L
                     || gL(s, 6) != 21673852384706605L
                     || gH(s, 10) != 69)
                        s.ScanError("LONG-NAME");
                    s.O+=11;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "DESC";
            s.Guarantee(6);

            // DESC is the shortest name: after the two single checks, one 64-bit read covers
            // characters 1 to 4.
            if (gH(s, 0) == 60 && gH(s, 1) == 68                                    // <DESC
             && gL(s, 1) == 18859179926421572L
             && s.ignore(5))
                {
                s.O+=5;
                bool bDESC;
                that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDESC);
                if (bDESC)
                    {
                    s.Guarantee(7);

                    if (gM(s, 0) != 3080252U                                        // </DESC
                     || gL(s, 2) != 18859179926421572L)
                        s.ScanError("DESC");
                    s.O+=6;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "CATEGORY";
            s.Guarantee(10);

            // 9 characters are matched: two 64-bit reads cover characters 1 to 8.
            if (gH(s, 0) == 60 && gH(s, 1) == 67                                    // <CATEGORY
             && gL(s, 1) == 19422134174548035L
             && gL(s, 5) == 25051625119744071L
             && s.ignore(9))
                {
                s.O+=9;
                bool bCATEGORY;
                that.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCATEGORY);
                if (bCATEGORY)
                    {
                    s.Guarantee(11);

                    if (gM(s, 0) != 3080252U                                        // </CATEGORY
                     || gL(s, 2) != 19422134174548035L
                     || gL(s, 6) != 25051625119744071L)
                        s.ScanError("CATEGORY");
                    s.O+=10;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "ADMIN-DATA";
            s.Guarantee(12);

            // 11 characters are matched, with the same layout as the SHORT-NAME test: two 64-bit
            // reads, then one 32-bit read at position 9.
            if (gH(s, 0) == 60 && gH(s, 1) == 65                                    // <ADMIN-DATA
             && gL(s, 1) == 20548004016816193L
             && gL(s, 5) == 18296165546917966L
             && gM(s, 9) == 4259924U
             && s.ignore(11))
                {
                s.O+=11;
                bool bADMIN_DATA;
                that.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bADMIN_DATA);
                if (bADMIN_DATA)
                    {
                    s.Guarantee(13);

                    if (gM(s, 0) != 3080252U                                        // </ADMIN-DATA
                     || gL(s, 2) != 20548004016816193L
                     || gL(s, 6) != 18296165546917966L
                     || gM(s, 10) != 4259924U)
                        s.ScanError("ADMIN-DATA");
                    s.O+=12;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "INTRODUCTION";
            s.Guarantee(14);

            // 13 characters are matched: three 64-bit reads cover characters 1 to 12.
            if (gH(s, 0) == 60 && gH(s, 1) == 73                                    // <INTRODUCTION
             && gL(s, 1) == 23081308872638537L
             && gL(s, 5) == 18859188516290639L
             && gL(s, 9) == 21955387490631764L
             && s.ignore(13))
                {
                s.O+=13;
                bool bINTRODUCTION;
                that.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bINTRODUCTION);
                if (bINTRODUCTION)
                    {
                    s.Guarantee(15);

                    if (gM(s, 0) != 3080252U                                        // </INTRODUCTION
                     || gL(s, 2) != 23081308872638537L
                     || gL(s, 6) != 18859188516290639L
                     || gL(s, 10) != 21955387490631764L)
                        s.ScanError("INTRODUCTION");
                    s.O+=14;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "ANNOTATIONS";
            s.Guarantee(13);

            // 12 characters are matched: two 64-bit reads, a 32-bit read at 9 and a single test at
            // 11.
            if (gH(s, 0) == 60 && gH(s, 1) == 65                                    // <ANNOTATIONS
             && gL(s, 1) == 22236858172702785L
             && gL(s, 5) == 20548034081390676L
             && gM(s, 9) == 5111887U
             && gH(s, 11) == 83
             && s.ignore(12))
                {
                s.O+=12;
                bool bANNOTATIONS;
                that.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bANNOTATIONS);
                if (bANNOTATIONS)
                    {
                    s.Guarantee(14);

                    if (gM(s, 0) != 3080252U                                        // </ANNOTATIONS
                     || gL(s, 2) != 22236858172702785L
                     || gL(s, 6) != 20548034081390676L
                     || gM(s, 10) != 5111887U
                     || gH(s, 12) != 83)
                        s.ScanError("ANNOTATIONS");
                    s.O+=13;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "VARIATION-POINT";
            s.Guarantee(17);

            // 16 characters are matched: three 64-bit reads, a 32-bit read at 13 and a single test
            // at 15.
            if (gH(s, 0) == 60 && gH(s, 1) == 86                                    // <VARIATION-POINT
             && gL(s, 1) == 20548025491456086L
             && gL(s, 5) == 22236836698259521L
             && gL(s, 9) == 22236866760474702L
             && gM(s, 13) == 5111881U
             && gH(s, 15) == 84
             && s.ignore(16))
                {
                s.O+=16;
                bool bVARIATION_POINT;
                that.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVARIATION_POINT);
                if (bVARIATION_POINT)
                    {
                    s.Guarantee(18);

                    if (gM(s, 0) != 3080252U                                        // </VARIATION-POINT
                     || gL(s, 2) != 20548025491456086L
                     || gL(s, 6) != 22236836698259521L
                     || gL(s, 10) != 22236866760474702L
                     || gM(s, 14) != 5111881U
                     || gH(s, 16) != 84)
                        s.ScanError("VARIATION-POINT");
                    s.O+=17;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "SOURCE-CHANNEL";
            s.Guarantee(16);

            // 15 characters are matched: three 64-bit reads cover characters 1 to 12 and a 32-bit
            // read covers 13 to 14.
            if (gH(s, 0) == 60 && gH(s, 1) == 83                                    // <SOURCE-CHANNEL
             && gL(s, 1) == 23081313167671379L
             && gL(s, 5) == 18859016717664323L
             && gL(s, 9) == 21955383195140168L
             && gM(s, 13) == 4980805U
             && s.ignore(15))
                {
                s.O+=15;
                bool bSOURCE_CHANNEL;
                // Both channel children are parsed by the same BUS_MIRROR_CHANNEL.FromXml; only
                // the tag decides which field receives the result.
                that.m_SOURCE_CHANNEL = BUS_MIRROR_CHANNEL.FromXml(s, out bSOURCE_CHANNEL);
                if (bSOURCE_CHANNEL)
                    {
                    s.Guarantee(17);

                    if (gM(s, 0) != 3080252U                                        // </SOURCE-CHANNEL
                     || gL(s, 2) != 23081313167671379L
                     || gL(s, 6) != 18859016717664323L
                     || gL(s, 10) != 21955383195140168L
                     || gM(s, 14) != 4980805U)
                        s.ScanError("SOURCE-CHANNEL");
                    s.O+=16;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "TARGET-CHANNEL";
            s.Guarantee(16);

            // The last two compare constants are the same as in the SOURCE-CHANNEL test, so the
            // two names differ only in their earlier characters.
            if (gH(s, 0) == 60 && gH(s, 1) == 84                                    // <TARGET-CHANNEL
             && gL(s, 1) == 19985075538034772L
             && gL(s, 5) == 18859016718647365L
             && gL(s, 9) == 21955383195140168L
             && gM(s, 13) == 4980805U
             && s.ignore(15))
                {
                s.O+=15;
                bool bTARGET_CHANNEL;
                that.m_TARGET_CHANNEL = BUS_MIRROR_CHANNEL.FromXml(s, out bTARGET_CHANNEL);
                if (bTARGET_CHANNEL)
                    {
                    s.Guarantee(17);

                    if (gM(s, 0) != 3080252U                                        // </TARGET-CHANNEL
                     || gL(s, 2) != 19985075538034772L
                     || gL(s, 6) != 18859016718647365L
                     || gL(s, 10) != 21955383195140168L
                     || gM(s, 14) != 4980805U)
                        s.ScanError("TARGET-CHANNEL");
                    s.O+=16;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "TARGET-PDU-TRIGGERINGS";
            s.Guarantee(24);

            // The read at position 1 uses the same constant as TARGET-CHANNEL, and the two names
            // part only from the read at position 5 onward. 23 characters are matched: five 64-bit
            // reads cover characters 1 to 20 and a 32-bit read covers 21 to 22.
            if (gH(s, 0) == 60 && gH(s, 1) == 84                                    // <TARGET-PDU-TRIGGERINGS
             && gL(s, 1) == 19985075538034772L
             && gL(s, 5) == 22518191415885893L
             && gL(s, 9) == 23644091322794052L
             && gL(s, 13) == 19985028293918802L
             && gL(s, 17) == 21955361721417797L
             && gM(s, 21) == 5439559U
             && s.ignore(23))
                {
                s.O+=23;
                bool bTARGET_PDU_TRIGGERINGS;
                that.m_TARGET_PDU_TRIGGERINGS = BUS_MIRROR_CHANNEL_MAPPING_IPTARGET_PDU_TRIGGERINGS.FromXml(s, out bTARGET_PDU_TRIGGERINGS);
                if (bTARGET_PDU_TRIGGERINGS)
                    {
                    s.Guarantee(25);

                    if (gM(s, 0) != 3080252U                                        // </TARGET-PDU-TRIGGERINGS
                     || gL(s, 2) != 19985075538034772L
                     || gL(s, 6) != 22518191415885893L
                     || gL(s, 10) != 23644091322794052L
                     || gL(s, 14) != 19985028293918802L
                     || gL(s, 18) != 21955361721417797L
                     || gM(s, 22) != 5439559U)
                        s.ScanError("TARGET-PDU-TRIGGERINGS");
                    // 24 is the length of the closing name, one more than the opening advance of
                    // 23.
                    s.O+=24;
                    ScanClose(s);
                    }   // end if
                }   // end if

            s.nTag--;
            s.SkipSpace();
            s.nTag++;
            s.aTags[s.nTag] = "TRANSMISSION-DEADLINE";
            s.Guarantee(23);

            // 22 characters are matched: five 64-bit reads cover characters 1 to 20 and a single
            // test at 21.
            if (gH(s, 0) == 60 && gH(s, 1) == 84                                    // <TRANSMISSION-DEADLINE
             && gL(s, 1) == 21955327361679444L
             && gL(s, 5) == 23362736604643411L
             && gL(s, 9) == 21955387490631763L
             && gL(s, 13) == 18296169843392557L
             && gL(s, 17) == 21955361721024580L
             && gH(s, 21) == 69
             && s.ignore(22))
                {
                s.O+=22;
                bool bTRANSMISSION_DEADLINE;
                that.m_TRANSMISSION_DEADLINE = TIME_VALUE.FromXml(s, out bTRANSMISSION_DEADLINE);
                if (bTRANSMISSION_DEADLINE)
                    {
                    s.Guarantee(24);

                    if (gM(s, 0) != 3080252U                                        // </TRANSMISSION-DEADLINE
                     || gL(s, 2) != 21955327361679444L
                     || gL(s, 6) != 23362736604643411L
                     || gL(s, 10) != 21955387490631763L
                     || gL(s, 14) != 18296169843392557L
                     || gL(s, 18) != 21955361721024580L
                     || gH(s, 22) != 69)
                        s.ScanError("TRANSMISSION-DEADLINE");
                    s.O+=23;
                    ScanClose(s);
                    }   // end if
                }   // end if

            // Pops the last child name and skips trailing whitespace, so the position rests on the
            // next non-space character.
            s.nTag--;
            s.SkipSpace();
            }   // end if
        else s.SkipSpace();

        // On the '/>' path no children are read, so the required SHORT-NAME rule is not applied
        // and every child field stays null.
        return that;
        }   // BUS_MIRROR_CHANNEL_MAPPING_IP.FromXml(that)

#endregion Consumable methods
    }   // BUS_MIRROR_CHANNEL_MAPPING_IP

}   // namespace ValreRex.ASLL
