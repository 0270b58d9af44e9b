/*
 * Converts one reference element to an object and back. DEST holds an enum value picked from a
 * name table, S, T, BASE, BLUEPRINT-VALUE and INDEX are optional string attributes, and Value
 * holds the element's text. ToXml writes the start tag, attributes, text and end tag through
 * AppendXmlContent, then adds a line break. FromXml wraps the input string in a scanner and hands
 * it to FromXmlScanner. FromXmlScanner reads the attributes in any order, rejects repeats,
 * requires DEST, and then reads the text content.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
    public partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading: FromXmlScanner throws MissingElement if the tag has no DEST
        /// attribute.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. It stays null when the scanner reports no content after the start tag, and
        /// it is written as an empty body when null.
        /// </summary>
        protected string m_Value;

        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Append as xml to a stream
        /// </summary>
        /// <param name="sbXml">Stream to append the element to</param>
        /// <param name="sTag">Name of the element</param>
        /// <param name="sType">Element type attribute</param>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            // AppendXmlContent writes no line break of its own, so the CRLF here is the only thing
            // ToXml adds around the element.
            this.AppendXmlContent(sbXml, sTag, sType);
            sbXml.AppendString("\r\n");
        }

        internal void AppendXmlContent(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer ahead of writing: fixed counts for markup and attribute names, plus
            // 8 per character of each non-null string. With sTag "X" and every optional string
            // null, the sum is 5+1+8+22+5+5+8+19+9+74+12 = 168.
            int nCapacity = 5 + sTag.Length + 8 + 22 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 74 + 12;
            sbXml.IncreaseBufferSizeTo(System.Convert.ToUInt32(nCapacity));
            sbXml.AppendString("<");
            sbXml.AppendString(sTag);
            // xsi:type is written only when the type the caller expects differs from this class's
            // own type name.
            if (sType != "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF")
            {
                sbXml.AppendString(" xsi:type=\"R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF\"");
            }

            sbXml.AppendString(" DEST=\"");
            // Only an enum value below 1 is looked up in the name table. For any larger value the
            // attribute is still written, but as DEST="".
            if (m_DEST < (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)1) sbXml.AppendName(EnumNames.SwComponentPrototypeSubtypes[(int)m_DEST]);
            sbXml.AppendString("\"");
            // Each optional attribute appears only when its string is non-null, with the value
            // escaped. An empty string still produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.AppendString(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.AppendString("\"");
            }

            if (m_T != null)
            {
                sbXml.AppendString(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.AppendString("\"");
            }

            if (m_BASE != null)
            {
                sbXml.AppendString(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.AppendString("\"");
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendString(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.AppendString("\"");
            }

            if (m_INDEX != null)
            {
                sbXml.AppendString(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.AppendString("\"");
            }

            sbXml.AppendString(">");
            // A null Value gives an empty body. An end tag is always written, so the output is
            // never a self-closing tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Read from an Xml element.
        /// </summary>
        /// <param name="sXml">Xml to create a R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF from.</param>
        /// <returns>The R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF element created</returns>
        public static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is disposed when the using block ends, after FromXmlScanner has built
            // the object. The end-tag flag it reports is discarded here.
            using (var xScan = new global::Native.XmlStreamScanner(sXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlScanner(xScan, out bScanEndTag);
            }
        }

        internal static unsafe R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The flags below record which attributes have been seen. A second occurrence of one
            // throws ManyElements, and a missing DEST is detected after the loop.
            var obj = new R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                // Each pass consumes one attribute, or stops at the end of the start tag.
                s.SkipWhiteSpaceAndXmlComment();
                // Ensures 16 characters are available from Position, the most any test below
                // reads: the BLUEPRINT-VALUE test reads four 64-bit words of four UTF-16
                // characters each.
                s.CheckLength(16);
                s.CurrentName = "DEST";
                // The single-character test rejects most non-matches cheaply. The wide test
                // subtracts the expected pattern and ORs the differences, so one comparison with
                // zero confirms both name and '='. On a match, Position moves past those 5
                // characters and ScanEnum maps the quoted value through the same table the writer
                // uses.
                if (*((ushort*)s.Buffer + 1 + s.Position) == ((int)'E') && (((*(long*)((ushort*)s.Buffer + s.Position) - 0x0054005300450044L) | (*((ushort*)s.Buffer + 4 + s.Position) - '=')) == 0L))
                {
                    s.Position += 5;
                    if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ManyElements, "DEST", s.LineInfo);
                    obj.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(EnumNames.SwComponentPrototypeSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.CurrentName = "S";
                    // S and T need only two characters, the name and '=', so a single 32-bit read
                    // covers each.
                    if (*(uint*)((ushort*)s.Buffer + s.Position) == 0x003D0053u)
                    {
                        s.Position += 2;
                        if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ManyElements, "S", s.LineInfo);
                        obj.m_S = s.ScanAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.CurrentName = "T";
                        if (*(uint*)((ushort*)s.Buffer + s.Position) == 0x003D0054u)
                        {
                            s.Position += 2;
                            if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ManyElements, "T", s.LineInfo);
                            obj.m_T = s.ScanAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.CurrentName = "BASE";
                            if (*((ushort*)s.Buffer + 1 + s.Position) == ((int)'A') && (((*(long*)((ushort*)s.Buffer + s.Position) - 0x0045005300410042L) | (*((ushort*)s.Buffer + 4 + s.Position) - '=')) == 0L))
                            {
                                s.Position += 5;
                                if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ManyElements, "BASE", s.LineInfo);
                                obj.m_BASE = s.ScanAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.CurrentName = "BLUEPRINT-VALUE";
                                // The longest name takes 16 characters with its '=', which is why
                                // Position advances by 16 on a match.
                                if (*((ushort*)s.Buffer + 1 + s.Position) == ((int)'L') && (0L == ((*(long*)((ushort*)s.Buffer + s.Position) - 0x00450055004C0042L) | (*(long*)((ushort*)s.Buffer + 4 + s.Position) - 0x004E004900520050L) | (*(long*)((ushort*)s.Buffer + 8 + s.Position) - 0x00410056002D0054L) | (*(long*)((ushort*)s.Buffer + 12 + s.Position) - 0x003D00450055004CL))))
                                {
                                    s.Position += 16;
                                    if (bBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ManyElements, "BLUEPRINT-VALUE", s.LineInfo);
                                    obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentName = "INDEX";
                                    // INDEX plus '=' spans six characters, read as one 64-bit word
                                    // and one 32-bit word.
                                    if (*((ushort*)s.Buffer + 1 + s.Position) == ((int)'N') && (((*(long*)((ushort*)s.Buffer + s.Position) - 0x00450044004E0049L) | (*(uint*)((ushort*)s.Buffer + 4 + s.Position) - 0x003D0058u)) == 0L))
                                    {
                                        s.Position += 6;
                                        if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ManyElements, "INDEX", s.LineInfo);
                                        obj.m_INDEX = s.ScanAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Anything else that
                                        // matched no known name is skipped as an unknown attribute
                                        // rather than rejected.
                                        if (*(ushort*)((ushort*)s.Buffer + s.Position) == '>' || *(ushort*)((ushort*)s.Buffer + s.Position) == '/' && *((ushort*)s.Buffer + 1 + s.Position) == '>')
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

            s.CurrentName = null;
            // DEST is checked only after every attribute has been read, so its place in the tag
            // does not matter.
            if (!bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingElement, "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF", s.LineInfo);
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanStartTagEnd consumes the rest of
            // the tag, and its result decides whether there is content to read.
            if (*((ushort*)s.Buffer + s.Position) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                string sKey = s.SkipStartEndTags();

                // Value is the string returned by SkipStartEndTags followed by the scanned text.
                obj.m_Value = string.Concat(sKey, s.ScanValue());
                s.SkipWhiteSpaceAndXmlComment();
            }
            else
            {
                s.SkipWhiteSpaceAndXmlComment();
            }

            return obj;
        }
    }
}
