/*
 * Serializes and parses one reference element with a mandatory enumerated DEST attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml
 * wraps ToXmlImpl, which reserves writer space, writes the attributes in a fixed order, writes the
 * escaped text and closes the tag. FromXml opens a scanner on a string and passes it to
 * FromXmlImpl. FromXmlImpl reads the attributes in any order into a new instance, then reads the
 * text up to the closing tag. Both directions use the string fields m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX, where null means the attribute is absent.
 */
using XmlScanAutomaton = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF;
#pragma warning disable

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region class FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF
    public partial class FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF : ARRefBase
    {
        #region member variables
        /// <summary>
        /// Enumerated target kind, written as text by indexing the constants table; parsing
        /// requires it.
        /// </summary>
        protected FLEXRAY_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null writes no text, and parsing fills it from the text between
        /// the tags.
        /// </summary>
        protected string m_Value;

        #endregion

        #region Properties

        public FLEXRAY_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        #endregion

        #region Serialisation

        #region FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF to XML

        /// <summary>
        /// Create a XML string of the FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF object
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml adds a line end after the element; ToXmlImpl alone writes the element inline.
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.AddLineEnd();
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimated character count, reserved in one call: fixed parts for the tag, xsi:type,
            // attribute names and closing tag, plus 8 per character of each non-null string
            // attribute. For tag "CHANNEL-REF" with no optional attributes:
            // 5+11+8+24+5+5+8+19+9+37+12 = 143.
            int sb_size = 5 + sTag.Length               // "<TAG " and ">"
                    + 8 + 24                                //  xsi:type="FLEXRAY-FIFO-CONFIGURATIONCHANNEL-REF"
                    + 5 + (m_S != null ? (m_S.Length) * 8 : 0)             // S="
                    + 5 + (m_T != null ? (m_T.Length) * 8 : 0)             // T="
                    + 8 + (m_BASE != null ? (m_BASE.Length) * 8 : 0)           // BASE="
                    + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length) * 8 : 0)  // BLUEPRINT-VALUE="
                    + 9 + (m_INDEX != null ? (m_INDEX.Length) * 8 : 0)            // INDEX="
                    + 37                                        //  DEST="FLEXRAY-PHYSICAL-CHANNEL___SUBTYPES-ENUM"
                    + 12;       // /TAG

            sbXml.EnsureCapacity((uint)(sb_size));

            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's, so a plain element carries no type attribute.
            if (sType != "FLEXRAY-FIFO-CONFIGURATIONCHANNEL-REF")
            {
                sbXml.AddString(" xsi:type=\"FLEXRAY-FIFO-CONFIGURATIONCHANNEL-REF\"");
            }

            // DEST is always written, even when its quoted value ends up empty.
            sbXml.AddString(" DEST=\"");
            // Only an enum value below 1 is looked up in the text table; any other value leaves
            // the quoted DEST value empty.
            if ((int)(m_DEST) < 1)
            {
                sbXml.AddString(ValreRex.ASLL.Constants.FLEXRAY_PHYSICAL_CHANNEL__SUBTYPES_ENUMText[(int)(m_DEST)]);
            }

            sbXml.AddChar('\"');
            // The optional attributes follow in a fixed order, each only when non-null and with
            // its value escaped.
            if (m_S != null)
            {
                sbXml.AddString(" S=\"");
                sbXml.AddStringWithEscapes(m_S);
                sbXml.AddChar('\"');
            }
            if (m_T != null)
            {
                sbXml.AddString(" T=\"");
                sbXml.AddStringWithEscapes(m_T);
                sbXml.AddChar('\"');
            }
            if (m_BASE != null)
            {
                sbXml.AddString(" BASE=\"");
                sbXml.AddStringWithEscapes(m_BASE);
                sbXml.AddChar('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AddString(" BLUEPRINT-VALUE=\"");
                sbXml.AddStringWithEscapes(m_BLUEPRINT_VALUE);
                sbXml.AddChar('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.AddString(" INDEX=\"");
                sbXml.AddStringWithEscapes(m_INDEX);
                sbXml.AddChar('\"');
            }
            sbXml.AddChar('>');

            // The text content is escaped as well; a null Value still writes both tags with an
            // empty body.
            if (m_Value != null) sbXml.AddStringWithEscapes(m_Value);

            sbXml.AddEndTag(sTag);
        }
        #endregion

        #region FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF from XML

        /// <summary>
        /// Create a new FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF object from a XML string
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>New FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF object</returns>
        public static FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF FromXml(string sXml)
        {
            // The scanner covers the whole string and is disposed when parsing ends, including
            // when an exception is thrown.
            using (XmlScanAutomaton x = new XmlScanAutomaton(sXml, "CHANNEL-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag only matters to callers that embed this element, so it is
                // dropped here.
                return FromXmlImpl(x, out bScanEndTag);
            }
        }

        internal static unsafe FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF FromXmlImpl(XmlScanAutomaton s, out bool bScanEndTag)
        {
            FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF p = new FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF();

            // Per-attribute flags catch duplicates inside the loop and let the mandatory check run
            // after it.
            bool foundDEST = false;
            bool foundS = false;
            bool foundT = false;
            bool foundBASE = false;
            bool foundBLUEPRINT_VALUE = false;
            bool foundINDEX = false;

            while (true)
            {
                // Each pass skips whitespace and tries every known attribute name; on a match it
                // reads the value and starts the next pass. sObjectName is set before each test.
                s.SkipSpaces();
                // Makes 16 characters readable from the scan position, enough for the longest
                // comparison below.
                s.EnsureCapacity(16);
                s.sObjectName = "DEST";
                // One character is checked first as a quick filter, then several characters are
                // compared at once as a packed 64-bit value together with '='. Any difference
                // makes the OR non-zero. A match advances past the name and '='.
                if (*(s.pChar + s.u32ScanPos + 1) == 'E' && (*(long*)(s.pChar + s.u32ScanPos) - 0x0054005300450044L | *(s.pChar + s.u32ScanPos + 4) - '=') == 0)
                {
                    s.u32ScanPos += 5;
                    if (foundDEST)
                    {
                        // A repeated attribute is rejected instead of overwriting the first value.
                        throw new XmlScanException(Error.OBJECT_TWICE, "DEST", s.pStartScan);
                    }
                    // The enum value is the index that ScanEnum returns from the same table
                    // ToXmlImpl writes from.
                    p.m_DEST = (FLEXRAY_PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ScanEnum(ValreRex.ASLL.Constants.FLEXRAY_PHYSICAL_CHANNEL__SUBTYPES_ENUMText);
                    foundDEST = true;
                    continue;
                }
                s.sObjectName = "S";
                // A single-letter name is matched with one 32-bit compare of two UTF-16
                // characters, the letter and '='.
                if (*(uint*)(s.pChar + s.u32ScanPos) == 0x003D0053u)
                {
                    s.u32ScanPos += 2;
                    if (foundS)
                    {
                        throw new XmlScanException(Error.OBJECT_TWICE, "S", s.pStartScan);
                    }
                    p.m_S = s.ScanStringW();
                    foundS = true;
                    continue;
                }
                s.sObjectName = "T";
                if (*(uint*)(s.pChar + s.u32ScanPos) == 0x003D0054u)
                {
                    s.u32ScanPos += 2;
                    if (foundT)
                    {
                        throw new XmlScanException(Error.OBJECT_TWICE, "T", s.pStartScan);
                    }
                    p.m_T = s.ScanStringW();
                    foundT = true;
                    continue;
                }
                s.sObjectName = "BASE";
                if (*(s.pChar + s.u32ScanPos + 1) == 'A' && (*(long*)(s.pChar + s.u32ScanPos) - 0x0045005300410042L | *(s.pChar + s.u32ScanPos + 4) - '=') == 0)
                {
                    s.u32ScanPos += 5;
                    if (foundBASE)
                    {
                        throw new XmlScanException(Error.OBJECT_TWICE, "BASE", s.pStartScan);
                    }
                    p.m_BASE = s.ScanStringW();
                    foundBASE = true;
                    continue;
                }
                s.sObjectName = "BLUEPRINT-VALUE";
                // Four 64-bit compares cover sixteen characters, so a match advances the scan
                // position by 16.
                if (*(s.pChar + s.u32ScanPos + 1) == 'L' && (*(long*)(s.pChar + s.u32ScanPos) - 0x00450055004C0042L | *(long*)(s.pChar + s.u32ScanPos + 4) - 0x004E004900520050L | *(long*)(s.pChar + s.u32ScanPos + 8) - 0x00410056002D0054L | *(long*)(s.pChar + s.u32ScanPos + 12) - 0x003D00450055004CL) == 0)
                {
                    s.u32ScanPos += 16;
                    if (foundBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.OBJECT_TWICE, "BLUEPRINT-VALUE", s.pStartScan);
                    }
                    p.m_BLUEPRINT_VALUE = s.ScanStringW();
                    foundBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sObjectName = "INDEX";
                if (*(s.pChar + s.u32ScanPos + 1) == 'N' && (*(long*)(s.pChar + s.u32ScanPos) - 0x00450044004E0049L | (*(uint*)(s.pChar + s.u32ScanPos + 4) - 0x003D0058u)) == 0)
                {
                    s.u32ScanPos += 6;
                    if (foundINDEX)
                    {
                        throw new XmlScanException(Error.OBJECT_TWICE, "INDEX", s.pStartScan);
                    }
                    p.m_INDEX = s.ScanStringW();
                    foundINDEX = true;
                    continue;
                }
                // The attribute list ends at '>', or at '/>' for an empty element.
                if (*(s.pChar + s.u32ScanPos) == '>' || (*(s.pChar + s.u32ScanPos) == '/' && *(s.pChar + s.u32ScanPos + 1) == '>'))
                {
                    break;
                }

                // Input that matches no known name is passed to ToNextTag before the next pass.
                s.ToNextTag();
            }

            s.sObjectName = null;
            // DEST is the only mandatory attribute; when it is missing the whole element fails.
            if (!foundDEST)
            {
                throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING, "FLEXRAY-FIFO-CONFIGURATIONCHANNEL-REF", s.pStartScan);
            }

            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise, the return value of ScanTextRest
            // decides whether text and an end tag are still read.
            if (*(s.pChar + s.u32ScanPos) == '>')
            {
                s.u32ScanPos++;
            }
            else
            {
                bScanEndTag = s.ScanTextRest();
            }
            if (bScanEndTag)
            {
                string sChar16 = s.UnEscapeChar16();
                // The text is built from UnEscapeChar16's result joined with what ScanEndTag
                // returns, and ScanEndTag moves past the closing tag.
                p.m_Value = sChar16 + s.ScanEndTag();
                s.SkipSpaces();
            }
            else
            {
                // With no content to read, m_Value stays null.
                s.SkipSpaces();
            }
            return p;
        }
        #endregion

        #endregion

    }
    #endregion
}
