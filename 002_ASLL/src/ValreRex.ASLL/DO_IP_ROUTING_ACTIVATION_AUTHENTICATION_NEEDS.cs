/*
 * Turns one XML element with optional S, T and UUID attributes and a fixed sequence of child
 * elements into text, and builds it back from a character buffer. ToXml and ToXmlWithoutEol write
 * the start tag, then the attributes, then each non-null child in a set order, and hand every
 * child to its own ToXml. The string FromXml wraps the input in a scanner and passes it to the
 * pointer-based FromXml. That overload reads attributes in any order, then reads the children
 * strictly in the order the writer uses. Parsing shares the scanner's position field m_i and its
 * markup depth stack with every child parser, and each child advances them in turn.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The child order SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
    /// INTRODUCTION, ANNOTATIONS, DATA-LENGTH-REQUEST, DATA-LENGTH-RESPONSE,
    /// ROUTING-ACTIVATION-TYPE is the same in writer and reader. Only four of these fields are
    /// declared here; the others, and the S, T and UUID values, are inherited from ARIdentifiable.
    /// </summary>
    public class DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS : ARIdentifiable
    {
        /// <summary>
        /// A null value means the SHORT-NAME-FRAGMENTS element is omitted on write; FromXml leaves
        /// it null when that element is absent from the input.
        /// </summary>
        protected DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written as DATA-LENGTH-REQUEST with type name POSITIVE-INTEGER; null omits the element.
        /// </summary>
        protected POSITIVE_INTEGER m_DATA_LENGTH_REQUEST;
        /// <summary>
        /// Written as DATA-LENGTH-RESPONSE with type name POSITIVE-INTEGER; FromXml reads it only
        /// after the request length.
        /// </summary>
        protected POSITIVE_INTEGER m_DATA_LENGTH_RESPONSE;
        /// <summary>
        /// Last child in the sequence; written with type name NMTOKEN-STRING, and null omits it.
        /// </summary>
        protected NMTOKEN_STRING m_ROUTING_ACTIVATION_TYPE;

        public DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public POSITIVE_INTEGER DATA_LENGTH_REQUEST { get => m_DATA_LENGTH_REQUEST; set => m_DATA_LENGTH_REQUEST = value; }
        public POSITIVE_INTEGER DATA_LENGTH_RESPONSE { get => m_DATA_LENGTH_RESPONSE; set => m_DATA_LENGTH_RESPONSE = value; }

        public NMTOKEN_STRING ROUTING_ACTIVATION_TYPE { get => m_ROUTING_ACTIVATION_TYPE; set => m_ROUTING_ACTIVATION_TYPE = value; }

        /// <summary>
        /// Public entry point: it runs RuntimeGuard.Check, writes the whole element, then adds CR
        /// LF after the end tag. ToXmlWithoutEol writes the same element without that final line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlWithoutEol(sbXml, sTag, sType);
            sbXml.WriteRawKeepCap('\r', '\n');
        }
        internal void ToXmlWithoutEol(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate before writing: fixed overheads plus the tag length and eight units
            // per attribute character. Example: a ten-character tag, an S of length 4 and null T
            // and UUID give 5+10+5+32+5+0+8+0+45+12 = 122.
            int liXmlLength = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 45 + 12;
            // The estimate goes to AdjustBuffer before anything is written, so it has to be
            // computed first.
            sbXml.AdjustBuffer((uint)liXmlLength);
            sbXml.WriteRawKeepCap('<');
            sbXml.WriteRawKeepCap(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own. An element appearing in its own declared slot therefore
            // carries no type attribute.
            if (sType != "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS")
            {
                sbXml.WriteRawKeepCap(" xsi:type=\"DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS\"");
            }
            // Each attribute is written only when its value is non-null. Values go through
            // WriteWithCrypterKeepCap rather than the raw writer, while the name and the quotes go
            // through the raw writer.
            if (m_S != null)
            {
                sbXml.WriteRawKeepCap(" S=\"");
                sbXml.WriteWithCrypterKeepCap(m_S);
                sbXml.WriteRawKeepCap('"');
            }
            if (m_T != null)
            {
                sbXml.WriteRawKeepCap(" T=\"");
                sbXml.WriteWithCrypterKeepCap(m_T);
                sbXml.WriteRawKeepCap('"');
            }
            if (m_UUID != null)
            {
                sbXml.WriteRawKeepCap(" UUID=\"");
                sbXml.WriteWithCrypterKeepCap(m_UUID);
                sbXml.WriteRawKeepCap('"');
            }
            // The start tag is closed and a line break follows, so each child element begins on
            // its own line.
            sbXml.WriteRawKeepCap('>', '\r', '\n');
            // FromXml throws when SHORT-NAME is missing, so output meant to be read back needs
            // SHORT_NAME set, even though this writer omits it when null.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT_NAME_FRAGMENTS and ANNOTATIONS take only a tag name, unlike the other
            // children, which also take a type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            // The order of these blocks must match the order in which FromXml looks for children.
            // The reader does not search, so a reordered child would be missed on read.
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
            // Both length values use the same type but different tag names; the request is written
            // before the response, as the reader expects.
            if (m_DATA_LENGTH_REQUEST != null)
            {
                m_DATA_LENGTH_REQUEST.ToXml(sbXml, "DATA-LENGTH-REQUEST", "POSITIVE-INTEGER");
            }
            if (m_DATA_LENGTH_RESPONSE != null)
            {
                m_DATA_LENGTH_RESPONSE.ToXml(sbXml, "DATA-LENGTH-RESPONSE", "POSITIVE-INTEGER");
            }
            // Written last, directly before the end tag, matching the last slot FromXml checks.
            if (m_ROUTING_ACTIVATION_TYPE != null)
            {
                m_ROUTING_ACTIVATION_TYPE.ToXml(sbXml, "ROUTING-ACTIVATION-TYPE", "NMTOKEN-STRING");
            }

            // No line break follows the end tag here; ToXml adds one.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Public entry point: it runs RuntimeGuard.Check and creates a scanner over the whole
        /// string with this element's name as the expected root. It discards the end-tag flag, and
        /// the using block disposes the scanner once parsing returns.
        /// </summary>
        public static DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlStreamReader sXmlStreamReader = new XmlStreamReader(sXml, "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", false))
            {
                return FromXml(sXmlStreamReader, out bool lbScanEndTag);
            }
        }
        /// <summary>
        /// Precondition: m_i points just past the element name inside the start tag, which is where
        /// each parent leaves it after matching the tag. bScanEndTag reports whether children were
        /// parsed, so the caller must then verify the matching closing tag.
        /// </summary>
        internal static unsafe DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS lclsInstance = new DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS();
            // These flags let a repeated S, T or UUID attribute be rejected instead of silently
            // overwriting the first value.
            bool lbS_Seen = false;
            bool lbT_Seen = false;
            bool lbUUID_Seen = false;
            for (; ; )
            {
                // The scanner is asked for five characters because the longest test in the loop
                // (UUID) reads positions m_i through m_i+4.
                s.SkipSpaces();
                s.ScanFixedStrKeepCap(5);
                // The debug name is set before each test so a scanner error raised during that
                // test can refer to the attribute being tried.
                s.m_sDbgCurrentAttributeName = "S";
                // m_acStr holds UTF-16 characters, so the offset is m_i*2 bytes. The 32-bit read
                // compares two characters at once: the attribute name and the character after it.
                if (*(UInt32*)(s.m_acStr + s.m_i * 2) == 0x003D0053u)
                {
                    // Advances past both matched characters before the duplicate check, then
                    // ScanQuotedStringKeepCap reads the value that follows.
                    s.m_i += 2;
                    if (lbS_Seen)
                    {
                        throw (new XmlScanException(Error.ATTRIBUTE_SEEN_MORE_THAN_ONCE, "S", s.m_sSrc));
                    }
                    lclsInstance.m_S = s.ScanQuotedStringKeepCap();
                    lbS_Seen = true;
                }
                else
                {
                    s.m_sDbgCurrentAttributeName = "T";
                    // Same two-character test as for S, with T's constant.
                    if (*(UInt32*)(s.m_acStr + s.m_i * 2) == 0x003D0054u)
                    {
                        s.m_i += 2;
                        if (lbT_Seen)
                        {
                            throw (new XmlScanException(Error.ATTRIBUTE_SEEN_MORE_THAN_ONCE, "T", s.m_sSrc));
                        }
                        lclsInstance.m_T = s.ScanQuotedStringKeepCap();
                        lbT_Seen = true;
                    }
                    else
                    {
                        s.m_sDbgCurrentAttributeName = "UUID";
                        // A one-character pre-test rejects most input before the wider comparison
                        // runs. The 64-bit read covers four characters and the 16-bit read at
                        // m_i+4 covers the fifth. The differences are OR'd together, so the result
                        // is zero only when all five match.
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == 0x55 && (*(Int64*)(s.m_acStr + s.m_i * 2) - 0x0044004900550055L | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) - 0x3Du)) == 0)
                        {
                            // Five characters were matched, so the position moves five places to
                            // the start of the quoted value.
                            s.m_i += 5;
                            if (lbUUID_Seen)
                            {
                                throw (new XmlScanException(Error.ATTRIBUTE_SEEN_MORE_THAN_ONCE, "UUID", s.m_sSrc));
                            }
                            lclsInstance.m_UUID = s.ScanQuotedStringKeepCap();
                            lbUUID_Seen = true;
                        }
                        else
                        {
                            // The loop ends at '>' or at the two-character "/>" without consuming
                            // either, so the code after the loop can tell the two apart.
                            if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                            {
                                break;
                            }
                            if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '/' && *(UInt16*)(s.m_acStr + (s.m_i + 1) * 2) == '>')
                            {
                                break;
                            }
                            // Any other attribute, such as xsi:type, is skipped and its value is
                            // lost.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Cleared once the attribute phase is over, so later errors are not tagged with a
            // stale attribute name.
            s.m_sDbgCurrentAttributeName = null;
            bScanEndTag = true;
            // A plain '>' is consumed here and children follow. Any other ending is handed to
            // ScanUntilEndOfOpeningTag, whose result decides whether children are parsed.
            if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
            {
                s.m_i++;
            }
            else
            {
                bScanEndTag = s.ScanUntilEndOfOpeningTag();
            }
            // When no children are expected, only trailing spaces are skipped and the instance
            // keeps just its attributes.
            if (bScanEndTag)
            {
                s.SkipSpaces();
                // Each child slot pushes its name onto the markup stack at a new depth and pops it
                // afterwards. The depth is therefore back at its entry value when the method
                // returns.
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "SHORT-NAME";
                // Twelve characters are requested; the start-tag test reads eleven of them, the
                // '<' plus the ten-character name.
                s.ScanFixedStrKeepCap(12);
                // Two cheap single-character tests run before the wide comparisons; AllowTag(11)
                // must also pass for the slot to match.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'R' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0052004F00480053L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x0041004E002D0054L | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 9) * 2) - 0x0045004Du)) == 0 && s.AllowTag(11))
                {
                    // Moves past '<' and the name, leaving the position where the child's FromXml
                    // expects it.
                    s.m_i += 11;
                    bool lbSHORT_NAME_Seen;
                    lclsInstance.m_SHORT_NAME = IDENTIFIER.FromXml(s, out lbSHORT_NAME_Seen);
                    // The closing tag is checked only when the child reports that children were
                    // parsed; otherwise the child's tag was already complete.
                    if (lbSHORT_NAME_Seen)
                    {
                        // Thirteen characters cover the 32-bit "</" read, the ten-character name,
                        // and the '>' tested after the advance by twelve.
                        s.ScanFixedStrKeepCap(13);
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0052004F00480053L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x0041004E002D0054L | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 10) * 2) - 0x0045004Du)) != 0)
                        {
                            // Throws when the next markup is not this child's closing tag, for
                            // example when an unexpected element follows the child's content.
                            s.ThrowUnexpOrMissingEndTag("SHORT-NAME");
                        }
                        s.m_i += 12;
                        // A '>' directly after the name is consumed; anything else goes to
                        // ScanUntilEndOfClosingTag.
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child; failing its start-tag test aborts
                    // the whole parse.
                    throw (new XmlScanException(Error.MISSING_MANDATORY_TAG, "SHORT-NAME", s.m_sSrc));
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "SHORT-NAME-FRAGMENTS";
                s.ScanFixedStrKeepCap(22);
                // Optional slot: a failed test consumes nothing beyond spaces, and parsing moves
                // on to LONG-NAME. Its first eleven characters equal the SHORT-NAME start tag, so
                // the comparison covers all twenty-one.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'R' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0052004F00480053L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x0041004E002D0054L | *(Int64*)(s.m_acStr + (s.m_i + 9) * 2) - 0x0046002D0045004DL | *(Int64*)(s.m_acStr + (s.m_i + 13) * 2) - 0x004D004700410052L | *(Int64*)(s.m_acStr + (s.m_i + 17) * 2) - 0x00530054004E0045L) == 0 && s.AllowTag(21))
                {
                    s.m_i += 21;
                    bool lbSHORT_NAME_FRAGMENTS_Seen;
                    lclsInstance.m_SHORT_NAME_FRAGMENTS = DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out lbSHORT_NAME_FRAGMENTS_Seen);
                    if (lbSHORT_NAME_FRAGMENTS_Seen)
                    {
                        s.ScanFixedStrKeepCap(23);
                        // The end tag is checked over "</", the twenty-character name, and then
                        // '>' at the twenty-second character after the advance.
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0052004F00480053L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x0041004E002D0054L | *(Int64*)(s.m_acStr + (s.m_i + 10) * 2) - 0x0046002D0045004DL | *(Int64*)(s.m_acStr + (s.m_i + 14) * 2) - 0x004D004700410052L | *(Int64*)(s.m_acStr + (s.m_i + 18) * 2) - 0x00530054004E0045L) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_i += 22;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "LONG-NAME";
                s.ScanFixedStrKeepCap(11);
                // Optional LONG-NAME slot: the wide reads cover the '<' and all nine name
                // characters before AllowTag(10).
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'G' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0047004E004F004CL | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x004D0041004E002DL | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 9) * 2) - 0x45u)) == 0 && s.AllowTag(10))
                {
                    s.m_i += 10;
                    bool lbLONG_NAME_Seen;
                    lclsInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out lbLONG_NAME_Seen);
                    if (lbLONG_NAME_Seen)
                    {
                        s.ScanFixedStrKeepCap(12);
                        // The same characters are compared shifted by one for the "</" prefix; the
                        // final 16-bit read checks the last name character.
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0047004E004F004CL | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x004D0041004E002DL | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 10) * 2) - 0x45u)) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("LONG-NAME");
                        }
                        s.m_i += 11;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "DESC";
                s.ScanFixedStrKeepCap(6);
                // DESC is four characters long, so a single 64-bit read after the '<' checks the
                // whole name.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'C' && *(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0043005300450044L == 0 && s.AllowTag(5))
                {
                    s.m_i += 5;
                    bool lbDESC_Seen;
                    lclsInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out lbDESC_Seen);
                    if (lbDESC_Seen)
                    {
                        s.ScanFixedStrKeepCap(7);
                        // The closing DESC check needs only the 32-bit "</" read and one 64-bit
                        // read; the advance by six lands on the expected '>'.
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0043005300450044L) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("DESC");
                        }
                        s.m_i += 6;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "CATEGORY";
                s.ScanFixedStrKeepCap(10);
                // Optional CATEGORY slot: two 64-bit reads cover its eight name characters.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'E' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0045005400410043L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x00590052004F0047L) == 0 && s.AllowTag(9))
                {
                    s.m_i += 9;
                    bool lbCATEGORY_Seen;
                    lclsInstance.m_CATEGORY = CATEGORY_STRING.FromXml(s, out lbCATEGORY_Seen);
                    if (lbCATEGORY_Seen)
                    {
                        s.ScanFixedStrKeepCap(11);
                        // Mismatch throws; a match advances ten places, past "</" and the
                        // eight-character name.
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0045005400410043L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x00590052004F0047L) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("CATEGORY");
                        }
                        s.m_i += 10;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "ADMIN-DATA";
                s.ScanFixedStrKeepCap(12);
                // Optional ADMIN-DATA slot, parsed by ValreRex.ASLL.ADMIN_DATA, which is named in
                // full here because the field and the type share a name.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'I' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0049004D00440041L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x00410044002D004EL | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 9) * 2) - 0x00410054u)) == 0 && s.AllowTag(11))
                {
                    s.m_i += 11;
                    bool lbADMIN_DATA_Seen;
                    lclsInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out lbADMIN_DATA_Seen);
                    if (lbADMIN_DATA_Seen)
                    {
                        s.ScanFixedStrKeepCap(13);
                        // The closing ADMIN-DATA check uses the same constants as the start test,
                        // offset by one for the slash.
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0049004D00440041L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x00410044002D004EL | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 10) * 2) - 0x00410054u)) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("ADMIN-DATA");
                        }
                        s.m_i += 12;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "INTRODUCTION";
                s.ScanFixedStrKeepCap(14);
                // Optional INTRODUCTION slot, parsed as a DOCUMENTATION_BLOCK; three 64-bit reads
                // cover its twelve name characters.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'R' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x00520054004E0049L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x004300550044004FL | *(Int64*)(s.m_acStr + (s.m_i + 9) * 2) - 0x004E004F00490054L) == 0 && s.AllowTag(13))
                {
                    s.m_i += 13;
                    bool lbINTRODUCTION_Seen;
                    lclsInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out lbINTRODUCTION_Seen);
                    if (lbINTRODUCTION_Seen)
                    {
                        s.ScanFixedStrKeepCap(15);
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x00520054004E0049L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x004300550044004FL | *(Int64*)(s.m_acStr + (s.m_i + 10) * 2) - 0x004E004F00490054L) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("INTRODUCTION");
                        }
                        s.m_i += 14;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "ANNOTATIONS";
                s.ScanFixedStrKeepCap(13);
                // Optional ANNOTATIONS slot; its eleven name characters need two 64-bit reads, a
                // 32-bit read and a 16-bit read.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'O' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x004F004E004E0041L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x0049005400410054L | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 9) * 2) - 0x004E004Fu) | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 11) * 2) - 0x53u)) == 0 && s.AllowTag(12))
                {
                    s.m_i += 12;
                    bool lbANNOTATIONS_Seen;
                    lclsInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out lbANNOTATIONS_Seen);
                    if (lbANNOTATIONS_Seen)
                    {
                        s.ScanFixedStrKeepCap(14);
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x004F004E004E0041L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x0049005400410054L | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 10) * 2) - 0x004E004Fu) | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 12) * 2) - 0x53u)) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("ANNOTATIONS");
                        }
                        s.m_i += 13;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "DATA-LENGTH-REQUEST";
                s.ScanFixedStrKeepCap(21);
                // The DATA-LENGTH-REQUEST and DATA-LENGTH-RESPONSE names share their first twelve
                // characters, so the request test continues past that prefix to its last
                // character.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'A' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0041005400410044L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x004E0045004C002DL | *(Int64*)(s.m_acStr + (s.m_i + 9) * 2) - 0x002D004800540047L | *(Int64*)(s.m_acStr + (s.m_i + 13) * 2) - 0x0055005100450052L | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 17) * 2) - 0x00530045u) | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 19) * 2) - 0x54u)) == 0 && s.AllowTag(20))
                {
                    s.m_i += 20;
                    bool lbDATA_LENGTH_REQUEST_Seen;
                    // POSITIVE_INTEGER.FromXml parses the content; a malformed value is handled
                    // there, not here.
                    lclsInstance.m_DATA_LENGTH_REQUEST = POSITIVE_INTEGER.FromXml(s, out lbDATA_LENGTH_REQUEST_Seen);
                    if (lbDATA_LENGTH_REQUEST_Seen)
                    {
                        s.ScanFixedStrKeepCap(22);
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0041005400410044L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x004E0045004C002DL | *(Int64*)(s.m_acStr + (s.m_i + 10) * 2) - 0x002D004800540047L | *(Int64*)(s.m_acStr + (s.m_i + 14) * 2) - 0x0055005100450052L | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 18) * 2) - 0x00530045u) | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 20) * 2) - 0x54u)) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("DATA-LENGTH-REQUEST");
                        }
                        s.m_i += 21;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "DATA-LENGTH-RESPONSE";
                s.ScanFixedStrKeepCap(22);
                // The response slot is tried only after the request slot. A response placed before
                // a request is read here, and a request after it is never looked for.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'A' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x0041005400410044L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x004E0045004C002DL | *(Int64*)(s.m_acStr + (s.m_i + 9) * 2) - 0x002D004800540047L | *(Int64*)(s.m_acStr + (s.m_i + 13) * 2) - 0x0050005300450052L | *(Int64*)(s.m_acStr + (s.m_i + 17) * 2) - 0x00450053004E004FL) == 0 && s.AllowTag(21))
                {
                    s.m_i += 21;
                    bool lbDATA_LENGTH_RESPONSE_Seen;
                    lclsInstance.m_DATA_LENGTH_RESPONSE = POSITIVE_INTEGER.FromXml(s, out lbDATA_LENGTH_RESPONSE_Seen);
                    if (lbDATA_LENGTH_RESPONSE_Seen)
                    {
                        s.ScanFixedStrKeepCap(23);
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x0041005400410044L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x004E0045004C002DL | *(Int64*)(s.m_acStr + (s.m_i + 10) * 2) - 0x002D004800540047L | *(Int64*)(s.m_acStr + (s.m_i + 14) * 2) - 0x0050005300450052L | *(Int64*)(s.m_acStr + (s.m_i + 18) * 2) - 0x00450053004E004FL) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("DATA-LENGTH-RESPONSE");
                        }
                        s.m_i += 22;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                s.m_iMarkUp--;
                s.SkipSpaces();
                s.m_iMarkUp++;
                s.m_mpnXmlMarkUp[s.m_iMarkUp] = "ROUTING-ACTIVATION-TYPE";
                s.ScanFixedStrKeepCap(25);
                // Last optional slot; its twenty-three name characters are checked with five
                // 64-bit reads, one 32-bit read and one 16-bit read.
                if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '<' && *(UInt16*)(s.m_acStr + (s.m_i + 4) * 2) == 'T' && (*(Int64*)(s.m_acStr + (s.m_i + 1) * 2) - 0x00540055004F0052L | *(Int64*)(s.m_acStr + (s.m_i + 5) * 2) - 0x002D0047004E0049L | *(Int64*)(s.m_acStr + (s.m_i + 9) * 2) - 0x0049005400430041L | *(Int64*)(s.m_acStr + (s.m_i + 13) * 2) - 0x0049005400410056L | *(Int64*)(s.m_acStr + (s.m_i + 17) * 2) - 0x0054002D004E004FL | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 21) * 2) - 0x00500059u) | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 23) * 2) - 0x45u)) == 0 && s.AllowTag(24))
                {
                    s.m_i += 24;
                    bool lbROUTING_ACTIVATION_TYPE_Seen;
                    lclsInstance.m_ROUTING_ACTIVATION_TYPE = NMTOKEN_STRING.FromXml(s, out lbROUTING_ACTIVATION_TYPE_Seen);
                    if (lbROUTING_ACTIVATION_TYPE_Seen)
                    {
                        s.ScanFixedStrKeepCap(26);
                        // Verifying the closing ROUTING-ACTIVATION-TYPE tag; the advance by
                        // twenty-five lands on its '>'.
                        if (((long)(*(UInt32*)(s.m_acStr + s.m_i * 2) - 0x002F003Cu) | *(Int64*)(s.m_acStr + (s.m_i + 2) * 2) - 0x00540055004F0052L | *(Int64*)(s.m_acStr + (s.m_i + 6) * 2) - 0x002D0047004E0049L | *(Int64*)(s.m_acStr + (s.m_i + 10) * 2) - 0x0049005400430041L | *(Int64*)(s.m_acStr + (s.m_i + 14) * 2) - 0x0049005400410056L | *(Int64*)(s.m_acStr + (s.m_i + 18) * 2) - 0x0054002D004E004FL | (long)(*(UInt32*)(s.m_acStr + (s.m_i + 22) * 2) - 0x00500059u) | (long)(*(UInt16*)(s.m_acStr + (s.m_i + 24) * 2) - 0x45u)) != 0)
                        {
                            s.ThrowUnexpOrMissingEndTag("ROUTING-ACTIVATION-TYPE");
                        }
                        s.m_i += 25;
                        if (*(UInt16*)(s.m_acStr + s.m_i * 2) == '>')
                        {
                            s.m_i++;
                        }
                        else
                        {
                            s.ScanUntilEndOfClosingTag();
                        }
                    }
                }
                // The last pop restores the depth, and the spaces before the parent's closing tag
                // are skipped. This element's own closing tag is left for the caller, as
                // bScanEndTag signals.
                s.m_iMarkUp--;
                s.SkipSpaces();
            }
            else
            {
                // Self-contained start tag: only spaces are skipped, and every child field stays
                // null.
                s.SkipSpaces();
            }
            // The returned instance holds whatever was matched; any child slot not found keeps its
            // null default.
            return lclsInstance;
        }
    }
}
