/*
 * Maps one reference element to and from XML: a DEST attribute holding an enum value, the optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the reference text as character data.
 * ToXml wraps ToXmlContent and adds a line break. ToXmlContent reserves buffer space, then writes
 * the start tag, the attributes, the text and the end tag. The string FromXml opens a scanner over
 * the text and passes it to the scanner-based FromXml. That method reads the attributes in any
 * order, rejects duplicates and requires DEST, then reads the element body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPREVENT_REF;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Schemaversion: 4.6.0 File: StandardizationTemplate.arxml
    /// </summary>
    public partial class DIAGNOSTIC_IUMPREVENT_REF : ARRefBase
    {
        /// <summary>
        /// Enum value written as the DEST attribute; reading throws when the attribute is absent,
        /// so a parsed object always has it taken from the input.
        /// </summary>
        protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Schemaversion: 4.6.0
        /// </summary>
        public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Character content between the start and end tags; stays null when a read element has no
        /// body, and a null value is written as an empty body.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Schemaversion: 4.6.0
        /// </summary>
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
        /// Writes the element through ToXmlContent and ends it with CR LF, so consecutive elements
        /// land on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }


        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iTotal;
            // Size estimate passed to Reserve: fixed overhead per attribute plus 8 per character
            // of each non-null string. With tag EVENT-REF (9 characters) and every string null:
            // 5+9+8+16 = 38, plus 5+5+8+19+9 = 84, plus 25+12 = 121.
            iTotal = 5 + sTag.Length + 8 + 16;
            iTotal += 5 + (m_S != null ? m_S.Length * 8 : 0);
            iTotal += 5 + (m_T != null ? m_T.Length * 8 : 0);
            iTotal += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
            iTotal += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
            iTotal += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
            iTotal += 25 + 12;
            sbXml.Reserve((uint)iTotal);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if (sType != @"DIAGNOSTIC-IUMPREVENT-REF")
            {
                sbXml.Append(@" xsi:type=""DIAGNOSTIC-IUMPREVENT-REF""");
            }
            sbXml.Append(" DEST=\"");
            // Only an enum value below 1 is looked up in the mapping table and written; for any
            // other value the attribute is emitted with empty quotes.
            if ((int)(m_DEST) < 1)
            {
                sbXml.Append(EnumMapping.DIAGNOSTIC_EVENT__SUBTYPES_ENUM_mapping[(int)(m_DEST)]);
            }
            sbXml.Append('\"');
            // Each optional attribute is written only when its field is non-null, and its value
            // goes through AppendCharacterDataElement like the body text.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendCharacterDataElement(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendCharacterDataElement(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendCharacterDataElement(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendCharacterDataElement(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendCharacterDataElement(m_INDEX);
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' and never '/>', so an element with a null
            // Value still gets an explicit end tag.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendCharacterDataElement(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Parses a standalone fragment: the scanner is created with the element name EVENT-REF,
        /// the end-tag flag from the inner FromXml is discarded, and the using block disposes the
        /// scanner.
        /// </summary>
        public static DIAGNOSTIC_IUMPREVENT_REF FromXml(string sXml)
        {
            bool b1;
            using (XmlScanner s = new XmlScanner(sXml, "EVENT-REF", false))
            {
                return FromXml(s, out b1);
            }
        }


        /// <summary>
        /// Expects s.p just after the element name inside a start tag. Reads attributes until
        /// '&gt;' or '/&gt;', then reads a text body when one follows; bScanEndTag hands that
        /// outcome to the caller.
        /// </summary>
        internal static unsafe DIAGNOSTIC_IUMPREVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IUMPREVENT_REF r;
            string sText;
            bool bDest;
            bool bS;
            bool bT;
            bool bBase;
            bool bBlueprintValue;
            bool bIndex;
            r = new DIAGNOSTIC_IUMPREVENT_REF();
            bDest = false;
            bS = false;
            bT = false;
            bBase = false;
            bBlueprintValue = false;
            bIndex = false;
            for (; ; )
            {
                s.ScanTextWhiteSpace();
                // Guarantees 16 characters ahead of s.p, so the unchecked pointer reads below stay
                // inside the buffer; the longest of them, for BLUEPRINT-VALUE, covers 16
                // characters.
                s.EnsureBufferRemaining(16);
                s.CurrentAttribute = @"DEST";
                // A one-character check at s.p + 1 rejects most other names cheaply. The wider
                // test then reads four characters as a long and one more as a ushort, XORs each
                // with its expected value and ORs the results; zero means every character matched.
                if (s.Data[s.p + 1] == 'E' &&
                    (
                        (*(long*)(s.Data + s.p) ^ 0x0054005300450044L) | ((long)*(ushort*)(s.Data + (s.p + 4)) ^ 61)
                    ) == 0
                    )
                {
                    // Skips the name and the one character after it, so ScanEnum starts at the
                    // value.
                    s.p += 5;
                    // A second DEST on the same element throws instead of overwriting the first
                    // value.
                    if (bDest)
                    {
                        throw new XmlScanException(Error.IllegalDuplicatedAttribute, "DEST", s.CurrentElement);
                    }
                    r.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ScanEnum(EnumMapping.DIAGNOSTIC_EVENT__SUBTYPES_ENUM_mapping);
                    bDest = true;
                }
                else
                {
                    s.CurrentAttribute = @"S";

                    // The name and the following character are compared in a single 32-bit read,
                    // so a longer name that merely starts with S fails this test.
                    if ((*(uint*)(s.Data + s.p) ^ 0x003D0053u) == 0)
                    {
                        s.p += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.IllegalDuplicatedAttribute, "S", s.CurrentElement);
                        }
                        r.m_S = s.ScanCharacterDataAttribute();
                        bS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = @"T";
                        if ((*(uint*)(s.Data + s.p) ^ 0x003D0054u) == 0)
                        {
                            s.p += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.IllegalDuplicatedAttribute, "T", s.CurrentElement);
                            }
                            r.m_T = s.ScanCharacterDataAttribute();
                            bT = true;
                        }
                        else
                        {
                            s.CurrentAttribute = @"BASE";
                            if (s.Data[s.p + 1] == 'A' &&
                                (
                                    (*(long*)(s.Data + s.p) ^ 0x0045005300410042L) | ((long)*(ushort*)(s.Data + (s.p + 4)) ^ 61)
                                ) == 0
                                )
                            {
                                s.p += 5;
                                if (bBase)
                                {
                                    throw new XmlScanException(Error.IllegalDuplicatedAttribute, "BASE", s.CurrentElement);
                                }
                                r.m_BASE = s.ScanCharacterDataAttribute();
                                bBase = true;
                            }
                            else
                            {
                                s.CurrentAttribute = @"BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE needs four long reads covering 16 characters,
                                // which matches the 16-character advance below.
                                if (s.Data[s.p + 1] == 'L' &&
                                    (
                                        (*(long*)(s.Data + s.p) ^ 0x00450055004C0042L) | (*(long*)(s.Data + (s.p + 4)) ^ 0x004E004900520050L) | (*(long*)(s.Data + (s.p + 8)) ^ 0x00410056002D0054L) | (*(long*)(s.Data + (s.p + 12)) ^ 0x003D00450055004CL)
                                    ) == 0
                                    )
                                {
                                    s.p += 16;
                                    if (bBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.IllegalDuplicatedAttribute, "BLUEPRINT-VALUE", s.CurrentElement);
                                    }
                                    r.m_BLUEPRINT_VALUE = s.ScanCharacterDataAttribute();
                                    bBlueprintValue = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = @"INDEX";
                                    if (s.Data[s.p + 1] == 'N' &&
                                        (
                                            (*(long*)(s.Data + s.p) ^ 0x00450044004E0049L) | ((long)(*(uint*)(s.Data + (s.p + 4)) ^ 0x003D0058u))
                                        ) == 0
                                        )
                                    {
                                        s.p += 6;
                                        if (bIndex)
                                        {
                                            throw new XmlScanException(Error.IllegalDuplicatedAttribute, "INDEX", s.CurrentElement);
                                        }
                                        r.m_INDEX = s.ScanCharacterDataAttribute();
                                        bIndex = true;
                                    }
                                    else
                                    {
                                        // The loop exits only on '>' or '/>' (or by an exception);
                                        // anything that is neither a known attribute nor the end
                                        // of the start tag goes to ScanIllegalAttribute.
                                        if (s.Data[s.p] == '>' || (s.Data[s.p] == '/' && s.Data[s.p + 1] == '>'))
                                            break;
                                        s.ScanIllegalAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears the attribute context once all attributes are read.
            s.CurrentAttribute = null;
            // DEST is the only mandatory attribute; the error names the element type, not the
            // attribute.
            if (!bDest)
            {
                throw new XmlScanException(Error.MissingMandatoryAttribute, "DIAGNOSTIC-IUMPREVENT-REF", s.CurrentElement);
            }
            bScanEndTag = true;
            // A plain '>' is consumed and a body is read. Otherwise
            // ScanAutoCloseAndScanNextElement runs, and its result decides whether a body is read.
            if (s.Data[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanAutoCloseAndScanNextElement();
            }
            if (bScanEndTag)
            {
                // Value becomes the text scanned by ScanTextContent joined with the string that
                // ScanEndCharacterDataElement returns.
                sText = s.ScanTextContent();
                r.m_Value = sText + s.ScanEndCharacterDataElement();
                s.ScanTextWhiteSpace();
            }
            else
            {
                // Both branches skip trailing whitespace, so the caller resumes at the next
                // non-whitespace character.
                s.ScanTextWhiteSpace();
            }
            return r;
        }
    }
}
