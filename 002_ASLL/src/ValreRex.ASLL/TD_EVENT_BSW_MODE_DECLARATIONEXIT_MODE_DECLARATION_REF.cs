/*
 * Handles the exit-side reference element the same way as its entry counterpart: a required DEST
 * enum, five optional string attributes and text content, written to and read from XML.
 * WriteXmlElement reserves capacity and then appends the start tag, attributes, escaped text and
 * end tag. FromXml opens a scanner on the string and delegates to ScanXml. ScanXml identifies
 * attribute names by packed comparisons of buffer contents and then collects the element text.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF : ARRefBase
    {
        /// <summary>
        /// DEST value. It must appear in parsed input and is written by name only when its value is
        /// 0.
        /// </summary>
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
        public MODE_DECLARATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Element text. It is null after parsing an empty-element tag and "" after an open/close
        /// pair with no content.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Wraps WriteXmlElement and ends the output line with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StaticInit.EnsureInitialized();
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Computes an upper bound for the output size, reserves it once, then writes the element
        /// named sTag.
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int n1 = 0;
            n1 += 5 + sTag.Length + 8;
            n1 += 16;
            // Optional strings are counted at eight units per character, for example m_BASE =
            // "xyz" adds 8 + 24, leaving room for escaped output.
            n1 += 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
            // 54 matches the length of this class's type name, which is one shorter than the entry
            // variant's, so the constant here is one smaller.
            n1 += 54;
            n1 += 12;
            sbXml.EnsureCapacity((uint)n1);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type name is written as xsi:type only when it differs from the type the caller
            // expects at this position.
            if (sType != "TD-EVENT-BSW-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-BSW-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Values of 1 or more produce DEST="" because only index 0 is read from the name
            // table.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumNames.ModeDeclarationSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');

            // Null attributes are skipped. Present ones are escaped and written in a fixed order,
            // whatever order they were parsed in.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // Without text the element is still written with a separate end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Expects an element named EXIT-MODE-DECLARATION-REF. The scanner is disposed when parsing
        /// finishes or throws.
        /// </summary>
        public static TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF FromXml(string sXml)
        {
            StaticInit.EnsureInitialized();
            using (var s = new global::Native.XmlStreamScanner(sXml, "EXIT-MODE-DECLARATION-REF", false))
            {
                return ScanXml(s, out bool _);
            }
        }

        /// <summary>
        /// Parses attributes in any order up to the tag close, then the text content. bScanEndTag
        /// tells the caller whether an end tag was read.
        /// </summary>
        internal unsafe static TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF aFromXml = new TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF();
            // One seen-flag per attribute; a second occurrence of any attribute throws
            // DuplicateAttribute.
            bool checkDEST_SET_1 = false;
            bool checkS_SET_2 = false;
            bool checkT_SET_3 = false;
            bool checkBASE_SET_4 = false;
            bool checkBLUEPRINTVALUE_SET_5 = false;
            bool checkINDEX_SET_6 = false;

            while (true)
            {
                s.SkipWhitespace();
                // Ensures 16 positions can be read, covering the longest name comparison, which
                // reads through offset 15.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // The offset-1 character test short-circuits before the 64-bit comparison, which
                // must produce exactly zero together with the offset-4 check for a match.
                if (s.buffer[s.nu_index + 1] == 'E' && ((*(long*)(s.buffer + s.nu_index) - 23644254530502724L | (long)(s.buffer[s.nu_index + 4] - 61)) == 0L))
                {
                    s.nu_index += 5;
                    if (checkDEST_SET_1) { throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.sXml); }
                    aFromXml.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.ModeDeclarationSubtypes);
                    checkDEST_SET_1 = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // S and T are each matched by a single 32-bit read against one constant, and a
                    // match advances 2 positions.
                    if (*(uint*)(s.buffer + s.nu_index) == 3997779u)
                    {
                        s.nu_index += 2;
                        if (checkS_SET_2) { throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.sXml); }
                        aFromXml.m_S = s.ReadAttributeValue();
                        checkS_SET_2 = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)(s.buffer + s.nu_index) == 3997780u)
                        {
                            s.nu_index += 2;
                            if (checkT_SET_3) { throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.sXml); }
                            aFromXml.m_T = s.ReadAttributeValue();
                            checkT_SET_3 = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (s.buffer[s.nu_index + 1] == 'A' && ((*(long*)(s.buffer + s.nu_index) - 19422129879580738L | (long)(s.buffer[s.nu_index + 4] - 61)) == 0L))
                            {
                                s.nu_index += 5;
                                if (checkBASE_SET_4) { throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.sXml); }
                                aFromXml.m_BASE = s.ReadAttributeValue();
                                checkBASE_SET_4 = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Four differenced 64-bit reads are OR'd together, so a single
                                // wrong character anywhere in the 16 positions makes the test
                                // fail.
                                if (s.buffer[s.nu_index + 1] == 'L' && ((*(long*)(s.buffer + s.nu_index) - 19422138470236226L | *(long*)(s.buffer + s.nu_index + 4) - 21955361721417808L | *(long*)(s.buffer + s.nu_index + 8) - 18296242856329300L | *(long*)(s.buffer + s.nu_index + 12) - 17170269937664076L) == 0L))
                                {
                                    s.nu_index += 16;
                                    if (checkBLUEPRINTVALUE_SET_5) { throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.sXml); }
                                    aFromXml.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    checkBLUEPRINTVALUE_SET_5 = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // INDEX combines a 64-bit read with a 32-bit read at offset 4
                                    // and advances 6 positions on a match.
                                    if (s.buffer[s.nu_index + 1] == 'N' && ((*(long*)(s.buffer + s.nu_index) - 19422065455923273L | (long)(*(uint*)(s.buffer + s.nu_index + 4) - 3997784u)) == 0L))
                                    {
                                        s.nu_index += 6;
                                        if (checkINDEX_SET_6) { throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.sXml); }
                                        aFromXml.m_INDEX = s.ReadAttributeValue();
                                        checkINDEX_SET_6 = true;
                                    }
                                    else
                                    if (s.buffer[s.nu_index] == '>' || (s.buffer[s.nu_index] == '/' && s.buffer[s.nu_index + 1] == '>'))
                                    {
                                        break; //while
                                    }
                                    else
                                    {
                                        // Unrecognised attributes are skipped without error and
                                        // are lost on a later write.
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }//while
            // Clears the attribute name used in error reports once attribute scanning ends.
            s.CurrentAttribute = null;
            // A missing DEST is the only attribute failure apart from duplicates. The error names
            // the type.
            if (!(checkDEST_SET_1))
            {
                throw new XmlScanException(Error.MissingRequiredAttribute, "TD-EVENT-BSW-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF", s.sXml);
            }

            bScanEndTag = true;
            // '>' is consumed here. The '/>' form goes to ScanTagClose, whose result decides
            // whether text and an end tag are read.
            if (s.buffer[s.nu_index] == '>')
            {
                ++s.nu_index;
            }
            else
            { //EmptyElemTag 47 / 62 ( '/>' : '>' )
                bScanEndTag = s.ScanTagClose();
            }

            if (bScanEndTag)
            {
                string zValue;
                string z = s.ReadText();
                // Concatenating the text parts yields "" rather than null when both are empty.
                zValue = z + s.ReadToEndTag();
                aFromXml.m_Value = zValue;
                s.SkipWhitespace();
            } //^EmptyElemTag
            else
            {
                s.SkipWhitespace();
            }

            // Value is set only when an end tag was expected. After '/>' it remains null.
            return aFromXml;
        }
    }
}//NameSpaceASLL
