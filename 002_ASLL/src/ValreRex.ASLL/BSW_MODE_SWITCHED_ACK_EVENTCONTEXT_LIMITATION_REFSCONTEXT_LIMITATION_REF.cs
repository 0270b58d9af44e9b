/*
 * Holds one context-limitation reference, made of a DEST enum and the element's text, and converts
 * it to and from XML. Writing emits the start tag, an xsi:type attribute only when needed, DEST,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the encoded text and the end
 * tag. Reading walks the attributes on a shared scanner, rejects duplicates and a missing DEST,
 * then reads the text. It reports through bScanEndTag whether an end tag follows, and the
 * collection's FromXml uses that flag to decide whether to match the closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference to a context limitation.
    /// </summary>
    public class BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromXml throws MissingObjectAttribute when no DEST attribute is
        /// present.
        /// </summary>
        protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; stays null when the element has no content to scan.
        /// </summary>
        protected string m_Value;

        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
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
        /// Serializes the object to an XML stream using the specified tag and type.
        /// </summary>
        /// <param name="sbXml">XML stream to serialize to.</param>
        /// <param name="sTag">XML tag of this element.</param>
        /// <param name="sType">Type name of this element.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Public entry points call require() before any work; the internal __ToXml and FromXml
            // overloads skip this and expect the caller to have done it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Serializes the object to an XML stream without finishing the stream with a CRLF.
        /// </summary>
        /// <param name="sbXml">XML stream to serialize to.</param>
        /// <param name="sTag">XML tag of this element.</param>
        /// <param name="sType">Type name of this element.</param>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space up front: 5 plus the tag length, fixed amounts for names and quotes,
            // and 8 per character of each non-null optional attribute. With tag
            // CONTEXT-LIMITATION-REF (22 characters) and every optional attribute null, the sum is
            // 192; an S of 3 characters adds 24.
            int __iMaxCapacity = 5 + sTag.Length + 8 + 27 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 72 + 12;
            sbXml.EnsureCapacity((uint)__iMaxCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute is written only when the caller's expected type differs from this
            // class's own type name, so the usual call from the collection omits it.
            if (sType != "BSW-MODE-SWITCHED-ACK-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF")
            {
                sbXml.Write(" xsi:type=\"BSW-MODE-SWITCHED-ACK-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only enum values below 1 are looked up in the table; any other value leaves the DEST
            // attribute as an empty pair of quotes.
            if ((int)m_DEST < 1)
                sbXml.WriteRaw(EnumStrings.BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written only when non-null, so a null field and an absent
            // attribute round-trip to the same state.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlAttributeEncoded(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlAttributeEncoded(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXmlAttributeEncoded(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlAttributeEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXmlAttributeEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                // Text content uses the same encoding routine as the attribute values.
                sbXml.WriteXmlAttributeEncoded(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates a new object from the specified XML and returns it.
        /// </summary>
        /// <param name="sXml">XML to be read.</param>
        /// <returns>New instance.</returns>
        public static BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            unsafe {
                // The scanner is built over the string with the expected root tag name and is
                // disposed when parsing ends, even if parsing throws.
                using (XmlScan s = new XmlScan(sXml, "CONTEXT-LIMITATION-REF", false))
                    return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Reads XML from the given stream and returns a new instance.
        /// </summary>
        /// <param name="s">XML stream to be parsed.</param>
        /// <param name="bScanEndTag">End of End tag scanning mark.</param>
        /// <returns>New instance.</returns>
        internal unsafe static new BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF v = new BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
            // One flag per attribute lets a second occurrence of the same attribute throw
            // AttributeOccurredMultipleTimes instead of overwriting the first value.
            bool bRead_S = false;
            bool bRead_T = false;
            bool bRead_DEST = false;
            bool bRead_BASE = false;
            bool bRead_BLUEPRINT_VALUE = false;
            bool bRead_INDEX = false;
            for (; ; )
            {
                s.SkipWordCharacters();
                // The widest comparison below reads 16 characters (a long at offset 12 covers
                // characters 12 to 15), so 16 must be buffered before any test.
                s.EnsureDataAvailable(16);
                // The error name is set before each test so that a failure while reading that
                // attribute's value names it.
                s.sErrorElementName = "DEST";
                // The single-character test runs first, and the && short-circuits so the wider
                // packed comparison runs only when it matches.
                if (s.pData[s.dwDataPos + 1] == 'E' && (((*((long*)(s.pData + s.dwDataPos)) - 23644254530502724L) | (long)(*((ushort*)(s.pData + s.dwDataPos + 4)) - 61)) == 0))
                {
                    // Moves past the five characters just compared, leaving the position at the
                    // attribute value for ReadEnumAttributeValue.
                    s.dwDataPos += 5;
                    if (bRead_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultipleTimes, "DEST", s.sFilename);
                    v.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)s.ReadEnumAttributeValue(EnumStrings.BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM);
                    bRead_DEST = true;
                    continue;
                }
                s.sErrorElementName = "S";
                // One int read compares two characters at once, so a match advances the position
                // by 2.
                if (*((int*)(s.pData + s.dwDataPos)) == 3997779)
                {
                    s.dwDataPos += 2;
                    if (bRead_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultipleTimes, "S", s.sFilename);
                    v.m_S = s.ReadTokenAttributeValue();
                    bRead_S = true;
                    continue;
                }
                s.sErrorElementName = "T";
                if (*((int*)(s.pData + s.dwDataPos)) == 3997780)
                {
                    s.dwDataPos += 2;
                    if (bRead_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultipleTimes, "T", s.sFilename);
                    v.m_T = s.ReadTokenAttributeValue();
                    bRead_T = true;
                    continue;
                }
                s.sErrorElementName = "BASE";
                if (s.pData[s.dwDataPos + 1] == 'A' && (((*((long*)(s.pData + s.dwDataPos)) - 19422129879580738L) | (long)(*((ushort*)(s.pData + s.dwDataPos + 4)) - 61)) == 0))
                {
                    s.dwDataPos += 5;
                    if (bRead_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultipleTimes, "BASE", s.sFilename);
                    v.m_BASE = s.ReadTokenAttributeValue();
                    bRead_BASE = true;
                    continue;
                }
                s.sErrorElementName = "BLUEPRINT-VALUE";
                if (s.pData[s.dwDataPos + 1] == 'L' && (((*((long*)(s.pData + s.dwDataPos)) - 19422138470236226L) | (*((long*)(s.pData + s.dwDataPos + 4)) - 21955361721417808L) | (*((long*)(s.pData + s.dwDataPos + 8)) - 18296242856329300L) | (*((long*)(s.pData + s.dwDataPos + 12)) - 17170269937664076L)) == 0))
                {
                    // The four long reads cover 16 characters, and a match skips all of them.
                    s.dwDataPos += 16;
                    if (bRead_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultipleTimes, "BLUEPRINT-VALUE", s.sFilename);
                    v.m_BLUEPRINT_VALUE = s.ReadTokenAttributeValue();
                    bRead_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sErrorElementName = "INDEX";
                if (s.pData[s.dwDataPos + 1] == 'N' && (((*((long*)(s.pData + s.dwDataPos)) - 19422065455923273L) | (long)(*((int*)(s.pData + s.dwDataPos + 4)) - 3997784)) == 0))
                {
                    s.dwDataPos += 6;
                    if (bRead_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultipleTimes, "INDEX", s.sFilename);
                    v.m_INDEX = s.ReadTokenAttributeValue();
                    bRead_INDEX = true;
                    continue;
                }
                // Leaves the loop at '>' or '/>'; anything else is treated as an unrecognised
                // attribute and skipped, so unknown attributes are ignored.
                if (s.pData[s.dwDataPos] == (char)62 || (s.pData[s.dwDataPos] == (char)47 && s.pData[s.dwDataPos + 1] == (char)62)) break;
                s.SkipUnknownAttribute();
            }
            // Cleared so that later errors are not reported against the last attribute tested.
            s.sErrorElementName = null;
            if (!(bRead_DEST))
            {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingObjectAttribute, "BSW-MODE-SWITCHED-ACK-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", s.sFilename);
            }
            // '>' means content follows; otherwise ScanEndOfStartTag decides whether the tag still
            // has content and an end tag to read.
            bScanEndTag = true;
            if (s.pData[s.dwDataPos] == '>') { s.dwDataPos += 1; }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }
            if (bScanEndTag)
            {
                string sValue = s.ReadValue();
                // The stored value is whatever ReadValue returned joined with the text that
                // ScanForEndTag returns.
                v.m_Value = sValue + s.ScanForEndTag();
                s.SkipWordCharacters();
            }
            else
            {
                s.SkipWordCharacters();
            }
            return v;
        }
    }
}
