/*
 * Maps one XML element to this object and back, with the required enum attribute DEST, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text body held in Value.
 * ToXml writes the element through ToXml2 and then adds a line break. FromXml opens a scanner on a
 * string and hands it to FromXml2. FromXml2 reads the attributes and the text but leaves the
 * closing tag for its caller. It reports through bScanEndTag whether a closing tag is still
 * pending.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
using System.Text;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF : ARRefBase
    {
        /// <summary>
        /// The enum value written as the DEST attribute; FromXml2 requires this attribute to be
        /// present.
        /// </summary>
        protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; it stays null when the element is self-closing, and ToXml2 then
        /// writes nothing between the tags.
        /// </summary>
        protected string m_Value;

        public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Ignores empty fields and removes their tags.
        /// XML text is generated with CRLF at the end.
        /// </summary> 
        /// <param name="sbXml">XML output text is appended to this writer.</param>
        /// <param name="sTag">Current XML tag name.</param>
        /// <param name="sType">Current XML type attribute value.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml2 writes no trailing line break, so an element can be written inline; this
            // public wrapper adds the CRLF.
            ToXml2(sbXml, sTag, sType);
            sbXml.WriteChars((char)0x0d, (char)0x0a);
        }

        internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure passed to WriteSpace adds fixed amounts to the tag length plus eight per
            // character of each non-null string attribute. For example, a 10-character tag with
            // all strings null gives 5+10+8+42+5+5+8+19+9+78+12 = 201.
            int n = 5 + sTag.Length + 8 + 42 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 78 + 12;
            sbXml.WriteSpace((uint)n);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's own type name, so an element of its declared type carries no type
            // attribute.
            if (sType != "TD-EVENT-SERVICE-INSTANCE-METHODSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF")
            {
                sbXml.WriteChars(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-METHODSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF\"");
            }

            sbXml.WriteChars(" DEST=\"");
            // The enum name is looked up only when the integer value is below 1; for any other
            // value the attribute is written with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteCharsNoChecks(EnumNames.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.WriteChars('"');

            // Each optional attribute is written only when its field is non-null. An empty string
            // still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.WriteChars(" S=\"");
                sbXml.WriteCharsReplace(m_S);
                sbXml.WriteChars('"');
            }
            if (m_T != null)
            {
                sbXml.WriteChars(" T=\"");
                sbXml.WriteCharsReplace(m_T);
                sbXml.WriteChars('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteChars(" BASE=\"");
                sbXml.WriteCharsReplace(m_BASE);
                sbXml.WriteChars('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteChars(" BLUEPRINT-VALUE=\"");
                sbXml.WriteCharsReplace(m_BLUEPRINT_VALUE);
                sbXml.WriteChars('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteChars(" INDEX=\"");
                sbXml.WriteCharsReplace(m_INDEX);
                sbXml.WriteChars('"');
            }
            sbXml.WriteChars('>');
            if (m_Value != null)
            {
                sbXml.WriteCharsReplace(m_Value);
            }
            // The element is always closed with a separate end tag, even when Value is null.
            sbXml.WriteEndTag(sTag);
        }

        public static TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromXml(string sXml)
        {
            // The scanner is created for the given string and released by the using block once
            // parsing returns. The end-tag flag from FromXml2 is discarded here.
            using (global::Native.XmlStreamScanner __scanner = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", false))
            {
                bool B1;
                return FromXml2(__scanner, out B1);
            }
        }

        /// <summary>
        /// Returns the 16-bit UTF-16 unit at m_nPos plus nOffset. The offset is in characters, so
        /// it is doubled to get the byte offset.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            return *(ushort*)((byte*)s.m_pXml + (s.m_nPos + nOffset) * 2ul);
        }

        /// <summary>
        /// Reads two adjacent UTF-16 units as one 32-bit value, so one compare can test two
        /// characters at once.
        /// </summary>
        private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            return *(uint*)((byte*)s.m_pXml + (s.m_nPos + nOffset) * 2ul);
        }

        /// <summary>
        /// Reads four adjacent UTF-16 units as one 64-bit value. The compares that follow use it to
        /// test four characters at once.
        /// </summary>
        private static unsafe long LongAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            return *(long*)((byte*)s.m_pXml + (s.m_nPos + nOffset) * 2ul);
        }

        /// <summary>
        /// The scanner must sit just after the element name. On return it sits at the next tag, or
        /// at the element's content when it is not self-closing. bScanEndTag is true when the
        /// caller still has to match the closing tag, as the list loop in the fragments class does.
        /// </summary>
        internal static unsafe TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF _this = new TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF();
            // Each flag records that one attribute has been read. A second occurrence of the same
            // attribute throws DuplicateAttribute.
            bool B0 = false;
            bool B2 = false;
            bool B3 = false;
            bool B4 = false;
            bool B5 = false;
            bool B6 = false;
            for (; ; )
            {
                s.SkipToNextTag();
                // Sixteen characters are made available before testing, which covers the widest
                // pattern below, the 16-character one.
                s.AssureBuffer(16);
                s.m_sAttr = "DEST";
                // Every pattern test first checks a single character as a quick reject. It then
                // subtracts the expected words and ORs the differences, so the result is zero only
                // when every word matches.
                if (CharAt(s, 1) == 69 && ((LongAt(s, 0) - 23644254530502724L) | (long)(ulong)(uint)(CharAt(s, 4) - 61)) == 0L)
                {
                    // On a match the position moves past the whole pattern, here 5 characters, so
                    // the value scan starts at the value.
                    s.m_nPos += 5;
                    if (B0)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.m_sXml);
                    }
                    _this.m_DEST = (SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM)s.ScanEnumIndex(EnumNames.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM);
                    B0 = true;
                }
                else
                {
                    s.m_sAttr = "S";
                    if (UIntAt(s, 0) == 3997779u)
                    {
                        // This pattern is two characters long, so a match advances 2.
                        s.m_nPos += 2;
                        if (B2)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_sXml);
                        }
                        _this.m_S = s.ScanString();
                        B2 = true;
                    }
                    else
                    {
                        s.m_sAttr = "T";
                        if (UIntAt(s, 0) == 3997780u)
                        {
                            s.m_nPos += 2;
                            if (B3)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_sXml);
                            }
                            _this.m_T = s.ScanString();
                            B3 = true;
                        }
                        else
                        {
                            s.m_sAttr = "BASE";
                            if (CharAt(s, 1) == 65 && ((LongAt(s, 0) - 19422129879580738L) | (long)(ulong)(uint)(CharAt(s, 4) - 61)) == 0L)
                            {
                                s.m_nPos += 5;
                                if (B4)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.m_sXml);
                                }
                                _this.m_BASE = s.ScanString();
                                B4 = true;
                            }
                            else
                            {
                                s.m_sAttr = "BLUEPRINT-VALUE";
                                if (CharAt(s, 1) == 76
                                    && ((LongAt(s, 0) - 19422138470236226L)
                                        | (LongAt(s, 4) - 21955361721417808L)
                                        | (LongAt(s, 8) - 18296242856329300L)
                                        | (LongAt(s, 12) - 17170269937664076L)) == 0L)
                                {
                                    // The longest attribute pattern, 16 characters, has to fit
                                    // inside the 16 characters made available at the top of the
                                    // loop.
                                    s.m_nPos += 16;
                                    if (B5)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_sXml);
                                    }
                                    _this.m_BLUEPRINT_VALUE = s.ScanString();
                                    B5 = true;
                                }
                                else
                                {
                                    s.m_sAttr = "INDEX";
                                    // Here the final two characters are compared as one 32-bit
                                    // read, and a match advances 6.
                                    if (CharAt(s, 1) == 78 && ((LongAt(s, 0) - 19422065455923273L) | (long)(ulong)(UIntAt(s, 4) - 3997784u)) == 0L)
                                    {
                                        s.m_nPos += 6;
                                        if (B6)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.m_sXml);
                                        }
                                        _this.m_INDEX = s.ScanString();
                                        B6 = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at a tag end, either a single closing
                                        // bracket or a slash followed by a bracket; any other
                                        // unmatched name goes to ScanAttrNameException.
                                        if ((CharAt(s, 0) == 0x3e) || ((CharAt(s, 0) == 0x2f) && (CharAt(s, 1) == 0x3e)))
                                            break;
                                        s.ScanAttrNameException();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sAttr = null;
            // DEST is the only attribute that must be present. An element without it throws
            // MissingAttribute even when every other attribute is valid.
            if (!B0)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "TD-EVENT-SERVICE-INSTANCE-METHODSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", s.m_sXml);
            }
            bScanEndTag = true;
            // A closing bracket means content follows, and the bracket is consumed here. Otherwise
            // ScanEndTagChar2 decides whether the element was self-closing.
            if (CharAt(s, 0) == 0x3e)
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagChar2();
            }
            if (bScanEndTag)
            {
                string s1 = s.ScanText();
                // The text is read in two parts and joined. For a self-closing element m_Value
                // keeps its null default.
                _this.m_Value = new StringBuilder().Append(s1).Append(s.ScanText2()).ToString();
                s.SkipToNextTag();
            }
            else
            {
                s.SkipToNextTag();
            }
            return _this;
        }
    }
}
