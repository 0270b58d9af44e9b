/*
 * Converts a reference element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text body to and from XML. ToXml and ToXmlFromRoot
 * write the element through an XmlStreamWriter, where every write is skipped when the writer is
 * null. FromXml wraps a string in a scanner and hands it to XmlFromXml, which reads attributes in
 * any order, rejects repeats, and then reads the body up to the end tag. Both public entry points
 * call LibraryGuard.Check first.
 */
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST; it is the only attribute the parser demands, and a missing one
        /// raises MissingAttr.
        /// </summary>
        protected COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
        ///---------------------------------------------------------------------
        ///<summary>
        /// Property DEST  (RW)
        ///</summary>
        ///---------------------------------------------------------------------
        public COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        /// <summary>
        /// Element text; it stays null when the element has no end tag, so ToXmlFromRoot then
        /// writes an empty body.
        /// </summary>
        protected string m_Value;
        ///---------------------------------------------------------------------
        ///<summary>
        /// Property Value  (RW)
        /// <para>Comment: xs:string, xs:double, xs:integer, xs:unsignedInt, xs:boolean, xs:language</para>
        ///</summary>
        ///---------------------------------------------------------------------
        public string Value { get => m_Value; set => m_Value = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs the library check before any output is produced.
            LibraryGuard.Check();
            ToXmlFromRoot(sbXml, sTag, sType);
            // The line break is added only here, so nested callers of ToXmlFromRoot get the bare
            // element.
            sbXml?.Append('\r', '\n');
        }
        internal void ToXmlFromRoot(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate only: fixed lengths plus eight per character of each optional
            // attribute present; it feeds Reserve and does not limit what is written.
            var iXMLStrSize = 5 + sTag.Length + 8 + 29 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 0x36 + 12;
            sbXml?.Reserve((uint)iXMLStrSize);
            sbXml?.Append('<');
            sbXml?.Append(sTag);
            // xsi:type is emitted only when the caller's expected type name differs from this
            // element's own type.
            if (sType != "ROOT-SW-COMPOSITION-PROTOTYPESOFTWARE-COMPOSITION-TREF") sbXml?.Append(" xsi:type=\"ROOT-SW-COMPOSITION-PROTOTYPESOFTWARE-COMPOSITION-TREF\"");
            sbXml?.Append(" DEST=\"");
            // The enum text is written only when the value is below 1; any other value leaves DEST
            // as an empty string.
            if ((int)m_DEST < 1) sbXml?.AppendEnum(EnumStrings.m_COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml?.Append('"');
            // Each optional attribute is written only when non-null and is escaped; an empty
            // string still yields an empty attribute.
            if (m_S != null)
            {
                sbXml?.Append(" S=\"");
                sbXml?.AppendEscaped(m_S);
                sbXml?.Append('"');
            }
            if (m_T != null)
            {
                sbXml?.Append(" T=\"");
                sbXml?.AppendEscaped(m_T);
                sbXml?.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml?.Append(" BASE=\"");
                sbXml?.AppendEscaped(m_BASE);
                sbXml?.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml?.Append(" BLUEPRINT-VALUE=\"");
                sbXml?.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml?.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml?.Append(" INDEX=\"");
                sbXml?.AppendEscaped(m_INDEX);
                sbXml?.Append('"');
            }
            sbXml?.Append('>');
            // The body is escaped, so markup characters in Value come out as entities, not as
            // child elements.
            if (m_Value != null) sbXml?.AppendEscaped(m_Value);
            sbXml?.Append("</");
            sbXml?.Append(sTag);
            sbXml?.Append(">");
        }
        public static ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The scanner is opened for the SOFTWARE-COMPOSITION-TREF tag and disposed by the
            // using block even when parsing throws.
            using (var s = new global::Native.XmlStreamScanner(sXml, "SOFTWARE-COMPOSITION-TREF", false))
            {
                return XmlFromXml(s, out _);
            }
        }
        internal unsafe static ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF XmlFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // One flag per attribute records whether it was already read, for the duplicate and
            // missing checks.
            var l = new ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF();
            var DEST = false;
            var S = false;
            var T = false;
            var BASE = false;
            var BLUEPRINT_VALUE = false;
            var INDEX = false;
            // Each pass either consumes one known attribute and continues, stops at the tag end,
            // or skips one unknown attribute.
            while (true)
            {
                s.SkipWS();
                // Ensures enough characters are loaded for the widest read below, the
                // sixteen-character BLUEPRINT-VALUE test.
                s.Reserve(16);
                s.m_unDbgCurrAttr = "DEST";
                // A single-character check at offset 1 filters candidates before the full
                // multi-character comparison.
                if (*(char*)(s.m_pChars + s.m_unCurrPos + 1) == 'E')
                {
                    // The subtracted parts are OR-ed together, so the result is zero only when
                    // every compared character matches.
                    if (((*(ulong*)(s.m_pChars + s.m_unCurrPos) - 0x0054005300450044UL) | (*(char*)(s.m_pChars + s.m_unCurrPos + 4) - 0x3dUL)) == 0)
                    {
                        s.m_unCurrPos += 5;
                        // A second DEST on the same element is rejected rather than overwriting
                        // the first.
                        if (DEST) throw new XmlScanException(Error.Doublet, "DEST", s.m_unCurrLine);
                        l.m_DEST = (COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM)s.ReadXmlEnumVal(EnumStrings.m_COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM);
                        DEST = true;
                        continue;
                    }
                }
                s.m_unDbgCurrAttr = "S";
                // S and T are matched in one read of two characters, the name and the following
                // character, so a longer name starting with S or T does not match here.
                if (*(uint*)(s.m_pChars + s.m_unCurrPos) == 0x003D0053u)
                {
                    // Advances past the name and the following character, leaving the scanner at
                    // the quoted value.
                    s.m_unCurrPos += 2;
                    if (S) throw new XmlScanException(Error.Doublet, "S", s.m_unCurrLine);
                    l.m_S = s.SkipStringAttribute();
                    S = true;
                    continue;
                }
                s.m_unDbgCurrAttr = "T";
                if (*(uint*)(s.m_pChars + s.m_unCurrPos) == 0x003D0054u)
                {
                    s.m_unCurrPos += 2;
                    if (T) throw new XmlScanException(Error.Doublet, "T", s.m_unCurrLine);
                    l.m_T = s.SkipStringAttribute();
                    T = true;
                    continue;
                }
                s.m_unDbgCurrAttr = "BASE";
                if (*(char*)(s.m_pChars + s.m_unCurrPos + 1) == 'A')
                {
                    if (((*(ulong*)(s.m_pChars + s.m_unCurrPos) - 0x0045005300410042UL) | (*(char*)(s.m_pChars + s.m_unCurrPos + 4) - 0x3dUL)) == 0)
                    {
                        s.m_unCurrPos += 5;
                        if (BASE) throw new XmlScanException(Error.Doublet, "BASE", s.m_unCurrLine);
                        l.m_BASE = s.SkipStringAttribute();
                        BASE = true;
                        continue;
                    }
                }
                s.m_unDbgCurrAttr = "BLUEPRINT-VALUE";
                if (*(char*)(s.m_pChars + s.m_unCurrPos + 1) == 'L')
                {
                    if (((*(ulong*)(s.m_pChars + s.m_unCurrPos) - 0x00450055004C0042UL) | (*(ulong*)(s.m_pChars + s.m_unCurrPos + 4) - 0x004E004900520050UL) | (*(ulong*)(s.m_pChars + s.m_unCurrPos + 8) - 0x00410056002D0054UL) | (*(ulong*)(s.m_pChars + s.m_unCurrPos + 12) - 0x003D00450055004CUL)) == 0)
                    {
                        // Sixteen characters were compared, so the position moves past all of
                        // them.
                        s.m_unCurrPos += 16;
                        if (BLUEPRINT_VALUE) throw new XmlScanException(Error.Doublet, "BLUEPRINT-VALUE", s.m_unCurrLine);
                        l.m_BLUEPRINT_VALUE = s.SkipStringAttribute();
                        BLUEPRINT_VALUE = true;
                        continue;
                    }
                }
                s.m_unDbgCurrAttr = "INDEX";
                if (*(char*)(s.m_pChars + s.m_unCurrPos + 1) == 'N')
                {
                    if (((*(ulong*)(s.m_pChars + s.m_unCurrPos) - 0x00450044004E0049UL) | (*(uint*)(s.m_pChars + s.m_unCurrPos + 4) - 0x003D0058u)) == 0)
                    {
                        s.m_unCurrPos += 6;
                        if (INDEX) throw new XmlScanException(Error.Doublet, "INDEX", s.m_unCurrLine);
                        l.m_INDEX = s.SkipStringAttribute();
                        INDEX = true;
                        continue;
                    }
                }
                // Attribute scanning stops at either a closing bracket or the self-closing pair.
                if (*(char*)(s.m_pChars + s.m_unCurrPos) == '>' || *(char*)(s.m_pChars + s.m_unCurrPos) == '/' && *(char*)(s.m_pChars + s.m_unCurrPos + 1) == '>')
                    break;
                // Unrecognised attributes are consumed and ignored, so unknown input does not stop
                // parsing.
                s.SkipUnknownAttribute();
            }
            s.m_unDbgCurrAttr = null;
            // DEST must have appeared; the error names the element type, not the attribute.
            if (!DEST) throw new XmlScanException(Error.MissingAttr, "ROOT-SW-COMPOSITION-PROTOTYPESOFTWARE-COMPOSITION-TREF", s.m_unCurrLine);
            bScanEndTag = true;
            // A plain bracket means a body and end tag follow; otherwise bScanXmlEndTag decides
            // whether there is an end tag to scan.
            if (*(char*)(s.m_pChars + s.m_unCurrPos) == '>')
            {
                s.m_unCurrPos++;
            }
            else
                bScanEndTag = s.bScanXmlEndTag();
            if (bScanEndTag)
            {
                string sStart = s.sScanXmlStringXmlEndTag();
                // Value is the text before the end tag joined with the remainder the scanner
                // reports, so a body split across reads is kept whole.
                l.m_Value = sStart + s.sScanRemainder();
                s.SkipWS();
            }
            else
                s.SkipWS();
            // The caller receives bScanEndTag alongside the object to know whether the element had
            // a body.
            return l;
        }
    }
}
