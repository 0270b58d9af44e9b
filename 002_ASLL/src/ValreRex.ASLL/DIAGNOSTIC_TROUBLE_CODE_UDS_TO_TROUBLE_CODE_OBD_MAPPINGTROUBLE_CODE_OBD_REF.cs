/*
 * Reads and writes a reference element with a required DEST attribute and optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, whose text content becomes Value. ToXml and FromXml run
 * the runtime guard check and delegate to XmlReferenced and ScanReferenced, which parent elements
 * can call directly. IDiagnosticTroubleCodeObdSubtypesEnum.szStatic is the name table both
 * directions share: the writer indexes it by the enum value, and the scanner passes it to s.AS to
 * turn the attribute text back into that value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF : ARRefBase
    {
        /// <summary>
        /// It is written by name only when its integer value is below 1; see XmlReferenced.
        /// </summary>
        protected DIAGNOSTIC_TROUBLE_CODE_OBD__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Written as the element's text content; null leaves the body empty.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_TROUBLE_CODE_OBD__SUBTYPES_ENUM DEST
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

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Default.Guard.Check();
            XmlReferenced(sbXml, sTag, sType);
            sbXml.AppendNonEncodedText('\r', '\n');
        }

        internal void XmlReferenced(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is an upper bound on the characters in the start tag. It has fixed parts for
            // '<', the xsi:type text and each attribute name, plus 8 chars per character of each
            // present attribute value to leave room for encoding. For example, a 20-char tag with
            // no optional attributes gives 5+20+8+27+5+5+8+19+9+75+12 = 193, and an S of "ab" adds
            // 16 to make 209.
            int chars = 5 + sTag.Length + 8 + 27 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 75 + 12;
            sbXml.EnsureCapacity((uint)chars);
            sbXml.AppendNonEncodedText('<');
            sbXml.AppendNonEncodedText(sTag);
            // xsi:type is written only when the caller's declared type name differs from this
            // class's own.
            if (sType != "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-OBD-REF")
            {
                sbXml.AppendNonEncodedText(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-OBD-REF\"");
            }
            sbXml.AppendNonEncodedText(" DEST=\"");
            // The name is taken from szStatic only for values below 1; for any other value the
            // quotes are written with nothing between them.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendConstantText(IDiagnosticTroubleCodeObdSubtypesEnum.szStatic[(int)m_DEST]);
            }
            sbXml.AppendNonEncodedText('"');
            // Optional attributes are written in a fixed order and left out when null; an empty
            // string still writes the attribute.
            if (m_S != null)
            {
                sbXml.AppendNonEncodedText(" S=\"");
                sbXml.AppendEncodedAttribute(m_S);
                sbXml.AppendNonEncodedText('"');
            }
            if (m_T != null)
            {
                sbXml.AppendNonEncodedText(" T=\"");
                sbXml.AppendEncodedAttribute(m_T);
                sbXml.AppendNonEncodedText('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendNonEncodedText(" BASE=\"");
                sbXml.AppendEncodedAttribute(m_BASE);
                sbXml.AppendNonEncodedText('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendNonEncodedText(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncodedAttribute(m_BLUEPRINT_VALUE);
                sbXml.AppendNonEncodedText('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendNonEncodedText(" INDEX=\"");
                sbXml.AppendEncodedAttribute(m_INDEX);
                sbXml.AppendNonEncodedText('"');
            }
            sbXml.AppendNonEncodedText('>');
            if (m_Value != null)
            {
                sbXml.AppendEncodedAttribute(m_Value);
            }
            sbXml.FillAndDecreaseIndentBufferIfFull(sTag);
        }

        public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF FromXml(string sXml)
        {
            XmlRuntime.Default.Guard.Check();
            using (XmlScan scan = new XmlScan(sXml, "TROUBLE-CODE-OBD-REF", false))
            {
                bool bScanEndTag;
                return ScanReferenced(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts just after the element name and reads attributes in any order until '&gt;' or
        /// "/&gt;". bScanEndTag follows the same contract as in the fragments container: true means
        /// text content was read and the closing tag is left for the caller.
        /// </summary>
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF ScanReferenced(XmlScan s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF result = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF();
            // There is one flag per known attribute, used to catch repeats and, for DEST, absence.
            bool bHasDest = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBase = false;
            bool bHasBlueprintValue = false;
            bool bHasIndex = false;
            while (true)
            {
                s.SkipSpace();
                // 16 chars covers the longest name tested, "BLUEPRINT-VALUE=".
                s.EnsureCapacity(16u);
                // szErrorAttName records which attribute is being tried at this position, and it
                // is reset to null once the attribute loop ends.
                s.szErrorAttName = "DEST";
                if (IsAt(s, "DEST="))
                {
                    s.P += 5u;
                    if (bHasDest)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.X);
                    }
                    // s.AS reads the quoted value against the szStatic names, and its result is
                    // cast to the enum.
                    result.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_OBD__SUBTYPES_ENUM)s.AS(IDiagnosticTroubleCodeObdSubtypesEnum.szStatic);
                    bHasDest = true;
                    continue;
                }
                s.szErrorAttName = "S";
                // Each test matches the name together with '=', so "S=" does not match a name such
                // as SX.
                if (IsAt(s, "S="))
                {
                    s.P += 2u;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.X);
                    }
                    result.m_S = s.IgnoreSimpleCharsAndUnpack();
                    bHasS = true;
                    continue;
                }
                s.szErrorAttName = "T";
                if (IsAt(s, "T="))
                {
                    s.P += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.X);
                    }
                    result.m_T = s.IgnoreSimpleCharsAndUnpack();
                    bHasT = true;
                    continue;
                }
                s.szErrorAttName = "BASE";
                if (IsAt(s, "BASE="))
                {
                    s.P += 5u;
                    if (bHasBase)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.X);
                    }
                    result.m_BASE = s.IgnoreSimpleCharsAndUnpack();
                    bHasBase = true;
                    continue;
                }
                s.szErrorAttName = "BLUEPRINT-VALUE";
                if (IsAt(s, "BLUEPRINT-VALUE="))
                {
                    s.P += 16u;
                    if (bHasBlueprintValue)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.X);
                    }
                    result.m_BLUEPRINT_VALUE = s.IgnoreSimpleCharsAndUnpack();
                    bHasBlueprintValue = true;
                    continue;
                }
                s.szErrorAttName = "INDEX";
                if (IsAt(s, "INDEX="))
                {
                    s.P += 6u;
                    if (bHasIndex)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.X);
                    }
                    result.m_INDEX = s.IgnoreSimpleCharsAndUnpack();
                    bHasIndex = true;
                    continue;
                }
                // '>' or "/>" ends the attribute list; anything else not matched above goes to
                // SkipUnknownAttr.
                if (IsAt(s, ">") || IsAt(s, "/>"))
                {
                    break;
                }
                s.SkipUnknownAttr();
            }
            s.szErrorAttName = null;
            // DEST is required. When it is missing, MissingAttribute is thrown naming the element
            // type, not the attribute.
            if (!bHasDest)
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-OBD-REF", s.X);
            }
            bScanEndTag = true;
            // A plain '>' means text content follows; otherwise ScanSimpleContentStart decides,
            // and when it reports no content, Value stays null.
            if (IsAt(s, ">"))
            {
                s.P++;
            }
            else
            {
                bScanEndTag = s.ScanSimpleContentStart();
            }
            if (bScanEndTag)
            {
                // Value is any text already unpacked by UnpackUnconverted followed by the rest
                // copied from the scanner buffer; the closing tag is not consumed here.
                string prefix = s.UnpackUnconverted();
                result.m_Value = prefix + s.ScanContentAndCopyFromBuffer();
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return result;
        }

        /// <summary>
        /// Works the same way as in the fragments container; the EnsureCapacity(16) in the
        /// attribute loop sizes the lookahead for the attribute names compared there.
        /// </summary>
        private static unsafe bool IsAt(XmlScan s, string text)
        {
            char* p = (char*)s.XmlPtr + s.P;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
