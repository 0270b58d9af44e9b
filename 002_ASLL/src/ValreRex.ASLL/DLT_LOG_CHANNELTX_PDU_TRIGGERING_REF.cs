/*
 * Converts a reference element with a DEST attribute and text content to and from XML. Writing
 * builds the start tag, then the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX (from
 * the base class), then the text and the end tag. Reading builds an object and matches attributes
 * by comparing UTF-16 code units at the scanner's current position. It stops at '>' or "/>",
 * checks that DEST was present and then reads the element's content. FromXml wraps a scanner that
 * is disposed when parsing returns.
 */
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public class DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF : ARRefBase
    {
        /// <summary>
        /// Written as an index into PDU_TRIGGERING__SUBTYPES_ENUM_helper.Values and read back
        /// through ScanEnum over the same array, so enum order and array order must stay in step.
        /// </summary>
        protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null writes nothing between the start and end tags.
        /// </summary>
        protected string m_Value;

        public PDU_TRIGGERING__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Writes the complete element and then a line break.
        /// </summary>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml,
                                  string sTag,
                                  string sType)
        {
            ToXmlInternal(sbXml,
                          sTag,
                          sType);

            sbXml.WriteCrLf();
        }

        internal void ToXmlInternal(Xml.Helper.XmlStreamWriter sbXml,
                                            string sTag,
                                            string sType)
        {
            // Size estimate passed to AddCapacity: fixed overhead plus eight per character of each
            // non-null attribute. For example, with sTag "TX-PDU-TRIGGERING-REF" (21 characters)
            // and every optional attribute null, 5+21+8+14+5+5+8+19+9+36+12 gives 142.
            int iLen = 5 + sTag.Length +
                      8 + 14 +
                      5 + (m_S != null ? m_S.Length * 8 : 0) +
                      5 + (m_T != null ? m_T.Length * 8 : 0) +
                      8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                      19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                      9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                      36 + 12;

            sbXml.AddCapacity(iLen);

            // <sTag
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);

            // xsi:type
            if (sType != "DLT-LOG-CHANNELTX-PDU-TRIGGERING-REF")
            {
                // xsi:type is emitted only when the caller's expected type differs from this
                // element's own type name.
                sbXml.WriteString(" xsi:type=\"");
                sbXml.WriteString("DLT-LOG-CHANNELTX-PDU-TRIGGERING-REF");
                sbXml.WriteChar('"');
            }

            // DEST
            sbXml.WriteString(" DEST=\"");
            int iDestIndex = (int)m_DEST;
            // A name is written only for index 0; any other index leaves the attribute as DEST="".
            if (iDestIndex < 1)
                sbXml.WriteString(PDU_TRIGGERING__SUBTYPES_ENUM_helper.Values[iDestIndex]);
            sbXml.WriteChar('"');

            // S
            if (m_S != null)
            {
                // Each optional attribute is omitted entirely when its field is null.
                sbXml.WriteString(" S=\"");
                sbXml.WriteString(m_S);
                sbXml.WriteChar('"');
            }

            // T
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteString(m_T);
                sbXml.WriteChar('"');
            }

            // BASE
            if (m_BASE != null)
            {
                sbXml.WriteString(" BASE=\"");
                sbXml.WriteString(m_BASE);
                sbXml.WriteChar('"');
            }

            // BLUEPRINT-VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteString(" BLUEPRINT-VALUE=\"");
                sbXml.WriteString(m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }

            // INDEX
            if (m_INDEX != null)
            {
                sbXml.WriteString(" INDEX=\"");
                sbXml.WriteString(m_INDEX);
                sbXml.WriteChar('"');
            }

            // The start tag is always closed with '>' and followed by an explicit end tag, even
            // when Value is null, so output is never self-closing.
            sbXml.WriteChar('>');

            // value
            if (m_Value != null)
            {
                sbXml.WriteString(m_Value);
            }

            sbXml.WriteString("</");
            sbXml.WriteString(sTag);
            sbXml.WriteChar('>');
        }

        public static DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF FromXml(string sXml)
        {
            // The bScanEndTag result is discarded here because only the parsed object is needed.
            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "TX-PDU-TRIGGERING-REF", false))
            {
                return FromXmlInternal(sr, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name. It returns with the scanner
        /// past the element and reports through bScanEndTag whether content and an end tag were
        /// scanned.
        /// </summary>
        internal static unsafe DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF obj = new DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF();

            // scan attributes
            bool bAttDest = false; // DEST
            bool bAttS = false; // S
            bool bAttT = false; // T
            bool bAttBase = false; // BASE
            bool bAttBluePrintValue = false; // BLUEPRINT-VALUE
            bool bAttIndex = false; // INDEX
            while (true)
            {
                // scan next attribute
                s.ScanWhiteSpaces();
                // The longest match test below reads offsets 0 through 15, so 16 units must be
                // readable before any comparison.
                s.AssureFreeCapacity(16);
                s.m_sLastAttribute = "DEST"; // DEST
                // Each test checks the attribute name plus the character after it, testing the
                // first and last positions before the middle ones. On a match the cursor advances
                // by that many units.
                if (s.m_pPtrUInt16[s.m_iCurrent + 0] == 0x0044 && s.m_pPtrUInt16[s.m_iCurrent + 4] == 0x003d && s.m_pPtrUInt16[s.m_iCurrent + 1] == 0x0045 && s.m_pPtrUInt16[s.m_iCurrent + 2] == 0x0053 && s.m_pPtrUInt16[s.m_iCurrent + 3] == 0x0054)
                {
                    s.m_iCurrent += 5; // DEST="
                    // A repeated attribute throws with the current line number rather than
                    // overwriting the first value.
                    if (bAttDest)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "DEST", s.LastLineNr);
                    // ScanEnum looks the attribute value up in the helper's Values array, and the
                    // returned number is cast straight to the enum.
                    obj.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)s.ScanEnum(PDU_TRIGGERING__SUBTYPES_ENUM_helper.Values);
                    bAttDest = true;
                    continue;
                }
                s.m_sLastAttribute = "S"; // S
                if (s.m_pPtrUInt16[s.m_iCurrent + 0] == 0x0053 && s.m_pPtrUInt16[s.m_iCurrent + 1] == 0x003d)
                {
                    s.m_iCurrent += 2; // S="
                    if (bAttS)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "S", s.LastLineNr);
                    obj.m_S = s.ScanString();
                    bAttS = true;
                    continue;
                }
                s.m_sLastAttribute = "T"; // T
                if (s.m_pPtrUInt16[s.m_iCurrent + 0] == 0x0054 && s.m_pPtrUInt16[s.m_iCurrent + 1] == 0x003d)
                {
                    s.m_iCurrent += 2; // T="
                    if (bAttT)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "T", s.LastLineNr);
                    obj.m_T = s.ScanString();
                    bAttT = true;
                    continue;
                }
                s.m_sLastAttribute = "BASE"; // BASE
                if (s.m_pPtrUInt16[s.m_iCurrent + 0] == 0x0042 && s.m_pPtrUInt16[s.m_iCurrent + 4] == 0x003d && s.m_pPtrUInt16[s.m_iCurrent + 1] == 0x0041 && s.m_pPtrUInt16[s.m_iCurrent + 2] == 0x0053 && s.m_pPtrUInt16[s.m_iCurrent + 3] == 0x0045)
                {
                    s.m_iCurrent += 5; // BASE="
                    if (bAttBase)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "BASE", s.LastLineNr);
                    obj.m_BASE = s.ScanString();
                    bAttBase = true;
                    continue;
                }
                s.m_sLastAttribute = "BLUEPRINT-VALUE"; // BLUEPRINT-VALUE
                if (s.m_pPtrUInt16[s.m_iCurrent + 0] == 0x0042 && s.m_pPtrUInt16[s.m_iCurrent + 4] == 0x0050 && s.m_pPtrUInt16[s.m_iCurrent + 8] == 0x0054 && s.m_pPtrUInt16[s.m_iCurrent + 12] == 0x004c && s.m_pPtrUInt16[s.m_iCurrent + 1] == 0x004c && s.m_pPtrUInt16[s.m_iCurrent + 5] == 0x0052 && s.m_pPtrUInt16[s.m_iCurrent + 9] == 0x002d && s.m_pPtrUInt16[s.m_iCurrent + 13] == 0x0055 && s.m_pPtrUInt16[s.m_iCurrent + 2] == 0x0055 && s.m_pPtrUInt16[s.m_iCurrent + 6] == 0x0049 && s.m_pPtrUInt16[s.m_iCurrent + 10] == 0x0056 && s.m_pPtrUInt16[s.m_iCurrent + 14] == 0x0045 && s.m_pPtrUInt16[s.m_iCurrent + 3] == 0x0045 && s.m_pPtrUInt16[s.m_iCurrent + 7] == 0x004e && s.m_pPtrUInt16[s.m_iCurrent + 11] == 0x0041 && s.m_pPtrUInt16[s.m_iCurrent + 15] == 0x003d)
                {
                    s.m_iCurrent += 16; // BLUEPRINT-VALUE="
                    if (bAttBluePrintValue)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.LastLineNr);
                    obj.m_BLUEPRINT_VALUE = s.ScanString();
                    bAttBluePrintValue = true;
                    continue;
                }
                s.m_sLastAttribute = "INDEX"; // INDEX
                if (s.m_pPtrUInt16[s.m_iCurrent + 0] == 0x0049 && s.m_pPtrUInt16[s.m_iCurrent + 5] == 0x003d && s.m_pPtrUInt16[s.m_iCurrent + 1] == 0x004e && s.m_pPtrUInt16[s.m_iCurrent + 2] == 0x0044 && s.m_pPtrUInt16[s.m_iCurrent + 3] == 0x0045 && s.m_pPtrUInt16[s.m_iCurrent + 4] == 0x0058)
                {
                    s.m_iCurrent += 6; // INDEX="
                    if (bAttIndex)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicatedAttribute, "INDEX", s.LastLineNr);
                    obj.m_INDEX = s.ScanString();
                    bAttIndex = true;
                    continue;
                }
                // The loop exits without consuming '>' or "/>", so the code after it can tell
                // which one ended the start tag.
                if (s.m_pPtrUInt16[s.m_iCurrent] == '>' || (s.m_pPtrUInt16[s.m_iCurrent] == '/' && s.m_pPtrUInt16[s.m_iCurrent + 1] == '>'))
                    break;
                // Any attribute not matched above is skipped, and the loop repeats.
                s.ScanAttributesSkipUnknown();
            } // while
            s.m_sLastAttribute = null;

            // check required attribute
            if (!bAttDest) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingAttribute, "DLT-LOG-CHANNELTX-PDU-TRIGGERING-REF", s.LastLineNr); // DEST

            // scan >
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanXmlnsAttributes decides whether
            // content and an end tag still have to be scanned.
            if (s.m_pPtrUInt16[s.m_iCurrent] == '>')
            { s.m_iCurrent += 1; }
            else bScanEndTag = s.ScanXmlnsAttributes();
            if (bScanEndTag)
            {
                // scan <...>...</...>
                string sEndTag = s.ScanBeginTag();
                // The stored text is ScanBeginTag's result followed by ScanValue's result.
                obj.m_Value = sEndTag + s.ScanValue();
                s.ScanWhiteSpaces();
            }
            else s.ScanWhiteSpaces(); // "/>"

            // return object
            return obj;
        }
    }
}
