/*
 * Maps one XML reference element to an object holding a DEST enum, the element text and the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. Writing goes through ToXml to
 * ToXmlImp, which reserves writer space, then emits the start tag, the attributes, the escaped
 * text and the end tag. Reading goes through FromXml, which builds a scanner over a string, to
 * FromXmlImp. FromXmlImp compares raw buffer chars against attribute names, throws on repeated
 * attributes or a missing DEST, and then collects the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF : ARRefBase
    {
        /// <summary>
        /// Serialized through the TimingConditionSubtypes token table and parsed back with the same
        /// table, so the enum value serves as the table index.
        /// </summary>
        protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Remains null if no content is scanned after the start tag; ToXmlImp then writes an empty
        /// element body.
        /// </summary>
        protected string m_Value;

        public TIMING_CONDITION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Calls the VToolbox require check first, then writes the element and a CR LF line break
        /// after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlImp(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// xsi:type is added only when sType, the type expected by the caller, differs from this
        /// element's type name.
        /// </summary>
        internal void ToXmlImp(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // estimate max. size for buffer
            uint n = 5 + (uint)sTag.Length +
                8 + 16 + 5 +
                         (m_S == null ? 0 : (uint)m_S.Length * 8) + 5 +
                         (m_T == null ? 0 : (uint)m_T.Length * 8) + 8 +
                         (m_BASE == null ? 0 : (uint)m_BASE.Length * 8) + 19 +
                         (m_BLUEPRINT_VALUE == null ? 0 : (uint)m_BLUEPRINT_VALUE.Length * 8) + 9 +
                         (m_INDEX == null ? 0 : (uint)m_INDEX.Length * 8) + 45 + 12;
            // Strings are budgeted at 8 chars per source char for escaping, plus fixed room for
            // markup; e.g. sTag "X" (1 char) and BASE "abc" with the other strings null gives 132
            // + 1 + 24 = 157.
            sbXml.ReserveBuffer(n);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SPORADIC-EVENT-TRIGGERINGTIMING-CONDITION-REF")
            {
                sbXml.Append(" xsi:type=\"SPORADIC-EVENT-TRIGGERINGTIMING-CONDITION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum value 0 passes this bound and is looked up in the token table; any other
            // value writes DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendToken(XmlTokens.TimingConditionSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only if non-null, in this fixed order with
            // escaping; an empty string still yields the attribute with an empty value.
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
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner; the flag telling whether content was scanned is
        /// not needed for a standalone string and is dropped.
        /// </summary>
        public static SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner xos = new XmlScanner(sXml, "TIMING-CONDITION-REF", false))
            {
                bool _;
                return FromXmlImp(xos, out _);
            }
        }

        /// <summary>
        /// Called with the scanner at the attribute list of the start tag; the out flag tells the
        /// caller whether content was scanned after the start tag.
        /// </summary>
        internal static unsafe SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF FromXmlImp(XmlScanner xos, out bool bScanEndTag)
        {
            SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF t = new SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF();
            // Per-attribute flags catch repeats (DuplicateAttribute) and let the required DEST be
            // checked after the loop.
            bool bDESTScanned = false;
            bool bSScanned = false;
            bool bTScanned = false;
            bool bBASEScanned = false;
            bool bBLUEPRINT_VALUEScanned = false;
            bool bINDEXScanned = false;

            // Scan attributes until we scan tag-ending character(s)
            while (true)
            {
                xos.SkipWhitespace();
                // At least 16 chars must be readable at the cursor, because the longest test below
                // reads 16 (the BLUEPRINT-VALUE branch advances by 16).
                xos.ReserveBuffer(16);
                // Tests below read two or four UTF-16 chars at a time as one integer through this
                // pointer, instead of comparing char by char.
                char* p = (char*)xos.XmlBuffer + xos.Cursor;

                // Is next token the attribute "DEST"?
                xos.CurrentAttrib = "DEST";
                // A 64-bit read checks four chars and p[4] must be '='; whitespace before '='
                // means no match, so the attribute falls to the unknown-attribute path.
                if (*(ulong*)p == 0x0054005300450044UL && p[4] == '=')
                {
                    xos.Cursor += 5;
                    // Repeats are noticed only once the name has matched, so the error carries the
                    // line number of the second occurrence.
                    if (bDESTScanned) throw new XmlScanException(Error.DuplicateAttribute, "DEST", xos.LineNo);
                    // The index ScanToken returns is cast directly to the enum, so token order
                    // must follow enum order.
                    t.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM)xos.ScanToken(XmlTokens.TimingConditionSubtypes);
                    bDESTScanned = true;
                    continue;
                }

                // Is next token the attribute "S"?
                xos.CurrentAttrib = "S";
                // Two chars are compared with one 32-bit read, the name and '='; the '=' keeps
                // longer names that start with S out of this branch.
                if (*(uint*)p == 0x003D0053u)
                {
                    xos.Cursor += 2;
                    if (bSScanned) throw new XmlScanException(Error.DuplicateAttribute, "S", xos.LineNo);
                    t.m_S = xos.ScanString();
                    bSScanned = true;
                    continue;
                }

                // Is next token the attribute "T"?
                xos.CurrentAttrib = "T";
                if (*(uint*)p == 0x003D0054u)
                {
                    xos.Cursor += 2;
                    if (bTScanned) throw new XmlScanException(Error.DuplicateAttribute, "T", xos.LineNo);
                    t.m_T = xos.ScanString();
                    bTScanned = true;
                    continue;
                }

                // Is next token the attribute "BASE"?
                xos.CurrentAttrib = "BASE";
                if (*(ulong*)p == 0x0045005300410042UL && p[4] == '=')
                {
                    xos.Cursor += 5;
                    if (bBASEScanned) throw new XmlScanException(Error.DuplicateAttribute, "BASE", xos.LineNo);
                    t.m_BASE = xos.ScanString();
                    bBASEScanned = true;
                    continue;
                }

                // Is next token the attribute "BLUEPRINT-VALUE"?
                xos.CurrentAttrib = "BLUEPRINT-VALUE";
                if (*(ulong*)p == 0x00450055004C0042UL &&
                    *(ulong*)(p + 4) == 0x004E004900520050UL &&
                    *(ulong*)(p + 8) == 0x00410056002D0054UL &&
                    *(ulong*)(p + 12) == 0x003D00450055004CUL)
                {
                    // All 16 chars, name and '=', have been compared by four 64-bit reads, so this
                    // advance puts the cursor on the value.
                    xos.Cursor += 16;
                    if (bBLUEPRINT_VALUEScanned) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xos.LineNo);
                    t.m_BLUEPRINT_VALUE = xos.ScanString();
                    bBLUEPRINT_VALUEScanned = true;
                    continue;
                }

                // Is next token the attribute "INDEX"?
                xos.CurrentAttrib = "INDEX";
                // The five-char name and '=' are compared with one 64-bit and one 32-bit read.
                if (*(ulong*)p == 0x00450044004E0049UL && *(uint*)(p + 4) == 0x003D0058u)
                {
                    xos.Cursor += 6;
                    if (bINDEXScanned) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xos.LineNo);
                    t.m_INDEX = xos.ScanString();
                    bINDEXScanned = true;
                    continue;
                }

                // Only reached when no name matched; '>' or "/>" closes the attribute list.
                if ((p[0] == '>') ||
                (p[0] == '/' &&
                p[1] == '>'))
                {   // we found "end of tag (<xxx>) or (<xxx/>)" so we leave the attribute scanner
                    break;
                }
                else
                {   // Skip unknown attribute or skip whitespace
                    // Any other input is handed to ScanUnknownAttribute before the next pass of
                    // the loop.
                    xos.ScanUnknownAttribute();
                }
            }
            // Reset so that content scanning no longer reports an attribute name.
            xos.CurrentAttrib = null;

            // A missing DEST throws, with the element type name in the error.
            if (!bDESTScanned) throw new XmlScanException(Error.MissingAttribute, "SPORADIC-EVENT-TRIGGERINGTIMING-CONDITION-REF", xos.LineNo);

            bScanEndTag = true;
            // A bare '>' is consumed here and means content follows; otherwise ScanStartTagEnd
            // handles the tag end and returns whether content is scanned.
            if (*((char*)xos.XmlBuffer + xos.Cursor) == '>') xos.Cursor++; else bScanEndTag = xos.ScanStartTagEnd();

            if (bScanEndTag)
            {
                string _textString = xos.ScanText();
                // A null text or follower counts as empty in the concatenation, so Value is a
                // non-null string whenever this branch runs.
                t.m_Value = _textString + xos.ScanNonTextFollower();

                xos.SkipWhitespace();
            }
            else xos.SkipWhitespace();
            return t;
        }
    }
}
