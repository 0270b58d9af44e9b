/*
 * Converts one DIAGNOSTIC-J-1939-SPN XML element to and from a DIAGNOSTIC_J_1939_SPN object. ToXml
 * writes an opening tag with optional S, T and UUID attributes, then the child elements in a fixed
 * order, then the closing tag. FromXml wraps the string in an XmlScanner, and FromXmlInternal
 * reads the attributes in a loop and then the children in that same order. SHORT-NAME is required
 * and every other child is optional. While reading, all the methods share the scanner's state: the
 * cursor s.i over the character buffer s.lStr, the stack txOpenTag/iOpenTag of open element names,
 * and LastTag, which names the attribute being read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_C;
#pragma warning disable 1591
using System.Runtime;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds short-name fragments, a variation point and an SPN value to the identifiable fields
    /// inherited from ARIdentifiable, such as m_SHORT_NAME, m_DESC and m_S/m_T/m_UUID.
    /// </summary>
    public class DIAGNOSTIC_J_1939_SPN : ARIdentifiable
    {
        #region variables
        /// <summary>
        /// Null means the SHORT-NAME-FRAGMENTS element is neither written nor found; when present
        /// it is written right after SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
            m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Null means no VARIATION-POINT element; when present it is written after ANNOTATIONS and
        /// before SPN.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Null means no SPN element; it is always the last child written or read.
        /// </summary>
        protected POSITIVE_INTEGER m_SPN;
        #endregion
        #region properties
        public DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public POSITIVE_INTEGER SPN
        {
            get { return m_SPN; }
            set { m_SPN = value; }
        }
        #endregion
        #region writing
        /// <summary>
        /// The asserts run only in debug builds, so a release build reaches ToXmlInternal even with
        /// null arguments. The CRLF is added after the end tag so the next element starts on its
        /// own line; ToXmlInternal itself writes no trailing newline.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag,
                                   string sType)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            System.Diagnostics.Debug.Assert(sTag != null);
            LicenseGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag,
                                             string sType)
        {
            // Estimates how many characters the opening tag needs so space can be reserved once.
            // Each attribute value counts 8 per character to leave room for escaping. The fixed
            // slots for S, T and UUID are counted even when those attributes are null. Example:
            // sTag "X", an S of 3 characters, with T and UUID null, gives 6 + 29 + 5 + 8 + 21 + 12
            // = 81.
            int nLen = 5 + sTag.Length // <sTag
                       + 5 + (m_S != null ? m_S.Length * 8 : 0) // " S=\""
                         + 5 + (m_T != null ? m_T.Length * 8 : 0) // " T=\""
                           + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) // " UUID=\""
                             + 21      // DIAGNOSTIC-J-1939-SPN
                             + 12;     // extra
            sbXml.EnsureExtraSize((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written whenever the caller's expected type is anything other than this
            // element's type, null included, so a reader can tell which concrete type is stored.
            if (sType != "DIAGNOSTIC-J-1939-SPN")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-J-1939-SPN\"");
            // Attributes always come out in the order S, T, UUID. A null value is left out, while
            // an empty string still writes S="". Values go through AppendEscaped, so quotes and
            // markup in them do not break the tag.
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The opening tag is always closed with '>' and a newline, so this writer never
            // produces the self-closing "/>" form, even when every child is null.
            sbXml.Append('>', '\r', '\n');

            // The children must keep this order, because FromXmlInternal tests for each one in
            // exactly this sequence. An element written out of order would not be picked up on
            // reading. SHORT-NAME-FRAGMENTS and ANNOTATIONS use the ToXml overload that takes no
            // type name.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_SPN != null) m_SPN.ToXml(sbXml, "SPN", "POSITIVE-INTEGER");
            sbXml.EndTag(sTag);
        }
        #endregion

        /// <summary>
        /// The scanner is built with the expected root name and disposed by the using block. The
        /// end-tag flag from FromXmlInternal is discarded here, because no enclosing element
        /// remains whose closing tag would need checking.
        /// </summary>
        public static DIAGNOSTIC_J_1939_SPN FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            LicenseGuard.Check();
            bool bScanEndTag;
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-J-1939-SPN", false))
                return FromXmlInternal(s, out bScanEndTag);
        }
        /// <summary>
        /// Precondition: s.i points just past the element name, after "&lt;DIAGNOSTIC-J-1939-SPN",
        /// as the child blocks below show when they advance past "&lt;SHORT-NAME" before calling
        /// the child parser. On return, bScanEndTag tells the caller whether it must still match
        /// and consume this element's closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_J_1939_SPN
        FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            // These flags record which attributes were already seen, so a repeated S, T or UUID
            // throws InvalidAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            bool bChildEndTag;
            DIAGNOSTIC_J_1939_SPN v = new DIAGNOSTIC_J_1939_SPN();

            // Each pass skips whitespace and makes sure at least 5 characters are buffered. It
            // then compares the buffer against attribute names by reading 2 UTF-16 characters at
            // once as a uint, or 4 at once as a ulong. LastTag is set before each attempt so that
            // an error raised inside QuotedString can name the attribute.
            for (; ; )
            {
                s.SkipWhite();
                s.EnsureRead(5); // " S=\""

                s.LastTag = "S";
                // The '=' must directly follow the name. "S =" does not match here and falls
                // through to the warning path.
                if (*(uint*)(s.lStr + s.i) == 0x003D0053) // "S="
                {
                    s.i += 2;
                    if (bS)
                        throw new XmlScanException(Error.InvalidAttribute, "S", s.sStr);
                    v.m_S = s.QuotedString();
                    bS = true;

                } else {
                    s.LastTag = "T";
                    if (*(uint*)(s.lStr + s.i) == 0x003D0054) // "T="
                    {
                        s.i += 2;
                        if (bT)
                            throw new XmlScanException(Error.InvalidAttribute, "T", s.sStr);
                        v.m_T = s.QuotedString();
                        bT = true;

                    } else {
                        s.LastTag = "UUID";
                        // The single-character test on 'U' fails fast on most input before the
                        // 8-byte read is done.
                        if (s.lStr[s.i] == 'U'
                            && *(ulong*)(s.lStr + s.i) == 0x0044004900550055UL // "UUID"
                            && s.lStr[s.i + 4] == '=')
                        {
                            s.i += 5;
                            if (bUUID)
                                throw new XmlScanException(Error.InvalidAttribute, "UUID", s.sStr);
                            v.m_UUID = s.QuotedString();
                            bUUID = true;

                        } else {
                            // The loop ends only at '>' or "/>". Any other text, such as an
                            // unknown attribute, goes to ScanWarning and the loop tries again.
                            if (s.lStr[s.i] == '>')
                                break;
                            if (s.lStr[s.i] == '/' && s.lStr[s.i + 1] == '>')
                                break;

                            s.ScanWarning();
                        }
                    }
                }
            }
            // LastTag is cleared so that errors in the children are not reported against the last
            // attribute.
            s.LastTag = null;

            // '>' means content and a closing tag follow, so the flag stays true. Otherwise the
            // cursor is at '/', and ReadEndTag decides the value.
            bScanEndTag = true;
            if (s.lStr[s.i] == '>')
                s.i += 1;
            else
                bScanEndTag = s.ReadEndTag();

            // The children are read only when the element has content, and always in the fixed
            // order ToXmlInternal writes them. Each block pushes its tag name onto txOpenTag for
            // error context and pops it afterwards, so the stack depth is the same before and
            // after the block.
            if (bScanEndTag) {
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "SHORT-NAME";
                // SHORT-NAME is mandatory. If this match fails, the else branch throws
                // InvalidElement, unlike the optional children further down.
                s.EnsureRead(12);
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'S'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0052004F00480053UL // "SHOR"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x0041004E002D0054UL // "T-NA"
                    && *(uint*)(s.lStr + s.i + 9) == 0x0045004D // "ME"
                    && s.AllowRead(11))
                {
                    s.i += 11;
                    v.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bChildEndTag);
                    // A mismatched closing tag only raises a warning; it does not throw, and the
                    // 12-character skip still happens. With "</SHORT-NAME>", which is 13
                    // characters, skipping 12 leaves s.i on '>', and the next line consumes it.
                    // Anything else before '>' goes through SkipEndTag.
                    if (bChildEndTag) {
                        s.EnsureRead(13); // "</SHORT-NAME>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0052004F00480053UL // "SHOR"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x0041004E002D0054UL // "T-NA"
                            || *(uint*)(s.lStr + s.i + 10) != 0x0045004D) // "ME"
                            s.FinalTagWarning( "SHORT-NAME" );
                        s.i += 12;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }

                } else {
                    throw new XmlScanException(Error.InvalidElement, "SHORT-NAME", s.sStr);
                }

                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS is optional. When it does not match, nothing is consumed,
                // the field stays null, and the next block sees the same position.
                s.EnsureRead(22);
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'S'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0052004F00480053UL // "SHOR"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x0041004E002D0054UL // "T-NA"
                    && *(ulong*)(s.lStr + s.i + 9) == 0x0046002D0045004DUL // "ME-F"
                    && *(ulong*)(s.lStr + s.i + 13) == 0x004D004700410052UL // "RAGM"
                    && *(ulong*)(s.lStr + s.i + 17) == 0x00530054004E0045UL // "ENTS"
                    && s.AllowRead(21))
                {
                    s.i += 21;
                    // The child parser gets the same scanner, so its reads advance the shared
                    // cursor, and its bChildEndTag says whether "</SHORT-NAME-FRAGMENTS>" remains
                    // to be checked here.
                    v.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(23); // "</SHORT-NAME-FRAGMENTS>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0052004F00480053UL // "SHOR"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x0041004E002D0054UL // "T-NA"
                            || *(ulong*)(s.lStr + s.i + 10) != 0x0046002D0045004DUL // "ME-F"
                            || *(ulong*)(s.lStr + s.i + 14) != 0x004D004700410052UL // "RAGM"
                            || *(ulong*)(s.lStr + s.i + 18) != 0x00530054004E0045UL) // "ENTS"
                            s.FinalTagWarning( "SHORT-NAME-FRAGMENTS" );
                        s.i += 22;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }

                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "LONG-NAME";
                s.EnsureRead(11);
                // LONG-NAME is optional. Its name test checks 10 characters through a two-step
                // ulong read plus a final 'E'.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'L'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0047004E004F004CUL // "LONG"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x004D0041004E002DUL // "-NAM"
                    && s.lStr[s.i + 9] == 'E'
                    && s.AllowRead(10))
                {
                    s.i += 10;
                    v.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(12); // "</LONG-NAME>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0047004E004F004CUL // "LONG"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x004D0041004E002DUL // "-NAM"
                            || s.lStr[s.i + 10] != 'E')
                            s.FinalTagWarning( "LONG-NAME" );
                        s.i += 11;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }

                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "DESC";
                s.EnsureRead(6);
                // DESC is optional. Its 4-character name is tested with a single ulong read
                // starting after '<'.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'D'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0043005300450044UL // "DESC"
                    && s.AllowRead(5))
                {
                    s.i += 5;
                    v.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(7); // "</DESC>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0043005300450044UL) // "DESC"
                            s.FinalTagWarning( "DESC" );
                        // "</DESC>" is 7 characters. Advancing by 6 lands on '>', which the next
                        // line takes.
                        s.i += 6;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "CATEGORY";
                s.EnsureRead(10);
                // CATEGORY is optional and is parsed as CATEGORY_STRING.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'C'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0045005400410043UL // "CATE"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x00590052004F0047UL // "GORY"
                    && s.AllowRead(9))
                {
                    s.i += 9;
                    v.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(11); // "</CATEGORY>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0045005400410043UL // "CATE"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x00590052004F0047UL) // "GORY"
                            s.FinalTagWarning( "CATEGORY" );
                        s.i += 10;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "ADMIN-DATA";
                s.EnsureRead(12);
                // ADMIN-DATA is optional. A mismatched closing tag only triggers FinalTagWarning.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'A'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0049004D00440041UL // "ADMI"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x00410044002D004EUL // "N-DA"
                    && *(uint*)(s.lStr + s.i + 9) == 0x00410054 // "TA"
                    && s.AllowRead(11))
                {
                    s.i += 11;
                    v.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(13); // "</ADMIN-DATA>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0049004D00440041UL // "ADMI"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x00410044002D004EUL // "N-DA"
                            || *(uint*)(s.lStr + s.i + 10) != 0x00410054) // "TA"
                            s.FinalTagWarning( "ADMIN-DATA" );
                        s.i += 12;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "INTRODUCTION";
                s.EnsureRead(14);
                // INTRODUCTION is optional and is parsed as DOCUMENTATION_BLOCK.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'I'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x00520054004E0049UL // "INTR"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x004300550044004FUL // "ODUC"
                    && *(ulong*)(s.lStr + s.i + 9) == 0x004E004F00490054UL // "TION"
                    && s.AllowRead(13))
                {
                    s.i += 13;
                    v.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(15); // "</INTRODUCTION>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x00520054004E0049UL // "INTR"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x004300550044004FUL // "ODUC"
                            || *(ulong*)(s.lStr + s.i + 10) != 0x004E004F00490054UL) // "TION"
                            s.FinalTagWarning( "INTRODUCTION" );
                        s.i += 14;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "ANNOTATIONS";
                s.EnsureRead(13);
                // ANNOTATIONS is optional. It is written with the single-argument ToXml overload,
                // and here it is read by ANNOTATIONS.FromXmlInternal.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'A'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x004F004E004E0041UL // "ANNO"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x0049005400410054UL // "TATI"
                    && *(uint*)(s.lStr + s.i + 9) == 0x004E004F // "ON"
                    && s.lStr[s.i + 11] == 'S'
                    && s.AllowRead(12))
                {
                    s.i += 12;
                    v.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(14); // "</ANNOTATIONS>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x004F004E004E0041UL // "ANNO"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x0049005400410054UL // "TATI"
                            || *(uint*)(s.lStr + s.i + 10) != 0x004E004F // "ON"
                            || s.lStr[s.i + 12] != 'S')
                            s.FinalTagWarning( "ANNOTATIONS" );
                        s.i += 13;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "VARIATION-POINT";
                s.EnsureRead(17);
                // VARIATION-POINT is optional. This block has to stay after ANNOTATIONS and before
                // SPN to match the write order.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'V'
                    && *(ulong*)(s.lStr + s.i + 1) == 0x0049005200410056UL // "VARI"
                    && *(ulong*)(s.lStr + s.i + 5) == 0x004F004900540041UL // "ATIO"
                    && *(ulong*)(s.lStr + s.i + 9) == 0x004F0050002D004EUL // "N-PO"
                    && *(uint*)(s.lStr + s.i + 13) == 0x004E0049 // "IN"
                    && s.lStr[s.i + 15] == 'T'
                    && s.AllowRead(16))
                {
                    s.i += 16;
                    v.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(18); // "</VARIATION-POINT>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(ulong*)(s.lStr + s.i + 2) != 0x0049005200410056UL // "VARI"
                            || *(ulong*)(s.lStr + s.i + 6) != 0x004F004900540041UL // "ATIO"
                            || *(ulong*)(s.lStr + s.i + 10) != 0x004F0050002D004EUL // "N-PO"
                            || *(uint*)(s.lStr + s.i + 14) != 0x004E0049 // "IN"
                            || s.lStr[s.i + 16] != 'T')
                            s.FinalTagWarning( "VARIATION-POINT" );
                        s.i += 17;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                s.SkipWhite();

                s.iOpenTag++;
                s.txOpenTag[s.iOpenTag] = "SPN";
                s.EnsureRead(5);
                // SPN is optional and is read as POSITIVE_INTEGER. It is the last child this
                // parser recognises.
                if (s.lStr[s.i] == '<'
                    && s.lStr[s.i + 1] == 'S'
                    && *(uint*)(s.lStr + s.i + 1) == 0x00500053 // "SP"
                    && s.lStr[s.i + 3] == 'N'
                    && s.AllowRead(4))
                {
                    s.i += 4;
                    v.m_SPN = POSITIVE_INTEGER.FromXmlInternal(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureRead(6); // "</SPN>"
                        if (*(uint*)(s.lStr + s.i) != 0x002F003C // "</"
                            || *(uint*)(s.lStr + s.i + 2) != 0x00500053 // "SP"
                            || s.lStr[s.i + 4] != 'N')
                            s.FinalTagWarning( "SPN" );
                        // "</SPN>" is 6 characters. Advancing by 5 leaves s.i on '>', which is
                        // consumed on the next line.
                        s.i += 5;
                        if (s.lStr[s.i] == '>') s.i += 1;
                        else s.SkipEndTag( );
                    }
                }
                s.iOpenTag--;
                // The closing tag of this element is left for the caller, because bScanEndTag is
                // still true. Any element that is not listed, or that appears out of order, is
                // also left unconsumed at s.i.
                s.SkipWhite();

            } else {
                // Self-closing or ended element: there are no children to read, so only the
                // trailing whitespace is skipped.
                s.SkipWhite();
            }

            // Every field whose element was absent stays null, so the object can be written back
            // out with the same elements omitted.
            return v;
        }
    }
}
