/*
 * Converts two XML element shapes to objects and back. One is a container holding a list of
 * SHORT_NAME_FRAGMENT children; the other is a reference element with a required DEST enum
 * attribute, optional string attributes and text content. Each type writes itself to an
 * XmlStreamWriter through ToXml and WriteXml, and reads itself through ReadFromScanner, which
 * FromXml wraps around a new scanner built from a string. Parsing checks buffered characters in
 * place, in packed integer chunks, once EnsureBuffered has made enough characters available, and
 * each step moves the shared scanner position forward. The readers report through an out flag
 * whether the element had content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
#pragma warning disable 1591 , CS0067

namespace ValreRex.ASLL
{
    #region CompositeClasses
    /// <summary>
    /// Container whose only state is the child list; a null list and an empty list are written the
    /// same way.
    /// </summary>
    public class COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        #region fields
        /// <summary>
        /// Stays null until the reader meets the first matching child, so an element with no
        /// children parses to a null list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion
        #region properties
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        #endregion
        #region methods
        /// <summary>
        /// Writes the element and then a line break, so consecutive siblings each end on their own
        /// line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The capacity reserved here covers only the opening tag and its line break; the
            // output of children is not counted.
            var nCapacity = 5 + sTag.Length;
            sbXml.Reserve((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list writes only the opening and closing tags, and null entries are skipped;
            // a list of two fragments with one null yields one child element.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var p_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (p_SHORT_NAME_FRAGMENT != null)
                    {
                        p_SHORT_NAME_FRAGMENT.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Closes with the same tag name the caller passed, which need not match the name
            // FromXml expects when reading.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// The scanner is disposed when the using block ends, and the end-tag flag from
        /// ReadFromScanner is discarded.
        /// </summary>
        public static COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var xr = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS ret = ReadFromScanner(xr, out var _);
                return ret;
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the element name; consumes children up to, but not
        /// including, this element's own closing tag.
        /// </summary>
        internal static unsafe COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS ReadFromScanner(XmlScanner s, out bool bScanEndTag)
        {
            COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS sc = new COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS();
            // A '>' at the current position means the start tag is closed and content follows;
            // anything else is handed to ScanEndTag.
            bScanEndTag = true;
            if (((char*)s.Buffer)[s.Pos + 0] == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            // With no content to scan, the object is returned with its list still null.
            if (!bScanEndTag)
            {
                s.SkipWhiteSpace();
                return sc;
            }
            // Raises the depth and records the expected child name at that depth; Depth is lowered
            // again after the loop, but the name entry is left in place.
            s.Depth++;
            s.ElementNames[s.Depth] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.SkipWhiteSpace();
                // Twenty-one characters cover the farthest read below: one char at Pos+19 and the
                // IsNameEnd check at offset 20.
                s.EnsureBuffered(21);
                // The differences of all chunks are ORed, so a single mismatched chunk makes the
                // result nonzero. Any other element, a closing tag, or a name that continues past
                // offset 20 ends the loop.
                if (
            ((char*)s.Buffer)[s.Pos] != '<' || ((char*)s.Buffer)[s.Pos + 1] != 'S' ||
            (*(long*)((char*)s.Buffer + s.Pos + 1) - 23081287397408851L |
            *(long*)((char*)s.Buffer + s.Pos + 5) - 18296208496590932L |
            *(long*)((char*)s.Buffer + s.Pos + 9) - 19703441647796301L |
            *(long*)((char*)s.Buffer + s.Pos + 13) - 21673878153658450L |
            (*(uint*)((char*)s.Buffer + s.Pos + 17) - 5111877u) |
            (uint)(((char*)s.Buffer)[s.Pos + 19] - 84) |
            0) != 0 || !s.IsNameEnd(20u))
                {
                    break;
                }
                // Moves past '<' and the twenty matched name characters, leaving the child reader
                // at its attribute or '>' position.
                s.Pos += 20u;
                if (sc.m_SHORT_NAME_FRAGMENT == null)
                {
                    sc.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                }
                // The child reader consumes its own start tag remainder and content, then reports
                // whether a closing tag remains to be matched here.
                sc.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadFromScanner(s, out bool bChildEndTag));
                // When the child was self-closing, no closing tag is checked and the loop goes
                // straight on to the next sibling.
                if (bChildEndTag)
                {
                    // Twenty-two characters cover the char at Pos+20 plus the char read at the new
                    // position after the 21-character advance.
                    s.EnsureBuffered(22);
                    if (
                (*(uint*)((char*)s.Buffer + s.Pos + 0) - 3080252u |
                *(long*)((char*)s.Buffer + s.Pos + 2) - 23081287397408851L |
                *(long*)((char*)s.Buffer + s.Pos + 6) - 18296208496590932L |
                *(long*)((char*)s.Buffer + s.Pos + 10) - 19703441647796301L |
                *(long*)((char*)s.Buffer + s.Pos + 14) - 21673878153658450L |
                (*(uint*)((char*)s.Buffer + s.Pos + 18) - 5111877u) |
                (uint)(((char*)s.Buffer)[s.Pos + 20] - 84) |
                0) != 0)
                    {
                        s.ReportEndTagMismatch(@"SHORT-NAME-FRAGMENT");
                    }
                    // Advances past the closing-tag characters whether or not the mismatch report
                    // above was made.
                    s.Pos += 21u;
                    // Closing tags with trailing whitespace or other characters before '>' are
                    // finished by SkipToTagEnd.
                    if (((char*)s.Buffer)[s.Pos] == '>')
                    {
                        s.Pos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            // Trims the list's spare capacity once no more children can be added.
            if (sc.m_SHORT_NAME_FRAGMENT != null) { sc.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
            // Leaves the position before this element's closing tag, which the caller reads using
            // the returned flag.
            s.Depth--;
            s.SkipWhiteSpace();
            return sc;
        }
        #endregion
        public COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS()
        {
        }
    } // class COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS

    /// <summary>
    /// Reference element whose DEST attribute is required when reading. S, T, BASE, BLUEPRINT-VALUE
    /// and INDEX are optional attributes, and Value holds the text content.
    /// </summary>
    public class COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF : ARRefBase
    {
        #region fields
        protected CRYPTO_KEY_SLOT__SUBTYPES_ENUM m_DEST;
        protected System.String m_Value;
        #endregion
        #region properties
        public CRYPTO_KEY_SLOT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public System.String Value { get => m_Value; set => m_Value = value; }
        #endregion
        #region methods
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Attributes are written in a fixed order, DEST first, and each optional one appears only
        /// when its field is non-null.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional string is counted at eight times its length, plus a fixed allowance
            // for its attribute name and quotes.
            var nCapacity = 5 + sTag.Length + 8 + 15
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 56 + 12;
            sbXml.Reserve((uint)nCapacity);
            sbXml.Write('<'); sbXml.Write(sTag);
            // An xsi:type attribute is added only when the caller's type name differs from this
            // class's own, so a reader can tell the concrete type.
            if (sType != @"COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF") { sbXml.Write(" xsi:type=\"COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF\""); }
            sbXml.Write(@" DEST=""");
            // The enum name is looked up only for values below 1; for any other value, DEST is
            // written with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteRaw((CRYPTO_KEY_SLOT__SUBTYPES_ENUM__14_Literals.ValuesAsEnum_name[(int)m_DEST]));
            }
            sbXml.Write('"');
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }
            sbXml.Write('>');
            // A null Value still produces an element with separate start and end tags and no text.
            if (m_Value != null) { sbXml.WriteEscaped(m_Value); }
            sbXml.WriteEndTag(sTag);
        }
        public static COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF FromXml(string sXml)
        {
            using (var xr = new XmlScanner(sXml, "CRYPTO-KEY-SLOT-REF", false))
            {
                COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF ret = ReadFromScanner(xr, out var _);
                return ret;
            }
        }
        /// <summary>
        /// Reads attributes in any order until '&gt;' or '/&gt;', then reads the text content if
        /// the element has any.
        /// </summary>
        internal static unsafe COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF ReadFromScanner(XmlScanner s, out bool bScanEndTag)
        {
            COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF sc = new COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF();
            // Each flag records that one attribute was seen, in the order DEST, S, T, BASE,
            // BLUEPRINT-VALUE, INDEX; a second occurrence throws DUPLICATE_ATTRIBUTE.
            var b0 = false;
            var b1 = false;
            var b2 = false;
            var b3 = false;
            var b4 = false;
            var b5 = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // Sixteen characters cover the longest comparison below, the 64-bit read at
                // Pos+12.
                s.EnsureBuffered(16);
                // CurrentAttribute is set before each test and cleared once the attribute loop
                // exits.
                s.CurrentAttribute = "DEST";
                // The single-character test runs first, so the packed comparison is evaluated only
                // when it passes.
                if (((char*)s.Buffer)[s.Pos + 1] == 'E' &&
            (*(long*)((char*)s.Buffer + s.Pos) - 23644254530502724L |
            (uint)(((char*)s.Buffer)[s.Pos + 4] - 61) |
            0) == 0)
                {
                    // Moves past the matched characters, which leaves ReadEnumAttribute and
                    // ReadAttributeValue at the start of the value.
                    s.Pos += 5u;
                    if (b0)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, @"DEST", s.LineInfo);
                    }
                    sc.m_DEST = (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)s.ReadEnumAttribute(CRYPTO_KEY_SLOT__SUBTYPES_ENUM__14_Literals.ValuesAsEnum_name);
                    b0 = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                if (*(uint*)((char*)s.Buffer + s.Pos) == 3997779u)
                {
                    s.Pos += 2u;
                    if (b1)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, @"S", s.LineInfo);
                    }
                    sc.m_S = s.ReadAttributeValue();
                    b1 = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((char*)s.Buffer + s.Pos) == 3997780u)
                {
                    s.Pos += 2u;
                    if (b2)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, @"T", s.LineInfo);
                    }
                    sc.m_T = s.ReadAttributeValue();
                    b2 = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (((char*)s.Buffer)[s.Pos + 1] == 'A' &&
            (*(long*)((char*)s.Buffer + s.Pos) - 19422129879580738L |
            (uint)(((char*)s.Buffer)[s.Pos + 4] - 61) |
            0) == 0)
                {
                    s.Pos += 5u;
                    if (b3)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, @"BASE", s.LineInfo);
                    }
                    sc.m_BASE = s.ReadAttributeValue();
                    b3 = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (((char*)s.Buffer)[s.Pos + 1] == 'L' &&
            (*(long*)((char*)s.Buffer + s.Pos) - 19422138470236226L |
            *(long*)((char*)s.Buffer + s.Pos + 4) - 21955361721417808L |
            *(long*)((char*)s.Buffer + s.Pos + 8) - 18296242856329300L |
            *(long*)((char*)s.Buffer + s.Pos + 12) - 17170269937664076L |
            0) == 0)
                {
                    s.Pos += 16u;
                    if (b4)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, @"BLUEPRINT-VALUE", s.LineInfo);
                    }
                    sc.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    b4 = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (((char*)s.Buffer)[s.Pos + 1] == 'N' &&
            (*(long*)((char*)s.Buffer + s.Pos) - 19422065455923273L |
            (*(uint*)((char*)s.Buffer + s.Pos + 4) - 3997784u) |
            0) == 0)
                {
                    s.Pos += 6u;
                    if (b5)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, @"INDEX", s.LineInfo);
                    }
                    sc.m_INDEX = s.ReadAttributeValue();
                    b5 = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Anything else not matched above goes to
                // SkipUnknownAttribute, so unknown attributes do not stop parsing.
                if (((char*)s.Buffer)[s.Pos + 0] == '>' ||
            ((char*)s.Buffer)[s.Pos + 0] == '/' && ((char*)s.Buffer)[s.Pos + 1] == '>')
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute; the exception names the element type rather
            // than the attribute.
            if (!b0)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, @"COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF", s.LineInfo);
            }
            bScanEndTag = true;
            // A '>' means text content may follow; otherwise ScanEndTagBeforeText decides whether
            // the element is already closed.
            if (((char*)s.Buffer)[s.Pos + 0] == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagBeforeText();
            }
            // With no content, Value stays null, which differs from an empty string read from
            // '<X></X>'.
            if (!bScanEndTag)
            {
                s.SkipWhiteSpace();
                return sc;
            }
            // The text is made up of ReadTextContent joined with ReadRemainingText, and whitespace
            // after the element is skipped before returning.
            var tc = s.ReadTextContent();
            sc.m_Value = tc + s.ReadRemainingText();
            s.SkipWhiteSpace();
            return sc;
        }
        #endregion
        public COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF()
        {
        }
    } // class COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF
    #endregion
}
