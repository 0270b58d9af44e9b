/*
 * Serializes and parses a reference element whose required DEST attribute is an enum value and
 * whose text content is the referenced value. It also has optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes. ToXml reserves an estimated buffer size, then writes the attributes in a fixed
 * order, followed by the text and the end tag. The parser works on a shared XmlStreamScanner and
 * loops over the attributes in any order, matching each name by raw reads of the UTF-16 buffer. It
 * rejects repeated attributes and a missing DEST, then reads the text content. It leaves the
 * element's end tag for the caller, as the INIT-VALUES parser in this document does for its items.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Written as an index into the enum text table; a completed parse has always set it,
        /// because a missing DEST throws.
        /// </summary>
        protected ValreRex.ASLL.PORT_INTERFACE__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// The element's text content; it stays null when the parser finds no content, and the
        /// writer then emits nothing between the tags.
        /// </summary>
        protected string m_Value;
        
        public ValreRex.ASLL.PORT_INTERFACE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXmlInternal(sbXml, sTag, sType);
            // Appends a line break after the end tag; ToXmlInternal on its own stops at the end
            // tag.
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters to reserve: fixed parts for the tag, the type and the
            // attribute syntax, plus 8 per character of each non-null attribute string. With every
            // optional attribute null and a 13-character tag such as INTERFACE-REF, the sum is
            // 5+13+8+55+5+5+8+19+9+37+12 = 176.
            int num = 5 + sTag.Length + 8 + 55 + 5 + ((this.m_S != null) ? ((this.m_S.Length * 8)) : 0) + 5 + ((this.m_T != null) ? ((this.m_T.Length * 8)) : 0) + 8 + ((this.m_BASE != null) ? ((this.m_BASE.Length * 8)) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? ((this.m_BLUEPRINT_VALUE.Length * 8)) : 0) + 9 + ((this.m_INDEX != null) ? ((this.m_INDEX.Length * 8)) : 0) + 37 + 12;
            sbXml.Ensure(((uint)(num)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's own type name.
            if ((sType != "PORT-PROTOTYPE-BLUEPRINTINTERFACE-REF"))
            {
                sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-BLUEPRINTINTERFACE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Enum values of 57 or more have no table lookup here and produce an empty DEST=""
            // attribute.
            if ((((int)(this.m_DEST)) < 57))
            {
                sbXml.AppendEnumValue(Safe_Enums.PORT_INTERFACE__SUBTYPES_ENUM_enum_table[((int)(this.m_DEST))]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when it is not null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still produces the attribute.
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.Append_ASCII_Encoded_UTF8(this.m_S);
                sbXml.Append('"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.Append_ASCII_Encoded_UTF8(this.m_T);
                sbXml.Append('"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append_ASCII_Encoded_UTF8(this.m_BASE);
                sbXml.Append('"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append_ASCII_Encoded_UTF8(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append_ASCII_Encoded_UTF8(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Null text leaves the element empty between its start and end tags.
            if ((this.m_Value != null))
            {
                sbXml.Append_ASCII_Encoded_UTF8(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF FromXml(string sXml)
        {
            // The scanner is created for the INTERFACE-REF tag and disposed after parsing; the
            // returned end-tag flag is not used.
            using (XmlScan xs = new XmlScan(sXml, "INTERFACE-REF", false))
            {
                bool bScanEndTag;
                return PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF.FromXml(xs, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// These three helpers read one, two or four UTF-16 characters at current + offset as a
        /// single value; positions count characters, hence the doubling to get a byte offset. The
        /// parser calls s.Ensure before each group of reads.
        /// </summary>
        private static unsafe ushort CharAt(XmlScan s, uint offset)
        {
            return *(ushort*)((nint)s.s + (nint)((s.current + offset) * 2ul));
        }
        
        private static unsafe uint UIntAt(XmlScan s, uint offset)
        {
            return *(uint*)((nint)s.s + (nint)((s.current + offset) * 2ul));
        }
        
        private static unsafe long LongAt(XmlScan s, uint offset)
        {
            return *(long*)((nint)s.s + (nint)((s.current + offset) * 2ul));
        }
        
        internal static unsafe ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF thiz = new ValreRex.ASLL.PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF();
            // One flag per attribute records whether it has already been seen, so a repeated
            // attribute throws and a missing DEST can be detected after the loop.
            bool m_DEST_trig = default(bool);
            bool m_S_trig = default(bool);
            bool m_T_trig = default(bool);
            bool m_BASE_trig = default(bool);
            bool m_BLUEPRINT_VALUE_trig = default(bool);
            bool m_INDEX_trig = default(bool);
            // Each pass matches one attribute name at the cursor, trying the names in a fixed
            // order, or leaves the loop at the end of the start tag; the attributes themselves may
            // appear in any order.
            while (true)
            {
                s.SkipWhitespace();
                // 16 characters cover the longest name test below, BLUEPRINT-VALUE, whose last
                // read, LongAt(12), covers characters 12 to 15.
                s.Ensure(16);
                // s.attribute holds the name being tested while the scanner methods below are
                // called.
                s.attribute = "DEST";
                // CharAt(1) is a cheap first check. The full test ORs the differences of
                // LongAt(0), covering characters 0 to 3, and CharAt(4), so it is zero only when
                // all five characters (the name plus the character after it) match. The cursor
                // then moves 5 characters to the value.
                if (CharAt(s, 1) == 69
                    && (LongAt(s, 0) - 23644254530502724L | (long)(ulong)(uint)(CharAt(s, 4) - 61)) == 0L)
                {
                    s.current += 5u;
                    if (m_DEST_trig)
                    {
                        // A second DEST in the same start tag throws with the current line number.
                        throw new XmlScanException(Error.DuplicateAttributeFound, "DEST", s.line_number);
                    }
                    // The value is mapped back to an enum through the same table that the writer
                    // indexes.
                    thiz.m_DEST = ((ValreRex.ASLL.PORT_INTERFACE__SUBTYPES_ENUM)(s.UnFastEncodeEnumValue(ValreRex.ASLL.Safe_Enums.PORT_INTERFACE__SUBTYPES_ENUM_enum_table)));
                    m_DEST_trig = true;
                }
                else
                {
                    s.attribute = "S";
                    // A single UIntAt compares the one-letter name and the character after it at
                    // once; on a match the cursor moves 2.
                    if (UIntAt(s, 0) == 3997779u)
                    {
                        s.current += 2u;
                        if (m_S_trig)
                        {
                            throw new XmlScanException(Error.DuplicateAttributeFound, "S", s.line_number);
                        }
                        // The scanner reads and decodes the attribute value.
                        thiz.m_S = s.Get_CString_And_Unfast_Encode();
                        m_S_trig = true;
                    }
                    else
                    {
                        s.attribute = "T";
                        if (UIntAt(s, 0) == 3997780u)
                        {
                            s.current += 2u;
                            if (m_T_trig)
                            {
                                throw new XmlScanException(Error.DuplicateAttributeFound, "T", s.line_number);
                            }
                            thiz.m_T = s.Get_CString_And_Unfast_Encode();
                            m_T_trig = true;
                        }
                        else
                        {
                            s.attribute = "BASE";
                            if (CharAt(s, 1) == 65
                                && (LongAt(s, 0) - 19422129879580738L | (long)(ulong)(uint)(CharAt(s, 4) - 61)) == 0L)
                            {
                                s.current += 5u;
                                if (m_BASE_trig)
                                {
                                    throw new XmlScanException(Error.DuplicateAttributeFound, "BASE", s.line_number);
                                }
                                thiz.m_BASE = s.Get_CString_And_Unfast_Encode();
                                m_BASE_trig = true;
                            }
                            else
                            {
                                s.attribute = "BLUEPRINT-VALUE";
                                // Four LongAt reads cover characters 0 to 15, the 15-letter name
                                // plus the character after it, hence the 16-character advance.
                                if (CharAt(s, 1) == 76
                                    && (LongAt(s, 0) - 19422138470236226L
                                        | LongAt(s, 4) - 21955361721417808L
                                        | LongAt(s, 8) - 18296242856329300L
                                        | LongAt(s, 12) - 17170269937664076L) == 0L)
                                {
                                    s.current += 16u;
                                    if (m_BLUEPRINT_VALUE_trig)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttributeFound, "BLUEPRINT-VALUE", s.line_number);
                                    }
                                    thiz.m_BLUEPRINT_VALUE = s.Get_CString_And_Unfast_Encode();
                                    m_BLUEPRINT_VALUE_trig = true;
                                }
                                else
                                {
                                    s.attribute = "INDEX";
                                    if (CharAt(s, 1) == 78
                                        && (LongAt(s, 0) - 19422065455923273L | (long)(ulong)(UIntAt(s, 4) - 3997784u)) == 0L)
                                    {
                                        s.current += 6u;
                                        if (m_INDEX_trig)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttributeFound, "INDEX", s.line_number);
                                        }
                                        thiz.m_INDEX = s.Get_CString_And_Unfast_Encode();
                                        m_INDEX_trig = true;
                                    }
                                    else
                                    {
                                        // No known name matched. The end of the start tag, in its
                                        // one-character plain form or two-character self-closing
                                        // form, ends the loop; anything else is skipped as an
                                        // unknown attribute and the loop tries again.
                                        if (CharAt(s, 0) == 62
                                            || (CharAt(s, 0) == 47 && CharAt(s, 1) == 62))
                                        {
                                            break;
                                        }
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears the attribute name once attribute scanning is over.
            s.attribute = default(string);
            if (( !m_DEST_trig))
            {
                // A missing DEST throws with the element type name rather than the attribute name.
                throw new XmlScanException(Error.MandatoryAttributeMissing, "PORT-PROTOTYPE-BLUEPRINTINTERFACE-REF", s.line_number);
            }
            bScanEndTag = true;
            // If the start tag did not end with the single closing character, IsValue decides
            // whether content follows; otherwise that character is stepped over and content is
            // assumed.
            if (CharAt(s, 0) != 62)
            {
                bScanEndTag = s.IsValue();
            }
            else
            {
                s.current++;
            }
            if (bScanEndTag)
            {
                // Value is the result of Get_CString followed by Get_CData, concatenated in that
                // order.
                string text = s.Get_CString();
                thiz.m_Value = (text + s.Get_CData());
                s.SkipWhitespace();
            }
            else
            {
                // Without content, m_Value stays null and only whitespace is skipped.
                s.SkipWhitespace();
            }
            return thiz;
        }
    }
}
