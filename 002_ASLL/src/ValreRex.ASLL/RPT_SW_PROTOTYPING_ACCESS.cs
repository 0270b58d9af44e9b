/*
 * Converts an RPT-SW-PROTOTYPING-ACCESS XML element to and from an object that holds S and T
 * attribute strings and up to three child values of type RPT_ACCESS_ENUM. ToXml sets up the
 * context and calls SubToXml, which writes the start tag, then each child that is not null through
 * the child's own ToXml, then the end tag. FromXml(string) wraps the text in a scanner and calls
 * the scanner overload. That overload reads the attributes in any order until the start tag
 * closes. If the element has a body, it then tries the hook, read and write children in that fixed
 * order and skips any that is absent. The scanner's cursor and tree depth are shared state that
 * every step advances.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_SW_PROTOTYPING_ACCESS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>대상 자료형 'RPT-SW-PROTOTYPING-ACCESS' </summary>
    public partial class RPT_SW_PROTOTYPING_ACCESS : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element was not read; SubToXml writes only the
        /// fields that are not null.
        /// </summary>
        protected RPT_ACCESS_ENUM m_RPT_HOOK_ACCESS;
        protected RPT_ACCESS_ENUM m_RPT_READ_ACCESS;
        protected RPT_ACCESS_ENUM m_RPT_WRITE_ACCESS;

        public RPT_ACCESS_ENUM RPT_HOOK_ACCESS
        { set { m_RPT_HOOK_ACCESS = value; } get { return m_RPT_HOOK_ACCESS; } }
        public RPT_ACCESS_ENUM RPT_READ_ACCESS
        { set { m_RPT_READ_ACCESS = value; } get { return m_RPT_READ_ACCESS; } }
        public RPT_ACCESS_ENUM RPT_WRITE_ACCESS
        { set { m_RPT_WRITE_ACCESS = value; } get { return m_RPT_WRITE_ACCESS; } }

        /// <summary>
        /// Public entry point: AR.InitContext runs before anything is written, and a CRLF follows
        /// the end tag. SubToXml adds no trailing line break, so the element can also be written
        /// nested inside another.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AR.InitContext();
            SubToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        } //// ToXml ////
        internal void SubToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate in characters: 5 plus the tag length for the tags, 5 plus 8 per
            // character of S and of T, then a fixed 25 and 12. Example: tag "X", S "ab" and T null
            // give 5+1+5+16+5+0+25+12 = 69.
            Int32 Len = (5 + sTag.Length +
                         5 + (m_S != null ? m_S.Length * 8 : 0) +
                         5 + (m_T != null ? m_T.Length * 8 : 0) +
                         25 + 12);
            sbXml.EnsureCapacity((UInt32)Len);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // this one, so an element already declared as this type carries none.
            if (sType != "RPT-SW-PROTOTYPING-ACCESS")
            {
                sbXml.Append(" xsi:type=\"RPT-SW-PROTOTYPING-ACCESS\"");
            }
            if (m_S != null)
            {
                // Attribute values go through AppendEscaped so that characters such as quotes
                // cannot end the attribute early.
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char)'"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char)'"');
            }
            // After '>' a CRLF follows, so each child starts on its own line.
            sbXml.Append((char)'>', '\r', '\n');
            // Children are written in hook, read, write order because FromXml looks for them only
            // in that order; a child written earlier than expected would not be matched.
            if (m_RPT_HOOK_ACCESS != null)
            {
                m_RPT_HOOK_ACCESS.ToXml(sbXml, "RPT-HOOK-ACCESS", "RPT-ACCESS-ENUM");
            }
            if (m_RPT_READ_ACCESS != null)
            {
                m_RPT_READ_ACCESS.ToXml(sbXml, "RPT-READ-ACCESS", "RPT-ACCESS-ENUM");
            }
            if (m_RPT_WRITE_ACCESS != null)
            {
                m_RPT_WRITE_ACCESS.ToXml(sbXml, "RPT-WRITE-ACCESS", "RPT-ACCESS-ENUM");
            }
            sbXml.Append((char)'<', (char)'/');
            sbXml.Append(sTag);
            sbXml.Append((char)'>');
        } //// SubToXml ////

        /// <summary>
        /// Hides the base FromXml. The scanner is disposed once parsing ends, and the end-tag flag
        /// is discarded.
        /// </summary>
        public static new RPT_SW_PROTOTYPING_ACCESS FromXml(string sXml)
        {
            AR.InitContext();
            using (XmlScanner s = new XmlScanner(sXml, "RPT-SW-PROTOTYPING-ACCESS", false))
            {
                return FromXml(s, out _);
            }
        } //// RPT_SW_PROTOTYPING_ACCESS.FromXml ////
        /// <summary>
        /// Scanner-level parser. bScanEndTag reports whether the element has a body to read. Parent
        /// parsers use that flag to decide whether to check a closing tag.
        /// </summary>
        internal static unsafe RPT_SW_PROTOTYPING_ACCESS FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            RPT_SW_PROTOTYPING_ACCESS _ = new RPT_SW_PROTOTYPING_ACCESS();
            bool b_SExists = false;
            bool b_TExists = false;
            // Attribute loop: each pass calls SkipClass, makes sure two characters are buffered,
            // then tests for S and then T, with _hcTag naming the attribute under test. The loop
            // ends at '>' or "/>", and any other character is stepped over with Forward.
            while (true)
            {
                s.SkipClass();
                s.EnsureCapacity(2);
                s._hcTag = "S";
                // A single 32-bit read compares the next two characters with a fixed value. On a
                // match the cursor moves past them and Text reads the attribute value. A second S
                // throws ERR_1002.
                if (*(UInt32*)(s._pCursor + s._iCursor) == 3997779)
                {
                    s._iCursor += 2;
                    if (b_SExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "S", s._cursor); }
                    _.m_S = s.Text();
                    b_SExists = true;
                }
                else
                {
                    s._hcTag = "T";
                    if (*(UInt32*)(s._pCursor + s._iCursor) == 3997780)
                    {
                        s._iCursor += 2;
                        if (b_TExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "T", s._cursor); }
                        _.m_T = s.Text();
                        b_TExists = true;
                    }
                    else if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>' ||
                             *(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'/' && *(UInt16*)(s._pCursor + (s._iCursor + 1)) == (UInt16)'>') { break; }
                    else { s.Forward(); }
                }
            }
            // After the attributes, a plain '>' is consumed and means a body follows; otherwise
            // FindClassEnd decides whether there is one.
            s._hcTag = null;
            bScanEndTag = true;
            if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>') { s._iCursor += 1; }
            else
            {
                bScanEndTag = s.FindClassEnd();
            }
            // Body handling: for each child, _cTree is incremented and that depth's _sDeclaration
            // entry is set to the child's tag name before matching. _cTree is decremented
            // afterwards whether or not the child matched.
            if (bScanEndTag) // class tail 처리 //
            {
                s.SkipClass();
                s._cTree++;
                s._sDeclaration[s._cTree] = "RPT-HOOK-ACCESS";
                s.EnsureCapacity(17);
                // A cheap check of '<' and one distinguishing character comes first. The
                // differences of several wide reads are then ORed, which gives zero only when
                // every compared chunk matches. IsInScannedCapacity(16) confirms that the matched
                // characters lie inside scanned data.
                if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'<' && *(UInt16*)(s._pCursor + (s._iCursor + 5)) == (UInt16)'H' &&
                   (*(Int64*)(s._pCursor + (s._iCursor + 1)) - 12666734734475346L | *(Int64*)(s._pCursor + (s._iCursor + 5)) - 21110962560893000L |
                    *(Int64*)(s._pCursor + (s._iCursor + 9)) - 18859111206682669L | (*(UInt32*)(s._pCursor + (s._iCursor + 13)) - 5439557) |
                    (*(UInt16*)(s._pCursor + (s._iCursor + 15)) - 83)) == 0 && s.IsInScannedCapacity(16))
                {
                    // Skips the 16 characters of '<' and the 15-character name, leaving the
                    // child's FromXml at its attributes.
                    s._iCursor += 16;
                    _.m_RPT_HOOK_ACCESS = RPT_ACCESS_ENUM.FromXml(s, out var b);
                    // When the child reports a body, its closing tag must follow directly.
                    // Otherwise ThrowEndTagNotMatchedException is raised with the child's name.
                    if (b) // end tag 처리 //
                    {
                        s.EnsureCapacity(18);
                        if ((*(UInt32*)(s._pCursor + s._iCursor) - 3080252 | *(Int64*)(s._pCursor + (s._iCursor + 2)) - 12666734734475346L |
                             *(Int64*)(s._pCursor + (s._iCursor + 6)) - 21110962560893000L | *(Int64*)(s._pCursor + (s._iCursor + 10)) - 18859111206682669L |
                             (*(UInt32*)(s._pCursor + (s._iCursor + 14)) - 5439557) | (*(UInt16*)(s._pCursor + (s._iCursor + 16)) - 83)) != 0)
                        { s.ThrowEndTagNotMatchedException("RPT-HOOK-ACCESS"); }
                        // Skips "</" plus the 15-character name. A following '>' is consumed; any
                        // other character is left for VerifyClassEnd.
                        s._iCursor += 17;
                        if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>') { s._iCursor += 1; }
                        else
                        {
                            s.VerifyClassEnd();
                        }
                    }
                }
                // Restores the depth before the next child so that each child is matched at the
                // same depth.
                s._cTree--;
                s.SkipClass();
                s._cTree++;
                s._sDeclaration[s._cTree] = "RPT-READ-ACCESS";
                s.EnsureCapacity(17);
                if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'<' && *(UInt16*)(s._pCursor + (s._iCursor + 5)) == (UInt16)'R' &&
                   (*(Int64*)(s._pCursor + (s._iCursor + 1)) - 12666734734475346L | *(Int64*)(s._pCursor + (s._iCursor + 5)) - 19140577593720914L |
                    *(Int64*)(s._pCursor + (s._iCursor + 9)) - 18859111206682669L | (*(UInt32*)(s._pCursor + (s._iCursor + 13)) - 5439557) |
                    (*(UInt16*)(s._pCursor + (s._iCursor + 15)) - 83)) == 0 && s.IsInScannedCapacity(16))
                {
                    s._iCursor += 16;
                    _.m_RPT_READ_ACCESS = RPT_ACCESS_ENUM.FromXml(s, out var b);
                    if (b) // end tag 처리 //
                    {
                        s.EnsureCapacity(18);
                        if ((*(UInt32*)(s._pCursor + s._iCursor) - 3080252 | *(Int64*)(s._pCursor + (s._iCursor + 2)) - 12666734734475346L |
                             *(Int64*)(s._pCursor + (s._iCursor + 6)) - 19140577593720914L | *(Int64*)(s._pCursor + (s._iCursor + 10)) - 18859111206682669L |
                             (*(UInt32*)(s._pCursor + (s._iCursor + 14)) - 5439557) | (*(UInt16*)(s._pCursor + (s._iCursor + 16)) - 83)) != 0)
                        { s.ThrowEndTagNotMatchedException("RPT-READ-ACCESS"); }
                        s._iCursor += 17;
                        if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>') { s._iCursor += 1; }
                        else
                        {
                            s.VerifyClassEnd();
                        }
                    }
                }
                s._cTree--;
                s.SkipClass();
                s._cTree++;
                s._sDeclaration[s._cTree] = "RPT-WRITE-ACCESS";
                // "RPT-WRITE-ACCESS" is one character longer than the other two names, so the
                // capacities (18, 19) and the cursor steps (17, 18) are each one larger.
                s.EnsureCapacity(18);
                if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'<' && *(UInt16*)(s._pCursor + (s._iCursor + 5)) == (UInt16)'W' &&
                   (*(Int64*)(s._pCursor + (s._iCursor + 1)) - 12666734734475346L | *(Int64*)(s._pCursor + (s._iCursor + 5)) - 23644211581681751L |
                    *(Int64*)(s._pCursor + (s._iCursor + 9)) - 18859102615437381L | *(Int64*)(s._pCursor + (s._iCursor + 13)) - 23362779553792067L) == 0 && s.IsInScannedCapacity(17))
                {
                    s._iCursor += 17;
                    _.m_RPT_WRITE_ACCESS = RPT_ACCESS_ENUM.FromXml(s, out var b);
                    if (b) // end tag 처리 //
                    {
                        s.EnsureCapacity(19);
                        if ((*(UInt32*)(s._pCursor + s._iCursor) - 3080252 | *(Int64*)(s._pCursor + (s._iCursor + 2)) - 12666734734475346L |
                             *(Int64*)(s._pCursor + (s._iCursor + 6)) - 23644211581681751L | *(Int64*)(s._pCursor + (s._iCursor + 10)) - 18859102615437381L |
                             *(Int64*)(s._pCursor + (s._iCursor + 14)) - 23362779553792067L) != 0)
                        { s.ThrowEndTagNotMatchedException("RPT-WRITE-ACCESS"); }
                        s._iCursor += 18;
                        if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>') { s._iCursor += 1; }
                        else
                        {
                            s.VerifyClassEnd();
                        }
                    }
                }
                s._cTree--;
                // SkipClass runs after the last child so the cursor stands where the caller
                // expects the parent's content to continue.
                s.SkipClass();
            }
            else
            {
                s.SkipClass();
            }
            // Returns the object; any child not found stays null, and an element without a body
            // yields only its attributes.
            return _;
        } //// RPT_SW_PROTOTYPING_ACCESS.FromXml (sub) ////
    } //// class RPT_SW_PROTOTYPING_ACCESS ////


} //// namespace ValreRex.ASLL ////
