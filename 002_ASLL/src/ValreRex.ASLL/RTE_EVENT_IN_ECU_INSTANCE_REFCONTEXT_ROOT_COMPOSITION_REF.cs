/*
 * Converts a reference element whose text content is kept as a string value. The element carries a
 * required DEST attribute, stored as an index into
 * SIMPLE_TYPES.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES, and optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes. ToXml calls SubToXml, which writes the start tag with DEST and each
 * attribute that is present, then the escaped value and the end tag on one line. FromXml reads the
 * attributes in any order, rejects duplicates and throws ERR_1009 when DEST is missing. It then
 * takes the body text as Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>대상 자료형 'RTE-EVENT-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF'
    /// 문자열값을 표준으로 함 </summary>
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF : ARRefBase
    {
        /// <summary>
        /// Integer value of the enum indexes the SIMPLE_TYPES subtype table; FromXml sets it from
        /// the index that TextMatchedAt returns.
        /// </summary>
        protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when the element has no body; SubToXml then writes nothing between the tags.
        /// </summary>
        protected string m_Value;


        public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST
        { set { m_DEST = value; } get { return m_DEST; } }
        public string Value
        { set { m_Value = value; } get { return m_Value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AR.InitContext();
            SubToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        } //// ToXml ////
        internal void SubToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: 8+29 covers DEST, each optional attribute adds its name overhead
            // plus 8 per value character, and 57 and 12 are fixed. Example: tag length 10 and
            // every attribute null give 5+10+8+29+5+5+8+19+9+57+12 = 167.
            Int32 Len = (5 + sTag.Length +
                         8 + 29 +
                         5 + (m_S != null ? m_S.Length * 8 : 0) +
                         5 + (m_T != null ? m_T.Length * 8 : 0) +
                         8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                         19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                         9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                         57 + 12);
            sbXml.EnsureCapacity((UInt32)Len);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            if (sType != "RTE-EVENT-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF")
            {
                sbXml.Append(" xsi:type=\"RTE-EVENT-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF\"");
            }
            // DEST is always written. The table text is appended only when its integer value is
            // below 1; otherwise the attribute appears as DEST="".
            sbXml.Append(" DEST=\"");
            if ((Int32)m_DEST < 1) { sbXml.Append(SIMPLE_TYPES.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES[(Int32)m_DEST]); }
            sbXml.Append((char)'"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char)'"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char)'"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append((char)'"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append((char)'"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append((char)'"');
            }
            // The value follows '>' directly with no line break, so the text between the tags is
            // exactly Value.
            sbXml.Append((char)'>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.Append((char)'<', (char)'/');
            sbXml.Append(sTag);
            sbXml.Append((char)'>');
        } //// SubToXml ////

        public static new RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF FromXml(string sXml)
        {
            AR.InitContext();
            // The scanner is opened expecting the tag CONTEXT-ROOT-COMPOSITION-REF rather than the
            // type name.
            using (XmlScanner s = new XmlScanner(sXml, "CONTEXT-ROOT-COMPOSITION-REF", false))
            {
                return FromXml(s, out _);
            }
        } //// RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.FromXml ////
        internal static unsafe RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF _ = new RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF();
            bool b_STRUCTURAL_ELEMENT_GUIDExists = false;
            bool b_SExists = false;
            bool b_TExists = false;
            bool b_BASEExists = false;
            bool b_BLUEPRINT_VALUEExists = false;
            bool b_INDEXExists = false;
            // Attribute loop testing DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in turn. The 16
            // buffered characters cover the widest comparison, which reads through offset 16 for
            // BLUEPRINT-VALUE.
            while (true)
            {
                s.SkipClass();
                s.EnsureCapacity(16);
                s._hcTag = "DEST";
                // One character is checked first. The ORed differences of a 64-bit and a 16-bit
                // read are then zero only when both match, and the cursor moves past the five
                // matched characters.
                if (*(UInt16*)(s._pCursor + (s._iCursor + 1)) == (UInt16)'E' && (*(Int64*)(s._pCursor + s._iCursor) - 23644254530502724L | *(UInt16*)(s._pCursor + (s._iCursor + 4)) - 61) == 0)
                {
                    s._iCursor += 5;
                    // DEST's presence is tracked in b_STRUCTURAL_ELEMENT_GUIDExists. A second DEST
                    // throws ERR_1002, and the same flag drives the missing-DEST check after the
                    // loop.
                    if (b_STRUCTURAL_ELEMENT_GUIDExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "DEST", s._cursor); }
                    // TextMatchedAt gives the index of the attribute text in the subtype table,
                    // and that index is cast directly to the enum.
                    _.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.TextMatchedAt(SIMPLE_TYPES.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES);
                    b_STRUCTURAL_ELEMENT_GUIDExists = true;
                }
                else
                {
                    s._hcTag = "S";
                    if (*(UInt32*)(s._pCursor + s._iCursor) == 3997779)
                    {
                        s._iCursor += 2;
                        if (b_SExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "S", s._cursor); }
                        _.m_S = s.Text();
                        b_SExists = true;
                    }
                    else
                    {
                        s._hcTag = "T";
                        if (*(UInt32*)(s._pCursor + s._iCursor) == 3997780)
                        {
                            s._iCursor += 2;
                            if (b_TExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "T", s._cursor); }
                            _.m_T = s.Text();
                            b_TExists = true;
                        }
                        else
                        {
                            s._hcTag = "BASE";
                            if (*(UInt16*)(s._pCursor + (s._iCursor + 1)) == (UInt16)'A' && (*(Int64*)(s._pCursor + s._iCursor) - 19422129879580738L | *(UInt16*)(s._pCursor + (s._iCursor + 4)) - 61) == 0)
                            {
                                s._iCursor += 5;
                                if (b_BASEExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "BASE", s._cursor); }
                                _.m_BASE = s.Text();
                                b_BASEExists = true;
                            }
                            else
                            {
                                s._hcTag = "BLUEPRINT-VALUE";
                                if (*(UInt16*)(s._pCursor + (s._iCursor + 1)) == (UInt16)'L' && (*(Int64*)(s._pCursor + s._iCursor) - 19422138470236226L | *(Int64*)(s._pCursor + (s._iCursor + 4)) - 21955361721417808L |
                                                                                                *(Int64*)(s._pCursor + (s._iCursor + 8)) - 18296242856329300L | *(Int64*)(s._pCursor + (s._iCursor + 12)) - 17170269937664076L) == 0)
                                {
                                    // Skips the 16 matched characters before Text reads the value.
                                    s._iCursor += 16;
                                    if (b_BLUEPRINT_VALUEExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "BLUEPRINT-VALUE", s._cursor); }
                                    _.m_BLUEPRINT_VALUE = s.Text();
                                    b_BLUEPRINT_VALUEExists = true;
                                }
                                else
                                {
                                    s._hcTag = "INDEX";
                                    if (*(UInt16*)(s._pCursor + (s._iCursor + 1)) == (UInt16)'N' && (*(Int64*)(s._pCursor + s._iCursor) - 19422065455923273L | *(UInt32*)(s._pCursor + (s._iCursor + 4)) - 3997784) == 0)
                                    {
                                        // Skips the six matched characters of the INDEX test.
                                        s._iCursor += 6;
                                        if (b_INDEXExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1002_DUPLICATED_ATTRIBUTE, "INDEX", s._cursor); }
                                        _.m_INDEX = s.Text();
                                        b_INDEXExists = true;
                                    }
                                    else if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>' ||
                                             *(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'/' && *(UInt16*)(s._pCursor + (s._iCursor + 1)) == (UInt16)'>') { break; }
                                    else { s.Forward(); }
                                }
                            }
                        }
                    }
                }
            }
            s._hcTag = null;
            // DEST is mandatory: once the start tag is closed without it, ERR_1009 names this
            // type.
            if (!b_STRUCTURAL_ELEMENT_GUIDExists) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ERR_1009_LACKING_ATTRIBUTE, "RTE-EVENT-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF", s._cursor); }
            bScanEndTag = true;
            if (*(UInt16*)(s._pCursor + s._iCursor) == (UInt16)'>') { s._iCursor += 1; }
            else
            {
                bScanEndTag = s.FindClassEnd();
            }
            if (bScanEndTag) // class tail 처리 //
            {
                // Value is the extracted text joined with AsTextOfCurrentTree, so content of the
                // current tree is included in the string.
                var schars = s.ExtractText();
                _.m_Value = schars + s.AsTextOfCurrentTree();
                s.SkipClass();
            }
            else
            {
                // Without a body only SkipClass runs, and Value stays null.
                s.SkipClass();
            }
            return _;
        } //// RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.FromXml (sub) ////
    } //// class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF ////


} //// namespace ValreRex.ASLL ////
