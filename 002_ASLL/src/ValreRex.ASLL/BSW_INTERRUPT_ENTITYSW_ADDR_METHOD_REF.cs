/*
 * Holds a reference whose text content is Value, with a required DEST enum attribute and five
 * optional string attributes that come from the base class. ToXmlElement writes the attributes
 * only when they are set, escapes their values and the text, and adds an xsi:type attribute when
 * the caller expects a different type. Scan reads the attributes in any order. It throws on a
 * repeated known attribute and skips unknown ones. It then requires DEST and reads the text up to
 * the end tag. The closing tag itself is left for the caller, which is told through bScanEndTag
 * whether one follows.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF;
using System;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF : ARRefBase
    {
        /// <summary>
        /// Must be present when parsing, because Scan throws if no DEST attribute was read.
        /// </summary>
        protected SW_ADDR_METHOD__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public SW_ADDR_METHOD__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Writes the element itself; the CR LF that follows separates it from the next sibling
            // in the output.
            this.ToXmlElement(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');

        }

        internal override void ToXmlElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            {
                // Capacity hint built from fixed overheads plus 8 characters per character of each
                // non-null attribute. For example, with tag "SW-ADDR-METHOD-REF" (18 characters)
                // and every optional attribute null, the sum is 141.
                int iLen = 5 + sTag.Length + 8 + 14 + 5+(m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 38 + 12;

                sbXml.Reserve((UInt32)iLen);
            }
            sbXml.Append(((Char)('<')));
            sbXml.Append(sTag);
            // Compares sType with this class's own type name; the attribute is written only when
            // they differ, so a caller that already expects this type gets no xsi:type.
            if (sType != "BSW-INTERRUPT-ENTITYSW-ADDR-METHOD-REF")
            {
                 sbXml.Append(" xsi:type=\"BSW-INTERRUPT-ENTITYSW-ADDR-METHOD-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(StringTables.s_SW_ADDR_METHOD__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append(((Char)('"')));
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append(((Char)('"')));
            }
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append(((Char)('"')));
            }
            if (m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append(((Char)('"')));
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append(((Char)('"')));
            }
            if (m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append(((Char)('"')));
            }
            sbXml.Append(((Char)('>')));
            // A null Value produces an element with empty content. After parsing, Value is never
            // null when the element had a separate end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SW-ADDR-METHOD-REF", false))
            {
                bool b;

                return Scan(scanner, out b);
            }
        }

        /// <summary>
        /// Starts right after the element name. Each pass of the loop tests one known attribute
        /// name at the current position, reads its value, and repeats until '&gt;' or '/&gt;' is
        /// reached.
        /// </summary>
        internal static unsafe BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF result = new BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF();

            // One flag per attribute, used to reject a repeat and, for DEST, to detect that it is
            // missing.
            bool                    __bDEST = false;
            bool                     __bS = false;
            bool                     __bT = false;
            bool                    __bBASE = false;
            bool            __bBLUEPRINT_VALUE = false;
            bool                    __bINDEX = false;

            for (;;)
            {
                scanner.SkipWhitespace();
                // Sixteen characters cover the longest check below, the four 64-bit reads for
                // BLUEPRINT-VALUE.
                scanner.Reserve(16);
                char* p = (char*)scanner.Buffer + scanner.Position;

                // CurrentAttribute is set before each name test and cleared after the loop.
                scanner.CurrentAttribute = "DEST";

                // The cheap single-character check runs first; the packed compare then covers the
                // name and the character that follows it, and the advance of 5 skips exactly those
                // characters.
                if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (uint)(p[4] - 61)) == 0L)
                {
                    scanner.Position += 5u;
                    if (__bDEST)
                    {
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorDuplicateAttribute, "DEST", scanner.Location);
                    }
                    // ReadEnumAttribute looks the value up in the same string table the writer
                    // uses and returns its index, which is cast to the enum.
                    result.m_DEST = (SW_ADDR_METHOD__SUBTYPES_ENUM)(scanner.ReadEnumAttribute(StringTables.s_SW_ADDR_METHOD__SUBTYPES_ENUM));
                    __bDEST = true;
                }
                else
                {
                    scanner.CurrentAttribute = "S";

                    // A single 32-bit read covers both compared characters of this one-letter
                    // attribute, so no separate first-character check is needed.
                    if (*(uint*)p == 3997779u)
                    {
                        scanner.Position += 2u;
                        if (__bS)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorDuplicateAttribute, "S", scanner.Location);
                        }
                        result.m_S = scanner.ReadAttributeValue();
                        __bS = true;
                    }
                    else
                    {
                        scanner.CurrentAttribute = "T";

                        if (*(uint*)p == 3997780u)
                        {
                            scanner.Position += 2u;
                            if (__bT)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorDuplicateAttribute, "T", scanner.Location);
                            }
                            result.m_T = scanner.ReadAttributeValue();
                            __bT = true;
                        }
                        else
                        {
                            scanner.CurrentAttribute = "BASE";

                            if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (uint)(p[4] - 61)) == 0L)
                            {
                                scanner.Position += 5u;
                                if (__bBASE)
                                {
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorDuplicateAttribute, "BASE", scanner.Location);
                                }
                                result.m_BASE = scanner.ReadAttributeValue();
                                __bBASE = true;
                            }
                            else
                            {
                                scanner.CurrentAttribute = "BLUEPRINT-VALUE";

                                // Four 64-bit reads compare 16 characters at once; the advance of
                                // 16 skips them.
                                if (p[1] == 'L'
                                    && (*(long*)p - 19422138470236226L
                                        | *(long*)(p + 4) - 21955361721417808L
                                        | *(long*)(p + 8) - 18296242856329300L
                                        | *(long*)(p + 12) - 17170269937664076L) == 0L)
                                {
                                    scanner.Position += 16u;
                                    if (__bBLUEPRINT_VALUE)
                                    {
                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorDuplicateAttribute, "BLUEPRINT-VALUE", scanner.Location);
                                    }
                                    result.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
                                    __bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scanner.CurrentAttribute = "INDEX";

                                    if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (*(uint*)(p + 4) - 3997784u)) == 0L)
                                    {
                                        scanner.Position += 6u;
                                        if (__bINDEX)
                                        {
                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorDuplicateAttribute, "INDEX", scanner.Location);
                                        }
                                        result.m_INDEX = scanner.ReadAttributeValue();
                                        __bINDEX = true;
                                    }
                                    else
                                    if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Unknown attributes are consumed and ignored, so the loop
                                        // keeps going instead of failing.
                                        scanner.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanner.CurrentAttribute = null;
            if (!__bDEST)
            {
                // The error names this element type rather than the attribute.
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ErrorMissingAttribute, "BSW-INTERRUPT-ENTITYSW-ADDR-METHOD-REF", scanner.Location);
            }

            bScanEndTag = true;
            if (((char*)scanner.Buffer)[scanner.Position] == '>' )
            {
                scanner.Position++;
            }
            else
            {
                // The fast path above handles a plain '>'. Otherwise the scanner decides whether
                // content and an end tag follow; false means the element was closed with no
                // content.
                bScanEndTag = scanner.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // The value is the text returned by ReadText joined with whatever ReadTextToEndTag
                // reads after it. For a self-closing element this block is skipped and m_Value
                // stays null.
                String sText = scanner.ReadText();

                result.m_Value = sText + scanner.ReadTextToEndTag();
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }

            return result;
        }
    }
}
