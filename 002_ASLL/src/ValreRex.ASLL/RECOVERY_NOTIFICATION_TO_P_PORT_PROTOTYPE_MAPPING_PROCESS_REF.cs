/*
 * Writes and parses one process reference element: a required DEST attribute holding an enum
 * value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes stored in fields this class
 * uses but does not declare, and text content. ToXml wraps ToXml2, which writes the start tag, the
 * attributes, the text and the end tag. FromXml builds a scanner over a string and hands it to
 * FromXml1, which parent parsers can also call on their own scanner.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING_PROCESS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// Written and read through the PROCESS__SUBTYPES_ENUM_Constants.STANDARD_PROCESS_COMPLETE
        /// table, with the enum's integer value as the index.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; parsing sets it only when the element has a body, so a self-closing
        /// element leaves it null.
        /// </summary>
        protected string m_Value;

        public PROCESS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlLicense.XmlCheck();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break. Each optional attribute is written
        /// only when its field is non-null, always in the same order.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            //+++RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING-PROCESS-REF+++
            sbXml.EnsureCap((uint)(
                        5 + sTag.Length
                        + 8 + 7
                        + 5 + (m_S != null ? (m_S.Length * 8) : 0)
                        + 5 + (m_T != null ? (m_T.Length * 8) : 0)
                        + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0)
                        + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0)
                        + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0)
                        + 60 + 12));
            sbXml.Append('<');
            sbXml.AppendUnsafe(sTag);
            // sType is compared by value with this class's own name, so passing that name leaves
            // the attribute out, and any other name, such as a base type's, adds xsi:type with the
            // concrete type.
            if (sType != "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGPROCESS-REF")
                sbXml.AppendUnsafe(" xsi:type=\"RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGPROCESS-REF\"");
            sbXml.AppendUnsafe(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendAscii(PROCESS__SUBTYPES_ENUM_Constants.STANDARD_PROCESS_COMPLETE[(int)m_DEST]);
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.AppendUnsafe(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.AppendUnsafe(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendUnsafe(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendUnsafe(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendUnsafe(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Because '>' is already written, a null value still gives an open and close tag pair
            // rather than a self-closing tag.
            if (m_Value != null)
                sbXml.Append(m_Value);
            sbXml.AppendEndTag(sTag);

            //---RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING-PROCESS-REF---
        }
        public static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            XmlLicense.XmlCheck();
            using (XmlStringScanner xmlScanner = new XmlStringScanner(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return FromXml1(xmlScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes in any order until '&gt;' or '/&gt;', then reads the text. bScanEndTag
        /// tells the caller whether a body followed, and so whether it must consume the closing
        /// tag.
        /// </summary>
        internal unsafe static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF
                FromXml1(XmlStringScanner s, out bool bScanEndTag)
        {
            RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF _result =
                new RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF();
            // One flag per known attribute: a repeated attribute raises DoubleAttribute, and the
            // DEST flag is also checked after the loop.
            bool bFoundDEST = false;
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundBASE = false;
            bool bFoundBLUEPRINT_VALUE = false;
            bool bFoundINDEX = false;
            while (true)
            {
                s.SkipWs();
                // The 16 characters of lookahead match the longest name tested, BLUEPRINT-VALUE=.
                s.EnsureCap(16);
                // Each test checks one character cheaply, then subtracts packed UTF-16 constants
                // from wide reads of the input and ORs the differences, so the result is zero only
                // if the whole name and its '=' match.
                s.Name = "DEST";
                // "DEST="
                if (s.InputPtr[s.InputPos + 1] == 'E'
                   && (*(long*)(s.InputPtr + s.InputPos) - 0x0054005300450044L
                   | (long)(uint)(*(ushort*)(s.InputPtr + (s.InputPos + 4)) - '=')) == 0L)
                {
                    // Skips the five characters of DEST= so the scanner sits at the quoted value.
                    s.InputPos += 5;
                    if (bFoundDEST)
                        throw new XmlScanException(Error.DoubleAttribute, "DEST", s.XmlFileName);
                    // The integer that FindAttrValue returns for the table is cast straight to the
                    // enum.
                    _result.m_DEST = (PROCESS__SUBTYPES_ENUM)(s.FindAttrValue(PROCESS__SUBTYPES_ENUM_Constants.STANDARD_PROCESS_COMPLETE));
                    bFoundDEST = true;
                    continue;
                }
                // Single-letter names need only one 32-bit read, which covers the letter and the
                // '='.
                s.Name = "S";
                // "S="
                if (*(uint*)(s.InputPtr + s.InputPos) == 0x003D0053u)
                {
                    s.InputPos += 2;
                    if (bFoundS)
                        throw new XmlScanException(Error.DoubleAttribute, "S", s.XmlFileName);
                    _result.m_S = s.ScanAttrValue();
                    bFoundS = true;
                    continue;
                }
                s.Name = "T";
                // "T="
                if (*(uint*)(s.InputPtr + s.InputPos) == 0x003D0054u)
                {
                    s.InputPos += 2;
                    if (bFoundT)
                        throw new XmlScanException(Error.DoubleAttribute, "T", s.XmlFileName);
                    _result.m_T = s.ScanAttrValue();
                    bFoundT = true;
                    continue;
                }
                s.Name = "BASE";
                // "BASE="
                if (s.InputPtr[s.InputPos + 1] == 'A'
                   && (*(long*)(s.InputPtr + s.InputPos) - 0x0045005300410042L
                   | (long)(uint)(*(ushort*)(s.InputPtr + (s.InputPos + 4)) - '=')) == 0L)
                {
                    s.InputPos += 5;
                    if (bFoundBASE)
                        throw new XmlScanException(Error.DoubleAttribute, "BASE", s.XmlFileName);
                    _result.m_BASE = s.ScanAttrValue();
                    bFoundBASE = true;
                    continue;
                }
                // The 16 characters of BLUEPRINT-VALUE= are compared as four 64-bit blocks.
                s.Name = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (s.InputPtr[s.InputPos + 1] == 'L'
                   && (*(long*)(s.InputPtr + s.InputPos) - 0x00450055004C0042L
                   | *(long*)(s.InputPtr + (s.InputPos + 4)) - 0x004E004900520050L
                   | *(long*)(s.InputPtr + (s.InputPos + 8)) - 0x00410056002D0054L
                   | *(long*)(s.InputPtr + (s.InputPos + 12)) - 0x003D00450055004CL) == 0L)
                {
                    s.InputPos += 16;
                    if (bFoundBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.XmlFileName);
                    _result.m_BLUEPRINT_VALUE = s.ScanAttrValue();
                    bFoundBLUEPRINT_VALUE = true;
                    continue;
                }
                s.Name = "INDEX";
                // "INDEX="
                if (s.InputPtr[s.InputPos + 1] == 'N'
                   && (*(long*)(s.InputPtr + s.InputPos) - 0x00450044004E0049L
                   | (long)(*(uint*)(s.InputPtr + (s.InputPos + 4)) - 0x003D0058u)) == 0L)
                {
                    s.InputPos += 6;
                    if (bFoundINDEX)
                        throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.XmlFileName);
                    _result.m_INDEX = s.ScanAttrValue();
                    bFoundINDEX = true;
                    continue;
                }
                // A plain '>' and a self-closing '/>' both end the attribute list; the code after
                // the loop tells them apart.
                if (s.InputPtr[s.InputPos] == '>'
                   || s.InputPtr[s.InputPos] == '/' && s.InputPtr[s.InputPos + 1] == '>')
                    break;
                // Unknown attributes are skipped, not stored, so they don't stop parsing.
                s.IgnoreAttrValue();
            }
            s.Name = null;
            // DEST is mandatory; the error names the element type.
            if (!bFoundDEST)
                throw new XmlScanException(Error.AttributeNotFound, "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGPROCESS-REF", s.XmlFileName);
            bScanEndTag = true;
            // A plain '>' means a body follows. Otherwise FindElementEnd's result decides whether
            // there is text and a closing tag to read.
            if (s.InputPtr[s.InputPos] == '>')
                s.InputPos++;
            else
                bScanEndTag = s.FindElementEnd();
            if (bScanEndTag)
            {
                string _sValue = s.ScanAndDecodeXmlString();
                _result.m_Value = _sValue + s.ScanPureString();
                s.SkipWs();
            }
            else
                s.SkipWs();
            return _result;
        }
    }
}
