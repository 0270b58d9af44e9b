/*
 * Maps one reference element with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes and a text value to and from XML. ToXml and __toBuf
 * write the element as a start tag, escaped attributes, escaped text and an end tag. FromXml wraps
 * the string in a scanner and hands it to the static parser. The parser reads attributes in any
 * order, rejects repeats and a missing DEST, then reads the element body into Value.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum value written to and read from the DEST attribute, which the parser
        /// requires on every element.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; on parsing it is built from ScanRef's result followed by ScanValue's
        /// result, and it stays null for an empty element.
        /// </summary>
        protected string m_Value;

        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Writes the full element and then a carriage return and line feed, so that consecutive
        /// elements land on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __toBuf(sbXml, sTag, sType);
            sbXml.U16c('\r', '\n');
        }

        /// <summary>
        /// Emits the element without a trailing newline, with attributes in a fixed order: DEST, S,
        /// T, BASE, BLUEPRINT-VALUE, INDEX.
        /// </summary>
        internal void __toBuf(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Insert BufferSize
            // Capacity estimate built from fixed amounts plus the tag length and eight units per
            // character for each non-null attribute string; a null string adds nothing to the
            // total.
            int iTargetBufferSize = 5 + sTag.Length + 8 + 23 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length * 8)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length * 8)) + 49 + 12;
            sbXml.BufferFit((uint)iTargetBufferSize);
            #endregion // Insert BufferSize

            sbXml.U16c((char)'<');
            sbXml.U16c(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "MC-SW-EMULATION-METHOD-SUPPORTREFERENCE-TABLE-REF")
            {
                sbXml.U16c(" xsi:type=\"MC-SW-EMULATION-METHOD-SUPPORTREFERENCE-TABLE-REF\"");
            }
            sbXml.U16c(" DEST=\"");
            // Only an enum value whose integer is below 1 is looked up in the list; for any other
            // value DEST is written as empty quotes, e.g. DEST="".
            if ((int)this.m_DEST < 1)
            {
                sbXml.WriteEnumText(VARIABLE_DATA_PROTOTYPE__SUBTYPES.list[(int)this.m_DEST]);
            }
            sbXml.U16c((char)'"');
            if (this.m_S != null)
            {
                sbXml.U16c(" S=\"");
                sbXml.ToXmlEscape(this.m_S);
                sbXml.U16c((char)'"');
            }
            if (this.m_T != null)
            {
                sbXml.U16c(" T=\"");
                sbXml.ToXmlEscape(this.m_T);
                sbXml.U16c((char)'"');
            }
            if (this.m_BASE != null)
            {
                sbXml.U16c(" BASE=\"");
                sbXml.ToXmlEscape(this.m_BASE);
                sbXml.U16c((char)'"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.U16c(" BLUEPRINT-VALUE=\"");
                sbXml.ToXmlEscape(this.m_BLUEPRINT_VALUE);
                sbXml.U16c((char)'"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.U16c(" INDEX=\"");
                sbXml.ToXmlEscape(this.m_INDEX);
                sbXml.U16c((char)'"');
            }
            sbXml.U16c((char)'>');
            // A null Value produces an element with nothing between its start and end tags.
            if (this.m_Value != null)
            {
                sbXml.ToXmlEscape(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, whether it returns or throws.
            using (XmlStreamReader xmlStream = new XmlStreamReader(sXml, "REFERENCE-TABLE-REF", false))
            {
                bool bScanEndTag;
                // Whether the element had a body does not matter to this caller, so the flag is
                // discarded.
                return __toMC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF(xmlStream, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses one element starting at the scanner's current position, which must lie within the
        /// start tag just after the tag name. On return, bScanEndTag is true when a body was read,
        /// or false for a self-closing tag.
        /// </summary>
        internal static unsafe MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF __toMC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF(XmlStreamReader s, out bool bScanEndTag)
        {
            MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF RefObj = new MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF();
            bool bScanned_DEST = false;
            bool bScanned_S = false;
            bool bScanned_T = false;
            bool bScanned_BASE = false;
            bool bScanned_BLUEPRINT_VALUE = false;
            bool bScanned_INDEX = false;
            // Each pass consumes one attribute or stops at the tag end. The tests run in a fixed
            // order, but the attributes may appear in any order in the input.
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters are made available because the longest test below reads
                // sixteen characters starting at pos.
                s.BufferFit(16);
                s.CurrentAttribute = "DEST";
                // Reads the characters at pos as packed 16-bit values and subtracts the expected
                // name; the OR of the differences is zero only when every part matches. The
                // single-character check before it rejects most non-matches cheaply.
                if (((s.pS[s.pos + 1] == 'E') && ((*((ulong*)&s.pS[s.pos])) - 0x0054005300450044ul | (uint)(s.pS[s.pos + 4] - 0x3D)) == 0))
                {
                    s.pos += 5;
                    // A repeated attribute is an error and is not silently overwritten.
                    if (bScanned_DEST) { throw new XmlScanException(Error.XXX_shall_appear_maximum_once, "DEST", s.XmlStream); }
                    // ScanEnum returns an index into the same list that __toBuf uses when writing,
                    // so the two stay consistent.
                    RefObj.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(VARIABLE_DATA_PROTOTYPE__SUBTYPES.list);
                    bScanned_DEST = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    if (*((uint*)&s.pS[s.pos]) == 0x003D0053ul /* S= */)
                    {
                        s.pos += 2;
                        if (bScanned_S) { throw new XmlScanException(Error.XXX_shall_appear_maximum_once, "S", s.XmlStream); }
                        RefObj.m_S = s.ScanAttributeValue();
                        bScanned_S = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*((uint*)&s.pS[s.pos]) == 0x003D0054ul /* T= */)
                        {
                            s.pos += 2;
                            if (bScanned_T) { throw new XmlScanException(Error.XXX_shall_appear_maximum_once, "T", s.XmlStream); }
                            RefObj.m_T = s.ScanAttributeValue();
                            bScanned_T = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (((s.pS[s.pos + 1] == 'A') && ((*((ulong*)&s.pS[s.pos])) - 0x0045005300410042ul | (uint)(s.pS[s.pos + 4] - 0x3D)) == 0))
                            {
                                s.pos += 5;
                                if (bScanned_BASE) { throw new XmlScanException(Error.XXX_shall_appear_maximum_once, "BASE", s.XmlStream); }
                                RefObj.m_BASE = s.ScanAttributeValue();
                                bScanned_BASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE= fills the full sixteen-character window, so
                                // four 64-bit words are compared and pos moves past all sixteen
                                // characters.
                                if (((s.pS[s.pos + 1] == 'L') && ((*((ulong*)&s.pS[s.pos])) - 0x00450055004C0042ul | (*((ulong*)&s.pS[s.pos + 4])) - 0x004E004900520050UL | (*((ulong*)&s.pS[s.pos + 8])) - 0x00410056002D0054UL | (*((ulong*)&s.pS[s.pos + 12])) - 0x003D00450055004Cul) == 0))
                                {
                                    s.pos += 16;
                                    if (bScanned_BLUEPRINT_VALUE) { throw new XmlScanException(Error.XXX_shall_appear_maximum_once, "BLUEPRINT-VALUE", s.XmlStream); }
                                    RefObj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bScanned_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if (((s.pS[s.pos + 1] == 'N') && ((*((ulong*)&s.pS[s.pos])) - 0x00450044004E0049ul | (*((uint*)&s.pS[s.pos + 4])) - 0x003D0058u) == 0))
                                    {
                                        s.pos += 6;
                                        if (bScanned_INDEX) { throw new XmlScanException(Error.XXX_shall_appear_maximum_once, "INDEX", s.XmlStream); }
                                        RefObj.m_INDEX = s.ScanAttributeValue();
                                        bScanned_INDEX = true;
                                    }
                                    else
                                    {
                                        // No known attribute matched: the loop ends on '>' or
                                        // "/>", and any other text goes to UnexpectedAttribute.
                                        char chTag = s.pS[s.pos];
                                        if ((chTag == '>') || ((chTag == '/') && (s.pS[s.pos + 1] == '>')))
                                        {
                                            break;
                                        }
                                        s.UnexpectedAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared so that later scanner calls no longer refer to an attribute of this element.
            s.CurrentAttribute = null;
            // DEST is the only attribute whose absence raises an error; the other fields stay
            // null.
            if (!bScanned_DEST)
                throw new XmlScanException(Error.XXX_element_expected, "MC-SW-EMULATION-METHOD-SUPPORTREFERENCE-TABLE-REF", s.XmlStream);

            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise ScanStartTagEnd reads the remaining tag
            // end and reports whether a body follows.
            if (s.pS[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                string RefValue = s.ScanRef(); // REF 
                // The two scan results are joined in order; e.g. "a" from ScanRef and "b" from
                // ScanValue give a Value of "ab".
                RefObj.m_Value = RefValue + s.ScanValue(); // Value
                s.SkipWhitespace();
            }
            else /* empty */
            {
                s.SkipWhitespace();
            }
            return RefObj;
        }
    }
}
