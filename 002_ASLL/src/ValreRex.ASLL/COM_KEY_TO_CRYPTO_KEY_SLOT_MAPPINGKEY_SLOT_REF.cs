/*
 * Maps one COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF reference element, with an enum DEST
 * attribute, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content,
 * to XML and back. ToXml calls ToXmlInner to write the start tag, the non-null attributes, the
 * content and the end tag, then adds a line break. FromXml(string) wraps the text in a scanner and
 * calls the scanner overload. That overload reads attributes one at a time until the start tag
 * closes, then reads the content and the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class to represent a COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF element of data type COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF.
    /// </summary>
    public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF : ARRefBase
    {
        /// <summary>
        /// Attribute DEST of type CRYPTO-KEY-SLOT__SUBTYPES-ENUM.
        /// </summary>
        protected CRYPTO_KEY_SLOT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Character data of class element.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// DEST is the only attribute FromXml requires; parsing throws if it is absent.
        /// </summary>
        public CRYPTO_KEY_SLOT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>
        /// Serializes the current instance to the specified stream writer.
        /// </summary>
        /// <param name="sbXml">The XML stream writer to write to.</param>
        /// <param name="sTag">The tag name to use for the element.</param>
        /// <param name="sType">The XSI type attribute value.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Internal helper method for serializing this element.
        /// </summary>
        /// <param name="sbXml">The XML stream writer.</param>
        /// <param name="sTag">The element tag name.</param>
        /// <param name="sType">The XSI type attribute value.</param>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output length so the writer can reserve space once: fixed counts for
            // the markup plus 8 per character of each non-null attribute. With sTag "KEY-SLOT-REF"
            // (12 characters) and every attribute null this gives 144; a three-character S adds
            // 24, giving 168.
            int expectedSize = 5 + sTag.Length + 8 + 15 +
                5 + (null == (object)m_S ? 0 : m_S.Length * 8) +
                5 + (null == (object)m_T ? 0 : m_T.Length * 8) +
                8 + (null == (object)m_BASE ? 0 : m_BASE.Length * 8) +
                19 + (null == (object)m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
                9 + (null == (object)m_INDEX ? 0 : m_INDEX.Length * 8) +
                46 + 12;
            sbXml.EnsureCapacity((uint)expectedSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own, so a plain element carries no type attribute.
            if ("COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF" != sType)
            {
                sbXml.Write(" xsi:type=\"COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only an enum value whose integer is below 1 is looked up in ToXmlEnum; for any other
            // value the DEST attribute is written with empty quotes.
            if ((int)m_DEST < 1)
                sbXml.Write(CRYPTO_KEY_SLOT__SUBTYPES_ENUM_helpers.ToXmlEnum[(int)m_DEST]);
            sbXml.Write('\"');
            // Each optional attribute is written only when its field is non-null; an empty string
            // still produces the attribute with empty quotes.
            if (null != (object)m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAsAttrib(m_S);
                sbXml.Write('\"');
            }
            if (null != (object)m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAsAttrib(m_T);
                sbXml.Write('\"');
            }
            if (null != (object)m_BASE)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteAsAttrib(m_BASE);
                sbXml.Write('\"');
            }
            if (null != (object)m_BLUEPRINT_VALUE)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteAsAttrib(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (null != (object)m_INDEX)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteAsAttrib(m_INDEX);
                sbXml.Write('\"');
            }
            // The start tag is always closed with '>' and followed by an end tag, so this method
            // never writes a self-closing element.
            sbXml.Write('>');

            // A null Value leaves the element with no content between its start and end tags.
            if (null != (object)m_Value)
            {
                sbXml.WriteAsAttrib(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Converts the XML to class.
        /// </summary>
        /// <param name="sXml">A XML document.</param>
        /// <returns></returns>
        public static unsafe COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF FromXml(string sXml)
        {
            // The scanner is disposed by the using block once the element has been parsed.
            using (var scanner = new XmlScanner(sXml, "KEY-SLOT-REF", false))
            {
                // The flag saying whether an end tag was scanned is discarded here.
                return FromXml(scanner, out var _);
            }
        }

        /// <summary>
        /// Helper method for deserializing this type from XML.
        /// </summary>
        /// <param name="s">The XML scanner.</param>
        /// <param name="bScanEndTag">Output parameter that indicates whether to scan the end tag.</param>
        /// <returns>The deserialized object.</returns>
        internal static unsafe COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Each flag records that an attribute has already been read, so a second occurrence
            // throws DuplicateAttribute instead of overwriting the first value.
            var value = new COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF();
            bool bFoundAttribDEST = false;
            bool bFoundAttribS = false;
            bool bFoundAttribT = false;
            bool bFoundAttribBASE = false;
            bool bFoundAttribBLUEPRINT_VALUE = false;
            bool bFoundAttribINDEX = false;
            // Each pass matches one attribute at the read position, or stops at '>' or "/>".
            while (true)
            {
                s.SkipWhitespace();
                // Guarantees 16 characters of lookahead, enough for the longest test below, which
                // reads a 64-bit word at offset 12 and so covers characters 0 through 15.
                s.EnsureInput(16);
                // ElementName is set before each test so that an exception thrown while matching
                // or reading names that attribute; it is cleared after the loop.
                s.ElementName = "DEST";

                // The single-character check rejects most input cheaply. The rest reads four
                // UTF-16 characters as one 64-bit word, subtracts a constant from it and ORs in a
                // fifth-character difference, so any mismatch leaves a nonzero result. On a match
                // the read position advances by five characters.
                if ('E' == s.pIn[s.iIn + 1] && 0L == (*((long*)&s.pIn[s.iIn]) - 23644254530502724L | (long)(ulong)(uint)(s.pIn[s.iIn + 4] - 61)))
                {
                    s.iIn += 5U;
                    if (bFoundAttribDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.ElementName, s.LineNumber);
                    }

                    // The enum literal is parsed against the FromXmlEnum table, and its integer
                    // result is cast to the enum.
                    value.m_DEST = (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)s.ParseEnumLiteral(CRYPTO_KEY_SLOT__SUBTYPES_ENUM_helpers.FromXmlEnum);

                    bFoundAttribDEST = true;
                    continue;
                }

                s.ElementName = "S";
                // A single 32-bit read compares two characters at once; on a match the read
                // position advances by 2.
                if (0x3D0053u == *(uint*)&s.pIn[s.iIn])
                {
                    s.iIn += 2U;
                    if (bFoundAttribS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.ElementName, s.LineNumber);
                    }
                    value.m_S = s.ScanAttribString();
                    bFoundAttribS = true;
                    continue;
                }

                s.ElementName = "T";
                if (0x3D0054u == *(uint*)&s.pIn[s.iIn])
                {
                    s.iIn += 2U;
                    if (bFoundAttribT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.ElementName, s.LineNumber);
                    }
                    value.m_T = s.ScanAttribString();
                    bFoundAttribT = true;
                    continue;
                }

                s.ElementName = "BASE";
                if ('A' == s.pIn[s.iIn + 1] && 0L == (*((long*)&s.pIn[s.iIn]) - 19422129879580738L | (long)(ulong)(uint)(s.pIn[s.iIn + 4] - 61)))
                {
                    s.iIn += 5U;
                    if (bFoundAttribBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.ElementName, s.LineNumber);
                    }
                    value.m_BASE = s.ScanAttribString();
                    bFoundAttribBASE = true;
                    continue;
                }

                s.ElementName = "BLUEPRINT-VALUE";
                // Four 64-bit reads compare 16 characters, and a match advances the position by
                // 16.
                if ('L' == s.pIn[s.iIn + 1] && 0L == (*((long*)&s.pIn[s.iIn]) - 19422138470236226L | *((long*)&s.pIn[s.iIn + 4]) - 21955361721417808L | *((long*)&s.pIn[s.iIn + 8]) - 18296242856329300L | *((long*)&s.pIn[s.iIn + 12]) - 17170269937664076L))
                {
                    s.iIn += 16U;
                    if (bFoundAttribBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.ElementName, s.LineNumber);
                    }
                    value.m_BLUEPRINT_VALUE = s.ScanAttribString();
                    bFoundAttribBLUEPRINT_VALUE = true;
                    continue;
                }

                s.ElementName = "INDEX";
                // One 64-bit read and one 32-bit read compare six characters, so the position
                // advances by 6.
                if ('N' == s.pIn[s.iIn + 1] && (0L == (*((long*)&s.pIn[s.iIn]) - 19422065455923273L | (long)(ulong)(*((uint*)&s.pIn[s.iIn + 4]) - 0x3D0058u))))
                {
                    s.iIn += 6U;
                    if (bFoundAttribINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.ElementName, s.LineNumber);
                    }
                    value.m_INDEX = s.ScanAttribString();
                    bFoundAttribINDEX = true;
                    continue;
                }

                // Either '>' or "/>" ends the attribute list; any other text is handed to
                // GetUnknownAttrib, and the loop continues.
                if ('>' == s.pIn[s.iIn] || ('/' == s.pIn[s.iIn] && '>' == s.pIn[s.iIn + 1]))
                {
                    break;
                }
                s.GetUnknownAttrib();
            }

            s.ElementName = null;
            // DEST is checked only after all attributes have been read, so it may appear in any
            // position within the start tag.
            if (!bFoundAttribDEST)
            {
                throw new XmlScanException(Error.MandatoryAttributeMissing, "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPINGKEY-SLOT-REF", s.LineNumber);
            }
            // A plain '>' means content and an end tag follow. Otherwise ScanEmptyElemEnd decides
            // whether an end tag still has to be scanned.
            bScanEndTag = true;
            if ('>' == s.pIn[s.iIn])
            {
                ++s.iIn;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElemEnd();
            }
            if (bScanEndTag)
            {
                string __characterData = s.ScanStringContentSimple();
                // Concatenating with "" makes m_Value a non-null string on this path even if both
                // parts are null. For a self-closing element m_Value stays null.
                value.m_Value = "" + __characterData + s.ScanEndtag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return value;
        }
    }
}
