/*
 * Reads and writes an XML element whose children are a list of SHORT_NAME_FRAGMENT entries.
 * Writing runs from ToXml into ToXmlSerialiseNoGroup. That method emits the start tag, hands each
 * non-null entry to its own ToXml, then closes the element. Reading runs from the string FromXml,
 * which wraps the text in a scanner, into the scanner-based FromXml. That method loops over
 * matching child start tags and delegates each one to SHORT_NAME_FRAGMENT.FromXml. The scanner's
 * position, depth and tag stack are shared with the child parsers, so every parser must leave pos
 * just past what it consumed.
 */
using XmlScanMalloc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read or a list is assigned; a null list and an empty
        /// list both serialise as an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        /// <summary>
        /// Public entry point: writes the whole element, then a CR LF pair so the next element
        /// starts on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlSerialiseNoGroup(sbXml, sTag);
            sbXml.Write((char)13, (char)10);
        }
        internal unsafe void ToXmlSerialiseNoGroup(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag before writing it; with sTag "SHORT-NAME-FRAGMENTS"
            // (20 characters) this asks for 25.
            int iSize = 5 + sTag.Length;
            sbXml.CheckSize((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write((char)62, (char)13, (char)10);
            // A null list yields just the start and end tags; null entries are skipped, so fewer
            // children than Count may be written.
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteLastEndTag(sTag);
        }
        public static MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is built over the whole string with the root tag name, and the using
            // block disposes it even when parsing throws.
            using (XmlScanMalloc sax = new XmlScanMalloc(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(sax, out bScanEndTag);
            }
        }
        internal static unsafe MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(XmlScanMalloc s, out bool bScanEndTag)
        {
            MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS ret = new MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the start tag closed with no attributes. Otherwise
            // ScanOrThrowErrorAttribute decides whether content follows, and a false result
            // returns an object whose list is still null.
            if (s.p[s.pos] == '>')
                s.pos++;
            else
                bScanEndTag = s.ScanOrThrowErrorAttribute();
            if (bScanEndTag)
            {
                // Pushes the expected child name at a new depth; the matching pop after the loop
                // keeps deep balanced for the caller.
                s.deep++;
                s.tags[s.deep] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.WhiteSpace();
                    // Requested before the lookahead compare below, which reads the characters at
                    // pos through pos+19.
                    s.CheckSize(21);
                    // Tests for a child start tag: '<' followed by a fixed 19-character name,
                    // compared as 64-bit chunks of four UTF-16 characters. Each chunk minus its
                    // expected value is ORed in, so the sum is zero only if every chunk matches.
                    // Any other content ends the loop.
                    if ((s.p[s.pos] == '<') && (s.p[s.pos + 1] == 'S') &&
                    (((*(long*)(s.p + s.pos + 1) - 0x0052004F00480053L) |
                    (*(long*)(s.p + s.pos + 5) - 0x0041004E002D0054L) |
                    (*(long*)(s.p + s.pos + 9) - 0x0046002D0045004DL) |
                    (*(long*)(s.p + s.pos + 13) - 0x004D004700410052L) |
                    (long)(*(uint*)(s.p + s.pos + 17) - 0x004E0045u) |
                    (long)(uint)(s.p[s.pos + 19] - 'T')) == 0) && s.ScanCheck((uint)20))
                    {
                        // Skips the '<' and the 19 compared characters, leaving pos at the child's
                        // attributes or '>'.
                        s.pos += 20;
                        if ((ret.m_SHORT_NAME_FRAGMENT == null))
                        {
                            ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool _2;
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out _2));
                        // When the child reports its end tag still pending, the 21 characters at
                        // pos are compared as a closing tag in the same chunked way. A mismatch
                        // goes to ScanTagEnd, and pos then moves past those 21 characters and
                        // expects '>'.
                        if (_2)
                        {
                            s.CheckSize(22);
                            if (((long)(*(uint*)(s.p + s.pos) - 0x002F003Cu) |
                            (*(long*)(s.p + s.pos + 2) - 0x0052004F00480053L) |
                            (*(long*)(s.p + s.pos + 6) - 0x0041004E002D0054L) |
                            (*(long*)(s.p + s.pos + 10) - 0x0046002D0045004DL) |
                            (*(long*)(s.p + s.pos + 14) - 0x004D004700410052L) |
                            (long)(*(uint*)(s.p + s.pos + 18) - 0x004E0045u) |
                            (long)(uint)(s.p[s.pos + 20] - 'T')) != 0)
                            {
                                s.ScanTagEnd("SHORT-NAME-FRAGMENT");
                            }
                            s.pos += 21;
                            if (s.p[s.pos] == '>')
                                s.pos++;
                            else
                                s.ScanOrThrowErrorNode();
                        }
                    }
                    else
                        break;
                }
                if ((ret.m_SHORT_NAME_FRAGMENT != null))
                {
                    // Shrinks the list's capacity to the number of children actually read.
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.deep--;
                s.WhiteSpace();
            }
            else
                s.WhiteSpace();
            return ret;
        }
    }
}
