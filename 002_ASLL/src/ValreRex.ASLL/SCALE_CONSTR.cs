/*
 * Holds a scale constraint's validity, short label, description and lower and upper limits, and
 * converts it to and from XML text. ToXml writes the opening tag with the S, T and VALIDITY
 * attributes, asks each non-null child object to write itself under a fixed tag name, then closes
 * the tag. FromXml wraps the input string in an XmlStreamScanner and hands it to ScanXml. ScanXml
 * reads the attributes in any order, then reads the four optional children in a fixed order by
 * calling each child type's own ScanXml. VALIDITY and its Specified flag work as a pair: the
 * attribute is written, or counted as read, only while the flag is set.
 */
using ValreRex.Xml.Dialects.File_SCALE_CONSTR;

using XH = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SCALE_CONSTR : ARObjectBase
    {
        /// <summary>
        /// On output this value is an index into EnumStrings.aSCALE_CONSTR_VALIDITY_ENUM__SIMPLE,
        /// and it matters only while m_VALIDITYSpecified is true.
        /// </summary>
        protected SCALE_CONSTR_VALIDITY_ENUM__SIMPLE m_VALIDITY;

        /// <summary>
        /// This flag decides whether VALIDITY is written at all, because the enum's default value
        /// alone cannot show that the attribute was absent.
        /// </summary>
        protected bool                               m_VALIDITYSpecified;

        protected IDENTIFIER                         m_SHORT_LABEL;

        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH  m_DESC;

        protected LIMIT                              m_LOWER_LIMIT;

        protected LIMIT                              m_UPPER_LIMIT;

        public global::ValreRex.ASLL.SCALE_CONSTR_VALIDITY_ENUM__SIMPLE VALIDITY 
        { 
            get 
            { 
                return m_VALIDITY; 
            }
            set 
            { 
                m_VALIDITY = value;
                // Assigning a value marks it present, so a later ToXmlCore call writes the
                // VALIDITY attribute without the caller setting the flag separately.
                m_VALIDITYSpecified = true;
            }
        }

        /// <summary>
        /// Setting this to false drops the attribute from output but keeps the stored enum value.
        /// </summary>
        public bool VALIDITYSpecified 
        { 
            get 
            { 
                return m_VALIDITYSpecified; 
            }
            set 
            { 
                m_VALIDITYSpecified = value; 
            } 
        }

        public IDENTIFIER SHORT_LABEL { get { return m_SHORT_LABEL; } set { m_SHORT_LABEL = value; } }

        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC { get { return m_DESC; } set { m_DESC = value; } }

        public LIMIT LOWER_LIMIT { get { return m_LOWER_LIMIT; } set { m_LOWER_LIMIT = value; } }

        public LIMIT UPPER_LIMIT { get { return m_UPPER_LIMIT; } set { m_UPPER_LIMIT = value; } }

        /// <summary>
        /// Converts the instance to XML using default tag name and xml type.
        /// </summary>
        /// <param name="sbXml">XML stream object to append with the instance data.</param>
        /// <param name="sTag">Name of the opening and closing tags (default "SCALE-CONSTR").</param>
        /// <param name="sType">XML schema type (default "SCALE-CONSTR").</param>
        public override void ToXml(XH.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This call runs before any serialization, and FromXml makes the same call before
            // scanning.
            KnownTypes.Ctor();
            ToXmlCore(sbXml, sTag, sType);
            // The line break goes after the end tag, so each element written through ToXml ends
            // its own line; ToXmlCore alone does not add it.
            sbXml.Append('\r', '\n');
        }

        internal unsafe void ToXmlCore(XH.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is the amount passed to AppendSpace: fixed amounts plus eight per character of
            // S and T. Example: sTag "SCALE-CONSTR" (12 characters), S null and T "ab" give
            // 5+12+5+0+5+16+12+13+12+12 = 92.
            int xmlSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8)
                                          + 5 + (m_T == null ? 0 : m_T.Length * 8)
                                          + 12
                                          + 13
                                          + 12
                                          + 12;
            sbXml.AppendSpace((uint)xmlSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when sType differs from "SCALE-CONSTR";
            // passing the default type name keeps the tag plain.
            if (sType != "SCALE-CONSTR")
            {            
                sbXml.Append(" xsi:type=\"SCALE-CONSTR\"");
            }
            // A null S or T leaves the attribute out, while an empty string still writes it with
            // an empty value.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            // Only integer values below 4 are looked up in the string table; a value of 4 or more
            // writes VALIDITY with nothing between the quotes.
            if (m_VALIDITYSpecified) { sbXml.Append(" VALIDITY=\""); if ((int)m_VALIDITY < 4) { sbXml.AppendEnumValue(EnumStrings.aSCALE_CONSTR_VALIDITY_ENUM__SIMPLE[(int)m_VALIDITY]); } sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');
            // Children are written in this fixed order, which is the only order ScanXml matches
            // when reading them back; null children are left out.
            if (m_SHORT_LABEL != null) { m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_LOWER_LIMIT != null) { m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT", "LIMIT"); }
            if (m_UPPER_LIMIT != null) { m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT", "LIMIT"); }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Converts from XML string to an instance of SCALE-CONSTR.
        /// </summary>
        /// <param name="sXml">XML string from which to extract the data.</param>
        public static SCALE_CONSTR FromXml(string sXml)
        {
            KnownTypes.Ctor();
            // The using block disposes the scanner when it ends, including when ScanXml throws.
            using (var scan = new global::Native.XmlStreamScanner(sXml, "SCALE-CONSTR", false))
            {
                bool udummy;
                // FromXml ignores the flag that tells whether the element had content and a
                // closing tag.
                return ScanXml(scan, out udummy);
            }
        }

        internal static unsafe SCALE_CONSTR ScanXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
        {
            // Start from a new instance: any child that is not found keeps its null field, and
            // VALIDITY stays unspecified unless the attribute is read.
            SCALE_CONSTR inst = new SCALE_CONSTR();
            // One flag per attribute, so a repeated attribute throws XML_ATTRIBUTE_ALREADY_DEFINED
            // instead of overwriting the first value.
            bool bSAssigned = false;
            bool bTAssigned = false;
            bool bVALIDITYAssigned = false;
            // Each pass of this loop does one of three things: it matches one known attribute and
            // continues, it skips one unknown attribute, or it breaks when the tag closes.
            // Attributes can therefore come in any order.
            while (true)
            {
                scan.SkipWhiteSpace();
                // Nine characters cover the widest comparison below, the VALIDITY test, which
                // reads 4 characters at pos, 4 at pos+4 and 1 at pos+8.
                scan.EnsureChars(9);
                // CurrentAttribute names the attribute being tested and is cleared once the loop
                // ends.
                scan.CurrentAttribute = "S";
                // This reads the two UTF-16 characters at pos as one uint and compares both with a
                // constant in a single step. On a match, pos skips those 2 characters and
                // ScanStrAttVal reads the quoted value.
                if (*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) == 3997779U)
                {
                    scan.pos += 2;
                    if (bSAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "S", scan.RowCol);
                    }
                    else
                    {                    
                        inst.m_S = scan.ScanStrAttVal();
                        bSAssigned = true;
                    }

                    continue;
                }
                scan.CurrentAttribute = "T";
                if (*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) == 3997780U)
                {
                    scan.pos += 2;
                    if (bTAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "T", scan.RowCol);
                    }
                    else
                    {                    
                        inst.m_T = scan.ScanStrAttVal();
                        bTAssigned = true;
                    }

                    continue;
                }
                scan.CurrentAttribute = "VALIDITY";
                // The first-character test rejects most input cheaply. The code then ORs together
                // the differences of three chunks (characters 0-3, 4-7 and 8). The result is zero
                // only when every chunk equals its constant, so one branch checks all nine
                // characters.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 86U && (*(long*)((long)scan.pInCur + ((long)scan.pos * 2)) - 20547999721652310L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 4) * 2)) - 25051633709285444L | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 8) * 2)) - 61U)) == 0L)
                {
                    scan.pos += 9;
                    if (bVALIDITYAssigned)
                    {                    
                        throw new XH.XmlScanException(XH.Error.XML_ATTRIBUTE_ALREADY_DEFINED, "VALIDITY", scan.RowCol);
                    }
                    else
                    {                    
                        // ScanEnumAttVal maps the text through the same string table that
                        // ToXmlCore writes from, so reading and writing share one list.
                        inst.m_VALIDITY = (SCALE_CONSTR_VALIDITY_ENUM__SIMPLE)scan.ScanEnumAttVal(EnumStrings.aSCALE_CONSTR_VALIDITY_ENUM__SIMPLE);
                        inst.m_VALIDITYSpecified = true;
                        bVALIDITYAssigned = true;
                    }

                    continue;
                }
                // The loop ends at the tag's closing character or at the two-character
                // empty-element close; anything else is treated as an unknown attribute.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 62 ||
                    *(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 47 && *(ushort*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) == 62)
                {
                    break;
                }

                // Unknown attributes are passed over rather than rejected.
                scan.SkipUnknownAttribute();
            }

            scan.CurrentAttribute = null;
            // After a plain '>' the element has content and bScanEndTag stays true; otherwise the
            // result of ScanTagEnd sets the flag.
            bScanEndTag = true;
            if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == (ushort)'>')
            {
                scan.pos++;

            }
            else
            {
                bScanEndTag = scan.ScanTagEnd();// '/>'               
            }

            // Children are read only when the tag was not self-closed. This method does not check
            // the element's own closing tag; the caller does, as the code below does for each
            // child.
            if (bScanEndTag)
            {
                scan.SkipWhiteSpace();
                // Each child check is wrapped in a Push and a Pop with that child's name.
                scan.Push("SHORT-LABEL");
                // 13 characters: the peek compares 12 of them (1 at pos, then chunks at pos+1,
                // pos+5, pos+9 and pos+11), with one more left for IsNameEnd.
                scan.EnsureChars(13);
                // This is a peek: when the next element does not match, pos does not move and the
                // field stays null, which makes the child optional. Because the checks run once
                // each in the order SHORT-LABEL, DESC, LOWER-LIMIT, UPPER-LIMIT, an element that
                // comes earlier in that order but appears later in the input is not read here.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 60U && *(ushort*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) == 83U && (*(long*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) - 23081287397408851L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 5) * 2)) - 18296199906656340L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 9) * 2)) - 4522050U) | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 11) * 2)) - 76U)) == 0L)
                {
                    // peek successful
                    if (scan.IsNameEnd(12))// '<SHORT-LABEL>'
                    {
                        // Move past the opening name only, and leave the child's attributes and
                        // tag end for IDENTIFIER.ScanXml.
                        scan.pos += 12;
                        bool bHasEndTag;
                        inst.m_SHORT_LABEL = IDENTIFIER.ScanXml(scan, out bHasEndTag);

                        // This method consumes the child's closing tag only when the child
                        // reported content.
                        if (bHasEndTag)
                        {
                            // 14 characters: 13 are compared for the closing name (chunks at pos,
                            // pos+2, pos+6, pos+10 and pos+12), and one more is read for '>' after
                            // pos advances by 13.
                            scan.EnsureChars(14);
                            if ((*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) - 3080252U | *(long*)((long)scan.pInCur + ((long)(scan.pos + 2) * 2)) - 23081287397408851L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 6) * 2)) - 18296199906656340L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 10) * 2)) - 4522050U) | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 12) * 2)) - 76U)) != 0L)
                            {                            
                                // '</SHORT-LABEL>'                            
                                scan.ThrowExpectedClosingTag("SHORT-LABEL");
                            }

                            scan.pos += 13;
                            // Anything other than '>' right after the closing name, whitespace
                            // included, throws.
                            if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == (ushort)'>')
                            {
                                scan.pos++;
                            }
                            else
                            {                            
                                scan.ThrowExpectedTagClose();                            
                            }
                        }
                    }
                }

                scan.Pop();
                scan.SkipWhiteSpace();
                scan.Push("DESC");
                // 6 characters: the peek reads through pos+4, and IsNameEnd needs one more.
                scan.EnsureChars(6);
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 60U && *(ushort*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) == 68U && (*(long*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) - 18859179926421572L | 0L) == 0L)
                {
                    // peek successful
                    if (scan.IsNameEnd(5))// '<DESC>'
                    {
                        scan.pos += 5;
                        bool bHasEndTag;
                        inst.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(scan, out bHasEndTag);

                        if (bHasEndTag)
                        {
                            // 7 characters: 6 are compared for the closing name, and the seventh
                            // is read for '>' after pos advances by 6.
                            scan.EnsureChars(7);
                            if ((*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) - 3080252U | *(long*)((long)scan.pInCur + ((long)(scan.pos + 2) * 2)) - 18859179926421572L | 0L) != 0L)
                            {                            
                                // '</DESC>'                            
                                scan.ThrowExpectedClosingTag("DESC");
                            }

                            scan.pos += 6;
                            if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == (ushort)'>')
                            {
                                scan.pos++;
                            }
                            else
                            {                            
                                scan.ThrowExpectedTagClose();                            
                            }
                        }
                    }
                }

                scan.Pop();
                scan.SkipWhiteSpace();
                scan.Push("LOWER-LIMIT");
                scan.EnsureChars(13);
                // This uses the same peek pattern as SHORT-LABEL; both limit children are read by
                // LIMIT.ScanXml and differ only in the compared characters and the field they
                // fill.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 60U && *(ushort*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) == 76U && (*(long*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) - 19422147060367436L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 5) * 2)) - 20547999720341586L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 9) * 2)) - 4784205U) | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 11) * 2)) - 84U)) == 0L)
                {
                    // peek successful
                    if (scan.IsNameEnd(12))// '<LOWER-LIMIT>'
                    {
                        scan.pos += 12;
                        bool bHasEndTag;
                        inst.m_LOWER_LIMIT = LIMIT.ScanXml(scan, out bHasEndTag);

                        if (bHasEndTag)
                        {
                            scan.EnsureChars(14);
                            if ((*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) - 3080252U | *(long*)((long)scan.pInCur + ((long)(scan.pos + 2) * 2)) - 19422147060367436L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 6) * 2)) - 20547999720341586L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 10) * 2)) - 4784205U) | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 12) * 2)) - 84U)) != 0L)
                            {                            
                                // '</LOWER-LIMIT>'                            
                                scan.ThrowExpectedClosingTag("LOWER-LIMIT");
                            }

                            scan.pos += 13;
                            if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == (ushort)'>')
                            {
                                scan.pos++;
                            }
                            else
                            {                            
                                scan.ThrowExpectedTagClose();                            
                            }
                        }
                    }
                }

                scan.Pop();
                scan.SkipWhiteSpace();
                scan.Push("UPPER-LIMIT");
                scan.EnsureChars(13);
                // This peek differs from the LOWER-LIMIT one only in the first two character
                // checks.
                if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == 60U && *(ushort*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) == 85U && (*(long*)((long)scan.pInCur + ((long)(scan.pos + 1) * 2)) - 19422116995661909L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 5) * 2)) - 20547999720341586L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 9) * 2)) - 4784205U) | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 11) * 2)) - 84U)) == 0L)
                {
                    // peek successful
                    if (scan.IsNameEnd(12))// '<UPPER-LIMIT>'
                    {
                        scan.pos += 12;
                        bool bHasEndTag;
                        inst.m_UPPER_LIMIT = LIMIT.ScanXml(scan, out bHasEndTag);

                        if (bHasEndTag)
                        {
                            scan.EnsureChars(14);
                            if ((*(uint*)((long)scan.pInCur + ((long)scan.pos * 2)) - 3080252U | *(long*)((long)scan.pInCur + ((long)(scan.pos + 2) * 2)) - 19422116995661909L | *(long*)((long)scan.pInCur + ((long)(scan.pos + 6) * 2)) - 20547999720341586L | (long)(ulong)(*(uint*)((long)scan.pInCur + ((long)(scan.pos + 10) * 2)) - 4784205U) | (long)(ulong)(*(ushort*)((long)scan.pInCur + ((long)(scan.pos + 12) * 2)) - 84U)) != 0L)
                            {                            
                                // '</UPPER-LIMIT>'                            
                                scan.ThrowExpectedClosingTag("UPPER-LIMIT");
                            }

                            scan.pos += 13;
                            if (*(ushort*)((long)scan.pInCur + ((long)scan.pos * 2)) == (ushort)'>')
                            {
                                scan.pos++;
                            }
                            else
                            {                            
                                scan.ThrowExpectedTagClose();                            
                            }
                        }
                    }
                }

                scan.Pop();
                // Whitespace after the last child is skipped, which leaves pos at the parent's
                // closing tag for the caller to check.
                scan.SkipWhiteSpace();
            }           
            else
            {
                // For a self-closed element no children are read, and every child field stays
                // null.
                scan.SkipWhiteSpace();
            }

            return inst;
        }

    }
}
