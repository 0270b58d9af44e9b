/*
 * Converts a DATA_FILTER object to and from XML with a hand-written streaming writer and a
 * pointer-based scanner. ToXml and ToXmlImpl write a start tag with optional S and T attributes,
 * then each non-null child field as its own element in a fixed order, then the end tag. FromXml
 * reads the attributes in any order, then tries to read each child element in that same fixed
 * order. Each child is parsed by its own type's FromXml on the shared Scanner, which tracks the
 * cursor (Pos), the nesting Depth and the element name stack.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_FILTER;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Type DATA_FILTER.
    /// </summary>
    public partial class DATA_FILTER : ARObjectBase
    {
        #region Fileds

        /// <summary>
        /// Each child field is optional: null means the element was absent when read, and ToXmlImpl
        /// leaves it out on write.
        /// </summary>
        protected DATA_FILTER_TYPE_ENUM m_DATA_FILTER_TYPE;
        protected UNLIMITED_INTEGER m_MASK;
        protected UNLIMITED_INTEGER m_MAX;
        protected UNLIMITED_INTEGER m_MIN;
        protected POSITIVE_INTEGER m_OFFSET;
        protected POSITIVE_INTEGER m_PERIOD;
        protected UNLIMITED_INTEGER m_X;

        #endregion //Fields

        #region Properties

        /// <value>
        /// Type <see cref="DATA_FILTER_TYPE_ENUM"/>.
        /// </value>
        public DATA_FILTER_TYPE_ENUM DATA_FILTER_TYPE
        {
            get { return m_DATA_FILTER_TYPE; }
            set { m_DATA_FILTER_TYPE = value; }
        }

        /// <value>
        /// Type <see cref="UNLIMITED_INTEGER"/>.
        /// </value>
        public UNLIMITED_INTEGER MASK
        {
            get { return m_MASK; }
            set { m_MASK = value; }
        }

        /// <value>
        /// Type <see cref="UNLIMITED_INTEGER"/>.
        /// </value>
        public UNLIMITED_INTEGER MAX
        {
            get { return m_MAX; }
            set { m_MAX = value; }
        }

        /// <value>
        /// Type <see cref="UNLIMITED_INTEGER"/>.
        /// </value>
        public UNLIMITED_INTEGER MIN
        {
            get { return m_MIN; }
            set { m_MIN = value; }
        }

        /// <value>
        /// Type <see cref="POSITIVE_INTEGER"/>.
        /// </value>
        public POSITIVE_INTEGER OFFSET
        {
            get { return m_OFFSET; }
            set { m_OFFSET = value; }
        }

        /// <value>
        /// Type <see cref="POSITIVE_INTEGER"/>.
        /// </value>
        public POSITIVE_INTEGER PERIOD
        {
            get { return m_PERIOD; }
            set { m_PERIOD = value; }
        }

        /// <value>
        /// Type <see cref="UNLIMITED_INTEGER"/>.
        /// </value>
        public UNLIMITED_INTEGER X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Marshalling an instance corresponding its XML representation.
        /// </summary>
        /// <param name="sbXml">
        /// A reference to a instance of kind <see cref="XmlStreamWriter"/> to where this
        ///  instance, in form of an XML Element, shall be appended.
        ///</param>
        /// <param name="sTag">
        /// The tag of the XML element to use when marshalling.
        ///  If <value>null</value> this instances default XML element tag is used.
        ///</param>
        /// <param name="sType">
        /// The xsi:type of the XML element to use when marshalling.
        ///  If <value>null</value> this instances default XSI type is used.
        ///</param>
        public override void ToXml(
            XmlStreamWriter sbXml,
            String sTag,
            String sType)
        {
            // The line break is added here and not in ToXmlImpl, so callers that use ToXmlImpl
            // directly control what follows the end tag.
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlImpl(
            XmlStreamWriter sbXml,
            String sTag,
            String sType)
        {
            // Estimates the output size: fixed overheads plus the tag length, plus eight units per
            // character of S and T. Example: sTag "DATA-FILTER" (11), S null, T "ab":
            // 5+11+5+0+5+16+11 = 53, then 65 after the next line. sTag is dereferenced here, so it
            // must not be null.
            int nLen = 5 + sTag.Length + 5 + 
                (m_S == null ? 0 : (m_S.Length << 3)) + 5 +
                (m_T == null ? 0 : (m_T.Length << 3)) + 11;
            nLen += 12;

            // Reserve memory to avoid fragmentation and to speed up cycle.
            sbXml.Reserve((uint)nLen);

            // The start tag is written with no indentation, and the attributes follow on the same
            // line before the closing '>'.
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written whenever the requested type differs from "DATA-FILTER",
            // including when sType is null.
            if (sType != "DATA-FILTER")
            {
                sbXml.Append(" xsi:type=\"DATA-FILTER\"");
            }

            // S and T pass through Encode rather than Append, so their contents are escaped for
            // use inside a quoted attribute value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Encode(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Encode(m_T);
                sbXml.Append('\"');
            }

            // The start tag is always written in full with a line break, even when every child is
            // null; a self-closing form is never produced.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the same order that FromXml expects them. Reordering these
            // blocks would produce XML that this class cannot read back completely.
            if (m_DATA_FILTER_TYPE !=null)
            {       
                m_DATA_FILTER_TYPE.ToXml(sbXml, "DATA-FILTER-TYPE","DATA-FILTER-TYPE-ENUM");
            }
            if (m_MASK !=null)
            {       
                m_MASK.ToXml(sbXml, "MASK","UNLIMITED-INTEGER");
            }
            if (m_MAX !=null)
            {       
                m_MAX.ToXml(sbXml, "MAX","UNLIMITED-INTEGER");
            }
            if (m_MIN !=null)
            {       
                m_MIN.ToXml(sbXml, "MIN","UNLIMITED-INTEGER");
            }
            if (m_OFFSET !=null)
            {       
                m_OFFSET.ToXml(sbXml, "OFFSET","POSITIVE-INTEGER");
            }
            if (m_PERIOD !=null)
            {       
                m_PERIOD.ToXml(sbXml, "PERIOD","POSITIVE-INTEGER");
            }
            if (m_X !=null)
            {       
                m_X.ToXml(sbXml, "X","UNLIMITED-INTEGER");
            }

            // Each child's ToXml call is expected to end its own line, so only the end tag of this
            // element is added here.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Demarshalling an instance out of its XML representation.
        /// </summary>
        /// <param name="sXml">
        /// The string containing XML representation.
        /// </param>
        public static DATA_FILTER FromXml(string sXml)
        {
            // Create a scanner.
            using (Scanner s = new Scanner(sXml, "DATA-FILTER", false))
            {
                // Forward to the outermost tag and scan.
                bool bScanEndTag;
                // The end-tag flag is only needed by nested callers. For a whole document the
                // scanner is disposed by the using block once parsing returns.
                return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static DATA_FILTER FromXml(
            Scanner s,
            out bool bScanEndTag)
        {
            // Starts with all fields null; only attributes and children actually found are filled
            // in.
            DATA_FILTER o = new DATA_FILTER();

            // These flags let a repeated S or T attribute be detected anywhere in the attribute
            // list.
            bool fS_already_scanned = false;
            bool fT_already_scanned = false;

            // There are optional ARObject attributes in header.
            for (;;)
            {
                // Ensure(2) is needed because each test below reads two characters at the cursor
                // in a single 32-bit load.
                s.SkipSpace();
                s.Ensure(2);

                s.Fieldname = "S";
                // Fieldname is set before each test so that an error raised while reading the
                // value is reported against that attribute.
                if (*(uint*)(s.Buf + s.Pos) == 3997779u) // "S=" Attributes can be in any order so check all the time.
                {
                    s.Pos += 2;

                    // A second S fails at once rather than overwriting the first value.
                    if (fS_already_scanned)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "S", s.Errbuf);
                    }

                    // ScanLevel2String reads the value from the cursor just after the equals sign
                    // and advances Pos past it, which is why the loop restarts with continue.
                    o.m_S = s.ScanLevel2String();
                    fS_already_scanned = true;
                    continue;
                }
                s.Fieldname = "T";
                if (*(uint*)(s.Buf + s.Pos) == 3997780u) // "T=" Attributes can be in any order so check all the time.
                {
                    s.Pos += 2;

                    if (fT_already_scanned)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "T", s.Errbuf);
                    }

                    o.m_T = s.ScanLevel2String();
                    fT_already_scanned = true;
                    continue;
                }

                // The loop ends only at '>' or "/>"; the cursor is left on that character for the
                // code after the loop.
                if (*(s.Buf + s.Pos) == '>' ||
                     (*(s.Buf + s.Pos) == '/' && *(s.Buf + s.Pos + 1) == '>'))
                {
                    break;
                }
                // Any other attribute is skipped by Ignore and not stored, and the loop then tests
                // for S, T or the tag end again.
                s.Ignore();
            }
            // Fieldname is cleared so that later errors are not blamed on an attribute.
            s.Fieldname = null;

            // For a plain '>', the element has content and children must be scanned. Otherwise
            // ScanTagEnd decides, and its result leaves the children unread when it is false.
            bScanEndTag = true;
            if (*(s.Buf + s.Pos) == '>')
            {
                ++s.Pos;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            // When there is content, the code below tries each child once, in order. A child
            // absent at its turn stays null, and the next name is tried at the same position, so a
            // child placed out of order is not read by these tests.
            if (bScanEndTag)
            {
                s.SkipSpace();
                // Depth is raised and ElemStack[Depth] holds the child name while the child is
                // tried; Depth is lowered again afterwards whether or not it matched.
                ++s.Depth;
                s.ElemStack[s.Depth] = "DATA-FILTER-TYPE";
                s.Ensure(18);
                // The name test reads the characters after '<' as several 64-bit words and ORs
                // together their differences from fixed constants. The result is zero only if
                // every word matches, and the single character test at offset 3 rejects most other
                // elements quickly.
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 3) == 'T' &&
                     (*(long*)(s.Buf + s.Pos + 1) - 18296234267705412L |
                      *(long*)(s.Buf + s.Pos + 5) - 21392411767210029L |
                      *(long*)(s.Buf + s.Pos + 9) - 12666726143819860L |
                      *(long*)(s.Buf + s.Pos + 13) - 19422116996251732L) == 0L && s.HasChars(17u))  // "<DATA-FILTER-TYPE ".Length = 18
                {
                    // The cursor moves past '<' and the name, so the child parser starts at the
                    // child's own attributes.
                    s.Pos += 17;

                    bool fDataFilterTypeEnd;
                    // The child's FromXml reads its own attributes and content and reports through
                    // the out flag whether an end tag must still be matched here.
                    o.m_DATA_FILTER_TYPE = DATA_FILTER_TYPE_ENUM.FromXml(s, out fDataFilterTypeEnd);
                    
                    if (fDataFilterTypeEnd)
                    {
                        s.Ensure(19);
                        // Uses the same packed-difference test for the closing element. Any
                        // non-zero difference calls FailAtProperElement with the expected name.
                        if (((long)(*(uint*)(s.Buf + s.Pos) - 3080252u) | 
                      *(long*)(s.Buf + s.Pos + 2) - 18296234267705412L | 
                      *(long*)(s.Buf + s.Pos + 6) - 21392411767210029L | 
                      *(long*)(s.Buf + s.Pos + 10) - 12666726143819860L | 
                      *(long*)(s.Buf + s.Pos + 14) - 19422116996251732L) != 0L)
                        {
                            s.FailAtProperElement("DATA-FILTER-TYPE");
                        }
                        // Skips the closing name. A '>' right after it is consumed, and otherwise
                        // GoToTagEnd moves the cursor to the tag end.
                        s.Pos += 18;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                // Depth goes back to this element's level before the whitespace before the next
                // child is skipped.
                --s.Depth;
                s.SkipSpace();
                ++s.Depth;
                s.ElemStack[s.Depth] = "MASK";
                s.Ensure(6);
                // Same matching scheme as for DATA-FILTER-TYPE, with one 64-bit word covering the
                // short name.
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 3) == 'S' &&
                     *(long*)(s.Buf + s.Pos + 1) - 21110979739844685L == 0L && s.HasChars(5u))  // "<MASK ".Length = 6
                {
                    s.Pos += 5;

                    bool fMaskEnd;
                    // MASK, MAX, MIN and X all use UNLIMITED_INTEGER.FromXml on the shared
                    // scanner.
                    o.m_MASK = UNLIMITED_INTEGER.FromXml(s, out fMaskEnd);
                    
                    if (fMaskEnd)
                    {
                        s.Ensure(7);
                        // The end-tag check ORs both word differences, so one comparison against
                        // zero decides the match.
                        if (((long)(*(uint*)(s.Buf + s.Pos) - 3080252u) | 
                      *(long*)(s.Buf + s.Pos + 2) - 21110979739844685L) != 0L)
                        {
                            s.FailAtProperElement("MASK");
                        }
                        s.Pos += 6;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipSpace();
                ++s.Depth;
                s.ElemStack[s.Depth] = "MAX";
                s.Ensure(5);
                // The name is checked with a 32-bit read and a 16-bit read that overlap, so no
                // read goes past the Ensure(5) window.
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 3) == 'X' &&
                     ((int)(*(uint*)(s.Buf + s.Pos + 1) - 4259917u) | *(ushort*)(s.Buf + s.Pos + 3) - 88) == 0 && s.HasChars(4u))  // "<MAX ".Length = 5
                {
                    s.Pos += 4;

                    bool fMaxEnd;
                    o.m_MAX = UNLIMITED_INTEGER.FromXml(s, out fMaxEnd);
                    
                    if (fMaxEnd)
                    {
                        s.Ensure(6);
                        // The closing tag test for MAX uses the same overlapping reads, shifted by
                        // the extra leading character.
                        if (((int)(*(uint*)(s.Buf + s.Pos) - 3080252u | 
                      *(uint*)(s.Buf + s.Pos + 2) - 4259917u) | 
                      *(ushort*)(s.Buf + s.Pos + 4) - 88) != 0)
                        {
                            s.FailAtProperElement("MAX");
                        }
                        s.Pos += 5;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipSpace();
                ++s.Depth;
                s.ElemStack[s.Depth] = "MIN";
                s.Ensure(5);
                // MIN is matched in the same way as MAX, with its own constants and its own
                // character at offset 3.
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 3) == 'N' &&
                     ((int)(*(uint*)(s.Buf + s.Pos + 1) - 4784205u) | *(ushort*)(s.Buf + s.Pos + 3) - 78) == 0 && s.HasChars(4u))  // "<MIN ".Length = 5
                {
                    s.Pos += 4;

                    bool fMinEnd;
                    o.m_MIN = UNLIMITED_INTEGER.FromXml(s, out fMinEnd);
                    
                    if (fMinEnd)
                    {
                        s.Ensure(6);
                        if (((int)(*(uint*)(s.Buf + s.Pos) - 3080252u | 
                      *(uint*)(s.Buf + s.Pos + 2) - 4784205u) | 
                      *(ushort*)(s.Buf + s.Pos + 4) - 78) != 0)
                        {
                            s.FailAtProperElement("MIN");
                        }
                        s.Pos += 5;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipSpace();
                ++s.Depth;
                s.ElemStack[s.Depth] = "OFFSET";
                s.Ensure(8);
                // A 64-bit read plus an overlapping 32-bit read cover this name within the eight
                // characters guaranteed by Ensure(8).
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 3) == 'F' &&
                     (*(long*)(s.Buf + s.Pos + 1) - 23362723719282767L |
                      (long)(*(uint*)(s.Buf + s.Pos + 5) - 5505093u)) == 0L && s.HasChars(7u))  // "<OFFSET ".Length = 8
                {
                    s.Pos += 7;

                    bool fOffsetEnd;
                    o.m_OFFSET = POSITIVE_INTEGER.FromXml(s, out fOffsetEnd);
                    
                    if (fOffsetEnd)
                    {
                        s.Ensure(9);
                        // OFFSET and PERIOD are read by POSITIVE_INTEGER.FromXml, and their end
                        // tags are checked with the same three-part packed comparison.
                        if (((long)(*(uint*)(s.Buf + s.Pos) - 3080252u) |
                      *(long*)(s.Buf + s.Pos + 2) - 23362723719282767L |
                      (long)(*(uint*)(s.Buf + s.Pos + 6) - 5505093u)) != 0L)
                        {
                            s.FailAtProperElement("OFFSET");
                        }
                        s.Pos += 8;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipSpace();
                ++s.Depth;
                s.ElemStack[s.Depth] = "PERIOD";
                s.Ensure(8);
                // PERIOD uses the same layout as OFFSET, so only the constants and the character
                // at offset 3 differ.
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 3) == 'R' &&
                     (*(long*)(s.Buf + s.Pos + 1) - 20548025491718224L |
                      (long)(*(uint*)(s.Buf + s.Pos + 5) - 4456527u)) == 0L && s.HasChars(7u))  // "<PERIOD ".Length = 8
                {
                    s.Pos += 7;

                    bool fPeriodEnd;
                    o.m_PERIOD = POSITIVE_INTEGER.FromXml(s, out fPeriodEnd);
                    
                    if (fPeriodEnd)
                    {
                        s.Ensure(9);
                        if (((long)(*(uint*)(s.Buf + s.Pos) - 3080252u) |
                      *(long*)(s.Buf + s.Pos + 2) - 20548025491718224L |
                      (long)(*(uint*)(s.Buf + s.Pos + 6) - 4456527u)) != 0L)
                        {
                            s.FailAtProperElement("PERIOD");
                        }
                        s.Pos += 8;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipSpace();
                ++s.Depth;
                s.ElemStack[s.Depth] = "X";
                s.Ensure(3);
                // For this one-letter name, only '<' followed by 'X' is tested, along with
                // HasChars.
                if (*(s.Buf + s.Pos) == '<' &&
                     *(s.Buf + s.Pos + 1) == 'X' && s.HasChars(2u))  // "<X ".Length = 3
                {
                    s.Pos += 2;

                    bool fXEnd;
                    o.m_X = UNLIMITED_INTEGER.FromXml(s, out fXEnd);
                    
                    if (fXEnd)
                    {
                        s.Ensure(4);
                        // Both the packed prefix and the letter must match; otherwise the closing
                        // tag is reported as wrong for X.
                        if (*(uint*)(s.Buf + s.Pos) != 3080252u ||
                             *(s.Buf + s.Pos + 2) != 'X')
                        {
                            s.FailAtProperElement("X");
                        }
                        s.Pos += 3;
                        if (*(s.Buf + s.Pos) == '>') 
                        {
                            ++s.Pos;
                        }
                        else s.GoToTagEnd();
                    }
                }
                // After the last child, only whitespace is skipped. The cursor is left where the
                // caller expects to match this element's own end tag when bScanEndTag is true.
                --s.Depth;
                s.SkipSpace();
            }
            else
            {
                // With no content, whitespace after the tag end is skipped, and bScanEndTag tells
                // the caller not to look for an end tag.
                s.SkipSpace();
            }

            // The returned object holds only the attributes and children that were found. Fields
            // for anything absent remain null.
            return o;
        } // FromXml()

        #endregion //Methods
    }
}
