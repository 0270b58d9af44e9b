/*
 * Converts a reference value with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes and text content to and from XML. Writing sizes the buffer first, emits the
 * start tag with an xsi:type override when the expected type differs, writes each non-null
 * attribute escaped, then the text and the closing tag. Reading scans attributes in any order from
 * just after the element name, rejects duplicates and a missing DEST, and skips unknown
 * attributes. It then reads the text and leaves the closing tag for the caller, reporting through
 * bScanEndTag whether one follows.
 */
using XmlScanBuilder = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYSW_ADDR_METHOD_REF;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYSW_ADDR_METHOD_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: parsing throws when DEST is absent, which is why the writer always
        /// emits the attribute.
        /// </summary>
        protected SW_ADDR_METHOD__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; it stays null when the element has no separate closing tag.
        /// </summary>
        protected string m_Value;

        public SW_ADDR_METHOD__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        } // DEST

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        } // Value


        #region ToXml methods for RUNNABLE_ENTITYSW_ADDR_METHOD_REF

        /// <summary>
        /// Serializes this RUNNABLE_ENTITYSW_ADDR_METHOD_REF instance as an xml element followed by a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRex.Toolbox.Diagnostics.BlockIo.Nest();

            // Writes the element without a line break; this override appends CR LF after the
            // closing tag.
            this.ToXmlRefBase(sbXml, sTag, sType);
            sbXml.Write_CharValue('\r', '\n');
        }

        internal void ToXmlRefBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size: fixed allowances for each attribute name and its
            // quotes, plus 8 characters per character of each non-null attribute value. Example:
            // for tag SW-ADDR-METHOD-REF (18 characters) with every optional attribute null, the
            // sum is 5+18+8+14+5+5+8+19+9+33+12 = 136.
            int iLenNeed = 5 + sTag.Length + 8 + 14 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 +
                           (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 33 + 12;

            sbXml.EnsureCapacity((uint)iLenNeed);

            sbXml.Write_CharValue('<');
            sbXml.Write_StringValue(sTag);
            // The type override is written only when the caller expected a different type. A
            // parent that passes this type name gets a plain start tag.
            if (sType != "RUNNABLE-ENTITYSW-ADDR-METHOD-REF")
            {
                sbXml.Write_StringValue(" xsi:type=\"RUNNABLE-ENTITYSW-ADDR-METHOD-REF\"");
            } // if (sType != "RUNNABLE-ENTITYSW-ADDR-METHOD-REF")

            // DEST is written whatever its value, since the reader requires it.
            sbXml.Write_StringValue(" DEST=\"");
            if ((int)this.m_DEST < 1)
            {
                // The enum's integer value indexes EnumNames.SwAddrMethodSubtypes, the same table
                // the reader uses to turn names back into values.
                sbXml.Write_NameValue(EnumNames.SwAddrMethodSubtypes[(int)this.m_DEST]);
            } // if ((int)this.m_DEST < 1)

            sbXml.Write_CharValue('"');

            // Each optional attribute is omitted entirely when null, so an attribute read back as
            // absent stays null, while an empty string is still written.
            if (this.m_S != null)
            {
                sbXml.Write_StringValue(" S=\"");
                sbXml.Write_EscapedValue(this.m_S);
                sbXml.Write_CharValue('"');
            } // if (this.m_S != null)

            if (this.m_T != null)
            {
                sbXml.Write_StringValue(" T=\"");
                sbXml.Write_EscapedValue(this.m_T);
                sbXml.Write_CharValue('"');
            } // if (this.m_T != null)

            if (this.m_BASE != null)
            {
                sbXml.Write_StringValue(" BASE=\"");
                sbXml.Write_EscapedValue(this.m_BASE);
                sbXml.Write_CharValue('"');
            } // if (this.m_BASE != null)

            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write_StringValue(" BLUEPRINT-VALUE=\"");
                sbXml.Write_EscapedValue(this.m_BLUEPRINT_VALUE);
                sbXml.Write_CharValue('"');
            } // if (this.m_BLUEPRINT_VALUE != null)

            if (this.m_INDEX != null)
            {
                sbXml.Write_StringValue(" INDEX=\"");
                sbXml.Write_EscapedValue(this.m_INDEX);
                sbXml.Write_CharValue('"');
            } // if (this.m_INDEX != null)

            sbXml.Write_CharValue('>');

            // A null value writes nothing between the tags, so an element written with null text
            // reads back as an empty string rather than null.
            if (this.m_Value != null)
            {
                sbXml.Write_EscapedValue(this.m_Value);
            } // if (this.m_Value != null)

            sbXml.Write_EndTag(sTag);
        }
        #endregion


        #region FromXml methods for RUNNABLE_ENTITYSW_ADDR_METHOD_REF

        /// <summary>
        /// Deserialization method to create a RUNNABLE_ENTITYSW_ADDR_METHOD_REF instance from an xml formatted string.
        /// </summary>
        /// <param name="sXml">Xml string to parse</param>
        /// <returns>RUNNABLE_ENTITYSW_ADDR_METHOD_REF</returns>

        public static ValreRex.ASLL.RUNNABLE_ENTITYSW_ADDR_METHOD_REF FromXml(string sXml)
        {
            ValreRex.Toolbox.Diagnostics.BlockIo.Nest();

            using (XmlScanBuilder s = new XmlScanBuilder(sXml, "SW-ADDR-METHOD-REF", false))
            {
                bool bScanEndTag;

                return ValreRex.ASLL.RUNNABLE_ENTITYSW_ADDR_METHOD_REF.FromXmlScan(s, out bScanEndTag);
            }
        }

        internal static unsafe ValreRex.ASLL.RUNNABLE_ENTITYSW_ADDR_METHOD_REF FromXmlScan(XmlScanBuilder s, out bool bScanEndTag)
        {
            ValreRex.ASLL.RUNNABLE_ENTITYSW_ADDR_METHOD_REF result = new ValreRex.ASLL.RUNNABLE_ENTITYSW_ADDR_METHOD_REF();
            // One flag per known attribute lets a second occurrence be detected. For DEST the flag
            // also proves the attribute was seen at all.
            bool bHasDest = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBase = false;
            bool bHasBlueprintValue = false;
            bool bHasIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // Every test below reads at most 16 characters from the cursor: the longest, for
                // BLUEPRINT-VALUE, reads up to index 15.
                s.EnsureCapacity(16); // 16 == min for any attribute 

                // Set before each test so that a duplicate-attribute error names the attribute
                // being checked. It is cleared after the loop.
                s.m_CurrentAttribute = "DEST";

                // Each attribute test puts a cheap one-character check ahead of the wide reads,
                // and includes the separator character, so a longer attribute name with the same
                // prefix does not match.
                if ((s.m_Chars[s.m_PosChars + 1] == 69) && ((*(long*)(s.m_Chars + s.m_PosChars)) == 23644254530502724L) && (s.m_Chars[s.m_PosChars + 4] == 61))
                {
                    s.m_PosChars += 5; // "DEST=".Length

                    if (bHasDest) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_OVERWRITING, s.m_CurrentAttribute, s.Position);
                    // The quoted name is looked up in EnumNames.SwAddrMethodSubtypes and its index
                    // is cast to the enum.
                    result.m_DEST = (SW_ADDR_METHOD__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.SwAddrMethodSubtypes);
                    bHasDest = true;
                    continue;
                }

                s.m_CurrentAttribute = "S";

                // The 32-bit read compares two chars at once, the one-letter name and its
                // separator.
                if ((*(uint*)(s.m_Chars + s.m_PosChars)) == 3997779U)
                {
                    s.m_PosChars += 2; // "S=".Length

                    if (bHasS) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_OVERWRITING, s.m_CurrentAttribute, s.Position);
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.m_CurrentAttribute = "T";

                if ((*(uint*)(s.m_Chars + s.m_PosChars)) == 3997780U)
                {
                    s.m_PosChars += 2; // "T=".Length

                    if (bHasT) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_OVERWRITING, s.m_CurrentAttribute, s.Position);
                    result.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                s.m_CurrentAttribute = "BASE";

                if ((s.m_Chars[s.m_PosChars + 1] == 65) && ((*(long*)(s.m_Chars + s.m_PosChars)) == 19422129879580738L) && (s.m_Chars[s.m_PosChars + 4] == 61))
                {
                    s.m_PosChars += 5; // "BASE=".Length

                    if (bHasBase) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_OVERWRITING, s.m_CurrentAttribute, s.Position);
                    result.m_BASE = s.ReadAttributeValue();
                    bHasBase = true;
                    continue;
                }

                s.m_CurrentAttribute = "BLUEPRINT-VALUE";

                if ((s.m_Chars[s.m_PosChars + 1] == 76) &&
                    ((*(long*)(s.m_Chars + s.m_PosChars)) == 19422138470236226L) &&
                    ((*(long*)(s.m_Chars + s.m_PosChars + 4)) == 21955361721417808L) &&
                    ((*(long*)(s.m_Chars + s.m_PosChars + 8)) == 18296242856329300L) &&
                    ((*(long*)(s.m_Chars + s.m_PosChars + 12)) == 17170269937664076L))
                {
                    s.m_PosChars += 16; // "BLUEPRINT-VALUE=".Length

                    if (bHasBlueprintValue) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_OVERWRITING, s.m_CurrentAttribute, s.Position);
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bHasBlueprintValue = true;
                    continue;
                }

                s.m_CurrentAttribute = "INDEX";

                if ((s.m_Chars[s.m_PosChars + 1] == 78) &&
                    ((*(long*)(s.m_Chars + s.m_PosChars)) == 19422065455923273L) &&
                    ((*(uint*)(s.m_Chars + s.m_PosChars + 4)) == 3997784U))
                {
                    s.m_PosChars += 6; // "INDEX=".Length

                    if (bHasIndex) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_OVERWRITING, s.m_CurrentAttribute, s.Position);
                    result.m_INDEX = s.ReadAttributeValue();
                    bHasIndex = true;
                    continue;
                }

                // The loop stops at the end of the start tag: either the bracket alone or the
                // two-character form tested here. The cursor is left on it for the checks after
                // the loop.
                if ((s.m_Chars[s.m_PosChars] == 62) ||
                    ((s.m_Chars[s.m_PosChars] == 47) && (s.m_Chars[s.m_PosChars + 1] == 62)))
                {
                    break;
                }

                // Any unrecognised attribute is consumed and ignored, and the loop tries again.
                s.SkipAttribute();
            } // while (true)

            s.m_CurrentAttribute = null;

            // Checked after all attributes are read, so DEST may appear in any position.
            if (!bHasDest) throw new XmlScanException(Error.ATTRIBUTE_N0T_FOUND_B4_OTHER_ATTRIBUTE, "RUNNABLE-ENTITYSW-ADDR-METHOD-REF", s.Position); // attribute not found!

            if (s.m_Chars[s.m_PosChars] == 62) // ">"
            {
                s.m_PosChars++;
                bScanEndTag = true;
            } // if (s.m_Chars[s.m_PosChars] == (char)62)
            else
            {
                // With no plain bracket, ScanValueTagEnd decides whether text and a closing tag
                // follow. A false result leaves Value null.
                bScanEndTag = s.ScanValueTagEnd();
            } // else of if (s.m_Chars[s.m_PosChars] == (char)62)

            if (bScanEndTag)
            {
                var sText = s.ReadText();

                // Joins the text read first with any remaining text. The closing tag is not
                // consumed here, because the caller matches it when bScanEndTag is true.
                result.m_Value = sText + s.ReadRemainingText();
                s.SkipWhitespace();
            } // if (bScanEndTag)
            else
            {
                s.SkipWhitespace();
            }

            return result;
        }
        #endregion

        
    }
}
