/*
 * Writes and reads two XML reference elements. Each has a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text body. ToXml and
 * FromXml both first call LabelTables.IniGlobalDicInvTo under LabelTables.g_lock. ToXml then calls
 * WriteXmlContent, which reserves writer space and emits the start tag, the escaped body and the
 * end tag. FromXml opens a scanner on the string and passes it to ParseXml, which matches
 * attribute names by raw pointer reads in any order and then reads the body. The two classes
 * differ only in the DEST enum, the g_EnumDic key, the label bound and the type name.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF;
using ValreRex.Xml.Helper;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using ValreRex;
#pragma warning disable 1591
namespace ValreRex.ASLL
{
    public partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// WriteXmlContent writes this as DEST on every element, assigned or not; ParseXml throws
        /// unless the input supplied it.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text body of the element; a null value is written as an empty element and stays null
        /// when a self-closing tag ends parsing early.
        /// </summary>
        protected string m_Value;

        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The lock keeps concurrent serializers and parsers from running the initialization at
            // the same time; the table lookups below come after it.
            lock (LabelTables.g_lock)
            {
                LabelTables.IniGlobalDicInvTo();
            }
            WriteXmlContent(sbXml, sTag, sType);
            // The line break follows the end tag, so only ToXml output ends each element on its
            // own line; WriteXmlContent alone does not add one.
            sbXml.Append('\r', '\n');
            return;
        } // ToXml

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound estimate at 8 per string char plus fixed overhead. For sTag
            // "CONTEXT-COMPONENT-REF" (21 chars) with all optional strings null:
            // 5+21+35+5+8+19+9+67 = 169; setting S to "abc" adds 24, giving 193.
            int len = 5 + sTag.Length						// <tag
                      + (8 + 22 + 5) + (m_S?.Length * 8 ?? 0)			// S="value"
                      + (5 + (m_T?.Length * 8 ?? 0))			// T="value"
                      + (8 + (m_BASE?.Length * 8 ?? 0))			// BASE="value"
                      + (19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0))			// BLUEPRINT-VALUE="value"
                      + (9 + (m_INDEX?.Length * 8 ?? 0)) + (55 + 12)						// </tag>
                ;
            // Space is reserved once up front, so the appends below work within a buffer already
            // sized for the estimate.
            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name.
            if (sType != "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF")
            {
                sbXml.Append(" xsi:type=\"VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only index 0 has a label in table 'e'; any value at or above the bound leaves DEST
            // as an empty quoted string.
            if ((int)m_DEST < 0x01)
            {
                sbXml.AppendRaw(LabelTables.g_EnumDic['e'][(int)m_DEST]);
            }
            sbXml.Append('"');
            // Null strings omit the attribute entirely, while an empty string still writes it with
            // empty quotes; ParseXml reads each one back into the same field.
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
            //will be ignored and become empty, valid, but unused node if null
            if (m_Value!= null)
            {
                // The body is escaped, so markup characters in Value come back as text rather than
                // child elements.
                sbXml.AppendEscaped(m_Value);
            }
            // Closes with the same tag name that opened the element, including any prefix the
            // caller put in sTag.
            sbXml.AppendEndTag(sTag);
        } // WriteXmlContent

        public static VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml)
        {
            lock (LabelTables.g_lock)
            {
                LabelTables.IniGlobalDicInvTo();
            }
            // The scanner is disposed when parsing returns or throws.
            using (XmlReader s = new XmlReader(sXml, "CONTEXT-COMPONENT-REF", false))
            {
                bool bScanEndTag;
                // FromXml ignores whether a closing tag was consumed; only nested callers of
                // ParseXml need that flag.
                return ParseXml(s, out bScanEndTag);
            } // using
        } // FromXml

        internal static unsafe VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF ParseXml(XmlReader s, out bool bScanEndTag)
        {
            VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF result = new VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF();
            bool bCheck_DEST = false;
            bool bCheck_S = false;
            bool bCheck_T = false;
            bool bCheck_BASE = false;
            bool bCheck_BLUEPRINT_VALUE = false;
            bool bCheck_INDEX = false;
            // Each pass consumes one attribute, known or unknown, until '>' or '/>' is reached;
            // attributes may appear in any order.
            while (true)
            {
                s.SkipWhitespace();
                // Requested before the raw pointer reads below, the widest of which spans 16 chars
                // from m_offset.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // A cheap check of the second char rules out most names first. Then one 64-bit
                // read compares four UTF-16 chars at once against a packed constant, and the fifth
                // char must be '='. A match consumes those 5 chars.
                if (s.m_charArray[s.m_offset + 1] == 'E'
                    && ((((*(long*)(s.m_charArray + s.m_offset))
                          ^ 23644254530502724L)
                         | (((uint)s.m_charArray[s.m_offset + 4]) ^ (uint)'=')) == 0))
                {
                    s.m_offset += 5;
                    // A repeated attribute is rejected only after its name has been consumed, so
                    // the error points past the name.
                    if (bCheck_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "DEST", s.m_InputString);
                    // ScanEnum resolves the quoted label against table 'e' and returns its index,
                    // which is cast to the enum.
                    result.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(LabelTables.g_EnumDic['e']);
                    bCheck_DEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // A 32-bit read covers two UTF-16 chars, a one-letter name and '=', so this match
                // consumes 2 chars.
                if ((*(uint*)(s.m_charArray + s.m_offset)) == 3997779)
                {
                    s.m_offset += 2;
                    if (bCheck_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "S", s.m_InputString);
                    result.m_S = s.ScanAttributeValue();
                    bCheck_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if ((*(uint*)(s.m_charArray + s.m_offset)) == 3997780)
                {
                    s.m_offset += 2;
                    if (bCheck_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "T", s.m_InputString);
                    result.m_T = s.ScanAttributeValue();
                    bCheck_T = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                // Same pattern as DEST: the second char is checked first, then a four-char 64-bit
                // compare plus an '=' check, then 5 chars are consumed.
                if (s.m_charArray[s.m_offset + 1] == 'A'
                    && ((((*(long*)(s.m_charArray + s.m_offset))
                          ^ 19422129879580738L)
                         | (((uint)s.m_charArray[s.m_offset + 4]) ^ (uint)'=')) == 0))
                {
                    s.m_offset += 5;
                    if (bCheck_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "BASE", s.m_InputString);
                    result.m_BASE = s.ScanAttributeValue();
                    bCheck_BASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads at char offsets 0, 4, 8 and 12 cover 16 chars, the name plus
                // '='. They are ORed together so that one zero test accepts all 16.
                if (s.m_charArray[s.m_offset + 1] == 'L'
                    && ((((*(long*)(s.m_charArray + s.m_offset))
                          ^ 19422138470236226L)
                         | ((*(long*)(s.m_charArray + s.m_offset + 4))
                            ^ 21955361721417808L)
                         | ((*(long*)(s.m_charArray + s.m_offset + 8))
                            ^ 18296242856329300L)
                         | ((*(long*)(s.m_charArray + s.m_offset + 12))
                            ^ 17170269937664076L)) == 0))
                {
                    s.m_offset += 16;
                    if (bCheck_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "BLUEPRINT-VALUE", s.m_InputString);
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bCheck_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // A 64-bit read for four chars plus a 32-bit read for two more covers 6 chars,
                // which the match then consumes.
                if (s.m_charArray[s.m_offset + 1] == 'N'
                    && (((*(long*)(s.m_charArray + s.m_offset))
                         ^ 19422065455923273L)
                        | (((uint)(*(uint*)(s.m_charArray + s.m_offset + 4))) ^ 3997784)) == 0)
                {
                    s.m_offset += 6;
                    if (bCheck_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "INDEX", s.m_InputString);
                    result.m_INDEX = s.ScanAttributeValue();
                    bCheck_INDEX = true;
                    continue;
                }
                // End of the start tag. Unknown attributes never reach this point because the
                // SkipAttribute step below consumes them.
                if (s.charAt(s.m_offset) == '>'
                    || ((s.charAt(s.m_offset) == '/') && (s.charAt(s.m_offset + 1) == '>')))
                {
                    s.CurrentAttribute = null;
                    // DEST is the only required attribute; missing S, T, BASE, BLUEPRINT-VALUE or
                    // INDEX leave their fields null.
                    if (!bCheck_DEST) throw new XmlScanException(Error.ErrReq, "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF", s.m_InputString);
                    bScanEndTag = true;
                    if (s.charAt(s.m_offset) == '>')
                    {
                        s.m_offset++;
                    }
                    else
                    {
                        // With '/>', ScanSelfClosingTag decides whether any content and end tag
                        // still follow; a plain '>' always goes on to read content.
                        bScanEndTag = s.ScanSelfClosingTag();
                    } // if '/>'
                    // When no end tag is expected, Value stays null and parsing stops after
                    // trailing whitespace.
                    if (!bScanEndTag)
                    {
                        s.SkipWhitespace();
                        return result;
                    }
                    // Scan value (string)
                    string _ = s.ScanText(); //scan if existing
                    // The leading text from ScanText is joined with whatever ScanToEndTag returns
                    // up to the closing tag, so Value holds the whole body as one string.
                    result.m_Value = _ + s.ScanToEndTag(); //scan entire element until after closing tag
                    s.SkipWhitespace();
                    return result;
                }
                // Any other attribute is consumed and dropped, so it is not kept in the result or
                // written back by WriteXmlContent.
                s.SkipAttribute();
            } // while (true)
        } // ParseXml
    } // VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF

    public partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// The same DEST role as in the class above, but typed by the port enum and labelled from
        /// table 'q'.
        /// </summary>
        protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Same order as the other class: a lock-guarded table initialization, then the element,
        /// then a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            lock (LabelTables.g_lock)
            {
                LabelTables.IniGlobalDicInvTo();
            }
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
            return;
        } // ToXml

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The fixed overhead differs from the other class (45 and 72 instead of 35 and 67).
            // For sTag "CONTEXT-PORT-PROTOTYPE-REF" (26 chars) with all strings null:
            // 5+26+45+5+8+19+9+72 = 189.
            int len = 5 + sTag.Length						// <tag
                      + (8 + 32 + 5) + (m_S?.Length * 8 ?? 0)			// S="value"
                      + (5 + (m_T?.Length * 8 ?? 0))			// T="value"
                      + (8 + (m_BASE?.Length * 8 ?? 0))			// BASE="value"
                      + (19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0))			// BLUEPRINT-VALUE="value"
                      + (9 + (m_INDEX?.Length * 8 ?? 0)) + (60 + 12)						// </tag>
                ;
            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type name compared here must match the one written in xsi:type, or every element
            // would carry the attribute.
            if (sType != "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF")
            {
                sbXml.Append(" xsi:type=\"VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Table 'q' is indexed for values 0 to 5; a value of 6 or more writes DEST="".
            if ((int)m_DEST < 0x06)
            {
                sbXml.AppendRaw(LabelTables.g_EnumDic['q'][(int)m_DEST]);
            }
            sbXml.Append('"');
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
            //will be ignored and become empty, valid, but unused node if null
            if (m_Value!= null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        } // WriteXmlContent

        public static VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(string sXml)
        {
            lock (LabelTables.g_lock)
            {
                LabelTables.IniGlobalDicInvTo();
            }
            // The scanner's tag name differs from the other class's, so each FromXml expects its
            // own element name.
            using (XmlReader s = new XmlReader(sXml, "CONTEXT-PORT-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            } // using
        } // FromXml

        /// <summary>
        /// Same scan loop as the other class; only the enum cast, the table key and the
        /// required-attribute error name differ.
        /// </summary>
        internal static unsafe VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF ParseXml(XmlReader s, out bool bScanEndTag)
        {
            VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF result = new VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF();
            bool bCheck_DEST = false;
            bool bCheck_S = false;
            bool bCheck_T = false;
            bool bCheck_BASE = false;
            bool bCheck_BLUEPRINT_VALUE = false;
            bool bCheck_INDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // The 16-char requirement again covers the widest name compare, BLUEPRINT-VALUE.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                if (s.m_charArray[s.m_offset + 1] == 'E'
                    && ((((*(long*)(s.m_charArray + s.m_offset))
                          ^ 23644254530502724L)
                         | (((uint)s.m_charArray[s.m_offset + 4]) ^ (uint)'=')) == 0))
                {
                    s.m_offset += 5;
                    if (bCheck_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "DEST", s.m_InputString);
                    // Labels are resolved against table 'q', so only DEST values in that table
                    // parse.
                    result.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(LabelTables.g_EnumDic['q']);
                    bCheck_DEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                if ((*(uint*)(s.m_charArray + s.m_offset)) == 3997779)
                {
                    s.m_offset += 2;
                    if (bCheck_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "S", s.m_InputString);
                    result.m_S = s.ScanAttributeValue();
                    bCheck_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if ((*(uint*)(s.m_charArray + s.m_offset)) == 3997780)
                {
                    s.m_offset += 2;
                    if (bCheck_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "T", s.m_InputString);
                    result.m_T = s.ScanAttributeValue();
                    bCheck_T = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (s.m_charArray[s.m_offset + 1] == 'A'
                    && ((((*(long*)(s.m_charArray + s.m_offset))
                          ^ 19422129879580738L)
                         | (((uint)s.m_charArray[s.m_offset + 4]) ^ (uint)'=')) == 0))
                {
                    s.m_offset += 5;
                    if (bCheck_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "BASE", s.m_InputString);
                    result.m_BASE = s.ScanAttributeValue();
                    bCheck_BASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (s.m_charArray[s.m_offset + 1] == 'L'
                    && ((((*(long*)(s.m_charArray + s.m_offset))
                          ^ 19422138470236226L)
                         | ((*(long*)(s.m_charArray + s.m_offset + 4))
                            ^ 21955361721417808L)
                         | ((*(long*)(s.m_charArray + s.m_offset + 8))
                            ^ 18296242856329300L)
                         | ((*(long*)(s.m_charArray + s.m_offset + 12))
                            ^ 17170269937664076L)) == 0))
                {
                    s.m_offset += 16;
                    if (bCheck_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "BLUEPRINT-VALUE", s.m_InputString);
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bCheck_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (s.m_charArray[s.m_offset + 1] == 'N'
                    && (((*(long*)(s.m_charArray + s.m_offset))
                         ^ 19422065455923273L)
                        | (((uint)(*(uint*)(s.m_charArray + s.m_offset + 4))) ^ 3997784)) == 0)
                {
                    s.m_offset += 6;
                    if (bCheck_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.ErrDup, "INDEX", s.m_InputString);
                    result.m_INDEX = s.ScanAttributeValue();
                    bCheck_INDEX = true;
                    continue;
                }
                if (s.charAt(s.m_offset) == '>'
                    || ((s.charAt(s.m_offset) == '/') && (s.charAt(s.m_offset + 1) == '>')))
                {
                    s.CurrentAttribute = null;
                    // The error names this class's type, telling the two element kinds apart when
                    // DEST is missing.
                    if (!bCheck_DEST) throw new XmlScanException(Error.ErrReq, "VARIABLE-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF", s.m_InputString);
                    bScanEndTag = true;
                    if (s.charAt(s.m_offset) == '>')
                    {
                        s.m_offset++;
                    }
                    else
                    {
                        bScanEndTag = s.ScanSelfClosingTag();
                    } // if '/>'
                    if (!bScanEndTag)
                    {
                        s.SkipWhitespace();
                        return result;
                    }
                    // Scan value (string)
                    string _ = s.ScanText(); //scan if existing
                    // The body is read as one string in the same way as the other class, so nested
                    // markup is not parsed into objects.
                    result.m_Value = _ + s.ScanToEndTag(); //scan entire element until after closing tag
                    s.SkipWhitespace();
                    return result;
                }
                // Unknown attributes are skipped here too, keeping the loop going until the start
                // tag ends.
                s.SkipAttribute();
            } // while (true)
        } // ParseXml
    } // VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF

} // ValreRex.ASLL
