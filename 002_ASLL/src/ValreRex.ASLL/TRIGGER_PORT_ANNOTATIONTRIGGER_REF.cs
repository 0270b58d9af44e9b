/*
 * Serializes and parses a reference element with an enum DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. ToXml writes the
 * attributes in a fixed order and then the escaped text. The scanner overload of FromXml accepts
 * the attributes in any order, rejects duplicates, requires DEST, and then reads the text. The
 * string overload opens a scanner that expects a TRIGGER-REF root and forwards to the scanner
 * overload.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_PORT_ANNOTATIONTRIGGER_REF;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class TRIGGER_PORT_ANNOTATIONTRIGGER_REF : ARRefBase
    {
        /// <summary>
        /// ToXml always writes this attribute, and FromXml requires it. Its text comes from
        /// TRIGGER__SUBTYPES_ENUM_Texts.Key, indexed by the enum's integer value.
        /// </summary>
        protected TRIGGER__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Holds the element's text content. It stays null after parsing an empty tag, and ToXml
        /// writes no text when it is null.
        /// </summary>
        protected string m_Value;

        public TRIGGER__SUBTYPES_ENUM DEST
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
        /// Adds the CR LF after the end tag, which ToXmlInternal does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevToolsCheckLib.CheckLibraryMethod();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to IncreaseLengthAndCheck before writing: fixed amounts, plus
            // sTag's length, plus 8 per char of each non-null attribute string. For example, sTag
            // "TRIGGER-REF" (11 chars) with every optional attribute null gives
            // 5+11+8+7+5+5+8+19+9+34+12 = 123.
            int xmlLength = 5 + sTag.Length + 8 + 7 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 34 + 12;
            sbXml.IncreaseLengthAndCheck((uint)xmlLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type appears only when the expected type differs from this element's own XML
            // type name.
            bool TypeHasToBeAdded = sType != "TRIGGER-PORT-ANNOTATIONTRIGGER-REF";
            if (TypeHasToBeAdded == true)
            {
                sbXml.Write(" xsi:type=\"TRIGGER-PORT-ANNOTATIONTRIGGER-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The text is looked up by the enum's integer value in
            // TRIGGER__SUBTYPES_ENUM_Texts.Key only when that value is below 1. It is written with
            // WriteChars, unescaped, unlike the string attributes.
            if (m_DEST < (TRIGGER__SUBTYPES_ENUM)1)
            {
                sbXml.WriteChars(TRIGGER__SUBTYPES_ENUM_Texts.Key[(int)m_DEST]);
            }
            sbXml.Write('"');
            if (m_S != null)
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
            // No line break follows '>' here, so the text content holds exactly the escaped Value.
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static TRIGGER_PORT_ANNOTATIONTRIGGER_REF? FromXml(string sXml)
        {
            DevToolsCheckLib.CheckLibraryMethod();
            using XmlStreamScan s = new XmlStreamScan(sXml, "TRIGGER-REF", false);
            // Whether the element had content is discarded here.
            bool dummy;
            return TRIGGER_PORT_ANNOTATIONTRIGGER_REF.FromXml(s, out dummy);
        }

        internal static unsafe TRIGGER_PORT_ANNOTATIONTRIGGER_REF? FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TRIGGER_PORT_ANNOTATIONTRIGGER_REF Result = new TRIGGER_PORT_ANNOTATIONTRIGGER_REF();
            // Each flag becomes true when its attribute is first read, and a second occurrence
            // throws ATTRIBUTE_OCCURS_TWICE. DEST's flag is checked again after the loop.
            bool HasToBeInitialized_DEST = false;
            bool HasToBeInitialized_S = false;
            bool HasToBeInitialized_T = false;
            bool HasToBeInitialized_BASE = false;
            bool HasToBeInitialized_BLUEPRINT_VALUE = false;
            bool HasToBeInitialized_INDEX = false;
            for (; ; )
            {
                s.ScanSpWS();
                // 16 covers the widest test below, whose last 64-bit read ends 16 chars past the
                // cursor.
                s.IncreaseLengthAndCheck(16);
                s.Attribute = "DEST";
                // Tests the second char first, then compares four chars in one 64-bit read and
                // checks for '=' at offset 4. On a match the cursor skips all 5 chars.
                if (*(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == 'E' && *((long*)(s.pBufferChars + s.iByteIndex)) - 23644254530502724L == 0 && *(ushort*)(s.pBufferChars + (s.iByteIndex + 4)) == '=')
                {
                    // ScanText matches the value against TRIGGER__SUBTYPES_ENUM_Texts.Key, and its
                    // result is cast to the enum.
                    s.iByteIndex += 5; if (HasToBeInitialized_DEST) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "DEST", s.Name); } Result.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.ScanText(TRIGGER__SUBTYPES_ENUM_Texts.Key); HasToBeInitialized_DEST = true; continue;
                }
                s.Attribute = "S"; if (*(uint*)(s.pBufferChars + s.iByteIndex) == (61L << 16 | 'S')) { s.iByteIndex += 2; if (HasToBeInitialized_S) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "S", s.Name); } Result.m_S = s.ScanString(); HasToBeInitialized_S = true; continue; }
                s.Attribute = "T"; if (*(uint*)(s.pBufferChars + s.iByteIndex) == (61L << 16 | 'T')) { s.iByteIndex += 2; if (HasToBeInitialized_T) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "T", s.Name); } Result.m_T = s.ScanString(); HasToBeInitialized_T = true; continue; }
                s.Attribute = "BASE";
                if (*(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == 'A' && *((long*)(s.pBufferChars + s.iByteIndex)) - 19422129879580738L == 0 && *(ushort*)(s.pBufferChars + (s.iByteIndex + 4)) == '=')
                {
                    s.iByteIndex += 5; if (HasToBeInitialized_BASE) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "BASE", s.Name); } Result.m_BASE = s.ScanString(); HasToBeInitialized_BASE = true; continue;
                }
                s.Attribute = "BLUEPRINT-VALUE";
                // Four chained 64-bit compares cover 16 chars, and on a match the cursor moves
                // past all of them.
                if (*(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == 'L' && *((long*)(s.pBufferChars + s.iByteIndex)) - 19422138470236226L == 0 && (*((long*)(s.pBufferChars + (s.iByteIndex + 4))) - 21955361721417808L == 0) && *((long*)(s.pBufferChars + (s.iByteIndex + 8))) - 18296242856329300L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 12))) - 17170269937664076L == 0)
                {
                    s.iByteIndex += 16; if (HasToBeInitialized_BLUEPRINT_VALUE) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "BLUEPRINT-VALUE", s.Name); } Result.m_BLUEPRINT_VALUE = s.ScanString(); HasToBeInitialized_BLUEPRINT_VALUE = true; continue;
                }
                s.Attribute = "INDEX";
                // The two differences are OR-ed together, so the result is zero only when both the
                // 64-bit and the 32-bit compare match, covering six chars in all.
                if (*(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == 'N' && (*((long*)(s.pBufferChars + s.iByteIndex)) - 19422065455923273L | *(uint*)(s.pBufferChars + (s.iByteIndex + 4)) - 3997784L) == 0)
                {
                    s.iByteIndex += 6; if (HasToBeInitialized_INDEX) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "INDEX", s.Name); } Result.m_INDEX = s.ScanString(); HasToBeInitialized_INDEX = true; continue;
                }
                // The loop ends only at '>' or '/>'. Anything that matches no test goes to
                // UnknownOrSuperfluousAttribute.
                if (*(ushort*)(s.pBufferChars + s.iByteIndex) == '>' || (*(ushort*)(s.pBufferChars + s.iByteIndex) == '/' && *(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == '>')) break;
                s.UnknownOrSuperfluousAttribute();
            }
            s.Attribute = null;
            // DEST is checked only after all attributes are read, so even an empty tag without
            // DEST throws ELEMENT_MANDATORY_ATTRIBUTE_MISSING.
            if (HasToBeInitialized_DEST == false) throw new XmlScanException(Error.ELEMENT_MANDATORY_ATTRIBUTE_MISSING, "TRIGGER-PORT-ANNOTATIONTRIGGER-REF", s.Name);
            bScanEndTag = true;
            if (*(ushort*)(s.pBufferChars + s.iByteIndex) == '>') { s.iByteIndex++; } else { bScanEndTag = s.ScanEmptyTag(); }
            // Text is read only for a tag with content. The value is ScanElementText's result
            // joined with ScanRemainingText's, and m_Value stays null for an empty tag.
            if (bScanEndTag)
            {
                string dummy = s.ScanElementText();
                Result.m_Value = dummy + s.ScanRemainingText();
                s.ScanSpWS();
            }
            else
            {
                s.ScanSpWS();
            }
            return Result;
        }
    }
}
