using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS;
using System;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Holds the child items in document order; it stays null until ReadXmlContent meets the
        /// first child, so a parsed element with no children keeps null here.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Writes the whole element through WriteXmlContent, then adds a CR LF after the closing
        /// tag so the next sibling starts on its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.EnsureInitialized();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag line, which is the tag plus its surrounding
            // characters; for a 20-character tag this asks for 5 + 20 = 25.
            int Size = 5 + sTag.Length;
            sbXml.reserve((uint)Size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and null entries are both skipped, so either one still produces an empty
            // element with only the opening and end tags.
            if (null != m_SHORT_NAME_FRAGMENT)
            {
                foreach (SHORT_NAME_FRAGMENT c_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if ((null != c_SHORT_NAME_FRAGMENT))
                    {
                        c_SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndTag(sTag);
            return;
        }
        /// <summary>
        /// Wraps the string in a scanner that is given the root element name, parses it with
        /// ReadXmlContent, and discards the end-tag flag because nothing follows the root.
        /// </summary>
        public static DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.EnsureInitialized();
            using (var sbXml = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool Ignore;
                return ReadXmlContent(sbXml,out Ignore);
            }
        }
        /// <summary>
        /// Expects Position just past the element name; it returns with bScanEndTag true when the
        /// caller still has to consume this element's own end tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS ReadXmlContent(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o_result = new DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If '>' is next, it is consumed and content follows; otherwise ReadAttributes reads
            // the attributes, and a false result means no content follows, so the list stays null.
            if (('>' != *(s.Buffer + s.Position)))
            {
                bScanEndTag = s.ReadAttributes();
            }
            else s.Position++;
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's stack, and it is popped after the loop;
                // the push and the pop must stay paired or later depth bookkeeping goes wrong.
                s.depth++;
                s.stack[s.depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Requests 21 characters ahead, because the fixed-width reads below reach
                    // offset 20 and IsNameEnd checks at offset 20.
                    s.reserve(21);
                    // XORs the buffer words at offsets 1, 5, 9, 13, 17 and 19 with fixed constants
                    // and ORs the results, so the total is zero only when every word matches. Any
                    // mismatch, for example the parent's closing tag, ends the loop and leaves
                    // Position at that '<' for the caller.
                    if (!('<' == *(s.Buffer + s.Position) && 'S' == *(s.Buffer + s.Position + 1u) && 0 == ((*((Int64*)(s.Buffer + s.Position + 1u)) ^ 23081287397408851L) | (*((Int64*)(s.Buffer + s.Position + 5u)) ^ 18296208496590932L) | (*((Int64*)(s.Buffer + s.Position + 9u)) ^ 19703441647796301L) | (*((Int64*)(s.Buffer + s.Position + 13u)) ^ 21673878153658450L) | (*((UInt32*)(s.Buffer + s.Position + 17u)) ^ 5111877u) | (*((UInt16*)(s.Buffer + s.Position + 19u)) ^ 84)) && s.IsNameEnd(20)))
                    {
                        break;
                    }
                    // Steps past the 20 matched characters so the child reader starts at its '>'
                    // or at its attributes.
                    s.Position += 20;
                    if (null == o_result.m_SHORT_NAME_FRAGMENT)
                    {
                        o_result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool Ignore;
                    o_result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXmlContent(s,out Ignore));
                    // Ignore true means the child had content, so its end tag is consumed here.
                    // The 22 characters from Position are compared the same way, a mismatch is
                    // reported through UnexpectedEndTag, and then 21 characters are skipped and
                    // either '>' or the rest of the tag is consumed.
                    if (Ignore)
                    {
                        s.reserve(22);
                        if (0 != ((*((UInt32*)(s.Buffer + s.Position)) ^ 3080252u) | (*((Int64*)(s.Buffer + s.Position + 2u)) ^ 23081287397408851L) | (*((Int64*)(s.Buffer + s.Position + 6u)) ^ 18296208496590932L) | (*((Int64*)(s.Buffer + s.Position + 10u)) ^ 19703441647796301L) | (*((Int64*)(s.Buffer + s.Position + 14u)) ^ 21673878153658450L) | (*((UInt32*)(s.Buffer + s.Position + 18u)) ^ 5111877u) | (*((UInt16*)(s.Buffer + s.Position + 20u)) ^ 84)))
                        {
                            s.UnexpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.Position += 21;
                        if (('>' != *(s.Buffer + s.Position)))
                        {
                            s.SkipToTagEnd();
                        }
                        else s.Position++;
                    }
                }
                // TrimExcess drops spare list capacity once no more children can be added.
                if (null != o_result.m_SHORT_NAME_FRAGMENT)
                {
                    o_result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.depth--;
                // Only whitespace is skipped here; this element's own end tag is left for the
                // caller, which bScanEndTag = true signals.
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return o_result;
        }
    }

    public partial class DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES
    {
        /// <summary>
        /// Holds the audience entries in document order; it is null when none were read or none
        /// were set.
        /// </summary>
        protected System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

        public System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get { return m_AUDIENCE; }
            set { m_AUDIENCE = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.EnsureInitialized();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int Size = 5 + sTag.Length;
            sbXml.reserve((uint)Size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (null != m_AUDIENCE)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM c_AUDIENCE in m_AUDIENCE)
                {
                    if ((null != c_AUDIENCE))
                    {
                        // Each entry is written under the element name "AUDIENCE", with the second
                        // string passed to the entry's own ToXml.
                        c_AUDIENCE.ToXml(sbXml,"AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            sbXml.EndTag(sTag);
            return;
        }
        public static DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES FromXml(string sXml)
        {
            d.h.oop.EnsureInitialized();
            // Same flow as the fragment reader, with the root name "AUDIENCES".
            using (var sbXml = new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
            {
                bool Ignore;
                return ReadXmlContent(sbXml,out Ignore);
            }
        }
        internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES ReadXmlContent(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o_result = new DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES();
            bScanEndTag = true;
            if (('>' != *(s.Buffer + s.Position)))
            {
                bScanEndTag = s.ReadAttributes();
            }
            else s.Position++;
            if (bScanEndTag)
            {
                s.depth++;
                // Pushes the child name for the duration of the loop, and it is popped after the
                // loop ends.
                s.stack[s.depth] = "AUDIENCE";
                while (true)
                {
                    s.SkipWhitespace();
                    // Asks for 10 characters, because the word reads reach offset 9 and IsNameEnd
                    // checks at offset 9.
                    s.reserve(10);
                    // Two words at offsets 1 and 5 are XOR-compared with constants, and the loop
                    // continues only when both match and the name ends at offset 9.
                    if (!('<' == *(s.Buffer + s.Position) && 'A' == *(s.Buffer + s.Position + 1u) && 0 == ((*((Int64*)(s.Buffer + s.Position + 1u)) ^ 20547965363224641L) | (*((Int64*)(s.Buffer + s.Position + 5u)) ^ 19422061160955973L)) && s.IsNameEnd(9)))
                    {
                        break;
                    }
                    // Steps over the 9 matched characters so
                    // DIAGNOSTIC_AUDIENCE_ENUM.ReadXmlContent starts at '>' or at attributes.
                    s.Position += 9;
                    if (null == o_result.m_AUDIENCE)
                    {
                        o_result.m_AUDIENCE = new System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    }
                    bool Ignore;
                    o_result.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.ReadXmlContent(s,out Ignore));
                    if (Ignore)
                    {
                        // Compares 11 characters at Position against the expected closing
                        // sequence. On a match, 10 are skipped and then '>' or the rest of the tag
                        // is consumed.
                        s.reserve(11);
                        if (0 != ((*((UInt32*)(s.Buffer + s.Position)) ^ 3080252u) | (*((Int64*)(s.Buffer + s.Position + 2u)) ^ 20547965363224641L) | (*((Int64*)(s.Buffer + s.Position + 6u)) ^ 19422061160955973L)))
                        {
                            s.UnexpectedEndTag("AUDIENCE");
                        }
                        s.Position += 10;
                        if (('>' != *(s.Buffer + s.Position)))
                        {
                            s.SkipToTagEnd();
                        }
                        else s.Position++;
                    }
                }
                if (null != o_result.m_AUDIENCE)
                {
                    // TrimExcess releases unused list capacity once parsing of the children is
                    // complete.
                    o_result.m_AUDIENCE.TrimExcess();
                }
                s.depth--;
                // The AUDIENCES end tag is not consumed here, and the returned flag tells the
                // caller to handle it.
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return o_result;
        }
    }
}
