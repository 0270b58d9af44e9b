/*
 * Reads and writes one XML element of type TD-EVENT-SWC-INTERNAL-BEHAVIORVARIABLE-ACCESS-REF. The
 * element has a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * string attributes held in fields not declared in this class, and text content kept in Value.
 * ToXml and ToXmlCore reserve writer space once, then emit the start tag, attributes, content and
 * end tag in a fixed order. FromXml wraps a string in a scanner for FromXmlCore, which reads the
 * attributes in any order, rejects repeats and a missing DEST, then reads the content up to the
 * end tag.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF;
using System.Text;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds DEST and Value to the S, T, BASE, BLUEPRINT-VALUE and INDEX fields it inherits from
    /// ARRefBase; FromXmlCore builds instances with the parameterless constructor and sets the
    /// fields directly.
    /// </summary>
    public class TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: FromXmlCore throws if the DEST attribute is absent.
        /// </summary>
        protected VARIABLE_ACCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when it is null the writer emits nothing between the tags.
        /// </summary>
        protected string m_Value;

        public VARIABLE_ACCESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Same output as ToXmlCore followed by one line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXmlCore(sbXml, sTag, sType);
            sbXml.AppendLine();
        }

        internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for EnsureSpace: fixed costs for the brackets, tag and attribute
            // names, plus eight per character of each non-null attribute. With a one-character tag
            // and all attributes null it is 5+1+8+15+5+5+8+19+9+49+12 = 136.
            int __MI_n = 5
                        + sTag.Length
                        + 8
                        + 15
                        + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8)
                        + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8)
                        + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8)
                        + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8)
                        + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8)
                        + 49
                        + 12;

            sbXml.EnsureSpace((uint)__MI_n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type.
            if ("TD-EVENT-SWC-INTERNAL-BEHAVIORVARIABLE-ACCESS-REF" != sType)
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-SWC-INTERNAL-BEHAVIORVARIABLE-ACCESS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // A name is looked up only when the enum's integer value is below 1; for any other
            // value DEST is written as an empty attribute.
            if ((int)m_DEST < 1)
            {
                sbXml.Append(ASLLEnum.VARIABLE_ACCESS__SUBTYPES_ENUMNames[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Null attributes are left out entirely; present ones always appear in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendNoTags(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendNoTags(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendNoTags(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendNoTags(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendNoTags(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendNoTags(this.m_Value);
            }
            // Closes the element with the same tag name used for the start tag.
            sbXml.AppendEnd(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block, and the end-tag flag from FromXmlCore is
        /// discarded.
        /// </summary>
        public static TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner S = new global::Native.XmlStreamScanner(sXml, "VARIABLE-ACCESS-REF", false)) { bool __MI_Dummy; return FromXmlCore(S, out __MI_Dummy); }
        }

        /// <summary>
        /// Reads attributes from the scanner's current position, then the content and end tag. Sets
        /// bScanEndTag to tell the caller whether content and an end tag were read.
        /// </summary>
        unsafe internal static TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF __MI_10 = new TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF();
            // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, used
            // to reject a second occurrence.
            bool __MI_v77 = false;
            bool __MI_v78 = false;
            bool __MI_v79 = false;
            bool __MI_v7A = false;
            bool __MI_v7B = false;
            bool __MI_v7C = false;

            for (; ; )
            {
                s.SkipSpaces();
                // Sixteen characters cover the longest test, the BLUEPRINT-VALUE= comparison,
                // which reads four 8-byte words starting at s.i.
                s.EnsureDataLeft(16);
                s.TAG = "DEST";
                // "DEST="
                if (s.m_x[s.i + 1] == 'E' && (((*(long*)(void*)(s.m_x + s.i)) - 23644254530502724L) | (long)(uint)(s.m_x[s.i + 4] - '=')) == 0L) {
                    s.i += 5;
                    // A repeated attribute throws and stops the parse instead of overwriting the
                    // first value.
                    if (__MI_v77) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ARRAY_ELEMENT, "DEST", s.lineASCII);
                    // Parses the name against the same names table the writer uses.
                    __MI_10.m_DEST = (VARIABLE_ACCESS__SUBTYPES_ENUM)s.GetEnumValue(ASLLEnum.VARIABLE_ACCESS__SUBTYPES_ENUMNames);
                    __MI_v77 = true;
                }
                else
                {
                    s.TAG = "S";
                    // "S="
                    if (*(uint*)(void*)(s.m_x + s.i) == 3997779u)
                    {
                        s.i += 2;
                        if (__MI_v78) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ARRAY_ELEMENT, "S", s.lineASCII);
                        __MI_10.m_S = s.GetString();
                        __MI_v78 = true;
                    }
                    else
                    {
                        s.TAG = "T";
                        // "T="
                        if (*(uint*)(void*)(s.m_x + s.i) == 3997780u)
                        {
                            s.i += 2;
                            if (__MI_v79) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ARRAY_ELEMENT, "T", s.lineASCII);
                            __MI_10.m_T = s.GetString();
                            __MI_v79 = true;
                        }
                        else
                        {
                            s.TAG = "BASE";
                            // "BASE="
                            if (s.m_x[s.i + 1] == 'A' && (((*(long*)(void*)(s.m_x + s.i)) - 19422129879580738L) | (long)(uint)(s.m_x[s.i + 4] - '=')) == 0L) {
                                s.i += 5;
                                if (__MI_v7A) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ARRAY_ELEMENT, "BASE", s.lineASCII);
                                __MI_10.m_BASE = s.GetString();
                                __MI_v7A = true;
                            }
                            else
                            {
                                s.TAG = "BLUEPRINT-VALUE";
                                // "BLUEPRINT-VALUE="
                                if (s.m_x[s.i + 1] == 'L' && (((*(long*)(void*)(s.m_x + s.i)) - 19422138470236226L) | ((*(long*)(void*)(s.m_x + s.i + 4)) - 21955361721417808L) | ((*(long*)(void*)(s.m_x + s.i + 8)) - 18296242856329300L) | ((*(long*)(void*)(s.m_x + s.i + 12)) - 17170269937664076L)) == 0L) {
                                    s.i += 16;
                                    if (__MI_v7B) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ARRAY_ELEMENT, "BLUEPRINT-VALUE", s.lineASCII);
                                    __MI_10.m_BLUEPRINT_VALUE = s.GetString();
                                    __MI_v7B = true;
                                }
                                else
                                {
                                    s.TAG = "INDEX";
                                    // "INDEX="
                                    if (s.m_x[s.i + 1] == 'N' && (((*(long*)(void*)(s.m_x + s.i)) - 19422065455923273L) | (long)((*(uint*)(void*)(s.m_x + s.i + 4)) - 3997784u)) == 0L) {
                                        s.i += 6;
                                        if (__MI_v7C) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ARRAY_ELEMENT, "INDEX", s.lineASCII);
                                        __MI_10.m_INDEX = s.GetString();
                                        __MI_v7C = true;
                                    }
                                    else
                                    if (*(ushort*)(void*)(s.m_x + s.i) == '>' || *(ushort*)(void*)(s.m_x + s.i) == '/' && *(ushort*)(void*)(s.m_x + s.i + 1) == '>')
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Unrecognised attributes are skipped, so the loop goes on
                                        // to the next one.
                                        s.SkipUnknown();
                                    }
                                }


                            }
                        }
                    }
                }
            }
            s.TAG = null;
            // This check runs only after the loop, so duplicate errors are raised before a missing
            // DEST is reported.
            if (!__MI_v77)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ELEMENT_MISSING, "TD-EVENT-SWC-INTERNAL-BEHAVIORVARIABLE-ACCESS-REF", s.lineASCII);
            }
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed directly; otherwise ScanGT's
            // result decides whether there is content.
            if (*(ushort*)(void*)(s.m_x + s.i) == '>')
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanGT();
            }
            if (bScanEndTag)
            {
                string __MI_v7D;
                // Value is the text read by GetString with the ReadEndTag result appended to it.
                __MI_10.m_Value = (__MI_v7D = s.GetString()) + s.ReadEndTag();
                s.SkipSpaces();
            }
            else
            {
                // With no content to read, Value stays null and only trailing spaces are skipped.
                s.SkipSpaces();
            }
            return __MI_10;
        }
    }
}
