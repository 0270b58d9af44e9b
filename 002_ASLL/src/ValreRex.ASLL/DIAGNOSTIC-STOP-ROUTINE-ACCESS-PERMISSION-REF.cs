/*
 * Reads and writes one reference element in XML. The element has an enumerated DEST attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls
 * WriteXml and then ends the line. FromXml builds a scanner over a whole string and passes it to
 * ParseXml, which can also be called on a scanner whose cursor sits where the attributes begin.
 * ParseXml accepts attributes in any order, rejects repeats and a missing DEST, and reads the
 * element text only when the tag ending says content follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINE_ACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum value, which is written by looking up its name in
        /// EnumNames.DiagnosticAccessPermissionSubtypes and is parsed through the same table.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; when null, WriteXml writes the closing tag straight after
        /// the start tag.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { set { m_DEST = value; } get { return m_DEST; } }
        public string Value { set { m_Value = value; } get { return m_Value; } }

        /// <summary>
        /// Runs LibraryGuard.Check before any output, then writes the element and a CR LF pair so
        /// that the next element starts on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check()
;
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves capacity once, before the many appends: fixed counts for punctuation and
            // attribute names plus eight units per character of each non-null attribute string.
            // For example, with a 21-character sTag and all optional attributes null, the sum is
            // 5+21+8+28+5+5+8+19+9+44+12 = 164.
            int iLen = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 44 + 12;
            sbXml.EnsureCapacity((UInt32)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this class's own name.
            if (sType != "DIAGNOSTIC-STOP-ROUTINEACCESS-PERMISSION-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-STOP-ROUTINEACCESS-PERMISSION-REF\"");
            // DEST is written on every element, matching ParseXml, which rejects an element
            // without it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumNames.DiagnosticAccessPermissionSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, with its value escaped; the
            // order used here does not matter to ParseXml.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.CloseTag(sTag);
        }
        /// <summary>
        /// The using block disposes the scanner on return or on an exception; the bScanEndTag
        /// result is not passed on to the caller.
        /// </summary>
        public static DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF FromXml(string sXml)
        {
            LibraryGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor inside the start tag, after the element name. Through bScanEndTag it
        /// reports the same flag it used to decide whether to read text content.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF pRet = new DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF();
            // One flag per attribute catches a second occurrence; DEST's flag also enforces that
            // DEST is present.
            bool bDest_set = false;
            bool bS_set = false;
            bool bT_set = false;
            bool bBase_set = false;
            bool bBLUEPRINT_VALUE_set = false;
            bool bINDEX_set = false;
            while (true)
            {
                // Each pass skips whitespace and tries the known names in turn. A match reads the
                // value and restarts the loop, so attributes may come in any order.
                s.SkipWhitespace();
                // Sixteen characters must be addressable from the cursor, because the longest
                // comparison, for BLUEPRINT-VALUE, reads four 64-bit words covering offsets 0
                // through 15.
                s.EnsureCapacity(16);
                // The name under test is recorded on the scanner before each comparison and
                // cleared once the attribute loop ends.
                s.sAttribute = "DEST";
                // The single-character test at offset 1 rejects most non-matches cheaply. Only
                // then does the packed comparison XOR the characters at the cursor with constants
                // and require every difference to be zero.
                if (s.pPtr[s.iPtr + 1] == 'E' && ((*(Int64*)&s.pPtr[s.iPtr] ^ 0x0054005300450044) | (Int32)(s.pPtr[s.iPtr + 4] ^ 0x3D)) == 0)
                {
                    // Advances past the five characters just compared, so that ReadEnumAttribute
                    // starts at the value.
                    s.iPtr += 5;
                    if (bDest_set)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sXml);
                    pRet.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.DiagnosticAccessPermissionSubtypes);
                    bDest_set = true;
                    continue;
                }
                s.sAttribute = "S";
                // A one-letter name and the character after it fit in one 32-bit read of two
                // characters, so no pre-filter is needed.
                if (*(UInt32*)&s.pPtr[s.iPtr] == 0x003D0053)
                {
                    s.iPtr += 2;
                    if (bS_set)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXml);
                    pRet.m_S = s.ReadAttributeValue();
                    bS_set = true;
                    continue;
                }
                s.sAttribute = "T";
                if (*(UInt32*)&s.pPtr[s.iPtr] == 0x003D0054)
                {
                    s.iPtr += 2;
                    if (bT_set)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXml);
                    pRet.m_T = s.ReadAttributeValue();
                    bT_set = true;
                    continue;
                }
                s.sAttribute = "BASE";
                if (s.pPtr[s.iPtr + 1] == 'A' && ((*(Int64*)&s.pPtr[s.iPtr] ^ 0x0045005300410042) | (Int32)(s.pPtr[s.iPtr + 4] ^ 0x3D)) == 0)
                {
                    s.iPtr += 5;
                    if (bBase_set)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sXml);
                    pRet.m_BASE = s.ReadAttributeValue();
                    bBase_set = true;
                    continue;
                }
                s.sAttribute = "BLUEPRINT-VALUE";
                // The longest name needs four overlapping 64-bit reads. A match advances the
                // cursor by the sixteen compared characters.
                if (s.pPtr[s.iPtr + 1] == 'L' && ((*(Int64*)&s.pPtr[s.iPtr] ^ 0x00450055004C0042) | (*(Int64*)&s.pPtr[s.iPtr + 4] ^ 0x004E004900520050) | (*(Int64*)&s.pPtr[s.iPtr + 8] ^ 0x00410056002D0054) | (*(Int64*)&s.pPtr[s.iPtr + 12] ^ 0x003D00450055004C)) == 0)
                {
                    s.iPtr += 16;
                    if (bBLUEPRINT_VALUE_set)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sXml);
                    pRet.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINT_VALUE_set = true;
                    continue;
                }
                s.sAttribute = "INDEX";
                // Combines a 64-bit read and a 32-bit read to cover six characters, matching the
                // advance of six.
                if (s.pPtr[s.iPtr + 1] == 'N' && ((*(Int64*)&s.pPtr[s.iPtr] ^ 0x00450044004E0049) | (*(UInt32*)&s.pPtr[s.iPtr + 4] ^ 0x003D0058u)) == 0)
                {
                    s.iPtr += 6;
                    if (bINDEX_set)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sXml);
                    pRet.m_INDEX = s.ReadAttributeValue();
                    bINDEX_set = true;
                    continue;
                }
                // Reaching '>' or '/>' ends the attribute list. Any other text that matched no
                // known name is skipped as an unknown attribute rather than rejected.
                if (s.pPtr[s.iPtr] == '>' || (s.pPtr[s.iPtr] == '/' && s.pPtr[s.iPtr + 1] == '>'))
                    break;
                s.SkipUnknownAttribute();
            }
            s.sAttribute = null;
            // A missing DEST throws MissingAttribute, and the error names the element rather than
            // the attribute.
            if (!bDest_set)
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-STOP-ROUTINEACCESS-PERMISSION-REF", s.sXml);
            // A plain '>' means content follows and is consumed here; otherwise ScanValueTagEnd
            // examines the tag ending, and its result decides whether text is read.
            bScanEndTag = true;
            if (s.pPtr[s.iPtr] == '>')
                s.iPtr++;
            else
                bScanEndTag = s.ScanValueTagEnd();
            if (bScanEndTag)
            {
                // The value is ReadText followed by ReadTextToEndTag; m_Value stays null when no
                // text is read.
                string sData = s.ReadText();
                pRet.m_Value = sData + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return pRet;
        }
    }
}
