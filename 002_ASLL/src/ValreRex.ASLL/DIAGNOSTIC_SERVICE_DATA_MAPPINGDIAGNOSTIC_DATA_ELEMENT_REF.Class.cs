/*
 * Maps one reference element to and from XML text: the element has an enumerated DEST attribute,
 * several optional string attributes and a text value. WriteXml first hands the writer a computed
 * length figure and then writes the start tag, attributes, text and end tag. The scanner-based
 * FromXml reads attributes in a loop until the start tag ends, then reads the text body if there
 * is one. The string overload of FromXml opens a scanner on the whole input and hands it to the
 * scanner overload. The DEST attribute is required on input.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF_Class;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF : ARRefBase {
        protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }

        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            uint nLength;

            // Length figure built from the tag length, fixed constants, and eight per character of
            // each non-null optional attribute. For example, tag "X" with every optional attribute
            // null gives 5+1+8+23+5+5+8+19+9+58+12 = 153, and an S of length 3 adds 24 to make
            // 177.
            nLength = ((uint)(5 + sTag.Length + 8 + 23 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 58 + 12));
            sbXml.Add(nLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's type name differs from this
            // element's own type name.
            if (sType != "DIAGNOSTIC-SERVICE-DATA-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF")
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-SERVICE-DATA-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF\"");
            sbXml.Add(" DEST=\"");
            // The DEST name is looked up in ConstStrings.DiagnosticDataElementSubtypes and written
            // only when the enum's integer value is below 1. Otherwise DEST is written with empty
            // quotes.
            if ((int)this.m_DEST < 1)
                sbXml.AddChars(ConstStrings.DiagnosticDataElementSubtypes[((int)this.m_DEST)]);
            sbXml.Add('"');
            // Each optional attribute is omitted entirely when null and entity-encoded through
            // AddEnc when present.
            if (this.m_S != null) {
                sbXml.Add(" S=\"");
                sbXml.AddEnc(this.m_S);
                sbXml.Add('"');
            }
            if (this.m_T != null) {
                sbXml.Add(" T=\"");
                sbXml.AddEnc(this.m_T);
                sbXml.Add('"');
            }
            if (this.m_BASE != null) {
                sbXml.Add(" BASE=\"");
                sbXml.AddEnc(this.m_BASE);
                sbXml.Add('"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEnc(this.m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (this.m_INDEX != null) {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEnc(this.m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null Value produces an empty element body between the start and end tags.
            if (this.m_Value != null) {
                sbXml.AddEnc(this.m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// The bScanEndTag result from the scanner overload is not passed on to the caller.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF FromXml(string sXml) {
            bool bScanEndTag;

            using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-DATA-ELEMENT-REF", false))
                return DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF.FromXml(scanner, out bScanEndTag);
        }

        /// <summary>
        /// Expects the scanner positioned inside the start tag, after the tag name. It returns the
        /// filled object, and bScanEndTag is true when the element has a body to read.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF FromXml(XmlScanner s, out bool bScanEndTag) {
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;

            DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF elementRef;

            elementRef = new DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF();
            // Each pass skips whitespace and tests the known attributes in a fixed order. Each
            // test compares characters at the scan position against packed constants and, on a
            // match, advances past the matched text before reading the value. CurrentAttribute is
            // set before each test so the scanner holds the name being tried.
            for (; ; ) {
                s.SkipWs();
                s.Add(16);
                s.CurrentAttribute = "DEST";
                if ((int)(((ushort*)s._sXml)[s._pXmlScan + 1u]) == 69 && (*(long*)((byte*)s._sXml + s._pXmlScan * 2u) - 23644254530502724L | (long)(uint)(((ushort*)s._sXml)[s._pXmlScan + 4u] - 61)) == 0L) {
                    s._pXmlScan += 5u;
                    // A second occurrence of any known attribute throws
                    // AttributeMultipleAppearance at the current position.
                    if (bDest)
                        throw new XmlScanException(Error.AttributeMultipleAppearance, "DEST", s.Position);
                    elementRef.m_DEST = (DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM)s.GetEnumAttribute(ConstStrings.DiagnosticDataElementSubtypes);
                    bDest = true;
                } else {
                    s.CurrentAttribute = "S";
                    if (*(uint*)((byte*)s._sXml + s._pXmlScan * 2u) == 3997779u) {
                        s._pXmlScan += 2u;
                        if (bS)
                            throw new XmlScanException(Error.AttributeMultipleAppearance, "S", s.Position);
                        elementRef.m_S = s.GetStringAttribute();
                        bS = true;
                    } else {
                        s.CurrentAttribute = "T";
                        if (*(uint*)((byte*)s._sXml + s._pXmlScan * 2u) == 3997780u) {
                            s._pXmlScan += 2u;
                            if (bT)
                                throw new XmlScanException(Error.AttributeMultipleAppearance, "T", s.Position);
                            elementRef.m_T = s.GetStringAttribute();
                            bT = true;
                        } else {
                            s.CurrentAttribute = "BASE";
                            if ((int)(((ushort*)s._sXml)[s._pXmlScan + 1u]) == 65 && (*(long*)((byte*)s._sXml + s._pXmlScan * 2u) - 19422129879580738L | (long)(uint)(((ushort*)s._sXml)[s._pXmlScan + 4u] - 61)) == 0L) {
                                s._pXmlScan += 5u;
                                if (bBase)
                                    throw new XmlScanException(Error.AttributeMultipleAppearance, "BASE", s.Position);
                                elementRef.m_BASE = s.GetStringAttribute();
                                bBase = true;
                            } else {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if ((int)(((ushort*)s._sXml)[s._pXmlScan + 1u]) == 76 && (*(long*)((byte*)s._sXml + s._pXmlScan * 2u) - 19422138470236226L | *(long*)((byte*)s._sXml + (s._pXmlScan + 4u) * 2u) - 21955361721417808L | *(long*)((byte*)s._sXml + (s._pXmlScan + 8u) * 2u) - 18296242856329300L | *(long*)((byte*)s._sXml + (s._pXmlScan + 12u) * 2u) - 17170269937664076L) == 0L) {
                                    s._pXmlScan += 16u;
                                    if (bBlueprintValue)
                                        throw new XmlScanException(Error.AttributeMultipleAppearance, "BLUEPRINT-VALUE", s.Position);
                                    elementRef.m_BLUEPRINT_VALUE = s.GetStringAttribute();
                                    bBlueprintValue = true;
                                } else {
                                    s.CurrentAttribute = "INDEX";
                                    if ((int)(((ushort*)s._sXml)[s._pXmlScan + 1u]) == 78 && (*(long*)((byte*)s._sXml + s._pXmlScan * 2u) - 19422065455923273L | (long)(*(uint*)((byte*)s._sXml + (s._pXmlScan + 4u) * 2u) - 3997784u)) == 0L) {
                                        s._pXmlScan += 6u;
                                        if (bIndex)
                                            throw new XmlScanException(Error.AttributeMultipleAppearance, "INDEX", s.Position);
                                        elementRef.m_INDEX = s.GetStringAttribute();
                                        bIndex = true;
                                    } else {
                                        // When neither terminator form is at the scan position,
                                        // the unrecognised attribute is skipped with
                                        // SkipAttributeDummy and the loop tries again. This means
                                        // unknown attributes are tolerated.
                                        if ((int)(((ushort*)s._sXml)[s._pXmlScan]) == 62 || (int)(((ushort*)s._sXml)[s._pXmlScan]) == 47 && (int)(((ushort*)s._sXml)[s._pXmlScan + 1u]) == 62)
                                            break;
                                        s.SkipAttributeDummy();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute. Its absence throws AttributeMissing naming this
            // element type.
            if (!bDest)
                throw new XmlScanException(Error.AttributeMissing, "DIAGNOSTIC-SERVICE-DATA-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF", s.Position);
            bScanEndTag = true;
            // A single matching terminator character means a body follows, and the scanner steps
            // over it. Otherwise MoveScanBehindEndTagDataElement decides whether there is a body
            // to read.
            if ((int)(((ushort*)s._sXml)[s._pXmlScan]) == 62) {
                s._pXmlScan++;
            } else {
                bScanEndTag = s.MoveScanBehindEndTagDataElement();
            }
            if (bScanEndTag) {
                // The body is the text followed by any CDATA section, concatenated into Value.
                // With no body, Value stays null.
                string sText = s.ReadText();
                elementRef.m_Value = sText + s.ReadCData();
                s.SkipWs();
            } else
                s.SkipWs();
            return elementRef;
        }
    }
}
