/*
 * Represents one reference element with a required DEST enumeration attribute, several optional
 * string attributes held in fields of the ARRefBase base class, and text content, and converts it
 * to and from XML. ToXml1 writes the start tag, an xsi:type attribute only when the caller's
 * expected type differs, DEST, each non-null optional attribute escaped, the escaped text and the
 * end tag. FromXml reads the attributes in any order from a scanner placed right after the tag
 * name, rejects repeated attributes and a missing DEST, then reads the text up to the end tag. It
 * returns through bScanEndTag whether the enclosing parser must still consume this element's end
 * tag.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Overrides the base ToXml, so a call made through an ARRefBase reference writes this
    /// element's form.
    /// </summary>
    public class FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum value 0 until it is set; FromXml always assigns it, because a missing
        /// DEST attribute throws.
        /// </summary>
        protected POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content. It stays null when the start tag ends without content. After content is
        /// scanned it is the string concatenation of the two scanner results, so it is non-null
        /// even if both results are null.
        /// </summary>
        protected string m_Value;

        public POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Like the container's ToXml, appends CRLF after the element's closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Log.LogTimesUsed();
            ToXml1(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The fixed parts add up to 216 characters, and each optional attribute adds 8
            // characters of room per source character to allow for escaping. For example, a
            // 42-character tag with m_S set to "ab" and the other attributes null reserves 216 +
            // 42 + 16 = 274.
            const int TAG_SIZE = 5 + 8 + 38 + 5 + 5 + 8 + 19 + 9 + 107 + 12;
            int iNeededCapacity = TAG_SIZE + sTag.Length +
                (m_S == null ? 0 : 8 * m_S.Length) +
                (m_T == null ? 0 : 8 * m_T.Length) +
                (m_BASE == null ? 0 : 8 * m_BASE.Length) +
                (m_BLUEPRINT_VALUE == null ? 0 : 8 * m_BLUEPRINT_VALUE.Length) +
                (m_INDEX == null ? 0 : 8 * m_INDEX.Length);
            sbXml.EnsureCapacity((uint)iNeededCapacity);
            sbXml.Append("<").Append(sTag);
            // The container passes exactly this type name, so it writes no xsi:type; any other
            // sType adds the attribute.
            if (sType != "FM-FEATURE-MAP-ELEMENTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF")
                sbXml.Append(" xsi:type=\"FM-FEATURE-MAP-ELEMENTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF\"");
            sbXml.Append(" DEST=\"");
            // Looks up the label table only for an enum value below 1; for any other value DEST is
            // written with empty quotes.
            if ((int)m_DEST < 1)
                sbXml.AppendEnumName(LabelTables.g_skmPOST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when non-null; an empty string still
            // produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append(">");
            // A null value still writes separate open and close tags rather than a self-closing
            // tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.Append("</").Append(sTag).Append('>');
        }

        /// <summary>
        /// Parses a standalone document whose root is one reference element; the end-tag flag is
        /// ignored because nothing encloses it.
        /// </summary>
        public static FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF FromXml(string sXml)
        {
            Log.LogTimesUsed();
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", false))
            {
                bool bDummyOut;
                return FromXml(s, out bDummyOut);
            }
        }

        internal unsafe static FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF = new FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF();
            // One flag per attribute detects repeats; bDEST also serves the required-attribute
            // check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true) // ATTRIBUTE LOOP
            {
                s.SkipWhiteSpace();
                // Reserves 16 characters, the length of the longest candidate, "BLUEPRINT-VALUE=",
                // so every block read below stays in the buffer.
                s.EnsureBufferReserve(16);
                // Each test records on the scanner which attribute it is checking; the value is
                // cleared to null once the loop ends.
                s.m_sScannerContext = "DEST";
                // Checks the second character first, then compares four characters as one long and
                // the fifth character against '='. A name must be followed directly by '=' to
                // match here.
                if (s.m_pcInput[s.m_iScannerPosition + 1] == 69 /* 'E' */ && (*(long*)(s.m_pcInput + s.m_iScannerPosition) - 0x0054005300450044L | (long)((ulong)(uint)(s.m_pcInput[s.m_iScannerPosition + 4] - 61))) == 0)
                {
                    s.m_iScannerPosition += 5;		// 5 == length("DEST=")
                    // The position is already past "DEST=" when a repeat is detected; the
                    // exception carries the attribute name and the input.
                    if (bDEST)
                        throw new XmlScanException(Error.Document, "DEST", s.m_sXmlInput);
                    // ScanEnum maps the quoted label through the same table ToXml1 uses for
                    // output.
                    oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_DEST = (POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM)s.ScanEnum(LabelTables.g_skmPOST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    s.m_sScannerContext = "S";
                    // Reads the two characters as one uint and compares them to the single
                    // constant for "S=".
                    if (*(uint*)(s.m_pcInput + s.m_iScannerPosition) == 0x003D0053u /* "S=" */)
                    {
                        s.m_iScannerPosition += 2;		// 2 == length("S=")
                        if (bS)
                            throw new XmlScanException(Error.Document, "S", s.m_sXmlInput);
                        oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_S = s.ScanAttributeValueString();
                        bS = true;
                    }
                    else
                    {
                        s.m_sScannerContext = "T";
                        if (*(uint*)(s.m_pcInput + s.m_iScannerPosition) == 0x003D0054u /* "T=" */)
                        {
                            s.m_iScannerPosition += 2;		// 2 == length("T=")
                            if (bT)
                                throw new XmlScanException(Error.Document, "T", s.m_sXmlInput);
                            oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_T = s.ScanAttributeValueString();
                            bT = true;
                        }
                        else
                        {
                            s.m_sScannerContext = "BASE";
                            if (s.m_pcInput[s.m_iScannerPosition + 1] == 65 /* 'A' */ && (*(long*)(s.m_pcInput + s.m_iScannerPosition) - 0x0045005300410042L | (long)((ulong)(uint)(s.m_pcInput[s.m_iScannerPosition + 4] - 61))) == 0)
                            {
                                s.m_iScannerPosition += 5;		// 5 == length("BASE=")
                                if (bBASE)
                                    throw new XmlScanException(Error.Document, "BASE", s.m_sXmlInput);
                                oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_BASE = s.ScanAttributeValueString();
                                bBASE = true;
                            }
                            else
                            {
                                s.m_sScannerContext = "BLUEPRINT-VALUE";
                                // Compares all 16 characters in four long blocks, after a cheap
                                // check on the second character.
                                if (s.m_pcInput[s.m_iScannerPosition + 1] == 76 /* 'L' */ && (*(long*)(s.m_pcInput + s.m_iScannerPosition) - 0x00450055004C0042L | *(long*)(s.m_pcInput + s.m_iScannerPosition + 4) - 0x004E004900520050L | *(long*)(s.m_pcInput + s.m_iScannerPosition + 8) - 0x00410056002D0054L | *(long*)(s.m_pcInput + s.m_iScannerPosition + 12) - 0x003D00450055004CL) == 0)
                                {
                                    s.m_iScannerPosition += 16;		// 16 == length("BLUEPRINT-VALUE=")
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.Document, "BLUEPRINT-VALUE", s.m_sXmlInput);
                                    oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sScannerContext = "INDEX";
                                    // Compares one four-character long block plus a two-character
                                    // uint block covering "X=".
                                    if (s.m_pcInput[s.m_iScannerPosition + 1] == 78 /* 'N' */ && (*(long*)(s.m_pcInput + s.m_iScannerPosition) - 0x00450044004E0049L | (long)(*(uint*)(s.m_pcInput + s.m_iScannerPosition + 4) - 0x003D0058u)) == 0)
                                    {
                                        s.m_iScannerPosition += 6;		// 6 == length("INDEX=")
                                        if (bINDEX)
                                            throw new XmlScanException(Error.Document, "INDEX", s.m_sXmlInput);
                                        oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_INDEX = s.ScanAttributeValueString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // With no known attribute here, '>' or "/>" ends the
                                        // attribute loop; anything else goes to
                                        // ScanForUnexpectedAttribute, and the loop tries again.
                                        if (s.m_pcInput[s.m_iScannerPosition] == 62 /* '>' */||
                                            (s.m_pcInput[s.m_iScannerPosition] == 47 /* '/' */ && s.m_pcInput[s.m_iScannerPosition + 1] == 62 /* '>' */))
                                            break; // while (true) // ATTRIBUTE LOOP
                                        s.ScanForUnexpectedAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            } // while (true) // ATTRIBUTE LOOP
            s.m_sScannerContext = null;

            // DEST is checked only after every attribute has been read; a missing DEST throws
            // AttribMissing with the element's type name.
            if (!(bDEST))
                throw new XmlScanException(Error.AttribMissing, "FM-FEATURE-MAP-ELEMENTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", s.m_sXmlInput);
            bScanEndTag = true;
            // A '>' means content follows. Otherwise ScanToEndOfTag decides; a false result leaves
            // Value null and tells the caller there is no end tag to match.
            if (s.m_pcInput[s.m_iScannerPosition] == 62 /* '>' */)
                ++s.m_iScannerPosition;				// found end of tag
            else
            {
                bScanEndTag = s.ScanToEndOfTag();
            }
            if (bScanEndTag)
            {
                // The text comes from two scanner calls joined in order: ScanElementValueUntil1
                // first, then ScanToEndTag.
                string sValueString = s.ScanElementValueUntil1();
                oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.m_Value = sValueString + s.ScanToEndTag();
                // Skips whitespace so the container's end-tag test starts on the next markup.
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF;
        }
    }
}
