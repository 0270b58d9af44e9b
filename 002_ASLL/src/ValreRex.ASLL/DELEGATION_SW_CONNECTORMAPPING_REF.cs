/*
 * Reads and writes a reference element carrying a required DEST enumeration attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. XmlSerializer_ writes
 * the open tag, with an xsi:type marker when the caller's expected type differs, then each set
 * attribute, the escaped text and the end tag. DeserializeXml loops over attributes on the shared
 * scanner and matches each name by packed character comparison. It rejects repeated attributes and
 * passes unknown ones to XmlScanUnhandledAttribute. It then requires DEST before reading the text
 * content.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTORMAPPING_REF;
using System.Text;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class DELEGATION_SW_CONNECTORMAPPING_REF : ARRefBase {

        /// <summary>
        /// Required when reading, because DeserializeXml throws if DEST is absent. When writing,
        /// only values below 5 are looked up in the name table.
        /// </summary>
        protected PORT_INTERFACE_MAPPING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It stays null after reading an empty element, and a null value writes no
        /// text.
        /// </summary>
        protected string m_Value; // PCDATA

        //DEST : PORT_INTERFACE_MAPPING__SUBTYPES_ENUM
        public PORT_INTERFACE_MAPPING__SUBTYPES_ENUM DEST { 
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value { 
            get { return m_Value; }
            set { m_Value = value; }
        }



        /// <summary>
        /// Overrides the base writer and appends a line break after the element. sType is the type
        /// name the caller expects at this position.
        /// </summary>
        public override void ToXml(XmlStreamWriter /*StringBuilder*/ sbXml, string sTag, string sType) {
            AR.DEBUG_StartProfilingPoint();
            XmlSerializer_(sbXml, sTag, sType);
            sbXml.Append(AR.CRLF);
        }

        internal void XmlSerializer_(XmlStreamWriter /*StringBuilder*/ sbXml, string sTag, string sType) {
            // size
            int nSize =  5 + sTag.Length +                                              // <MAPPING-REF
                            8 +  40 +                                                   // ` DEST="..."
                            5 + (m_S  != null ? m_S .Length * 8 : 0) +                  // ` S="S...'
                            5 + (m_T  != null ? m_T .Length * 8 : 0) +                  // ` T="S...'
                            8 + (m_BASE  != null ? m_BASE .Length * 8 : 0) +            // ` BASE="S...'
                            19 + (m_BLUEPRINT_VALUE  != null ? m_BLUEPRINT_VALUE .Length * 8 : 0) +    // ` BLUEPRINT-VALUE="S...'
                            9 + (m_INDEX  != null ? m_INDEX .Length * 8 : 0) +            // ` INDEX="S...'
                            34 + 12;

            // The capacity hint budgets 8 characters per character of each set string attribute,
            // plus fixed widths for names and quotes and 40 for DEST; for example, a 10-character
            // S adds 5 + 80.
            sbXml.SetCapacity((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The marker is written only when the expected type differs from this class, so a
            // caller passing this class's own name gets none.
            if (sType != "DELEGATION-SW-CONNECTORMAPPING-REF")
                sbXml.Append(" xsi:type=\"DELEGATION-SW-CONNECTORMAPPING-REF\"");

            // Attribut DEST
            sbXml.Append(" DEST=\"");
            // An enum value of 5 or more writes DEST="" with nothing between the quotes.
            if ((int)m_DEST < 5)
                sbXml.AppendRaw(PORT_INTERFACE_MAPPING__SUBTYPES_ENUM_Values.m_strEnum[(int)m_DEST]);
            sbXml.Append('"');

            // Attribut S
            if ((m_S  != null) && (m_S .Length >= 0)) {
                // Each optional attribute is written only when its field is non-null; an empty
                // string still writes the attribute with empty quotes.
                sbXml.Append(" S=\"");
                // Free-text values are escaped, unlike the enum name written raw above.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            // Attribut T
            if ((m_T  != null) && (m_T .Length >= 0)) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            // Attribut BASE
            if ((m_BASE  != null) && (m_BASE .Length >= 0)) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            // Attribut BLUEPRINT-VALUE
            if ((m_BLUEPRINT_VALUE  != null) && (m_BLUEPRINT_VALUE .Length >= 0)) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            // Attribut INDEX
            if ((m_INDEX  != null) && (m_INDEX .Length >= 0)) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            // The text is escaped when present, then the element is closed by XmlEndTag with the
            // same tag.
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.XmlEndTag(sTag);
        }

        // Non-list deserializer
        public static DELEGATION_SW_CONNECTORMAPPING_REF FromXml(string sXml)
        {
            AR.DEBUG_StartProfilingPoint();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "MAPPING-REF", false)) {
                // Scanner rooted at MAPPING-REF and disposed by using; the out flag is not
                // returned from this entry point.
                return DeserializeXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// The presence flags are local, so duplicates are detected per element. DEST may appear
        /// anywhere among the attributes, because its absence is checked only after the loop.
        /// </summary>
        internal static unsafe DELEGATION_SW_CONNECTORMAPPING_REF DeserializeXml(XmlStreamReader/*!*/ s, out bool bScanEndTag)
        {
            DELEGATION_SW_CONNECTORMAPPING_REF obj = new DELEGATION_SW_CONNECTORMAPPING_REF();
            bool bDone = false;

            // DEST:
            bool bDEST = false;

            // S:
            bool bS = false;

            // T:
            bool bT = false;

            // BASE:
            bool bBASE = false;

            // BLUEPRINT_VALUE:
            bool bBLUEPRINT_VALUE = false;

            // INDEX:
            bool bINDEX = false;

            // Each pass handles one attribute and continues; the loop exits only through the break
            // at '>' or '/>', or through an exception.
            while (!bDone)
            {
                s.ScanAttribute();
                // 16 is the length of the longest name tested, BLUEPRINT-VALUE including its '='.
                s.ScanMinSize(16);

                s.Set("DEST");
                // DEST is compared as four characters in one read plus a separate '=' check, and
                // the 'E' test rejects most other names first; a match skips the five characters
                // of DEST=.
                if (s.pc[s.i+1] == 'E' &&
                        ((*(long*)(s.pc+(s.i+0)) - 23644254530502724L) |         // "DEST"
                         (long)(uint)(s.pc[s.i+4] - '=')) == 0L)
                {
                    // Attribut DEST
                    s.i += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.StruktErrAttributeSetTwice, "DEST", s.FileName);

                    // ToEnum maps the quoted value through the same name table the writer uses.
                    obj.m_DEST = (PORT_INTERFACE_MAPPING__SUBTYPES_ENUM)s.ToEnum(PORT_INTERFACE_MAPPING__SUBTYPES_ENUM_Values.m_strEnum);
                    bDEST = true;
                    continue;
                }

                s.Set("S");
                // Compares 'S' and '=' in a single read, so a longer name that starts with S is
                // not taken as S.
                if (*(uint*)(s.pc+(s.i+0)) == ('=' << 16) + 'S')
                {
                    // Attribut S
                    s.i += 2;
                    if (bS)
                        throw new XmlScanException(Error.StruktErrAttributeSetTwice, "S", s.FileName);

                    obj.m_S  = s.ScanString();
                    bS = true;
                    continue;
                }

                s.Set("T");
                // Same two-character test as for S.
                if (*(uint*)(s.pc+(s.i+0)) == ('=' << 16) + 'T')
                {
                    // Attribut T
                    s.i += 2;
                    if (bT)
                        throw new XmlScanException(Error.StruktErrAttributeSetTwice, "T", s.FileName);

                    obj.m_T  = s.ScanString();
                    bT = true;
                    continue;
                }

                s.Set("BASE");
                // Matched like DEST; a match skips the five characters of BASE=.
                if (s.pc[s.i+1] == 'A' &&
                        ((*(long*)(s.pc+(s.i+0)) - 19422129879580738L) |         // "BASE"
                         (long)(uint)(s.pc[s.i+4] - '=')) == 0L)
                {
                    // Attribut BASE
                    s.i += 5;
                    if (bBASE)
                        throw new XmlScanException(Error.StruktErrAttributeSetTwice, "BASE", s.FileName);

                    obj.m_BASE  = s.ScanString();
                    bBASE = true;
                    continue;
                }

                s.Set("BLUEPRINT-VALUE");
                // All sixteen characters, including the final '=', are compared in four reads, so
                // no separate '=' check is needed; a match skips 16.
                if (s.pc[s.i+1] == 'L' &&
                        ((*(long*)(s.pc+(s.i+ 0)) - 19422138470236226L) |        // "BLUE"
                         (*(long*)(s.pc+(s.i+ 4)) - 21955361721417808L) |        // "PRIN"
                         (*(long*)(s.pc+(s.i+ 8)) - 18296242856329300L) |        // "T-VA"
                         (*(long*)(s.pc+(s.i+12)) - 17170269937664076L)) == 0L)  // "LUE="
                {
                    // Attribut BLUEPRINT-VALUE
                    s.i += 16;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.StruktErrAttributeSetTwice, "BLUEPRINT-VALUE", s.FileName);

                    obj.m_BLUEPRINT_VALUE  = s.ScanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.Set("INDEX");
                // INDEX= is one read for its first four characters plus a two-character read
                // ending in '='; a match skips 6.
                if (s.pc[s.i+1] == 'N' &&
                        ((*(long*)(s.pc+(s.i+0)) - 19422065455923273L) |         // "INDE"
                         (long)(*(uint*)(s.pc+(s.i+4)) - 3997784u)) == 0L)       // "X="
                {
                    // Attribut INDEX
                    s.i += 6;
                    if (bINDEX)
                        throw new XmlScanException(Error.StruktErrAttributeSetTwice, "INDEX", s.FileName);

                    obj.m_INDEX  = s.ScanString();
                    bINDEX = true;
                    continue;
                }

                // No known name matched. The end of the start tag stops the loop; anything else is
                // handed to XmlScanUnhandledAttribute before the next pass.
                if (s.pc[s.i] == '>' || (s.pc[s.i] == '/' && s.pc[s.i+1] == '>'))
                    break;

                s.XmlScanUnhandledAttribute();
            }

            s.ClrSet();
            

            // The error names the element type rather than the missing attribute.
            if (!bDEST)
                throw new XmlScanException(Error.StruktErrMissingAttribute, "DELEGATION-SW-CONNECTORMAPPING-REF", s.FileName); /* error: required attribute missing */
            bScanEndTag = true; 
            // A '>' means text follows; otherwise ScanValueEmptyTag decides, and a false result
            // leaves m_Value null.
            if (s.pc[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.ScanValueEmptyTag();

            if (bScanEndTag)
            {
                // PCDATA (element value)
                string sValue = s.ScanPCData();
                // C# concatenation treats a null operand as empty, so m_Value is never null when
                // this branch runs, even if both scans return nothing.
                obj.m_Value = sValue + s.ScanXmlValue();
                s.ScanAttribute();   
            }
            else
            {
                s.ScanAttribute();
            }

            return obj;
        }
    }
}
