/*
 * Serializes and parses one reference element that carries a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml writes
 * the start tag with its attributes, the escaped text and the end tag, then a line break. FromXml
 * wraps the string in a scanner and hands it to FromXml_InternalException, which reads attributes
 * in any order, rejects any that repeat, and fails if DEST is missing. Both directions use the
 * same m_ fields, so a parsed object writes its attributes back out.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF;
using System;

namespace ValreRex.ASLL
{
	/* 
        DIAGNOSTIC-EVENT-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF
Diagnostic Event Port Mapping SWC Flat ServiceDependency Ref
    DEST ENUMERATION * required
    S string
    T string
    BASE string
    BLUEPRINT-VALUE string
    INDEX string
    Value string
        */
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF : ARRefBase
    {
        public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Holds the parsed or assigned DEST value; the parser throws if the attribute is absent,
        /// so an object from FromXml always has it set from the input.
        /// </summary>
        protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;	// Attribute, required
        protected string m_Value;
        /// <summary>
        /// Public entry for writing: emits the element through the internal writer and ends it with
        /// CR LF, so consecutive elements land on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRex.Xml.Helper.Worker.HelpMe();
            ToXml_InternalException(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_InternalException(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer: fixed counts for markup plus each string's length times 8 to
            // leave room for escaping. With sTag "X" and all strings null this gives 154; a
            // three-character S raises it to 178.
            int nCap = 5 + sTag.Length + 8 + 22 + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_BASE?.Length ?? 0) * 8 + 19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (m_INDEX?.Length ?? 0) * 8 + 60 + 12;
            sbXml.Capacity((uint)nCap);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's element type.
            if (sType != "DIAGNOSTIC-EVENT-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF\"");
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumNames.SwcServiceDependencySubtypes[(int)m_DEST]);
            sbXml.Append("\"");
            // Each optional attribute is written only when its field is non-null and its value is
            // XML-escaped. An empty string still produces the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEscaped(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEscaped(m_T);
                sbXml.Append("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlEscaped(m_BASE);
                sbXml.Append("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlEscaped(m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");
            // A null Value produces an element with no content, but the end tag is still written.
            if (m_Value != null)
            {
                sbXml.AppendXmlEscaped(m_Value);
            }
            sbXml.AppendEnd(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The using block disposes the scanner once parsing ends, and
        /// the end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml(string sXml)
        {
            ValreRex.Xml.Helper.Worker.HelpMe();
            using (var xmlStringScanner = new global::Native.XmlStreamScanner(sXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", false))
            {
                return FromXml_InternalException(xmlStringScanner, out _);
            }
        }

        /// <summary>
        /// Reads attributes from the scanner's current position into a new object. It sets
        /// bScanEndTag to tell the caller whether the element has text content and an end tag to
        /// read.
        /// </summary>
        internal unsafe static DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml_InternalException(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var objToXml = new DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF();
            // One flag per attribute so that a second occurrence of the same name throws
            // XmlScanTagDoubled instead of silently overwriting.
            bool bDestIsRead = false;
            bool bSIsRead = false;
            bool bTIsRead = false;
            bool bBaseIsRead = false;
            bool bBlueprintValueIsRead = false;
            bool bIndexIsRead = false;
            // Each pass matches one attribute name at the cursor. Names are tried in a fixed
            // order: DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX. The loop exits only on '>' or
            // '/>'.
            while (true)
            {
                s.XmlScanClear();
                s.Capacity(16);
                s.sTagAttributeScanActualAt = "DEST";
                // Checks the second character first as a cheap filter. It then compares four
                // characters at once as a 64-bit read against a constant and requires '=' as the
                // fifth character, so a longer name sharing the prefix does not match.
                if (*((char*)s.pcBuf + s.nBufCharActual + 1) == 'E' && (*(long*)((char*)s.pcBuf + s.nBufCharActual) - 23644254530502724L | (*((char*)s.pcBuf + s.nBufCharActual + 4) - '=')) == 0)
                {
                    // Advances past the name and '=' (five characters here) so the cursor rests on
                    // the opening quote that ToEnum and ScanAttrValue read from.
                    s.nBufCharActual += (uint)("DEST=\"".Length - 1);
                    if (bDestIsRead)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagDoubled, "DEST", s.nScanPosition);
                    objToXml.m_DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.ToEnum(EnumNames.SwcServiceDependencySubtypes);
                    bDestIsRead = true;
                }
                else
                {
                    s.sTagAttributeScanActualAt = "S";
                    // Single-letter names are matched by reading the letter and '=' together as
                    // one 32-bit value.
                    if (*(uint*)((char*)s.pcBuf + s.nBufCharActual) == ('S' | '=' << 16))
                    {
                        s.nBufCharActual += (uint)("S=\"".Length - 1);
                        if (bSIsRead)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagDoubled, "S", s.nScanPosition);
                        objToXml.m_S = s.ScanAttrValue();
                        bSIsRead = true;
                    }
                    else
                    {
                        s.sTagAttributeScanActualAt = "T";
                        if (*(uint*)((char*)s.pcBuf + s.nBufCharActual) == ('T' | '=' << 16))
                        {
                            s.nBufCharActual += (uint)("T=\"".Length - 1);
                            if (bTIsRead)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagDoubled, "T", s.nScanPosition);
                            objToXml.m_T = s.ScanAttrValue();
                            bTIsRead = true;
                        }
                        else
                        {
                            s.sTagAttributeScanActualAt = "BASE";
                            if (*((char*)s.pcBuf + s.nBufCharActual + 1) == 'A' && (*(long*)((char*)s.pcBuf + s.nBufCharActual) - 19422129879580738L | (*((char*)s.pcBuf + s.nBufCharActual + 4) - '=')) == 0)
                            {
                                s.nBufCharActual += (uint)("BASE=\"".Length - 1);
                                if (bBaseIsRead)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagDoubled, "BASE", s.nScanPosition);
                                objToXml.m_BASE = s.ScanAttrValue();
                                bBaseIsRead = true;
                            }
                            else
                            {
                                s.sTagAttributeScanActualAt = "BLUEPRINT-VALUE";
                                // The long name is compared in four overlapping 64-bit chunks, the
                                // last one ending in '='.
                                if (*((char*)s.pcBuf + s.nBufCharActual + 1) == 'L' && (*(long*)((char*)s.pcBuf + s.nBufCharActual) - 19422138470236226L | *(long*)((char*)s.pcBuf + s.nBufCharActual + 4) - 21955361721417808L | *(long*)((char*)s.pcBuf + s.nBufCharActual + 8) - 18296242856329300L | *(long*)((char*)s.pcBuf + s.nBufCharActual + 12) - 17170269937664076L) == 0)
                                {
                                    s.nBufCharActual += (uint)("BLUEPRINT-VALUE=\"".Length - 1);
                                    if (bBlueprintValueIsRead)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagDoubled, "BLUEPRINT-VALUE", s.nScanPosition);
                                    objToXml.m_BLUEPRINT_VALUE = s.ScanAttrValue();
                                    bBlueprintValueIsRead = true;
                                }
                                else
                                {
                                    s.sTagAttributeScanActualAt = "INDEX";
                                    if (*((char*)s.pcBuf + s.nBufCharActual + 1) == 'N' && (*(long*)((char*)s.pcBuf + s.nBufCharActual) - 19422065455923273L | (*(uint*)((char*)s.pcBuf + s.nBufCharActual + 4) - ('X' | '=' << 16))) == 0)
                                    {
                                        s.nBufCharActual += (uint)("INDEX=\"".Length - 1);
                                        if (bIndexIsRead)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagDoubled, "INDEX", s.nScanPosition);
                                        objToXml.m_INDEX = s.ScanAttrValue();
                                        bIndexIsRead = true;
                                    }
                                    else
                                    {
                                        // Anything that is not a known name and not '>' or '/>' is
                                        // skipped by ScanAttrUnknown, so unknown attributes do not
                                        // stop parsing.
                                        if (*((char*)s.pcBuf + s.nBufCharActual) == '>'
                                            || (*((char*)s.pcBuf + s.nBufCharActual) == '/' && *((char*)s.pcBuf + s.nBufCharActual + 1) == '>'))
                                            break;
                                        s.ScanAttrUnknown();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The attribute context is cleared before the mandatory check, so the missing-DEST
            // error reports the element name rather than the last attribute tried.
            s.sTagAttributeScanActualAt = null;
            if (!bDestIsRead)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlScanTagMandatoryMissed, "DIAGNOSTIC-EVENT-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF", s.nScanPosition);
            bScanEndTag = true;
            // On '>' the cursor steps past it and content follows. Otherwise ScanEndTag decides
            // the flag, for example for a self-closing '/>'.
            if (*((char*)s.pcBuf + s.nBufCharActual) == '>')
                s.nBufCharActual += (uint)">".Length;
            else
                bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                // Content is read only when the flag is set; the stored Value is ScanText's result
                // followed by XmlUnescape's. Both branches clear the scanner's buffer before
                // returning.
                string sValue = s.ScanText();
                objToXml.m_Value = sValue + s.XmlUnescape();
                s.XmlScanClear();
            }
            else
            {
                s.XmlScanClear();
            }
            return objToXml;
        }

        /// <summary>
        /// Fields keep their defaults until a setter or the parser assigns them.
        /// </summary>
        public DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF() 
        { 
        }
    }
}
