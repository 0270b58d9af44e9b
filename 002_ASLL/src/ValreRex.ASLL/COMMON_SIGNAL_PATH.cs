/*
 * Converts a COMMON_SIGNAL_PATH between its object form and XML text, using the Native
 * XmlStreamScanner to read and XmlStreamWriter to write. ToXml writes the start tag with the S and
 * T attributes, then each non-null child in the order INTRODUCTION, VARIATION-POINT, OPERATIONS,
 * SIGNALS, then the end tag. FromXml reads the attributes in any order, then looks for the same
 * four children in that same fixed order, each one optional, and hands each child's content to
 * that child type's own FromXml on the shared scanner. The scanner's cursor sIdC and its tag stack
 * STag/iSTag are shared with those child readers, so each step must leave the cursor just past
 * what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMMON_SIGNAL_PATH;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe partial class COMMON_SIGNAL_PATH : ARObjectBase
    {
        #region ATTRIBUTES
        // Attribute: INTRODUCTION
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        // Attribute: VARIATION-POINT
        protected VARIATION_POINT m_VARIATION_POINT;
        // Attribute: OPERATIONS
        protected COMMON_SIGNAL_PATHOPERATIONS m_OPERATIONS;
        // Attribute: SIGNALS
        protected COMMON_SIGNAL_PATHSIGNALS m_SIGNALS;
        #endregion

        #region PROPERTY
        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get	{ return m_INTRODUCTION; }
            set	{  m_INTRODUCTION = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get	{ return m_VARIATION_POINT; }
            set	{  m_VARIATION_POINT = value; }
        }

        public COMMON_SIGNAL_PATHOPERATIONS OPERATIONS
        {
            get	{ return m_OPERATIONS; }
            set	{  m_OPERATIONS = value; }
        }

        public COMMON_SIGNAL_PATHSIGNALS SIGNALS
        {
            get	{ return m_SIGNALS; }
            set	{  m_SIGNALS = value; }
        }
        #endregion

        #region TO_XML

        //--------------------------------------------------
        // Output XML data.
        //--------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Host.oop.validate();
            // The element itself ends at its closing tag; the CR LF after it is added only here,
            // not by WriteElement.
            WriteElement(sbXml, sTag, sType);

            sbXml.put('\r', '\n');
            return;
        }

        //--------------------------------------------------
        // Output XML data.
        //--------------------------------------------------
        internal void WriteElement(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Reserve stream.
            int maxLen = (5
                          + sTag.Length
                          + 5
                          + (m_S != null
                             ? (m_S.Length * 8)
                             : 0)
                          + 5
                          + (m_T != null
                             ? (m_T.Length * 8)
                             : 0)
                          + 18
                          + 12);
            // The sum counts the tag name, each attribute value at eight units per character, and
            // fixed amounts. For example, tag "SIGNAL-PATH" (11 characters), an S of 3 characters
            // and no T give 5+11+5+24+5+0+18+12 = 80. Child elements are written after this point
            // and are not counted.
            sbXml.capacity((UInt32)maxLen);

            // Opening tag.
            sbXml.put('<');
            sbXml.put(sTag);

            // Type.
            if (sType != "COMMON-SIGNAL-PATH")
            {
                // The xsi:type attribute is written only when the caller's type string differs
                // from this element's type; passing "COMMON-SIGNAL-PATH" leaves it out.
                sbXml.put(" xsi:type=\"COMMON-SIGNAL-PATH\"");
            }

            // Attributes.
            if (m_S != null)
            {
                sbXml.put(" S=\"");
                // Attribute values go through put_escaped, while the fixed text around them is
                // written as is.
                sbXml.put_escaped(m_S);
                sbXml.put('\"');
            }

            if (m_T != null)
            {
                sbXml.put(" T=\"");
                sbXml.put_escaped(m_T);
                sbXml.put('\"');
            }

            // The start tag always ends with '>' and a line break, even when no child follows, so
            // an object with no children still gets a separate end tag.
            sbXml.put('>', '\r', '\n');

            // Children are written in the same order FromXml expects them. A null field leaves
            // that element out, which the reader accepts because each child is optional.
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_OPERATIONS != null)
            {
                // OPERATIONS and SIGNALS are given only a tag name and no type string, unlike the
                // two children above.
                m_OPERATIONS.ToXml(sbXml, "OPERATIONS");
            }

            if (m_SIGNALS != null)
            {
                m_SIGNALS.ToXml(sbXml, "SIGNALS");
            }

            // Closing tag.
            sbXml.put_end_tag(sTag);
        }

        #endregion

        #region FROM_XML

        //--------------------------------------------------
        // Input XML data.
        //--------------------------------------------------
        public static COMMON_SIGNAL_PATH
        FromXml(string sXml)
        {
            Guard.Host.oop.validate();
            // The using block disposes the scanner when parsing ends, whether it returns or
            // throws.
            using (var scan = new XmlScanner(sXml, "COMMON-SIGNAL-PATH", false))
            {
                bool bScanEndTag;
                // This caller does not need to know whether the root had content, so the out flag
                // is discarded.
                return (FromXml(scan, out bScanEndTag));
            }
        }

        #region Special function.

        //--------------------------------------------------
        // Input XML data using XmlScanner.
        //--------------------------------------------------
        internal static COMMON_SIGNAL_PATH
        FromXml(
            XmlScanner s,
            out bool bScanEndTag)
        {
            // The object is created before any input is read, so attributes that are absent stay
            // null and children that are absent keep their default field values.
            COMMON_SIGNAL_PATH o = new COMMON_SIGNAL_PATH();

            // These flags allow each of S and T to appear at most once; a second occurrence throws
            // XML_KEYWORD_DOUBLE_APPEARANCE.
            bool bFound_S = false;
            bool bFound_T = false;

            while (true)
            {
                s.skip_spaces();
                // check_index(2) runs before the read below, which looks at the cursor and at the
                // element after it.
                s.check_index(2);

                // S=
                s.sKeyword = "S";
                // The two elements at the cursor are read as one 32-bit integer and compared to a
                // constant, so a single test replaces two character checks.
                if (*(UInt32*)(s.pText + s.sIdC) == 3997779u)
                {
                    // The cursor moves past the matched pair before new_sstr reads the value that
                    // follows.
                    s.sIdC += 2u;
                    if (bFound_S)
                    {
                        throw new XmlScanException(Error.XML_KEYWORD_DOUBLE_APPEARANCE,
                                                        "S",
                                                        s.sResource);
                    }
                    o.m_S = s.new_sstr();
                    bFound_S = true;
                }
                else
                {
                    // T=
                    s.sKeyword = "T";
                    if (*(UInt32*)(s.pText + s.sIdC) == 3997780u)
                    {
                        s.sIdC += 2u;
                        if (bFound_T)
                        {
                            throw new XmlScanException(Error.XML_KEYWORD_DOUBLE_APPEARANCE,
                                                            "T",
                                                            s.sResource);
                        }
                        o.m_T = s.new_sstr();
                        bFound_T = true;
                    }
                    else
                    {
                        // Because && binds tighter than ||, this test means '>' or the pair '/'
                        // '>'. Any other attribute, known or not, is passed over by
                        // skip_attribute, and the loop goes on.
                        if (s.pText[s.sIdC] == '>'
                            || s.pText[s.sIdC] == '/'
                            && s.pText[s.sIdC + 1u] == '>')
                        {
                            break;
                        }
                        s.skip_attribute();
                    }
                }
            }

            // End of opening tag.
            s.sKeyword = null;
            // bScanEndTag starts as true, meaning content and an end tag follow; only the path
            // that does not start with '>' can make it false.
            bScanEndTag = true;

            // A bare '>' means the start tag ends and content follows. Otherwise the cursor is at
            // '/', and tag_closed_without_gt gives the result that tells whether an end tag still
            // has to be scanned.
            if (s.pText[s.sIdC] == '>')
            {
                // Tag closed.
                ++s.sIdC;
            }
            else
            {
                // Empty-element or complex element?
                bScanEndTag = s.tag_closed_without_gt();
            }

            // When no content follows, child matching is skipped entirely, so every child field
            // stays null.
            if (bScanEndTag)
            {
                s.skip_spaces();

                // INTRODUCTION
                s.STag[++s.iSTag] = "INTRODUCTION";
                // check_index(14) is called before the reads below look that far ahead, past the
                // 13 elements made up of '<' and the name.
                s.check_index(14);
                // The first two characters are compared directly, so a mismatch fails early. Then
                // three overlapping 64-bit reads starting at offset 1 are each reduced by a
                // constant and OR'd together, which gives zero only when all three equal their
                // constants. tag_name_ends(13) must also hold just past the compared name.
                if (s.pText[s.sIdC] == '<'
                    && s.pText[s.sIdC + 1u] == 'I'
                    && (*(Int64*)(s.pText + s.sIdC + 1u)
                        - 23081308872638537L
                        | *(Int64*)(s.pText + s.sIdC + 5u)
                        - 18859188516290639L
                        | *(Int64*)(s.pText + s.sIdC + 9u)
                        - 21955387490631764L) == 0L
                    && s.tag_name_ends(13u))
                {
                    // 13 is '<' plus the 12 characters of INTRODUCTION, which leaves the cursor
                    // where the child's attributes begin.
                    s.sIdC += 13u;
                    bool bChildEndTag;
                    // The child reader consumes the child's attributes and content and reports
                    // through bChildEndTag whether an end tag remains to be scanned here.
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.check_index(15);
                        // The end tag is tested the same way: a 32-bit read at the cursor against
                        // a constant for the first two elements, then the name reads shifted by
                        // one to start at offset 2. Any difference leaves the OR nonzero.
                        if (((Int64)(*(UInt32*)(s.pText + s.sIdC) - 3080252u)
                             | *(Int64*)(s.pText + s.sIdC + 2u)
                             - 23081308872638537L
                             | *(Int64*)(s.pText + s.sIdC + 6u)
                             - 18859188516290639L
                             | *(Int64*)(s.pText + s.sIdC + 10u)
                             - 21955387490631764L) != 0L)
                        {
                            // On a mismatch, set_expecting_end_tag is given the expected name; the
                            // cursor still advances by the full end-tag length below.
                            s.set_expecting_end_tag("INTRODUCTION");
                        }
                        // 14 is "</" plus the 12-character name.
                        s.sIdC += 14u;
                        // Any character after the name other than '>' is left to scan_closing_tag.
                        if (s.pText[s.sIdC] == '>') // Tag closed.
                            ++s.sIdC;
                        else
                            s.scan_closing_tag();
                    }
                }
                // The tag-stack entry is popped whether or not the child was found, which keeps
                // STag balanced for the next child.
                --s.iSTag;
                s.skip_spaces();

                // VARIATION-POINT
                s.STag[++s.iSTag] = "VARIATION-POINT";
                s.check_index(17);
                // VARIATION-POINT is tested the same way: '<', then reads at offsets 1, 5 and 9, a
                // 32-bit read at 13 and one element at 15, which makes 16 elements before
                // tag_name_ends(16u).
                if (s.pText[s.sIdC] == '<'
                    && s.pText[s.sIdC + 1u] == 'V'
                    && (*(Int64*)(s.pText + s.sIdC + 1u)
                        - 20548025491456086L
                        | *(Int64*)(s.pText + s.sIdC + 5u)
                        - 22236836698259521L
                        | *(Int64*)(s.pText + s.sIdC + 9u)
                        - 22236866760474702L
                        | (Int64)(*(UInt32*)(s.pText + s.sIdC + 13u) - 5111881u)
                        | (Int64)(s.pText[s.sIdC + 15u] - 'T')) == 0L
                    && s.tag_name_ends(16u))
                {
                    s.sIdC += 16u;
                    bool bChildEndTag;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.check_index(18);
                        if (((Int64)(*(UInt32*)(s.pText + s.sIdC) - 3080252u)
                             | *(Int64*)(s.pText + s.sIdC + 2u)
                             - 20548025491456086L
                             | *(Int64*)(s.pText + s.sIdC + 6u)
                             - 22236836698259521L
                             | *(Int64*)(s.pText + s.sIdC + 10u)
                             - 22236866760474702L
                             | (Int64)(*(UInt32*)(s.pText + s.sIdC + 14u) - 5111881u)
                             | (Int64)(s.pText[s.sIdC + 16u] - 'T')) != 0L)
                        {
                            s.set_expecting_end_tag("VARIATION-POINT");
                        }
                        // 17 is "</" plus the 15-character name VARIATION-POINT.
                        s.sIdC += 17u;
                        if (s.pText[s.sIdC] == '>') // Tag closed.
                            ++s.sIdC;
                        else
                            s.scan_closing_tag();
                    }
                }
                --s.iSTag;
                s.skip_spaces();

                // OPERATIONS
                s.STag[++s.iSTag] = "OPERATIONS";
                s.check_index(12);
                // OPERATIONS uses two 64-bit reads and one 32-bit read at offset 9, which together
                // cover the 11 elements of '<' and its name.
                if (s.pText[s.sIdC] == '<'
                    && s.pText[s.sIdC + 1u] == 'O'
                    && (*(Int64*)(s.pText + s.sIdC + 1u)
                        - 23081244448260175L
                        | *(Int64*)(s.pText + s.sIdC + 5u)
                        - 22236836698259521L
                        | (Int64)(*(UInt32*)(s.pText + s.sIdC + 9u) - 5439566u)) == 0L
                    && s.tag_name_ends(11u))
                {
                    s.sIdC += 11u;
                    bool bChildEndTag;
                    o.m_OPERATIONS = COMMON_SIGNAL_PATHOPERATIONS.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.check_index(13);
                        if (((Int64)(*(UInt32*)(s.pText + s.sIdC) - 3080252u)
                             | *(Int64*)(s.pText + s.sIdC + 2u)
                             - 23081244448260175L
                             | *(Int64*)(s.pText + s.sIdC + 6u)
                             - 22236836698259521L
                             | (Int64)(*(UInt32*)(s.pText + s.sIdC + 10u) - 5439566u)) != 0L)
                        {
                            s.set_expecting_end_tag("OPERATIONS");
                        }
                        // 12 is "</" plus the 10-character name.
                        s.sIdC += 12u;
                        if (s.pText[s.sIdC] == '>') // Tag closed.
                            ++s.sIdC;
                        else
                            s.scan_closing_tag();
                    }
                }
                --s.iSTag;
                s.skip_spaces();

                // SIGNALS
                s.STag[++s.iSTag] = "SIGNALS";
                s.check_index(9);
                // SIGNALS needs one 64-bit read, a 32-bit read at offset 5 and a single-element
                // check at 7, which covers 8 elements.
                if (s.pText[s.sIdC] == '<'
                    && s.pText[s.sIdC + 1u] == 'S'
                    && (*(Int64*)(s.pText + s.sIdC + 1u)
                        - 21955353130893395L
                        | (Int64)(*(UInt32*)(s.pText + s.sIdC + 5u) - 4980801u)
                        | (Int64)(s.pText[s.sIdC + 7u] - 'S')) == 0L
                    && s.tag_name_ends(8u))
                {
                    s.sIdC += 8u;
                    bool bChildEndTag;
                    o.m_SIGNALS = COMMON_SIGNAL_PATHSIGNALS.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.check_index(10);
                        if (((Int64)(*(UInt32*)(s.pText + s.sIdC) - 3080252u)
                             | *(Int64*)(s.pText + s.sIdC + 2u)
                             - 21955353130893395L
                             | (Int64)(*(UInt32*)(s.pText + s.sIdC + 6u) - 4980801u)
                             | (Int64)(s.pText[s.sIdC + 8u] - 'S')) != 0L)
                        {
                            s.set_expecting_end_tag("SIGNALS");
                        }
                        s.sIdC += 9u;
                        if (s.pText[s.sIdC] == '>') // Tag closed.
                            ++s.sIdC;
                        else
                            s.scan_closing_tag();
                    }
                }
                --s.iSTag;
                // Spaces after the last child are skipped, so the caller finds the next markup at
                // the cursor.
                s.skip_spaces();
            }
            else
            {
                // For an empty element, only the spaces that follow are skipped.
                s.skip_spaces();
            }

            // bScanEndTag was already set above and tells the caller whether it must still scan
            // this element's end tag.
            return (o);
        }

        #endregion

        #endregion
    }
}
