/*
 * Converts a reference element between its object form and XML text. ToXml writes a start tag with
 * a DEST attribute, up to five optional attributes (S, T, BASE, BLUEPRINT-VALUE and INDEX), the
 * Value text and an end tag. FromXml reads the same shape back by walking the scanner's buffer
 * with unsafe pointer reads, matching attribute names as packed UTF-16 code units. Only DEST is
 * required when reading. Both public entry points call ModuleGuard.Check before delegating to the
 * internal overloads.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF : ARRefBase
    {

// $QGF@internal$
#region P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF_SubElements
// $QGF@internal$
protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

/// <summary>
/// Element text content. When null, ToXmlInternal writes an empty body; FromXml sets it only when
/// it goes on to read content after the start tag.
/// </summary>
protected string m_Value;
// $QGF@declaretype$
public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
// $QGF@property$
public string Value { get { return m_Value; } set { m_Value = value; } }

#endregion P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF_SubElements

        /// <summary>
        /// Writes the element followed by a CRLF line break; ToXmlInternal writes the element
        /// alone, without the break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModuleGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed so the writer can reserve them once: 5 plus the tag
            // length plus 8, then fixed counts for the DEST value name, and for each optional
            // attribute its name overhead plus eight per value character. For example, sTag
            // CONTEXT-COMPONENT-PROTOTYPE-REF (31 chars) starts at 5 + 31 + 8 = 44, and S="ab"
            // adds 5 + 2 × 8 = 21.
            int iSize = /*<*/5 + sTag.Length/*>*/ + /* xsi:type=" */ 8;
            /* SW-COMPONENT-PROTOTYPE */ iSize += 22;
            /* DEST */ iSize += 5;
            iSize += /* S="...*/5 + (m_S != null ? m_S.Length * 8 : 0);
            iSize += /* T="...*/5 + (m_T != null ? m_T.Length * 8 : 0);
            iSize += /* BASE="...*/8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
            iSize += /* BLUEPRINT-VALUE="...*/19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
            iSize += /* INDEX="...*/9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);

            iSize += /* ...>*/74;
            iSize += 12;
            sbXml.Reserve((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element type; a matching sType leaves it out.
            if (sType != "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF")
                sbXml.Append(" xsi:type=\"P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF\"");

            sbXml.Append(" DEST=\"");
            // Only an enum value below 1 is looked up in the DestinationType table and written
            // raw; for any other value DEST is written with empty quotes.
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(DestinationType.SW_COMPONENT_PROTOTYPE[(int)m_DEST]);

            sbXml.Append('"');

            // Each optional attribute is written only when its field is non-null, with its value
            // escaped; an empty string still produces the attribute with an empty value.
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
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string. The using block disposes the scanner whether parsing
        /// returns or throws, and the end-tag flag from the inner overload is discarded.
        /// </summary>
        public static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes from the current scanner position until the start tag closes, then the
        /// optional body, and returns the filled object. bScanEndTag is true when the method went
        /// on to read text and the end tag name.
        /// </summary>
        internal unsafe static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF = new P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF();
            // One flag per attribute, so a repeated attribute throws DupEltFound instead of
            // overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            char* pc = null;
            for (;;)
            {
                xmlScanner.ScanWhiteSpace();
                // Ensures 16 characters are available, the width of the longest name tested
                // (BLUEPRINT-VALUE=), so the wide reads below stay within the buffer.
                xmlScanner.Require(16);
                pc = xmlScanner.m_pBuffer + xmlScanner.m_uPos;
                xmlScanner.m_pName = "DEST";
                // Each name test first checks one character as a cheap filter, then compares the
                // whole name plus the equals sign. On a match, m_uPos advances past it before the
                // value is scanned.
                if (pc[1] == 'E' && *(long*)pc == 0x0054005300450044L /* DEST */ && pc[4] == '=')
                {
                    xmlScanner.m_uPos += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.DupEltFound, "DEST", xmlScanner.m_stmpData);
                    _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)xmlScanner.ScanEnumMember(DestinationType.SW_COMPONENT_PROTOTYPE);
                    bDEST = true;
                    continue;
                }
                xmlScanner.m_pName = "S";
                // Two-character names such as S= fit in a single 32-bit read, and the position
                // advances by 2.
                if (*(uint*)pc == 0x003D0053u /* S= */)
                {
                    xmlScanner.m_uPos += 2;
                    if (bS)
                        throw new XmlScanException(Error.DupEltFound, "S", xmlScanner.m_stmpData);
                    _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_S = xmlScanner.ScanAttrVal();
                    bS = true;
                    continue;
                }
                xmlScanner.m_pName = "T";
                if (*(uint*)pc == 0x003D0054u /* T= */)
                {
                    xmlScanner.m_uPos += 2;
                    if (bT)
                        throw new XmlScanException(Error.DupEltFound, "T", xmlScanner.m_stmpData);
                    _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_T = xmlScanner.ScanAttrVal();
                    bT = true;
                    continue;
                }
                xmlScanner.m_pName = "BASE";
                if (pc[1] == 'A' && *(long*)pc == 0x0045005300410042L /* BASE */ && pc[4] == '=')
                {
                    xmlScanner.m_uPos += 5;
                    if (bBASE)
                        throw new XmlScanException(Error.DupEltFound, "BASE", xmlScanner.m_stmpData);
                    _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_BASE = xmlScanner.ScanAttrVal();
                    bBASE = true;
                    continue;
                }
                xmlScanner.m_pName = "BLUEPRINT-VALUE";
                if (pc[1] == 'L'
                    && *(long*)pc == 0x00450055004C0042L /* BLUE */
                    && *(long*)(pc + 4) == 0x004E004900520050L /* PRIN */
                    && *(long*)(pc + 8) == 0x00410056002D0054L /* T-VA */
                    && *(long*)(pc + 12) == 0x003D00450055004CL /* LUE= */)
                {
                    xmlScanner.m_uPos += 16;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DupEltFound, "BLUEPRINT-VALUE", xmlScanner.m_stmpData);
                    _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_BLUEPRINT_VALUE = xmlScanner.ScanAttrVal();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                xmlScanner.m_pName = "INDEX";
                if (pc[1] == 'N' && *(long*)pc == 0x00450044004E0049L /* INDE */ && *(uint*)(pc + 4) == 0x003D0058u /* X= */)
                {
                    xmlScanner.m_uPos += 6;
                    if (bINDEX)
                        throw new XmlScanException(Error.DupEltFound, "INDEX", xmlScanner.m_stmpData);
                    _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_INDEX = xmlScanner.ScanAttrVal();
                    bINDEX = true;
                    continue;
                }
                // The loop ends only at > or />. Any other text is passed to ScanAttrName, and the
                // loop tries again.
                if (*(ushort*)pc == '>' || *(ushort*)pc == '/' && pc[1] == '>')
                {
                    break;
                }
                xmlScanner.ScanAttrName();
            }
            xmlScanner.m_pName = null;
            // A start tag without DEST throws MissingElt naming this element type.
            if (!bDEST)
                throw new XmlScanException(Error.MissingElt, "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF", xmlScanner.m_stmpData);
            bScanEndTag = true;
            // A plain > means a body follows: step past it and read content. Otherwise,
            // ScanEndTag's result decides whether content is read.
            if (*(ushort*)pc == '>')
            {
                xmlScanner.m_uPos += 1;
            }
            else
                bScanEndTag = xmlScanner.ScanEndTag();

            if (bScanEndTag)
            {
                string _s = xmlScanner.ScanCharData();
                // Value is the character data followed by whatever ScanEndTagName returns.
                _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.m_Value = _s + xmlScanner.ScanEndTagName();
                xmlScanner.ScanWhiteSpace();
            }
            else
                xmlScanner.ScanWhiteSpace();

            return _P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF;
        }
    }
}
