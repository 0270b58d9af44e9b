/*
 * Writes and reads one reference element with a required DEST enumeration attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml calls
 * StaGuard.processSTA, then ToXmlInternal writes the start tag, attributes, escaped text and end
 * tag into an XmlStreamWriter. FromXml wraps a string in a scanner and hands it to
 * FromXmlInternal. FromXmlInternal reads attributes in any order by comparing UTF-16 characters in
 * place, rejects any attribute that appears twice, demands DEST, then reads the text. The flag it
 * returns tells the caller whether a closing tag still has to be consumed.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // <BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF BASE="?" TYPE="?" BLUEPRINT-VALUE="?" INDEX="?" S="?" T="?"></BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF>
    /// <summary>
    /// Derived from BSW-MODULE-ENTRY-REF
    ///  <xsd:complexType name="BSW-MODULE-ENTRY-REF">
    ///    <xsd:annotation>
    ///      <xsd:documentation xml:lang="en">The reference points to a following entity 
    ///    * BSW-MODULE-ENTRY
    ///    In case the reference intends to point to a specific BSW-MODULE-ENTRY
    ///    the reference must contain expected values "DEST".  
    ///    
    ///    Choices for the value of the attribute DEST (MSR)
    ///    BSW-CMD,
    ///    BSW-INTERRUPT,
    ///    BSW-OS-TRIGGER,
    ///    BSW-PROTOTYPE,
    ///    BSW-VARIAPTION-POINT,
    ///    SWC-EXECUTEABLE-ENTITIY,
    ///    SWC-INTERNAL-BSW-EXECUTEABLE-ENTITIY
    ///    
    ///    Choices for the value of the attribute DEST (AR)
    ///    BSW-CMD,
    ///    BSW-INTERRUPT,
    ///    BSW-OS-TRIGGER,
    ///    BSW-PROTOTYPE,
    ///    BSW-VARIAPTION-POINT,
    ///    ECUC-PARAM-CONF,
    ///    SWC-EXECUTEABLE-ENTITIY,
    ///    SWC-EXECUTEABLE-ENTITIY-FRAG,
    ///    SWC-INTERNAL-BSW-EXECUTEABLE-ENTITIY     </xsd:documentation>
    ///    </xsd:annotation>
    ///    
    ///    <xsd:extension base="AR:REFERENCE-BASE">
    ///      <xsd:attribute name="DEST" type="AR:BSW-MODULE-ENTRY.SUBTYPES-ENUM" use="required"/>
    ///    </xsd:extension>
    ///  </xsd:complexType>
    /// </summary>
    public partial class BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF : ARRefBase
    {
        /// <summary>
        /// Always written by ToXmlInternal, and FromXmlInternal throws if the attribute is absent.
        /// </summary>
        protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
        public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Text content of the element: null writes nothing between the tags, and on read it
        /// becomes the PCDATA joined with the string ScanTagString returns.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Appends CRLF after the element, which ToXmlInternal alone does not.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StaGuard.processSTA();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// sTag is used for both the start and the end tag, and sType only decides whether xsi:type
        /// is written.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Calculate total string size and reserve that size in the StringBuilder:
            int l = 5 + sTag.Length + 8 + 16 + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) + 41 + 12;
            // The reserve is fixed widths plus eight units per character of each non-null string
            // attribute. With sTag "X" and every attribute null, l = 5+1+8+16+5+5+8+19+9+41+12 =
            // 129, and an S of "ab" adds 16.
            sbXml.EnlargeIfNeeded((uint)l);

            // 1. Tag
            sbXml.Append("<");
            // sTag goes out unescaped, unlike the attribute values below.
            sbXml.Append(sTag);

            // 2. Type Attribute if different from Tag
            if (sType != "BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF")
            {
                // Written when the caller names any other type, so the concrete type is recorded
                // when it is written under a base type name; the comparison is ordinal string
                // equality.
                sbXml.Append(" xsi:type=\"");
                sbXml.Append("BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF");
                sbXml.Append("\"");
            }

            // 3. Add Attributes:

            // Attribute DEST (enumeration)
            sbXml.Append(" DEST=\"");
            // The enum's text is looked up by its integer value in EnumStrings and appended
            // unescaped, and only when that integer is below 1; otherwise the quotes stay empty.
            if ((int)m_DEST < 1) sbXml.AppendRaw(EnumStrings.BSW_MODULE_ENTRY__SUBTYPES_ENUM_sArray[(int)m_DEST]);
            sbXml.Append("\"");

            // Attribute S
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Each optional attribute is written only when non-null, always in the order S, T,
                // BASE, BLUEPRINT-VALUE, INDEX, whatever order they were read in.
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }
            // Attribute T
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }
            // Attribute BASE
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append("\"");
            }
            // Attribute BLUEPRINT-VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            // Attribute INDEX
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append("\"");
            }
            // No empty-element form is produced: a start and an end tag are written even when
            // m_Value is null.
            sbXml.Append(">");

            // 4. Add Elements
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            // Closes with the same sTag that opened the element, so start and end always match.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block, and the end-tag flag from FromXmlInternal is
        /// discarded.
        /// </summary>
        static public BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF FromXml(string sXml)
        {
            StaGuard.processSTA();
            using (XmlStringScanner s = new XmlStringScanner(sXml, "IMPLEMENTED-ENTRY-REF", false))
            {
                bool b;
                return FromXmlInternal(s, out b);
            }
        }

        /// <summary>
        /// Expects the scanner inside the start tag just after the element name. Each loop pass
        /// skips whitespace and tries each known attribute name followed by '='. The loop leaves at
        /// '&gt;' or '/&gt;', and anything else is skipped by FindTag_MoveToEndOfElement.
        /// </summary>
        static unsafe internal BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF FromXmlInternal(XmlStringScanner s, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF v = new BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF();

            // Tag vars
            var bScan_DEST = false;
            // One flag per attribute; seeing a name whose flag is already set throws
            // XE_TAG_EXISTS_TWICE.
            var bScan_S = false;
            var bScan_T = false;
            var bScan_BASE = false;
            var bScan_BLUEPRINT__VALUE = false;
            var bScan_INDEX = false;
            while (true)
            {
                // ScanSpaceToCurrentLevel
                s.ScanSpaceToCurrentLevel();

                // Strings: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX
                s.EnlargeIfNeeded(16); // look max 16 chars ahead.
                // Records the attribute being tried; it is set to null again once the loop ends.
                s.CurrentScanTag = "DEST";
                // "DEST" followed by '='
                if ((*(ushort*)(s.ptr + (s.IndexOf + 1) * 2) == 'E') && (((*(long*)(s.ptr + (s.IndexOf) * 2) - 0x0054005300450044L) | (long)(uint)(*(ushort*)(s.ptr + (s.IndexOf + 4) * 2) - '=')) == 0))
                {
                    // ptr addresses UTF-16 chars, hence the index times 2. A long read compares
                    // four chars at once, and the difference terms are ORed so the sum is zero
                    // only if all match. The cheaper check on the second char runs first. "DEST="
                    // is five chars, so the index moves past the '='.
                    s.IndexOf += 4 + 1;
                    if (bScan_DEST) throw new XmlScanException(Error.XE_TAG_EXISTS_TWICE, "DEST", s.Line);
                    // ScanEnum matches the value against the string array, and its result is cast
                    // to the enum.
                    v.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.BSW_MODULE_ENTRY__SUBTYPES_ENUM_sArray);
                    bScan_DEST = true;
                    continue;
                }
                s.CurrentScanTag = "S";
                // "S="
                if (*(uint*)(s.ptr + (s.IndexOf) * 2) == 0x003D0053u)
                {
                    // "S=" is two chars, checked with a single 32-bit read.
                    s.IndexOf += 2;
                    if (bScan_S) throw new XmlScanException(Error.XE_TAG_EXISTS_TWICE, "S", s.Line);
                    v.m_S = s.ScanString();
                    bScan_S = true;
                    continue;
                }
                s.CurrentScanTag = "T";
                // "T="
                if (*(uint*)(s.ptr + (s.IndexOf) * 2) == 0x003D0054u)
                {
                    s.IndexOf += 2;
                    if (bScan_T) throw new XmlScanException(Error.XE_TAG_EXISTS_TWICE, "T", s.Line);
                    v.m_T = s.ScanString();
                    bScan_T = true;
                    continue;
                }
                s.CurrentScanTag = "BASE";
                // "BASE" followed by '='
                if ((*(ushort*)(s.ptr + (s.IndexOf + 1) * 2) == 'A') && (((*(long*)(s.ptr + (s.IndexOf) * 2) - 0x0045005300410042L) | (long)(uint)(*(ushort*)(s.ptr + (s.IndexOf + 4) * 2) - '=')) == 0))
                {
                    s.IndexOf += 4 + 1;
                    if (bScan_BASE) throw new XmlScanException(Error.XE_TAG_EXISTS_TWICE, "BASE", s.Line);
                    v.m_BASE = s.ScanString();
                    bScan_BASE = true;
                    continue;
                }
                s.CurrentScanTag = "BLUEPRINT-VALUE";
                // "BLUE" "PRIN" "T-VA" "LUE="
                if ((*(ushort*)(s.ptr + (s.IndexOf + 1) * 2) == 'L') && (((*(long*)(s.ptr + (s.IndexOf) * 2) - 0x00450055004C0042L) | (*(long*)(s.ptr + (s.IndexOf + 4) * 2) - 0x004E004900520050L) | (*(long*)(s.ptr + (s.IndexOf + 8) * 2) - 0x00410056002D0054L) | (*(long*)(s.ptr + (s.IndexOf + 12) * 2) - 0x003D00450055004CL)) == 0))
                {
                    // "BLUEPRINT-VALUE=" is sixteen chars, checked as four longs, so the index
                    // advances 16.
                    s.IndexOf += 12 + 4;
                    if (bScan_BLUEPRINT__VALUE) throw new XmlScanException(Error.XE_TAG_EXISTS_TWICE, "BLUEPRINT-VALUE", s.Line);
                    v.m_BLUEPRINT_VALUE = s.ScanString();
                    bScan_BLUEPRINT__VALUE = true;
                    continue;
                }
                s.CurrentScanTag = "INDEX";
                // "INDE" "X="
                if ((*(ushort*)(s.ptr + (s.IndexOf + 1) * 2) == 'N') && (((*(long*)(s.ptr + (s.IndexOf) * 2) - 0x00450044004E0049L) | (long)(*(uint*)(s.ptr + (s.IndexOf + 4) * 2) - 0x003D0058u)) == 0))
                {
                    // "INDEX=" is six chars: one long for INDE and one uint for X=.
                    s.IndexOf += 4 + 2;
                    if (bScan_INDEX) throw new XmlScanException(Error.XE_TAG_EXISTS_TWICE, "INDEX", s.Line);
                    v.m_INDEX = s.ScanString();
                    bScan_INDEX = true;
                    continue;
                }
                // break condition
                if ((*(ushort*)(s.ptr + (s.IndexOf) * 2) == '>') || (*(ushort*)(s.ptr + (s.IndexOf) * 2) == '/' && (*(ushort*)(s.ptr + (s.IndexOf + 1) * 2) == '>'))) break;
                // no know tag found (skipping) so move to '>' '/>':
                s.FindTag_MoveToEndOfElement();
            }
            // DEST is mandatory; the error names the element, not the attribute.
            s.CurrentScanTag = null;
            if (!bScan_DEST)
                throw new XmlScanException(Error.XE_MANDATORY_TAG_MISSING, "BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF", s.Line);

            bScanEndTag = true;
            // '>' means text and an end tag follow; otherwise ScanTag_EndOrEmptyElement handles
            // "/>" and reports whether content follows.
            if (*(ushort*)(s.ptr + (s.IndexOf) * 2) == '>')
            {
                s.IndexOf++;
            }
            else
            {
                bScanEndTag = s.ScanTag_EndOrEmptyElement();
            }
            if (bScanEndTag)
            {
                // Element PCDATA
                string spre = s.ScanPCDATA();
                // Text before a nested tag and what ScanTagString returns are joined into one
                // string.
                v.m_Value = spre + s.ScanTagString();
                s.ScanSpaceToCurrentLevel();
            }
            else
            {
                s.ScanSpaceToCurrentLevel();
            }
            // bScanEndTag is true when the closing tag is still unread; the
            // TRIGGER-REF-CONDITIONAL list reader consumes it when its flag is true.
            return v;
        }
    }
}
