/*
 * Reads and writes one reference element of the DIAGNOSTIC-TEST-RESULTMONITORED-IDENTIFIER-REF
 * type: a required DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, and the element's text. ToXml wraps ToXmlSkipStartTag, which reserves writer
 * capacity and then appends tag, attributes, text and end tag. FromXml opens a scanner on a string
 * and hands it to FromXmlSkipStartTag. That method reads attributes by comparing raw UTF-16
 * characters in the scanner's buffer, then reads any text and the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF : ARRefBase
    {
        protected DIAGNOSTIC_MEASUREMENT_IDENTIFIER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null writes an empty element body, and it stays null after parsing
        /// a self-closing tag.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_MEASUREMENT_IDENTIFIER__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            this.ToXmlSkipStartTag(sbXml, sTag, sType);
            // The line break follows the end tag, so consecutive elements each start on their own
            // line.
            sbXml.Append("\r\n");
            return;
        }
        /// <summary>
        /// Writes the whole element, start tag included, into sbXml; sType is the type the caller
        /// expects, used to decide whether xsi:type is needed.
        /// </summary>
        internal unsafe void ToXmlSkipStartTag(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of characters to append: fixed lengths for markup and attribute names
            // plus eight per character of each non-null attribute. For example, a 24-character tag
            // with every optional attribute null gives 174; a 3-character S adds 24, giving 198.
            int iL = 5 + sTag.Length + 8
                + 33 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                + 46 + 12
                ;
            sbXml.EnsureAddCharsCapacity((uint)iL);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // xsi:type is written only when the expected type differs from this element's own
            // type.
            if (sType != "DIAGNOSTIC-TEST-RESULTMONITORED-IDENTIFIER-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-TEST-RESULTMONITORED-IDENTIFIER-REF\"" );
            }
            sbXml.Append(" DEST=\"");
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendRaw(EnumNames.DIAGNOSTIC_MEASUREMENT_IDENTIFIER__SUBTYPES_ENUM[(int)this.m_DEST]);
            }
            sbXml.Append("\"");
            // Each optional attribute is emitted only when non-null, with its value passed through
            // Append_XmlCharData.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_XmlCharData(this.m_S);
                sbXml.Append("\"");
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_XmlCharData(this.m_T);
                sbXml.Append("\"");
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append_XmlCharData(this.m_BASE);
                sbXml.Append("\"");
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append_XmlCharData(this.m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append_XmlCharData(this.m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");
            if (this.m_Value != null)
            {
                sbXml.Append_XmlCharData(this.m_Value);
            }
            sbXml.AppendEndtag(sTag);
            return;
        }

        /// <summary>
        /// Parses a complete element from a string; the out flag about the end tag is not needed
        /// here because the scanner is disposed right after.
        /// </summary>
        public static DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner r = new XmlScanner(sXml, "MONITORED-IDENTIFIER-REF", false))
            {
                bool o;
                return FromXmlSkipStartTag(r, out o);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name inside the start tag. Leaves it
        /// past the element's end, or past a self-closing tag, with trailing spaces skipped.
        /// </summary>
        internal static unsafe DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF FromXmlSkipStartTag(XmlScanner sx, out bool bScanEndTag)
        {
            DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF rvo = new DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF();
            // One flag per attribute, so a repeated attribute throws ATTR_DUPLICATE instead of
            // silently overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                sx.SkipSpaces();
                // Sixteen characters cover the longest name compared below, so every pointer read
                // in this pass stays inside loaded data.
                sx.EnsureChars(16);
                // sA1 holds the name currently being tested and is cleared to null once the
                // attribute loop ends.
                sx.sA1 = "DEST";
                // A one-character pre-check on the second character rejects most names cheaply.
                // Then the first four characters are compared as one 64-bit word and the fifth as
                // a 16-bit value. The differences are OR-ed, so the match succeeds only when every
                // part is zero.
                if ((*(ushort*)(sx.pWCB0 + (sx.iNextAt + 1) * 2) == 0x45) && ((*(long*)(sx.pWCB0 + sx.iNextAt * 2) - (long)0x0054005300450044L) | (*(ushort*)(sx.pWCB0 + (sx.iNextAt + 4) * 2) - 0x3DL)) == 0L) // DEST="
                {
                    // Advances past the name and the equals sign; the value scanner reads the
                    // rest.
                    sx.iNextAt += 5;
                    if (bDEST)
                    {
                        throw (new XmlScanException(Error.ATTR_DUPLICATE, "DEST", sx.iScanErrorPos));
                    }
                    rvo.m_DEST = (DIAGNOSTIC_MEASUREMENT_IDENTIFIER__SUBTYPES_ENUM)sx.ScanEnum(EnumNames.DIAGNOSTIC_MEASUREMENT_IDENTIFIER__SUBTYPES_ENUM);
                    bDEST = true;
                    continue;
                }
                sx.sA1 = "S";
                if (*(uint*)(sx.pWCB0 + (sx.iNextAt) * 2) == 0x3D0053U) // S="
                {
                    sx.iNextAt += 2;
                    if (bS)
                    {
                        throw (new XmlScanException(Error.ATTR_DUPLICATE, "S", sx.iScanErrorPos));
                    }
                    rvo.m_S = sx.ScanAttributeValue();
                    bS = true;
                    continue;
                }
                sx.sA1 = "T";
                if (*(uint*)(sx.pWCB0 + (sx.iNextAt) * 2) == 0x3D0054U) // T="
                {
                    sx.iNextAt += 2;
                    if (bT)
                    {
                        throw (new XmlScanException(Error.ATTR_DUPLICATE, "T", sx.iScanErrorPos));
                    }
                    rvo.m_T = sx.ScanAttributeValue();
                    bT = true;
                    continue;
                }
                sx.sA1 = "BASE";
                if ((*(ushort*)(sx.pWCB0 + (sx.iNextAt + 1) * 2) == 0x41) && ((*(long*)(sx.pWCB0 + sx.iNextAt * 2) - (long)0x0045005300410042L) | (*(ushort*)(sx.pWCB0 + (sx.iNextAt + 4) * 2) - 0x3DL)) == 0L) // BASE="
                {
                    sx.iNextAt += 5;
                    if (bBASE)
                    {
                        throw (new XmlScanException(Error.ATTR_DUPLICATE, "BASE", sx.iScanErrorPos));
                    }
                    rvo.m_BASE = sx.ScanAttributeValue();
                    bBASE = true;
                    continue;
                }
                sx.sA1 = "BLUEPRINT-VALUE";
                // Sixteen characters are compared as four 64-bit words, which matches the name
                // plus equals sign and the advance of 16 below.
                if ((*(ushort*)(sx.pWCB0 + (sx.iNextAt + 1) * 2) == 0x4C) && ((*(long*)(sx.pWCB0 + sx.iNextAt * 2) - (long)0x00450055004C0042L) | (*(long*)(sx.pWCB0 + (sx.iNextAt + 4) * 2) - (long)0x004E004900520050L) | (*(long*)(sx.pWCB0 + (sx.iNextAt + 8) * 2) - (long)0x00410056002D0054L)
                    | (*(long*)(sx.pWCB0 + (sx.iNextAt + 12) * 2) - (long)0x003D00450055004CL)) == 0L)     // BLUEPRINT-VALUE="
                {
                    sx.iNextAt += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw (new XmlScanException(Error.ATTR_DUPLICATE, "BLUEPRINT-VALUE", sx.iScanErrorPos));
                    }
                    rvo.m_BLUEPRINT_VALUE = sx.ScanAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                sx.sA1 = "INDEX";
                // Four characters are compared as a 64-bit word and the next two as a 32-bit word,
                // for the six-character advance.
                if ((*(ushort*)(sx.pWCB0 + (sx.iNextAt + 1) * 2) == 0x4E) && ((*(long*)(sx.pWCB0 + sx.iNextAt * 2) - (long)0x00450044004E0049L) | ((*(uint*)(sx.pWCB0 + (sx.iNextAt + 4) * 2) - 0x3D0058U))) == 0L) // INDEX="
                {
                    sx.iNextAt += 6;
                    if (bINDEX)
                    {
                        throw (new XmlScanException(Error.ATTR_DUPLICATE, "INDEX", sx.iScanErrorPos));
                    }
                    rvo.m_INDEX = sx.ScanAttributeValue();
                    bINDEX = true;
                    continue;
                }
                // The loop ends at '>' or "/>"; any other attribute is skipped unparsed, so
                // unknown attributes are tolerated.
                if ((*(ushort*)(sx.pWCB0 + (sx.iNextAt) * 2) == 0x3EU) || ((*(ushort*)(sx.pWCB0 + (sx.iNextAt) * 2) == 0x2FU) && (*(ushort*)(sx.pWCB0 + (sx.iNextAt + 1) * 2) == 0x3EU)))
                    break;
                sx.SkipAttribute();
            }
            sx.sA1 = null;
            // DEST is required; its absence raises ATTR_MUST_APPEAR with the element's type name.
            if (!bDEST)
            {
                throw (new XmlScanException(Error.ATTR_MUST_APPEAR, "DIAGNOSTIC-TEST-RESULTMONITORED-IDENTIFIER-REF", sx.iScanErrorPos));
            }
            bScanEndTag = true;
            // A plain '>' means content follows, so the end tag must be scanned. Otherwise
            // ScanStartTagClose decides, and a false result leaves m_Value null.
            if (*(ushort*)(sx.pWCB0 + (sx.iNextAt) * 2) == 0x3EU)
            {
                sx.iNextAt++;
            }
            else
            {
                bScanEndTag = sx.ScanStartTagClose();
            }
            if (bScanEndTag)
            {
                string sA = sx.ScanCharData();
                // The text is the scanned character data joined with the string ScanEndTag
                // returns.
                rvo.m_Value = sA + sx.ScanEndTag();
                sx.SkipSpaces();
            }
            else
                sx.SkipSpaces();
            return rvo;
        }
    }
}
