/*
 * Reads and writes one reference element whose required DEST attribute holds a
 * MACHINE_DESIGN__SUBTYPES_ENUM value and whose text content is kept in Value. FromXml opens a
 * scanner over a string and passes it to FromXml_, which reads the start tag's attributes in any
 * order into the DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX fields and then reads the element
 * text. ToXml_ writes those values back: DEST always, the other attributes only when non-null,
 * then the text and the end tag. ToXml and FromXml both call RuntimeGuard.Check before doing any
 * work.
 */
using XmlScannerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODEMACHINE_REF;
using System;
using System.Linq;
using System.Security.Policy;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class J_1939_NM_NODEMACHINE_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromXml_ throws if the start tag has no DEST attribute, and ToXml_
        /// always writes a DEST attribute.
        /// </summary>
        protected MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;
        public MACHINE_DESIGN__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// Text content of the element.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Gets / sets value for Value element.
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Generates XML output
        /// </summary>
        /// <param name="sbXml">XML text is written to this XmlStreamWriter.</param>
        /// <param name="sTag">Xml element tag name to write.</param>
        /// <param name="sType">Specialization type Xml attribute value. If it differs from this type's name an xsi:type attribute is written.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // Writes the element with no line break; the CRLF below is added only on this public
            // path.
            ToXml_(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve before writing, built from fixed per-attribute
            // allowances plus 8 per character of each non-null string attribute. For example, with
            // sTag "MACHINE-REF" (11 characters) and every optional attribute null it is
            // 5+11+8+14+5+5+8+19+9+25+12 = 121; setting S to "ab" adds 16, giving 137.
            int sLen =5 + sTag.Length + 8
                + 14
                + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 25+12;
            sbXml.Reserve((uint)sLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // An xsi:type attribute is written only when the caller's expected type name differs
            // from this class's, so a reader can tell the element's real type.
            if (sType != "J-1939-NM-NODEMACHINE-REF") sbXml.Write(" xsi:type=\"J-1939-NM-NODEMACHINE-REF\"");
            sbXml.Write(" DEST=\"");
            // The DEST text comes from the Constants string table, indexed by the enum's integer
            // value; when that value is 1 or more, nothing is written between the quotes.
            if ((int)m_DEST < 1) sbXml.WriteToken(Constants.MACHINE_DESIGN__SUBTYPES_ENUM_string[(int)m_DEST]);
            sbXml.Write('"');
            // Attributes that are null are left out entirely, so a round trip through FromXml_
            // keeps absent attributes absent instead of turning them into empty strings.
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value produces an element with no text; escaping keeps characters such as '<'
            // and '&' in the text from breaking the markup.
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteXmlEndTag(sTag);
        }

        public static J_1939_NM_NODEMACHINE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The second argument is the tag name the scanner is built with; the using block
            // disposes the scanner even if parsing throws.
            using (XmlScannerBase s = new XmlScannerBase(sXml, "MACHINE-REF", false))
            {
                bool bIgnoredScanEndTag;
                // Whether the end tag was scanned does not matter for a standalone parse, so that
                // result is discarded.
                return FromXml_(s,out bIgnoredScanEndTag);
            }
        }
        internal static unsafe J_1939_NM_NODEMACHINE_REF FromXml_(XmlScannerBase s, out bool bScanEndTag)
        {
            // Fields for attributes that never appear stay null, which ToXml_ relies on to leave
            // them out.
            J_1939_NM_NODEMACHINE_REF sOBJECT_MACHINE_REF = new J_1939_NM_NODEMACHINE_REF();
            bool bGotType = false; // DEST
            bool bGotS = false; // S
            bool bGotT = false; // T
            bool bGotBASE = false; // BASE
            bool bGotBLUEPRINT_VALUE = false; // BLUEPRINT-VALUE
            bool bGotINDEX = false; // INDEX
            // Each pass skips white space, reads one attribute, and loops until the start tag's
            // closing '>' or '/>' is reached.
            for (;;)
            {
                s.SkipSpace();                          // Skip white space
                // Ensures at least 16 characters are readable from Position, enough for the widest
                // comparison below, which reads characters 12 to 15.
                s.Reserve(16);
                // Records which attribute name is being tried at the scanner's current position.
                s.CurrentAttribute = "DEST";
                // The single-character test on Position+1 rejects most names cheaply before the
                // 64-bit read, which compares four UTF-16 characters at once; OR-ing that
                // difference with the character at Position+4 minus '=' makes the whole test zero
                // only if both parts match.
                if (s.Buffer[s.Position + 1] == 'E' && (*(long*)(s.Buffer + s.Position) - 23644254530502724 | (uint)(s.Buffer[s.Position + 4] - '=')) == 0)
                {
                    // Moves past the four letters of the name and the '=' so that the value reader
                    // starts at the quoted value.
                    s.Position += 5;
                    // A repeated DEST in the same tag is rejected with an exception instead of
                    // being overwritten.
                    if (bGotType) {throw new XmlScanException(Error.AttributeValueEncodingError, "DEST", s.CurrentLine);}
                    sOBJECT_MACHINE_REF.m_DEST = (MACHINE_DESIGN__SUBTYPES_ENUM)s.XmlEnumGetValue(Constants.MACHINE_DESIGN__SUBTYPES_ENUM_string);
                    bGotType = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // Reads two UTF-16 characters as one 32-bit value: 'S' in the low half and '='
                    // in the high half.
                    if (*(uint*)(s.Buffer + s.Position) == (uint)('S' | ('=' << 16)))
                    {
                        s.Position += 2;
                        if (bGotS) { throw new XmlScanException(Error.AttributeValueEncodingError, "S", s.CurrentLine); }
                        sOBJECT_MACHINE_REF.m_S = s.XmlAttribValueGet();
                        bGotS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)(s.Buffer + s.Position) == (uint)('T' | ('=' << 16)))
                        {
                            s.Position += 2;
                            if (bGotT) { throw new XmlScanException(Error.AttributeValueEncodingError, "T", s.CurrentLine); }
                            sOBJECT_MACHINE_REF.m_T = s.XmlAttribValueGet();
                            bGotT = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (s.Buffer[s.Position + 1] == 'A' && (*(long*)(s.Buffer + s.Position) - 19422129879580738 | (uint)(s.Buffer[s.Position + 4] - '=')) == 0)
                            {
                                s.Position += 5;
                                if (bGotBASE) { throw new XmlScanException(Error.AttributeValueEncodingError, "BASE", s.CurrentLine); }
                                sOBJECT_MACHINE_REF.m_BASE = s.XmlAttribValueGet();
                                bGotBASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 cover
                                // all 16 characters of the name and its '='; the result is zero
                                // only if every read matches.
                                if (s.Buffer[s.Position + 1] == 'L' && (*(long*)(s.Buffer + s.Position) - 19422138470236226
                                    | *(long*)(s.Buffer + s.Position + 4) - 21955361721417808
                                    | *(long*)(s.Buffer + s.Position + 8) - 18296242856329300
                                    | *(long*)(s.Buffer + s.Position + 12) - 17170269937664076) == 0)
                                {
                                    s.Position += 16;
                                    if (bGotBLUEPRINT_VALUE) { throw new XmlScanException(Error.AttributeValueEncodingError, "BLUEPRINT-VALUE", s.CurrentLine); }
                                    sOBJECT_MACHINE_REF.m_BLUEPRINT_VALUE = s.XmlAttribValueGet();
                                    bGotBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // A 64-bit read covers the first four characters and a 32-bit
                                    // read covers the next two, six characters in all, matching
                                    // the 6-character advance below.
                                    if (s.Buffer[s.Position + 1] == 'N' && (*(long*)(s.Buffer + s.Position) - 19422065455923273 | (*(uint*)(s.Buffer + s.Position + 4) - 3997784u)) == 0)
                                    {
                                        s.Position += 6;
                                        if (bGotINDEX) { throw new XmlScanException(Error.AttributeValueEncodingError, "INDEX", s.CurrentLine); }
                                        sOBJECT_MACHINE_REF.m_INDEX = s.XmlAttribValueGet();
                                        bGotINDEX = true;
                                    }
                                    else
                                    {
                                        // Leaves Position on '>' or '/' so that the code after the
                                        // loop can tell an element with content from a self-closed
                                        // one.
                                        if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;  // Found end-tag '>' or '/' followed by '>'
                                        // Attributes not recognised above are skipped rather than
                                        // rejected.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears the attribute context, since everything scanned from here on is outside the
            // attribute list.
            s.CurrentAttribute = null;
            if (!bGotType) { throw new XmlScanException(Error.ReqStringFromTagMissing, "J-1939-NM-NODEMACHINE-REF", s.CurrentLine); }
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed here; otherwise
            // XmlScanStartTagEnd handles the tag ending, and its result decides whether text is
            // read.
            if (s.Buffer[s.Position] != '>') bScanEndTag = s.XmlScanStartTagEnd(); else s.Position++;
            if (bScanEndTag)
            {
                string preText = s.XmlGetPreTextAndCommentsList(); 
                // Any leading text returned by XmlGetPreTextAndCommentsList is concatenated in
                // front of the text returned by XmlAppendTextAndCommentsList.
                sOBJECT_MACHINE_REF.m_Value = preText + s.XmlAppendTextAndCommentsList();
                s.SkipSpace();                              // Skip white space
            }
            else
            {
                s.SkipSpace();
            }
            return sOBJECT_MACHINE_REF;
        }
    }
}
