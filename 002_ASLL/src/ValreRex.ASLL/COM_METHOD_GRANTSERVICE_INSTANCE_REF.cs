/*
 * Writes and parses one XML reference element whose DEST attribute holds an
 * ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM value, mapped to text through SubtypeMaps,
 * alongside optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings and a text body in Value. On
 * output, ToXml calls FillXml, which sizes the buffer first and then writes tag, attributes, body
 * and end tag in that order. On input, FromXml wraps a scanner around a string and FromXmlSub
 * fills a new object from it: it loops over attributes until the tag closes, fails on duplicates
 * or a missing DEST, then collects the body.
 */
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANTSERVICE_INSTANCE_REF;
using ValreRex.Xml.Helper;
using System.ComponentModel.Design;

namespace ValreRex.ASLL {
    public partial class COM_METHOD_GRANTSERVICE_INSTANCE_REF : ARRefBase {
        /// <summary>
        /// Required when parsing, and written as map text only for values below 9.
        /// </summary>
        protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Body text; left null when the parsed element has no body, and omitted on output when
        /// null.
        /// </summary>
        protected string m_Value;
        //
        public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// After FillXml writes the element, a CRLF pair is appended so the next element starts on
        /// a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLLAssembly.Info();
            FillXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void FillXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Fixed counts plus 8 per character of each non-null string attribute. For example,
            // BASE of 5 characters adds 40 to the total. Value is not part of the sum.
            int iXmlSize2 = 5 + sTag.Length + 8 + 38 + 5 + (null == m_S ? 0 : m_S.Length * 2 * 4) + 5 + (null == m_T ? 0 : m_T.Length * 2 * 4) + 8 + (null == m_BASE ? 0 : m_BASE.Length * 2 * 4) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 2 * 4) + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 2 * 4) + 36 + 12;
            // The single reservation here covers all the writes that follow in this method.
            sbXml.EnsureBytes((uint)iXmlSize2);
            sbXml.Write('<');sbXml.Write(sTag);
            // Compared by content: the xsi:type attribute appears only when sType names a
            // different type.
            if ("COM-METHOD-GRANTSERVICE-INSTANCE-REF" != sType) {
                sbXml.Write(" xsi:type=\"COM-METHOD-GRANTSERVICE-INSTANCE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Values 0 through 8 are written as their map entries; a value of 9 or more leaves the
            // attribute as an empty DEST="".
            if ((int)m_DEST < 9)
                sbXml.WriteAscii(SubtypeMaps.COM_METHOD_GRANTSERVICE_INSTANCE_REF_SUBTYPES_MAP[(int)m_DEST]);
            sbXml.Write('"');
            // "S" is XS_STRING
            if (null != m_S) {
                sbXml.Write(" S=\"");sbXml.WriteEscaped(m_S);sbXml.Write('"');
            }
            // "T" is XS_STRING
            if (null != m_T) {
                sbXml.Write(" T=\"");sbXml.WriteEscaped(m_T);sbXml.Write('"');
            }
            // "BASE" is XS_STRING
            if (null != m_BASE) {
                sbXml.Write(" BASE=\"");sbXml.WriteEscaped(m_BASE);sbXml.Write('"');
            }
            // "BLUEPRINT-VALUE" is XS_STRING
            if (null != m_BLUEPRINT_VALUE) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");sbXml.WriteEscaped(m_BLUEPRINT_VALUE);sbXml.Write('"');
            }
            // "INDEX" is XS_STRING
            if (null != m_INDEX) {
                sbXml.Write(" INDEX=\"");sbXml.WriteEscaped(m_INDEX);sbXml.Write('"');
            }
            // The element is always closed with an explicit end tag, never in self-closing form,
            // whether or not Value is set.
            sbXml.Write('>');
            // "Value" is XS_STRING
            if (null != m_Value) {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// The scanner is disposed by the using block whether FromXmlSub returns or throws;
        /// bScanEndTag is ignored at this level.
        /// </summary>
        public static new COM_METHOD_GRANTSERVICE_INSTANCE_REF FromXml(string sXml) {
            ASLLAssembly.Info();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false)) {
                return FromXmlSub(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Builds a new object from a scanner already past the tag name: attributes first, then
        /// optional body text, then trailing whitespace. bScanEndTag is set to false only for a
        /// self-closing element.
        /// </summary>
        internal static unsafe COM_METHOD_GRANTSERVICE_INSTANCE_REF FromXmlSub(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            COM_METHOD_GRANTSERVICE_INSTANCE_REF result = new COM_METHOD_GRANTSERVICE_INSTANCE_REF();
            bool bFoundDEST = false;
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundBASE = false;
            bool bFoundBLUEPRINT_VALUE = false;
            bool bFoundINDEX = false;
            // Each iteration skips whitespace and checks the names in a fixed order. On a match it
            // steps past the name and '=', reads the value and starts over, so the order of
            // attributes in the input does not matter.
            for (;;) {
                s.Skipws();
                s.EnsureBytes(16);
                char* pc = (char*)s.m_pbXml + s.m_usiIndex;
                // Set to the name under test before each check and reset to null after the loop.
                s.m_sType="DEST";
                // The pc[1] character check filters quickly before the full comparison, whose ORed
                // XOR terms are zero only when all compared characters match.
                if ('E' == pc[1] && 0 == ((*(ulong*)pc ^ 0x0054005300450044UL) | (ulong)(pc[4] ^ '='))) { 
                    // DEST=
                    s.m_usiIndex += 5;
                    // A repeated DEST throws RPT_ERROR_DUPLICATE_SUBTAG; each optional attribute
                    // below is checked for repeats the same way.
                    if (bFoundDEST) throw new XmlScanException(Error.RPT_ERROR_DUPLICATE_SUBTAG, "DEST", s.m_Position);
                    result.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ParseSUBTYPES(SubtypeMaps.COM_METHOD_GRANTSERVICE_INSTANCE_REF_SUBTYPES_MAP);
                    bFoundDEST = true;
                    continue;
                }
                else s.m_sType="S";
                if (0x003D0053u == *(uint*)pc) { 
                    // S=
                    s.m_usiIndex += 2;
                    if (bFoundS) throw new XmlScanException(Error.RPT_ERROR_DUPLICATE_SUBTAG, "S", s.m_Position);
                    result.m_S = s.ParseXS_STRING();
                    bFoundS = true;
                    continue;
                }
                else s.m_sType="T";
                if (0x003D0054u == *(uint*)pc) { 
                    // T=
                    s.m_usiIndex += 2;
                    if (bFoundT) throw new XmlScanException(Error.RPT_ERROR_DUPLICATE_SUBTAG, "T", s.m_Position);
                    result.m_T = s.ParseXS_STRING();
                    bFoundT = true;
                    continue;
                }
                else s.m_sType="BASE";
                if ('A' == pc[1] && 0 == ((*(ulong*)pc ^ 0x0045005300410042UL) | (ulong)(pc[4] ^ '='))) { 
                    // BASE=
                    s.m_usiIndex += 5;
                    if (bFoundBASE) throw new XmlScanException(Error.RPT_ERROR_DUPLICATE_SUBTAG, "BASE", s.m_Position);
                    result.m_BASE = s.ParseXS_STRING();
                    bFoundBASE = true;
                    continue;
                }
                else s.m_sType="BLUEPRINT-VALUE";
                if ('L' == pc[1] && 0 == ((*(ulong*)pc ^ 0x00450055004C0042UL) | (*(ulong*)(pc + 4) ^ 0x004E004900520050UL) | (*(ulong*)(pc + 8) ^ 0x00410056002D0054UL) | (*(ulong*)(pc + 12) ^ 0x003D00450055004CUL))) { 
                    // BLUEPRINT-VALUE=
                    s.m_usiIndex += 16;
                    if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.RPT_ERROR_DUPLICATE_SUBTAG, "BLUEPRINT-VALUE", s.m_Position);
                    result.m_BLUEPRINT_VALUE = s.ParseXS_STRING();
                    bFoundBLUEPRINT_VALUE = true;
                    continue;
                }
                else s.m_sType="INDEX";
                if ('N' == pc[1] && 0 == ((*(ulong*)pc ^ 0x00450044004E0049UL) | (*(uint*)(pc + 4) ^ 0x003D0058u))) { 
                    // INDEX=
                    s.m_usiIndex += 6;
                    if (bFoundINDEX) throw new XmlScanException(Error.RPT_ERROR_DUPLICATE_SUBTAG, "INDEX", s.m_Position);
                    result.m_INDEX = s.ParseXS_STRING();
                    bFoundINDEX = true;
                    continue;
                }
                else if ('>' == pc[0] || '/' == pc[0] && '>' == pc[1])
                    break;
                else s.UnknownTag();
            } 
            // The loop has stopped at '>' or '/>' without consuming it; unrecognised text before
            // that went to UnknownTag.
            s.m_sType=null;
            // Only DEST is mandatory; unseen optional attributes remain null.
            if (!bFoundDEST) { throw new XmlScanException(Error.RPT_ERROR_REQUIRED_ELEMENT_MISSING, "COM-METHOD-GRANTSERVICE-INSTANCE-REF", s.m_Position); };
            bScanEndTag = true;
            // A '>' is stepped over and a body is expected; otherwise ScanEmptyElement reports
            // whether the element continues.
            if ('>' == ((char*)s.m_pbXml)[s.m_usiIndex])
                s.m_usiIndex++;
            else
                bScanEndTag = s.ScanEmptyElement();
            if (bScanEndTag) {
                // Value is the text returned here joined with whatever ReadTextToEndTag reads up
                // to the end tag.
                string s1RPTValue = s.ScanToAnyEndTag();
                // "Value"
                result.m_Value = s1RPTValue+s.ReadTextToEndTag();
                s.Skipws();
            }
            else // Empty element
                s.Skipws();
            return(result);
        }
        public COM_METHOD_GRANTSERVICE_INSTANCE_REF() : base() {}
    }
}
