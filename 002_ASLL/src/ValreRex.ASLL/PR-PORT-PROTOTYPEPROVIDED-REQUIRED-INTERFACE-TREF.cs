/*
 * Reads and writes one XML reference element that has a required DEST attribute of type
 * PORT_INTERFACE__SUBTYPES_ENUM, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a
 * text body. ToXml calls WriteXmlElementEntry, which sizes the writer, writes each attribute that
 * is set and then the encoded text. The string-based FromXml wraps the input in a scanner and
 * passes it to the scanner-based FromXml. That method matches attribute names by reading raw
 * UTF-16 characters through pointers, fills a new instance and then reads the body. When writing,
 * the enum value is used as an index into C.__PORT_INTERFACE__SUBTYPES_ENUM_SuppressArray. When
 * reading, the same table is passed to the scanner, so its order ties written values to parsed
 * ones.
 */
using SuppressedXmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF : ARRefBase
    {
        /// <summary>
        /// Backing field for the DEST attribute. FromXml requires DEST, so a parsed instance always
        /// has this set from the input.
        /// </summary>
        protected PORT_INTERFACE__SUBTYPES_ENUM m_DEST;
        public PORT_INTERFACE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text content of the element. It stays null when no body is parsed, and it is written
        /// XML-encoded between the start and end tags.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element and then a CR LF pair. WriteXmlElementEntry itself adds no line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXmlElementEntry(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlElementEntry(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size passed to Initialize: fixed counts plus eight per character of each non-null
            // optional string. For example, a 10-character tag with every optional string null
            // gives 185, and setting S to "ab" adds 16 for 201.
            int nDataWCount =
                  5 + sTag.Length + 8 + 55 + 5 + (m_S != null ? 8 * this.m_S.Length : 0) + 5 + (m_T != null ? 8 * this.m_T.Length : 0) + 8 + (m_BASE != null ? 8 * this.m_BASE.Length : 0) + 19 + (m_BLUEPRINT_VALUE != null ? 8 * this.m_BLUEPRINT_VALUE.Length : 0) + 9 + (m_INDEX != null ? 8 * this.m_INDEX.Length : 0) + 49 +
                  12;
            sbXml.Initialize((uint)nDataWCount);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this class's own element type.
            if (sType != "PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF") sbXml.Append(" xsi:type=\"PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF\"");
            sbXml.Append(" DEST=\"");
            // Only values below 57 index the table. Any larger value writes DEST with an empty
            // value.
            if ((int)this.m_DEST < 57)
                sbXml.AppendRaw(C.__PORT_INTERFACE__SUBTYPES_ENUM_SuppressArray[(int)this.m_DEST]);
            sbXml.Append('"');
            if (this.m_S != null)  { sbXml.Append(" S=\"");  sbXml.AppendXmlEncoded(this.m_S);  sbXml.Append('"'); }
            if (this.m_T != null)  { sbXml.Append(" T=\"");  sbXml.AppendXmlEncoded(this.m_T);  sbXml.Append('"'); }
            if (this.m_BASE != null)  { sbXml.Append(" BASE=\"");  sbXml.AppendXmlEncoded(this.m_BASE);  sbXml.Append('"'); }
            if (this.m_BLUEPRINT_VALUE != null)  { sbXml.Append(" BLUEPRINT-VALUE=\"");  sbXml.AppendXmlEncoded(this.m_BLUEPRINT_VALUE);  sbXml.Append('"'); }
            if (this.m_INDEX != null)  { sbXml.Append(" INDEX=\"");  sbXml.AppendXmlEncoded(this.m_INDEX);  sbXml.Append('"'); }
            sbXml.Append('>');
            // A null Value still produces a separate end tag, giving an empty element rather than
            // a self-closing one.
            if (this.m_Value != null) sbXml.AppendXmlEncoded(this.m_Value);
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF FromXml(string sXml)
        {
            // The using block disposes the scanner after parsing. The end-tag flag from the inner
            // call is discarded here.
            using (SuppressedXmlStreamScanner suppressedScanner = new SuppressedXmlStreamScanner(sXml, "PROVIDED-REQUIRED-INTERFACE-TREF", false))
                return FromXml(suppressedScanner, out bool _);
        }

        /// <summary>
        /// Attributes may appear in any order. Each known one may appear at most once, and unknown
        /// ones are skipped. The loop stops at '&gt;' or "/&gt;", and after that the optional text
        /// body is read.
        /// </summary>
        internal static unsafe PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF FromXml(SuppressedXmlStreamScanner s, out bool bScanEndTag)
        {
            PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF o = new PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF ();
            // One flag per attribute catches duplicates. Only the DEST flag is checked after the
            // loop.
            bool bDESTSet = false; bool bSSet = false; bool bTSet = false; bool bBASESet = false; bool bBLUEPRINTVALUESet = false; bool bINDEXSet = false;
            for (;;)
            {
                s.SkipWhiteSpace();
                // Called before the wide reads below. The longest of them reaches 16 characters
                // past nPos, because its last 64-bit read starts at nPos + 12.
                s.RequireLength(16);

                // Each candidate name is stored here before its test. It is cleared only after the
                // loop ends.
                s.__sCurrentElement = "DEST";
                // The single-character check rejects most mismatches cheaply. The 64-bit read
                // covers four UTF-16 characters, and subtracting the expected constant and OR-ing
                // in the '=' difference gives zero only when all five characters match.
                if (s.pSuppressedStringSectionCurrent[s.nPos + 1] == 'E' && ((*(long*)(s.pSuppressedStringSectionCurrent + s.nPos) - 0x0054005300450044L) | (s.pSuppressedStringSectionCurrent[s.nPos+4] - '=')) == 0)
                {
                    // Moves past the name and '=' so the scan call starts at the value.
                    s.nPos += 5;
                    // A repeated attribute throws Error.Duplication instead of overwriting the
                    // earlier value.
                    if (bDESTSet)
                        throw new XmlScanException(Error.Duplication, "DEST", s.sSuppressedString);
                    o.m_DEST = (PORT_INTERFACE__SUBTYPES_ENUM)s.ScanRequiredEnumDataAttribute(C.__PORT_INTERFACE__SUBTYPES_ENUM_SuppressArray);
                    bDESTSet = true;
                }
                else
                {
                    s.__sCurrentElement = "S";
                    // A 32-bit read covers two UTF-16 characters, the one-letter name and its '='.
                    // The nPos += 2 below moves past both.
                    if (*(uint*)(s.pSuppressedStringSectionCurrent + s.nPos) == (uint)3997779)
                    {
                        s.nPos += 2;
                        if (bSSet)
                            throw new XmlScanException(Error.Duplication, "S", s.sSuppressedString);
                        o.m_S = s.ScanRequiredSimpleDataAttribute();
                        bSSet = true;
                    }
                    else
                    {
                        s.__sCurrentElement = "T";
                        if (*(uint*)(s.pSuppressedStringSectionCurrent + s.nPos) == (uint)3997780)
                        {
                            s.nPos += 2;
                            if (bTSet)
                                throw new XmlScanException(Error.Duplication, "T", s.sSuppressedString);
                            o.m_T = s.ScanRequiredSimpleDataAttribute();
                            bTSet = true;
                        }
                        else
                        {
                            s.__sCurrentElement = "BASE";
                            if (s.pSuppressedStringSectionCurrent[s.nPos + 1] == 'A' && ((*(long*)(s.pSuppressedStringSectionCurrent + s.nPos) - 0x0045005300410042L) | (s.pSuppressedStringSectionCurrent[s.nPos+4] - '=')) == 0)
                            {
                                s.nPos += 5;
                                if (bBASESet)
                                    throw new XmlScanException(Error.Duplication, "BASE", s.sSuppressedString);
                                o.m_BASE = s.ScanRequiredSimpleDataAttribute();
                                bBASESet = true;
                            }
                            else
                            {
                                s.__sCurrentElement = "BLUEPRINT-VALUE";
                                // The name and '=' span 16 characters, so four 64-bit reads at
                                // offsets 0, 4, 8 and 12 are OR-ed together and all must match.
                                if (s.pSuppressedStringSectionCurrent[s.nPos + 1] == 'L' &&
                                    ((*(long*)(s.pSuppressedStringSectionCurrent + s.nPos) - 0x00450055004C0042L) |
                                    (*(long*)(s.pSuppressedStringSectionCurrent + s.nPos + 4) - 0x004E004900520050L) |
                                    (*(long*)(s.pSuppressedStringSectionCurrent + s.nPos + 8) - 0x00410056002D0054L) |
                                    (*(long*)(s.pSuppressedStringSectionCurrent + s.nPos + 12) - 0x003D00450055004CL)
                                      ) == 0)
                                {
                                    s.nPos += 16;
                                    if (bBLUEPRINTVALUESet)
                                        throw new XmlScanException(Error.Duplication, "BLUEPRINT-VALUE", s.sSuppressedString);
                                    o.m_BLUEPRINT_VALUE = s.ScanRequiredSimpleDataAttribute();
                                    bBLUEPRINTVALUESet = true;
                                }
                                else
                                {
                                    s.__sCurrentElement = "INDEX";
                                    // A 64-bit read for the first four characters and a 32-bit
                                    // read for the next two cover six characters, matching the
                                    // advance of 6.
                                    if (s.pSuppressedStringSectionCurrent[s.nPos + 1] == 'N' && ((*(long*)(s.pSuppressedStringSectionCurrent + s.nPos) - 0x00450044004E0049L) | (*(uint*)(s.pSuppressedStringSectionCurrent + s.nPos + 4) - 0x003D0058u)) == 0)
                                    {
                                        s.nPos += 6;
                                        if (bINDEXSet)
                                            throw new XmlScanException(Error.Duplication, "INDEX", s.sSuppressedString);
                                        o.m_INDEX = s.ScanRequiredSimpleDataAttribute();
                                        bINDEXSet = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches, reaching '>' or "/>"
                                        // ends the attribute loop with nPos left on that
                                        // character. Anything else is skipped as an unknown entry.
                                        if (s.pSuppressedStringSectionCurrent[s.nPos] == '>' || (s.pSuppressedStringSectionCurrent[s.nPos] == '/' && s.pSuppressedStringSectionCurrent[s.nPos + 1] == '>')) break;
                                        s.SkipEntry();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__sCurrentElement = null;

            // DEST is the only attribute whose absence is an error. The exception reports the
            // element name.
            if (bDESTSet == false)
                throw new XmlScanException(Error.MissingElements, "PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF", s.sSuppressedString);

            bScanEndTag = true;
            // A plain '>' is consumed and means content follows. Otherwise RequireEndOfEntry
            // decides whether a body is scanned.
            if (s.pSuppressedStringSectionCurrent[s.nPos] == '>') s.nPos++; else bScanEndTag = s.RequireEndOfEntry();
            if (bScanEndTag)
            {
                string sRelevantWhiteSpace = s.GetRelevantWhiteSpaceBlock();
                // The leading whitespace block returned by the scanner is kept in front of the
                // scanned text.
                o.m_Value = sRelevantWhiteSpace + s.ScanRequiredSimpleDataTag();
                s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
            return o;
        }
    }
}
