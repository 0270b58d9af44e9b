/*
 * Converts a COMMUNICATION_BUFFER_LOCKING between its object form and XML text; besides the S and
 * T attributes, it has one optional child, SUPPORT-BUFFER-LOCKING. ToXml writes the start tag and
 * attributes, then the child if it is set, then the end tag. FromXml reads the attributes in any
 * order, then the child if it comes next after spaces, passing the shared scanner to
 * SUPPORT_BUFFER_LOCKING_ENUM.FromXml. The scanner cursor and tag stack are shared with that
 * reader, so each step leaves the cursor right after what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMMUNICATION_BUFFER_LOCKING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Declared without partial, so this is the class's whole declaration.
    /// </summary>
    public unsafe class COMMUNICATION_BUFFER_LOCKING : ARObjectBase // AROBJECT
    {
        #region ATTRIBUTES
        // Attribute: SUPPORT-BUFFER-LOCKING
        protected SUPPORT_BUFFER_LOCKING_ENUM m_SUPPORT_BUFFER_LOCKING;
        #endregion

        #region PROPERTY
        public SUPPORT_BUFFER_LOCKING_ENUM SUPPORT_BUFFER_LOCKING
        {
            get	{ return m_SUPPORT_BUFFER_LOCKING; }
            set	{  m_SUPPORT_BUFFER_LOCKING = value; }
        }
        #endregion

        #region TO_XML

        //--------------------------------------------------
        // Output XML data.
        //--------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Host.oop.validate();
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
                          + 28
                          + 12);
            // For tag "X" (1 character), an S of 2 characters and a T of 4: 5+1+5+16+5+32+28+12 =
            // 104. The child element is not counted.
            sbXml.capacity((UInt32)maxLen);

            // Opening tag.
            sbXml.put('<');
            sbXml.put(sTag);

            // Type.
            if (sType != "COMMUNICATION-BUFFER-LOCKING")
            {
                // The xsi:type attribute appears only when the caller's type string is not
                // "COMMUNICATION-BUFFER-LOCKING".
                sbXml.put(" xsi:type=\"COMMUNICATION-BUFFER-LOCKING\"");
            }

            // Attributes.
            if (m_S != null)
            {
                sbXml.put(" S=\"");
                sbXml.put_escaped(m_S);
                sbXml.put('\"');
            }

            if (m_T != null)
            {
                sbXml.put(" T=\"");
                sbXml.put_escaped(m_T);
                sbXml.put('\"');
            }

            // The start tag always ends with '>' and a line break, so even an object with no child
            // gets a separate end tag.
            sbXml.put('>', '\r', '\n');

            // A null child is left out, which the reader accepts because the child is optional.
            if (m_SUPPORT_BUFFER_LOCKING != null)
            {
                m_SUPPORT_BUFFER_LOCKING.ToXml(sbXml, "SUPPORT-BUFFER-LOCKING", "SUPPORT-BUFFER-LOCKING-ENUM");
            }

            // Closing tag.
            sbXml.put_end_tag(sTag);
        }

        #endregion

        #region FROM_XML

        //--------------------------------------------------
        // Input XML data.
        //--------------------------------------------------
        public static COMMUNICATION_BUFFER_LOCKING
        FromXml(string sXml)
        {
            Guard.Host.oop.validate();
            // The using block disposes the scanner on return or on exception.
            using (var scan = new XmlScanner(sXml, "COMMUNICATION-BUFFER-LOCKING", false))
            {
                bool bScanEndTag;
                return (FromXml(scan, out bScanEndTag));
            }
        }

        #region Special function.

        //--------------------------------------------------
        // Input XML data using XmlScanner.
        //--------------------------------------------------
        internal static COMMUNICATION_BUFFER_LOCKING
        FromXml(
            XmlScanner s,
            out bool bScanEndTag)
        {
            // Fields not found in the input keep their defaults.
            COMMUNICATION_BUFFER_LOCKING o = new COMMUNICATION_BUFFER_LOCKING();

            bool bFound_S = false;
            bool bFound_T = false;

            while (true)
            {
                s.skip_spaces();
                s.check_index(2);

                // S=
                s.sKeyword = "S";
                // The pair at the cursor is compared as one 32-bit value. On a match the cursor
                // skips the pair and new_sstr reads the value; a repeat of S or T throws
                // XML_KEYWORD_DOUBLE_APPEARANCE.
                if (*(UInt32*)(s.pText + s.sIdC) == 3997779u)
                {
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
                        // The loop ends at '>' or at '/' followed by '>' (&& binds before ||);
                        // other attributes are skipped without error.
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
            // Stays true after '>'; otherwise tag_closed_without_gt sets it.
            bScanEndTag = true;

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

            // With no content to read, the child is not looked for and keeps its default.
            if (bScanEndTag)
            {
                s.skip_spaces();

                // SUPPORT-BUFFER-LOCKING
                s.STag[++s.iSTag] = "SUPPORT-BUFFER-LOCKING";
                // 24 is one more than the 23 elements of '<' and SUPPORT-BUFFER-LOCKING compared
                // below.
                s.check_index(24);
                // Five overlapping 64-bit reads at offsets 1 to 17 and a 32-bit read at 21 are
                // each reduced by a constant and OR'd. The result is zero only if every read
                // matches, and tag_name_ends(23u) must also hold just past the name.
                if (s.pText[s.sIdC] == '<'
                    && s.pText[s.sIdC + 1u] == 'S'
                    && (*(Int64*)(s.pText + s.sIdC + 1u)
                        - 22518341739806803L
                        | *(Int64*)(s.pText + s.sIdC + 5u)
                        - 12666734734606415L
                        | *(Int64*)(s.pText + s.sIdC + 9u)
                        - 19703549023027266L
                        | *(Int64*)(s.pText + s.sIdC + 13u)
                        - 21392291508912197L
                        | *(Int64*)(s.pText + s.sIdC + 17u)
                        - 20547995426816079L
                        | (Int64)(*(UInt32*)(s.pText + s.sIdC + 21u) - 4653134u)) == 0L
                    && s.tag_name_ends(23u))
                {
                    // The cursor now points after the name, where the child's attributes begin.
                    s.sIdC += 23u;
                    bool bChildEndTag;
                    // The child reader reports through bChildEndTag whether this code must scan
                    // the child's end tag.
                    o.m_SUPPORT_BUFFER_LOCKING = SUPPORT_BUFFER_LOCKING_ENUM.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.check_index(25);
                        // The end-tag check uses a 32-bit read at the cursor, then the name reads
                        // shifted to start at offset 2.
                        if (((Int64)(*(UInt32*)(s.pText + s.sIdC) - 3080252u)
                             | *(Int64*)(s.pText + s.sIdC + 2u)
                             - 22518341739806803L
                             | *(Int64*)(s.pText + s.sIdC + 6u)
                             - 12666734734606415L
                             | *(Int64*)(s.pText + s.sIdC + 10u)
                             - 19703549023027266L
                             | *(Int64*)(s.pText + s.sIdC + 14u)
                             - 21392291508912197L
                             | *(Int64*)(s.pText + s.sIdC + 18u)
                             - 20547995426816079L
                             | (Int64)(*(UInt32*)(s.pText + s.sIdC + 22u) - 4653134u)) != 0L)
                        {
                            // On a mismatch, set_expecting_end_tag is given the expected name; the
                            // cursor still moves 24 elements, "</" plus the 22-character name.
                            s.set_expecting_end_tag("SUPPORT-BUFFER-LOCKING");
                        }
                        s.sIdC += 24u;
                        // '>' ends the tag at once; anything else goes to scan_closing_tag.
                        if (s.pText[s.sIdC] == '>') // Tag closed.
                            ++s.sIdC;
                        else
                            s.scan_closing_tag();
                    }
                }
                // The entry is popped whether or not the child matched, so STag stays balanced.
                --s.iSTag;
                s.skip_spaces();
            }
            else
            {
                // For an empty element, only the spaces that follow are skipped.
                s.skip_spaces();
            }

            // bScanEndTag, already set, tells the caller whether this element's end tag is still
            // to be scanned.
            return (o);
        }

        #endregion

        #endregion
    }
}
