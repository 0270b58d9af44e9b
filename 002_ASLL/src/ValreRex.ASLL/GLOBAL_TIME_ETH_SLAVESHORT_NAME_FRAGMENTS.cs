/*
 * Converts two element kinds between objects and XML text: a container holding a list of
 * SHORT-NAME-FRAGMENT children, and a reference element with a required DEST enum attribute,
 * optional string attributes and text content. Writing starts at ToXml, which calls ToXmlBase and
 * then appends a line break. The container hands each non-null child to the child's own ToXml.
 * Reading starts at FromXml, which wraps the string in a scanner and calls FromXmlExt. FromXmlExt
 * moves the scanner's shared position pos through its character buffer pc and reports through
 * bScanEndTag whether element content followed the start tag.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // 9173 GLOBAL-TIME-ETH-SLAVESHORT-NAME-FRAGMENTS (5)
    public partial class GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS
    {
        // Data elements
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        // Element properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// Writes the element and then a CRLF; ToXmlBase writes the same element without that
        /// trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            XmlGuard.Check();
            ToXmlBase(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlBase(XmlStreamWriter sbXml, String sTag)
        {
            // Create the opening tag
            uint h = 5u + (uint)sTag.Length;
            // The size hint is 5 plus the tag length, enough for '<', the tag and ">\r\n"; for a
            // tag of "SHORT-NAME-FRAGMENTS" (20 characters) it is 25.
            sbXml.Expand(h);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            // Write elements
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // A null list writes no children, so the element holds only its start and end
                // tags.
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        // Each child is written under the fixed tag name, and that same name is
                        // passed as its type.
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Create the closing tag
            sbXml.AppendEndTag(sTag);
        }

        public static unsafe GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            XmlGuard.Check();
            // The scanner is disposed when parsing ends, even if parsing throws.
            using (XmlStream s = new XmlStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlExt(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the start-tag rest and all children, but never consumes this element's own closing
        /// tag; bScanEndTag tells the caller whether content was present.
        /// </summary>
        internal static unsafe GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS FromXmlExt(XmlStream s, out bool bScanEndTag)
        {
            GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS r = new GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS();

            // Scan the TAG start
            if (s.pc[s.pos] == '>')
            {
                // A '>' right at pos means the start tag ends here, so child content follows; any
                // other character is left to ScanTEND, and a false result from it skips the child
                // loop.
                s.pos++;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.ScanTEND();
            }

            // Scan the element
            if (bScanEndTag)
            {
                // level is raised for the children and lowered again after the loop, so the two
                // steps must stay paired.
                s.level++;
                s.context[s.level] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.XmlSkipWs();
                    // The tag test below reads characters pos through pos+20, 21 in all.
                    s.Expand(21);

                    // "<SHORT-NAME-FRAGMENT"
                    if (s.pc[s.pos] != '<' || s.pc[s.pos + 1] != 'S'
                        || (*(long*)(s.pc + s.pos + 1) - 23081287397408851L
                            | *(long*)(s.pc + s.pos + 5) - 18296208496590932L
                            | *(long*)(s.pc + s.pos + 9) - 19703441647796301L
                            | *(long*)(s.pc + s.pos + 13) - 21673878153658450L
                            | (long)(*(uint*)(s.pc + s.pos + 17) - 5111877u)
                            | (long)(uint)(s.pc[s.pos + 19] - 'T')) != 0L
                        || !s.IsNameEnd(20u))
                    {
                        // The loop ends at the first node that is not a SHORT-NAME-FRAGMENT start
                        // tag, such as the parent's closing tag, and leaves pos on that node.
                        break;
                    }

                    // Skips '<' and the 19-character name, leaving pos just after the name for the
                    // child parser.
                    s.pos += 20u;

                    // The list is created only when the first child is found, so an element with
                    // no children keeps a null list.
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                    {
                        r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bScanEndTag_22;
                    // The child parser consumes its own attributes and content and tells through
                    // its flag whether its closing tag is still ahead.
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlExt(s, out bScanEndTag_22));

                    // The closing tag is matched here only when the child reported content;
                    // otherwise no closing tag is read for that child.
                    if (bScanEndTag_22)
                    {
                        // Skip "</SHORT-NAME-FRAGMENT"
                        s.Expand(22);
                        // Each term subtracts the expected packed characters and the results are
                        // ORed together, so the total is zero only if every chunk matches; this
                        // test reads 21 characters from pos.
                        if (((long)(*(uint*)(s.pc + s.pos) - 3080252u)
                            | *(long*)(s.pc + s.pos + 2) - 23081287397408851L
                            | *(long*)(s.pc + s.pos + 6) - 18296208496590932L
                            | *(long*)(s.pc + s.pos + 10) - 19703441647796301L
                            | *(long*)(s.pc + s.pos + 14) - 21673878153658450L
                            | (long)(*(uint*)(s.pc + s.pos + 18) - 5111877u)
                            | (long)(uint)(s.pc[s.pos + 20] - 'T')) != 0L)
                        {
                            // A closing tag that differs from the expected name is passed to
                            // SOP1Schema.
                            s.SOP1Schema("SHORT-NAME-FRAGMENT");
                        }
                        // Skips "</" and the 19-character name, leaving pos where '>' should be.
                        s.pos += 21u;

                        // Process ">"
                        if (s.pc[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            // Any character other than '>' is handed to SOP1EndTagEx.
                            s.SOP1EndTagEx();
                        }
                    }
                }

                if (r.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its element count once all children are read.
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.level--;
                s.XmlSkipWs();
            }
            else
            {
                // Without content the whitespace after the start tag is still skipped, so the
                // caller resumes at the next node.
                s.XmlSkipWs();
            }
            return r;
        }
    }

    // 9810 GLOBAL-TIME-ETH-SLAVECOMMUNICATION-CONNECTOR-REF (3)
    public partial class GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF : ARRefBase
    {
        // Data elements
        protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; it stays null when no content is read.
        /// </summary>
        protected string m_Value;

        // Element properties
        public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element and then a CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            XmlGuard.Check();
            ToXmlBase(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlBase(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Create the opening tag
            uint h = 5u + (uint)sTag.Length + 8u + 36u + 5u + (uint)(m_S != null ? m_S.Length * 8u : 0u) + 5u + (uint)(m_T != null ? m_T.Length * 8u : 0u) + 8u + (uint)(m_BASE != null ? m_BASE.Length * 8u : 0u) + 19u + (uint)(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8u : 0u) + 9u + (uint)(m_INDEX != null ? m_INDEX.Length * 8u : 0u) + 48u + 12u;
            // The hint adds the tag length, fixed amounts for the literal text and eight per
            // character of each non-null string attribute; with a 27-character tag and only S =
            // "ab" set it is 198.
            sbXml.Expand(h);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the expected type differs from this class's name, so a
            // caller passing the class's own name gets no type attribute.
            if (sType != "GLOBAL-TIME-ETH-SLAVECOMMUNICATION-CONNECTOR-REF")
            {
                sbXml.Append(" xsi:type=\"GLOBAL-TIME-ETH-SLAVECOMMUNICATION-CONNECTOR-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only enum values below 8 are looked up in the name table; values of 8 or more leave
            // DEST empty.
            if ((Int32)m_DEST < 8)
                sbXml.AppendV(GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF_DEST.EmiEnumBaseE[(int)m_DEST]);
            sbXml.Append('\"');

            // Each string attribute is written escaped and only when it is non-null, in a fixed
            // order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEsc(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEsc(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEsc(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEsc(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEsc(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // Write value
            if (m_Value != null)
            {
                // A null value writes nothing between the start and end tags.
                sbXml.AppendEsc(m_Value);
            }

            // Create the closing tag
            sbXml.AppendEndTag(sTag);
        }

        public static unsafe GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF FromXml(String sXml)
        {
            XmlGuard.Check();
            // The scanner is set up with "COMMUNICATION-CONNECTOR-REF" as the element name.
            using (XmlStream s = new XmlStream(sXml, "COMMUNICATION-CONNECTOR-REF", false))
            {
                bool bScanEndTag;
                return FromXmlExt(s, out bScanEndTag);
            }
        }

        internal static unsafe GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF FromXmlExt(XmlStream s, out bool bScanEndTag)
        {
            GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF r = new GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF();

            // One flag per attribute catches duplicates, and bDEST also enforces that DEST is
            // present.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.XmlSkipWs();
                // The longest name test, the one for BLUEPRINT-VALUE, reads 16 characters from
                // pos.
                s.Expand(16);

                // These if statements are very ordered, be careful when moving them
                s.pcAttrib = "DEST";
                // The single-character check rejects most other names cheaply; then four name
                // characters are compared as one long, and the fifth character must be '='.
                if (s.pc[s.pos + 1] == 'E' && (*(long*)(s.pc + s.pos) - 23644254530502724L | (long)(uint)(s.pc[s.pos + 4] - '=')) == 0L)
                {
                    // Skips the four-character name and '=', leaving pos on the opening quote.
                    s.pos += 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DoubleAttribute, "DEST", s.supercontext);
                    }
                    // The quoted text is matched against the same name table used when writing,
                    // and the result is cast to the enum.
                    r.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ReadEnumValueQuote(GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF_DEST.EmiEnumBaseE);
                    bDEST = true;
                }
                else
                {
                    // pcAttrib is set before each test, so it names the attribute being tried at
                    // that point.
                    s.pcAttrib = "S";
                    // One 32-bit read compares two characters, the name letter and '=', so pos
                    // advances by 2.
                    if (*(uint*)(s.pc + s.pos) == 3997779u)
                    {
                        s.pos += 2u;
                        if (bS)
                        {
                            throw new XmlScanException(Error.DoubleAttribute, "S", s.supercontext);
                        }
                        r.m_S = s.ReadAttributeString();
                        bS = true;
                    }
                    else
                    {
                        s.pcAttrib = "T";
                        if (*(uint*)(s.pc + s.pos) == 3997780u)
                        {
                            s.pos += 2u;
                            if (bT)
                            {
                                throw new XmlScanException(Error.DoubleAttribute, "T", s.supercontext);
                            }
                            r.m_T = s.ReadAttributeString();
                            bT = true;
                        }
                        else
                        {
                            s.pcAttrib = "BASE";
                            if (s.pc[s.pos + 1] == 'A' && (*(long*)(s.pc + s.pos) - 19422129879580738L | (long)(uint)(s.pc[s.pos + 4] - '=')) == 0L)
                            {
                                s.pos += 5u;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DoubleAttribute, "BASE", s.supercontext);
                                }
                                r.m_BASE = s.ReadAttributeString();
                                bBASE = true;
                            }
                            else
                            {
                                s.pcAttrib = "BLUEPRINT-VALUE";
                                // Four long comparisons cover all 16 characters, so pos advances
                                // by 16.
                                if (s.pc[s.pos + 1] == 'L'
                                    && (*(long*)(s.pc + s.pos) - 19422138470236226L
                                        | *(long*)(s.pc + s.pos + 4) - 21955361721417808L
                                        | *(long*)(s.pc + s.pos + 8) - 18296242856329300L
                                        | *(long*)(s.pc + s.pos + 12) - 17170269937664076L) == 0L)
                                {
                                    s.pos += 16u;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.supercontext);
                                    }
                                    r.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.pcAttrib = "INDEX";
                                    // Five name characters and '=' are compared, so pos advances
                                    // by 6.
                                    if (s.pc[s.pos + 1] == 'N' && (*(long*)(s.pc + s.pos) - 19422065455923273L | (long)(*(uint*)(s.pc + s.pos + 4) - 3997784u)) == 0L)
                                    {
                                        s.pos += 6u;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.supercontext);
                                        }
                                        r.m_INDEX = s.ReadAttributeString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or "/>" ends the attribute list; any other
                                        // unrecognized text goes to ReadStringDummy, and the loop
                                        // continues.
                                        if ((s.pc[s.pos] == '>') || ((s.pc[s.pos] == '/') && (s.pc[s.pos + 1] == '>')))
                                        {
                                            break;
                                        }
                                        s.ReadStringDummy();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared once the attribute loop ends, so later steps do not report a stale attribute
            // name.
            s.pcAttrib = null;

            // An element without DEST is rejected with a schema error.
            if (!bDEST)
            {
                throw new XmlScanException(Error.Schema, "GLOBAL-TIME-ETH-SLAVECOMMUNICATION-CONNECTOR-REF", s.supercontext);
            }

            bScanEndTag = true;
            // A '>' here means content follows; any other character is left to ScanVEnd, whose
            // result decides whether text content is read.
            if (s.pc[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ScanVEnd();
            }

            if (bScanEndTag)
            {
                string b = s.ScanVBegin();
                // The text is the concatenation of what ScanVBegin and ReadValueEnd return.
                r.m_Value = b + s.ReadValueEnd();
                s.XmlSkipWs();
            }
            else
            {
                s.XmlSkipWs();
            }

            return r;
        }
    }
}
