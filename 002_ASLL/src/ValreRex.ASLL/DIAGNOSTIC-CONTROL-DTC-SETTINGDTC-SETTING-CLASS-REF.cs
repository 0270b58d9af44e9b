/*
 * Writes and reads an XML reference element that carries a mandatory DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in Value. ToXml and
 * TO_XML reserve buffer space, then emit the start tag, the attributes, the text and the end tag.
 * FromXml wraps a string in a scanner and passes it to FROM_XML. FROM_XML matches attribute names
 * by reading raw two-byte units at the scan position, rejects repeated attributes, requires DEST,
 * then collects the text up to the end tag. Both directions turn DEST into text, and back, through
 * the same image table, EnumImages.DTC_SETTING_CLASS_SUBTYPES.enum_Image.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF;
namespace ValreRex.ASLL {
    using System;
    using Value = System.String;
    using DestEnums = DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS__SUBTYPES_ENUM;
    using Sys = System;
    using XML = ValreRex.Xml.Helper;



    public partial class DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF : ARRefBase {



        /// <summary>
        /// Holds the enum value written as DEST. It starts at the enum's zero value until FROM_XML
        /// or the setter assigns it.
        /// </summary>
        protected DestEnums            m_DEST;
        /// <summary>
        /// Text content of the element. TO_XML writes nothing between the tags when it is null, and
        /// FROM_XML sets it only when the start tag is followed by content and an end tag.
        /// </summary>
        protected Value            m_Value;

        // Properties start

        /// <summary>
        /// Property for DEST
        /// </summary>
        public DestEnums DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
    
        /// <summary>
        /// Property for Value
        /// </summary>
        public Value Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
    
        // Properties end


        #region Implementation
        public override void ToXml(XML.XmlStreamWriter sbXml, string sTag, string sType) {
            // TO_XML writes the element itself, and this wrapper adds a carriage return and line
            // feed after it.
            this.TO_XML(sbXml, sTag, sType);
            sbXml.Append((char)0x0D, (char)0x0A);
        }

        /// <summary>
        /// Serializes DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF to XML
        /// </summary>
        /// <param name="sbXml">The stream to serialize to</param>
        internal void TO_XML(XML.XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the buffer size as fixed markup lengths plus eight per character of each
            // non-null optional attribute. For example, with tag DTC-SETTING-CLASS-REF (21
            // characters) and every optional attribute null, this gives 5+29+36+5+5+8+19+9+51+12 =
            // 179.
            int i_BufferSize = (
                    5
                  + sTag.Length + 8
                  + 36
                  + 5
                  + (this.m_S != null ? this.m_S.Length * 8 : 0)
                  + 5
                  + (this.m_T != null ? this.m_T.Length * 8 : 0)
                  + 8
                  + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                  + 19
                  + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                  + 9
                  + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                  + 51
                  + 12
            );
            sbXml.EnsureCapacityAvailable((UInt32)i_BufferSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF") {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only an enum value below 1 is looked up in the image table. Any other value leaves
            // the DEST attribute empty.
            if ((int)this.m_DEST < 1) {
                sbXml.Append(EnumImages.DTC_SETTING_CLASS_SUBTYPES.enum_Image[(int)this.m_DEST]);
            }
            sbXml.Append('"');

            // Each optional attribute is written only when its field is non-null, so a null value
            // and an absent attribute produce the same output.
            if (this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.Append(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.Append(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.Append(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (this.m_Value != null) {
                sbXml.Append(this.m_Value);
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Deserializes DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF from XML
        /// </summary>
        /// <param name="sXml">The xml to deserialize from</param>
        public static DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF FromXml(string sXml) {
            // The scanner is opened on the DTC-SETTING-CLASS-REF element and disposed when parsing
            // ends. The end-tag flag from FROM_XML is discarded here.
            using (global::Native.XmlStreamScanner sw = new global::Native.XmlStreamScanner(sXml, "DTC-SETTING-CLASS-REF", false)) {
                Boolean bScanEndTag;
                return FROM_XML(sw, out bScanEndTag);
            }
        }

        /// <summary>
        /// Deserializes DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF from XML
        /// </summary>
        /// <param name="s">The stream to deserialize from</param>
        /// <param name="bScanEndTag">true if the outer tag allows for an element mismatch and requires scan up to its own end tag</param>
        internal static unsafe DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF FROM_XML(global::Native.XmlStreamScanner s, out Boolean bScanEndTag) {
            DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF o = new DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF();


            // These flags record which attributes have been read. A second occurrence raises e207,
            // and a missing DEST raises e201 after the loop.
            Boolean m_DESTSet = false;
            Boolean m_SSet = false;
            Boolean m_TSet = false;
            Boolean m_BASESet = false;
            Boolean m_BLUEPRINT_VALUESet = false;
            Boolean m_INDEXSet = false;

            // Reads attributes in any order, one per pass, and leaves the loop only when the start
            // tag's terminator is reached.
            while (true) {

                s.Ws();


                // The longest name comparison below reads sixteen two-byte units from the scan
                // position (offsets 0 to 15), so that much input must be available first.
                s.EnsureCapacityAvailable(16);


                s.ElementName = "DEST";
                // A cheap test of one unit at offset 1 runs first. Each wide read minus its
                // constant is then ORed with the others, and the total is zero only when every
                // part matches the name in the trailing comment.
                if (*(UInt16*)((Byte*)s.Xml + ((s.iScan + 1) << 1)) == 69                               // "DEST=" 
                    && (   ((*(Int64*)((Byte*)s.Xml + (s.iScan << 1))) - 23644254530502724L)
                         | ((Int64)(*(UInt16*)((Byte*)s.Xml + ((s.iScan + 4) << 1))) - 61 )) == 0) {
                    // Skips the matched name together with its equals sign, so the scanner is
                    // positioned at the quoted value.
                    s.iScan += 5;
                    if (m_DESTSet) {
                        throw new XML.XmlScanException(XML.Error.e207_TAG_AlreadySeenInThisScope, "DEST", s.LineNumber);
                    }
                    // ScanEnum returns a position in the image table, which is cast back to the
                    // enum type.
                    o.m_DEST = (DestEnums)s.ScanEnum(EnumImages.DTC_SETTING_CLASS_SUBTYPES.enum_Image);
                    m_DESTSet = true;
                } else {

                    s.ElementName = "S";
                    if (   *(UInt32*)((Byte*)s.Xml + (s.iScan << 1)) == 3997779u) {                                    // "S=" 
                        s.iScan += 2;
                        if (m_SSet) {
                            throw new XML.XmlScanException(XML.Error.e207_TAG_AlreadySeenInThisScope, "S", s.LineNumber);
                        }

                        // Like the T, BASE, BLUEPRINT-VALUE and INDEX branches, this stores the
                        // scanned attribute text in a field that TO_XML writes back out.
                        o.m_S = s.ScanRef();
                        m_SSet = true;
                    } else {

                        s.ElementName = "T";
                        if (
                                *(UInt32*)((Byte*)s.Xml + (s.iScan << 1)) == 3997780u) {                      // "T=" 
                            s.iScan += 2;
                            if (m_TSet) {
                                throw new XML.XmlScanException(XML.Error.e207_TAG_AlreadySeenInThisScope, "T", s.LineNumber);
                            }

                            o.m_T = s.ScanRef();
                            m_TSet = true;
                        } else {

                            s.ElementName = "BASE";
                            if (
                                    *(UInt16*)((Byte*)s.Xml + ((s.iScan + 1) << 1)) == 65               // "BASE=" 
                                 && (   ((*(Int64*)((Byte*)s.Xml + (s.iScan << 1))) - 19422129879580738L)
                                      | ((Int64)(*(UInt16*)((Byte*)s.Xml + ((s.iScan + 4) << 1))) - 61 )) == 0) {
                                s.iScan += 5;
                                if (m_BASESet) {
                                    throw new XML.XmlScanException(XML.Error.e207_TAG_AlreadySeenInThisScope, "BASE", s.LineNumber);
                                }

                                o.m_BASE = s.ScanRef();
                                m_BASESet = true;
                            } else {

                                s.ElementName = "BLUEPRINT-VALUE";
                                // The single-unit test at offset 1 is followed by four eight-byte
                                // reads that together cover all sixteen units of this attribute
                                // name.
                                if (
                                        *(UInt16*)((Byte*)s.Xml + ((s.iScan + 1) << 1)) == 76           // "BLUEPRINT-VALUE=" 
                                     && (   ((*(Int64*)((Byte*)s.Xml + (s.iScan << 1)))
                                             - 19422138470236226L)
                                          | ((*(Int64*)((Byte*)s.Xml + ((s.iScan + 4) << 1)))
                                             - 21955361721417808L)
                                          | ((*(Int64*)((Byte*)s.Xml + ((s.iScan + 8) << 1)))
                                             - 18296242856329300L)
                                          | ((*(Int64*)((Byte*)s.Xml + ((s.iScan + 12) << 1)))
                                            - 17170269937664076L)) == 0) {
                                    s.iScan += 16;
                                    if (m_BLUEPRINT_VALUESet) {
                                        throw new XML.XmlScanException(XML.Error.e207_TAG_AlreadySeenInThisScope, "BLUEPRINT-VALUE", s.LineNumber);
                                    }

                                    o.m_BLUEPRINT_VALUE = s.ScanRef();
                                    m_BLUEPRINT_VALUESet = true;
                                } else {

                                    s.ElementName = "INDEX";
                                    if (
                                            *(UInt16*)((Byte*)s.Xml + ((s.iScan + 1) << 1)) == 78       // "INDEX=" 
                                         && (   ((*(Int64*)((Byte*)s.Xml + (s.iScan << 1))) - 19422065455923273L)
                                              | ((Int64)(*(UInt32*)((Byte*)s.Xml + ((s.iScan + 4) << 1)) - 3997784u) )) == 0) {
                                        s.iScan += 6;
                                        if (m_INDEXSet) {
                                            throw new XML.XmlScanException(XML.Error.e207_TAG_AlreadySeenInThisScope, "INDEX", s.LineNumber);
                                        }

                                        o.m_INDEX = s.ScanRef();
                                        m_INDEXSet = true;
                                    } else {


                                        // When no known name matched, the loop ends if the start
                                        // tag closes here, in either its plain or self-closing
                                        // form. Otherwise ScanPastGarbage skips the unrecognized
                                        // input and the loop tries again.
                                        if (*(UInt16*)((Byte*)s.Xml + (s.iScan << 1)) == 62
                                            || (   *(UInt16*)((Byte*)s.Xml + (s.iScan << 1)) == 47
                                                && *(UInt16*)((Byte*)s.Xml + ((s.iScan + 1) << 1)) == 62)) {
                                            break;
                                        }
                                        s.ScanPastGarbage();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // scan close element
            s.ElementName = null;
            // DEST is the only required attribute, so an element without it fails even when
            // everything else parsed.
            if (!m_DESTSet) {
                throw new XML.XmlScanException(XML.Error.e201_MissingMandatory_TAG, "DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF", s.LineNumber);
            }

            // With the plain terminator, content must follow and the flag stays true. Otherwise
            // TryScanTag decides whether an end tag still has to be scanned.
            bScanEndTag = true;
            if (*(UInt16*)((Byte*)s.Xml + (s.iScan << 1)) == 62) {
                s.iScan += 1;
            } else {

                bScanEndTag = s.TryScanTag();

            }

            if (bScanEndTag) {
                String sText = s.ScanPcDataBeforeElement();
                // The text read before any child element is joined with the text returned by
                // ScanEndTagText to form the full Value.
                o.m_Value = sText + s.ScanEndTagText();

                // scan past closing element
                s.Ws()
                ;
            } else {
                // A self-closing element leaves Value null, and only trailing whitespace is
                // skipped.
                s.Ws();
            }

            // Leaves the scanner after the element and its trailing whitespace, so the caller can
            // go on to the next sibling.
            return o;
        }
        #endregion // Implementation

        #region Constructor
        /// <summary>
        /// FROM_XML creates its result through this parameterless constructor. All fields keep
        /// their defaults until they are parsed or set.
        /// </summary>
        public DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF() {
        }
        #endregion // Constructor
    }
}
