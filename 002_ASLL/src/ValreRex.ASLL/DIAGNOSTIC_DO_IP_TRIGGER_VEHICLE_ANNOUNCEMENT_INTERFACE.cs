/*
 * Reads and writes one XML element of type
 * DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE, holding its attributes and child
 * elements as fields that stay null when absent. ToXml writes the start tag with the S, T and UUID
 * attributes, hands each non-null child to that child's own ToXml in a fixed order, and then
 * closes the tag. FromXml builds a scanner over a string and calls STD_FromXml, which accepts the
 * attributes in any order, then tries each child element once in the same fixed order. For each
 * child found it hands the shared scanner to the child type's STD_FromXml and then checks the
 * closing tag itself. The scanner's position, tag path and current member are the only state the
 * read methods share.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// Element type whose own members are the six properties below; the other members that
    /// STD_ToXml writes and STD_FromXml fills, such as m_SHORT_NAME, m_DESC, m_ADMIN_DATA and the
    /// S, T and UUID attributes, are not declared here and come from ARATPBluePrint.
    /// </summary>
    public class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE : ARATPBluePrint  {

        /// <summary>
        /// Written and read as the optional SHORT-NAME-FRAGMENTS child; null means it is skipped on
        /// output and was absent on input.
        /// </summary>
        protected DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Written and read as the optional VARIATION-POINT child, parsed by
        /// VARIATION_POINT.STD_FromXml.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Written and read as the optional BLUEPRINT-POLICYS child; like SHORT-NAME-FRAGMENTS, its
        /// ToXml call takes only a tag name and no type name.
        /// </summary>
        protected DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        public DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }

        /// <summary>
        /// Written and read as the optional IS-SERVICE child with type name BOOLEAN.
        /// </summary>
        protected BOOLEAN m_IS_SERVICE;

        public BOOLEAN IS_SERVICE {
            get { return m_IS_SERVICE; }
            set { m_IS_SERVICE = value; }
        }

        /// <summary>
        /// Written and read as the optional NAMESPACES child, parsed by its own generated type.
        /// </summary>
        protected DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES m_NAMESPACES;

        public DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES NAMESPACES {
            get { return m_NAMESPACES; }
            set { m_NAMESPACES = value; }
        }

        /// <summary>
        /// Written and read as the optional SERVICE-KIND child, the last element in both the write
        /// order and the read order.
        /// </summary>
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

        public SERVICE_PROVIDER_ENUM SERVICE_KIND {
            get { return m_SERVICE_KIND; }
            set { m_SERVICE_KIND = value; }
        }

        /// <summary>
        /// Writes this object as one element named sTag, followed by a line break. sType is the
        /// type name the caller expects at this position, and STD_ToXml uses it to decide whether
        /// to write xsi:type.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // FromXml makes the same call before it does any work.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            STD_ToXml(sbXml, sTag, sType);
            // The line break follows the close tag, so the next sibling written into the same
            // writer starts on a new line.
            sbXml.AddUtf8('\r','\n');
        }

        /// <summary>
        /// Emits the start tag, the children and the close tag, with no trailing line break. ToXml
        /// adds that line break after calling this method.
        /// </summary>
        internal void STD_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Size hint: fixed amounts, plus sTag's length, plus eight per character of each
            // non-null attribute. For example, with sTag of length 10, S and T null and UUID of
            // length 4, the sum is 5+10+5+0+5+0+8+32+55+12 = 132.
            int iEstimatedSize  = 5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_UUID==null?0:m_UUID.Length*8)+(53+2)+12;
            // The hint is passed to the writer before any output for this element is added.
            sbXml.EstimateSize((uint)iEstimatedSize);
            sbXml.AddUtf8('<');
            sbXml.AddUtf8(sTag);
            // xsi:type is written only when the caller expects a different type name. When sType
            // equals the element's own type name, no attribute is added. When sType is any other
            // name, the concrete type is recorded in the start tag.
            if (sType != "DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE") {
                sbXml.AddUtf8(" xsi:type=\"DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE\"");
            }
            // Each attribute is written only when non-null, and its value passes through
            // AddUtf8Escaped. The same pattern repeats for T and UUID.
            if (m_S != null) {
                sbXml.AddUtf8(" S=\"");
                sbXml.AddUtf8Escaped(m_S);
                sbXml.AddUtf8('"');
            }
            if (m_T != null) {
                sbXml.AddUtf8(" T=\"");
                sbXml.AddUtf8Escaped(m_T);
                sbXml.AddUtf8('"');
            }
            if (m_UUID != null) {
                sbXml.AddUtf8(" UUID=\"");
                sbXml.AddUtf8Escaped(m_UUID);
                sbXml.AddUtf8('"');
            }
            // The start tag is closed and a line break is added before the first child.
            sbXml.AddUtf8('>', '\r', '\n');
            
            // Children are written in this fixed order, which is the order STD_FromXml tries them;
            // changing one order without the other stops the reader from matching elements. Each
            // null child is skipped. SHORT-NAME is the only child that STD_FromXml requires.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
     
            if (m_SHORT_NAME_FRAGMENTS != null) {
                // This call and the ANNOTATIONS, BLUEPRINT-POLICYS and NAMESPACES calls pass only
                // a tag name. The other children also receive their type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
     
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
     
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
     
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
     
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
     
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
     
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
     
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
     
            if (m_BLUEPRINT_POLICYS != null) {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
     
            if (m_SHORT_NAME_PATTERN != null) {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
     
            if (m_IS_SERVICE != null) {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
     
            if (m_NAMESPACES != null) {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
     
            if (m_SERVICE_KIND != null) {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            
            // Closes the element with the same sTag used in the start tag.
            sbXml.CloseTagUtf8(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root element is of this type and returns the new object.
        /// </summary>
        public static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the expected root name and false. The using block disposes it
            // even when parsing throws. The end-tag flag returned through b is discarded.
            using (var s = new global::Native.XmlStreamScanner(sXml, @"DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE", false)) {
                bool b;
                return STD_FromXml(s, out b);
            }
        }

        /// <summary>
        /// Entered with ScanPos just after the element name in its start tag. Reads the attributes,
        /// then the children, and returns a new object. bScanEndTag tells the caller whether the
        /// start tag allowed children, and therefore whether a closing tag must follow. Malformed
        /// input raises XmlScanException directly or through the scanner's Throw helpers.
        /// </summary>
        internal unsafe static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE STD_FromXml(XmlStreamReader s, out bool bScanEndTag) {
            var cValue = new DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE();
            // Each flag marks an attribute already read, so that a second occurrence can be
            // rejected.
            bool bFound_m_S = false;
            bool bFound_m_T = false;
            bool bFound_m_UUID = false;
            // Each pass skips whitespace and then tests, in turn, for S, T and UUID. Otherwise it
            // checks for the end of the start tag, and failing that it hands the text to
            // ScanAttribute. The loop exits only through the break.
            while (true) {
                s.SkipWhiteSpace();
                // The widest raw read in this loop is the UUID test, which covers five 16-bit
                // characters.
                s.EstimateByteSize(5);
                // Records which attribute is being tested at the current position; it is reset to
                // null after the loop.
                s.CurrentReadMember = "S";
                // Buffer holds 16-bit characters, so ScanPos<<1 converts a character index to a
                // byte offset; ScanPos 7 reads from byte 14. A single 32-bit read compares two
                // characters at once against the constant. On a match, ScanPos moves past both
                // characters and ScanText reads the value.
                if (((uint*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 3997779 ) {
                    s.ScanPos += 2;
                    // A repeated attribute throws UNEXPECTED_MEMBER_CONTENT naming that attribute,
                    // even if its value is identical.
                    if (bFound_m_S) {
                        throw new XmlScanException(Error.UNEXPECTED_MEMBER_CONTENT, "S", s.TextLocationInfo);
                    }
                    cValue.m_S = s.ScanText();
                    bFound_m_S = true;
                }
                else {
                    s.CurrentReadMember = "T";
                    // Same two-character test as for S, against a different constant.
                    if (((uint*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 3997780 ) {
                        s.ScanPos += 2;
                        if (bFound_m_T) {
                            throw new XmlScanException(Error.UNEXPECTED_MEMBER_CONTENT, "T", s.TextLocationInfo);
                        }
                        cValue.m_T = s.ScanText();
                        bFound_m_T = true;
                    }
                    else {
                        s.CurrentReadMember = "UUID";
                        // UUID test: a 16-bit read of the first character, a 64-bit read of four
                        // characters XORed with the constant (zero means all four match), and a
                        // 16-bit read of the fifth character. All three must hold before ScanPos
                        // advances by 5.
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 85 && ((*(ulong*)((byte*)s.Buffer+(s.ScanPos<<1)))^0x0044004900550055)==0 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[4] == 61) {
                            s.ScanPos += 5;
                            if (bFound_m_UUID) {
                                throw new XmlScanException(Error.UNEXPECTED_MEMBER_CONTENT, "UUID", s.TextLocationInfo);
                            }
                            cValue.m_UUID = s.ScanText();
                            bFound_m_UUID = true;
                        }
                        else {
                            // No known attribute matched. If the position holds one of the two
                            // start-tag endings this check accepts, the loop exits without
                            // consuming it. Otherwise ScanAttribute handles the unrecognised
                            // attribute and the loop repeats.
                            if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62 || (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 47 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 62) ) {
                                break;
                            }
                            s.ScanAttribute();
                        }
                    }
                }
            }
            // Cleared so that later errors are not reported against an attribute.
            s.CurrentReadMember = null;
            // If the ending at ScanPos passes the single-character test, it is consumed and
            // children follow. Otherwise RetryScanEndTag decides, and a false result skips all
            // child parsing, so the object holds only its attributes.
            bScanEndTag = true;
            if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                s.ScanPos++;
            }
            else
                bScanEndTag = s.RetryScanEndTag();
            // Children are tried once each, in the order ToXml writes them. Each step skips
            // whitespace, stores the tag name in TagPath one level deeper, tests for the opening
            // tag, and steps CurrentPath back afterwards. An element that appears out of order is
            // not matched at its own step.
            if(bScanEndTag) {
                s.SkipWhiteSpace();
                s.CurrentPath++;
                // TagPath[CurrentPath] names the child being read at this depth while the child
                // parser runs.
                s.TagPath[ s.CurrentPath ] = "SHORT-NAME";
                // The opening-tag comparisons below cover 11 characters, and the hint asks for one
                // more.
                s.EstimateByteSize(12);
                // Only SHORT-NAME is mandatory: if its opening tag is not at this position,
                // MISSING_TAG is thrown. The comparison uses two 16-bit reads, two 64-bit XOR
                // tests and one 32-bit read. The opening text before any attributes,
                // "<SHORT-NAME", is 11 characters, matching the advance of 11.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 83 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0052004F00480053)==0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x0041004E002D0054)==0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+9)<<1))) == 4522061) && s.CheckAvailableBytes(11) ) {
                    s.ScanPos += 11;
                    bool bFound;
                    // The child parser is entered just after the tag name, the same point at which
                    // this method's own attribute loop starts. Its bFound result says whether a
                    // closing tag must follow.
                    cValue.m_SHORT_NAME = IDENTIFIER.STD_FromXml(s, out bFound);
                    if (bFound) {
                        // The closing tag "</SHORT-NAME" is 12 characters, and one more character
                        // is read to check the tag ending, giving the hint of 13.
                        s.EstimateByteSize(13);
                        // Any chunk that differs means the expected closing tag is absent, and
                        // ThrowMissingCloseTag reports SHORT-NAME.
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0052004F00480053)!=0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x0041004E002D0054)!=0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+10)<<1))) != 4522061) ) {
                            s.ThrowMissingCloseTag("SHORT-NAME");
                        }
                        s.ScanPos += 12;
                        // After the closing tag name, only the accepted ending character is
                        // allowed; anything else raises ThrowInvalidTagEnding.
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                else
                    throw new XmlScanException(Error.MISSING_TAG, "SHORT-NAME", s.TextLocationInfo);
                // Restores the path depth before the next sibling is tried.
                s.CurrentPath--;
                s.SkipWhiteSpace();
                // From here on every child is optional. When the opening tag does not match, the
                // field stays null and no exception is raised. The steps differ only in tag
                // lengths and child types.
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "SHORT-NAME-FRAGMENTS";
                s.EstimateByteSize(22);
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, compared in 16-bit, 16-bit and five
                // 64-bit chunks; the closing tag is 22 characters plus the ending, giving 23.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 83 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0052004F00480053)==0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x0041004E002D0054)==0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))^0x0046002D0045004D)==0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+13)<<1)))^0x004D004700410052)==0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+17)<<1)))^0x00530054004E0045)==0 && s.CheckAvailableBytes(21) ) {
                    s.ScanPos += 21;
                    bool bFound;
                    // The element-specific fragments type parses the content and sets bFound, just
                    // as IDENTIFIER does for SHORT-NAME.
                    cValue.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(23);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0052004F00480053)!=0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x0041004E002D0054)!=0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))^0x0046002D0045004D)!=0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+14)<<1)))^0x004D004700410052)!=0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+18)<<1)))^0x00530054004E0045)!=0 ) {
                            s.ThrowMissingCloseTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.ScanPos += 22;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "LONG-NAME";
                s.EstimateByteSize(11);
                // "<LONG-NAME" is 10 characters, ending with a single 16-bit compare; its close
                // check covers 11 characters plus the ending.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 76 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0047004E004F004C)==0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x004D0041004E002D)==0 && (((ushort*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))[0] == 69) && s.CheckAvailableBytes(10) ) {
                    s.ScanPos += 10;
                    bool bFound;
                    // MULTILANGUAGE_LONG_NAME parses the content; the field stays null if the tag
                    // was not matched.
                    cValue.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(12);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0047004E004F004C)!=0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x004D0041004E002D)!=0 || (((ushort*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))[0] != 69) ) {
                            s.ThrowMissingCloseTag("LONG-NAME");
                        }
                        s.ScanPos += 11;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "DESC";
                s.EstimateByteSize(6);
                // "<DESC" is 5 characters: two 16-bit reads and one 64-bit block. The close check
                // reads 6 characters plus the ending, hence the hints of 6 and 7.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 68 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0043005300450044) == 0 && s.CheckAvailableBytes(5) ) {
                    s.ScanPos += 5;
                    bool bFound;
                    cValue.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(7);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0043005300450044) != 0 ) {
                            s.ThrowMissingCloseTag("DESC");
                        }
                        s.ScanPos += 6;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "CATEGORY";
                s.EstimateByteSize(10);
                // "<CATEGORY" is 9 characters, checked as two 16-bit reads and two 64-bit blocks;
                // the value is parsed as CATEGORY_STRING.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 67 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0045005400410043) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x00590052004F0047) == 0 && s.CheckAvailableBytes(9) ) {
                    s.ScanPos += 9;
                    bool bFound;
                    cValue.m_CATEGORY = CATEGORY_STRING.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(11);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0045005400410043) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x00590052004F0047) != 0 ) {
                            s.ThrowMissingCloseTag("CATEGORY");
                        }
                        s.ScanPos += 10;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "ADMIN-DATA";
                s.EstimateByteSize(12);
                // "<ADMIN-DATA" is 11 characters, ending in a 32-bit read; the value is parsed by
                // ADMIN_DATA.STD_FromXml.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 65 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0049004D00440041) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x00410044002D004E) == 0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+9)<<1))) == 4259924) && s.CheckAvailableBytes(11) ) {
                    s.ScanPos += 11;
                    bool bFound;
                    cValue.m_ADMIN_DATA = ADMIN_DATA.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(13);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0049004D00440041) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x00410044002D004E) != 0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+10)<<1))) != 4259924) ) {
                            s.ThrowMissingCloseTag("ADMIN-DATA");
                        }
                        s.ScanPos += 12;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "INTRODUCTION";
                s.EstimateByteSize(14);
                // "<INTRODUCTION" is 13 characters across three 64-bit blocks; the content is
                // parsed as DOCUMENTATION_BLOCK.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 73 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x00520054004E0049) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x004300550044004F) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))^0x004E004F00490054) == 0 && s.CheckAvailableBytes(13) ) {
                    s.ScanPos += 13;
                    bool bFound;
                    cValue.m_INTRODUCTION = DOCUMENTATION_BLOCK.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(15);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x00520054004E0049) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x004300550044004F) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))^0x004E004F00490054) != 0 ) {
                            s.ThrowMissingCloseTag("INTRODUCTION");
                        }
                        s.ScanPos += 14;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "ANNOTATIONS";
                s.EstimateByteSize(13);
                // "<ANNOTATIONS" is 12 characters. Its last two chunks are a 32-bit read and a
                // 16-bit read, which the close check repeats one position further on.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 65 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x004F004E004E0041) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x0049005400410054) == 0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+9)<<1))) == 5111887) && (((ushort*)((byte*)s.Buffer+((s.ScanPos+11)<<1)))[0] == 83) && s.CheckAvailableBytes(12) ) {
                    s.ScanPos += 12;
                    bool bFound;
                    cValue.m_ANNOTATIONS = ANNOTATIONS.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(14);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x004F004E004E0041) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x0049005400410054) != 0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+10)<<1))) != 5111887) || (((ushort*)((byte*)s.Buffer+((s.ScanPos+12)<<1)))[0] != 83) ) {
                            s.ThrowMissingCloseTag("ANNOTATIONS");
                        }
                        s.ScanPos += 13;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "VARIATION-POINT";
                s.EstimateByteSize(17);
                // "<VARIATION-POINT" is 16 characters, and the close check covers 17 plus the
                // ending, hence 18. The content goes to this class's VARIATION_POINT property.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 86 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0049005200410056) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x004F004900540041) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))^0x004F0050002D004E) == 0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+13)<<1))) == 5111881) && (((ushort*)((byte*)s.Buffer+((s.ScanPos+15)<<1)))[0] == 84) && s.CheckAvailableBytes(16) ) {
                    s.ScanPos += 16;
                    bool bFound;
                    cValue.m_VARIATION_POINT = VARIATION_POINT.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(18);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0049005200410056) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x004F004900540041) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))^0x004F0050002D004E) != 0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+14)<<1))) != 5111881) || (((ushort*)((byte*)s.Buffer+((s.ScanPos+16)<<1)))[0] != 84) ) {
                            s.ThrowMissingCloseTag("VARIATION-POINT");
                        }
                        s.ScanPos += 17;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "BLUEPRINT-POLICYS";
                s.EstimateByteSize(19);
                // "<BLUEPRINT-POLICYS" is 18 characters; the closing tag adds one more, and the
                // ending character brings the hint to 20.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 66 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x00450055004C0042) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x004E004900520050) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))^0x004F0050002D0054) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+13)<<1)))^0x005900430049004C) == 0 && (((ushort*)((byte*)s.Buffer+((s.ScanPos+17)<<1)))[0] == 83) && s.CheckAvailableBytes(18) ) {
                    s.ScanPos += 18;
                    bool bFound;
                    cValue.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(20);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x00450055004C0042) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x004E004900520050) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))^0x004F0050002D0054) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+14)<<1)))^0x005900430049004C) != 0 || (((ushort*)((byte*)s.Buffer+((s.ScanPos+18)<<1)))[0] != 83) ) {
                            s.ThrowMissingCloseTag("BLUEPRINT-POLICYS");
                        }
                        s.ScanPos += 19;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "SHORT-NAME-PATTERN";
                s.EstimateByteSize(20);
                // "<SHORT-NAME-PATTERN" is 19 characters, with the same first three chunks as
                // SHORT-NAME; the value is parsed as STRING into the base field
                // m_SHORT_NAME_PATTERN.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 83 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0052004F00480053) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x0041004E002D0054) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))^0x0050002D0045004D) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+13)<<1)))^0x0045005400540041) == 0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+17)<<1))) == 5111890) && s.CheckAvailableBytes(19) ) {
                    s.ScanPos += 19;
                    bool bFound;
                    cValue.m_SHORT_NAME_PATTERN = STRING.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(21);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0052004F00480053) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x0041004E002D0054) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))^0x0050002D0045004D) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+14)<<1)))^0x0045005400540041) != 0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+18)<<1))) != 5111890) ) {
                            s.ThrowMissingCloseTag("SHORT-NAME-PATTERN");
                        }
                        s.ScanPos += 20;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "IS-SERVICE";
                s.EstimateByteSize(12);
                // "<IS-SERVICE" is 11 characters; BOOLEAN.STD_FromXml parses the value into
                // m_IS_SERVICE.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 73 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0053002D00530049) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x0049005600520045) == 0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+9)<<1))) == 4522051) && s.CheckAvailableBytes(11) ) {
                    s.ScanPos += 11;
                    bool bFound;
                    cValue.m_IS_SERVICE = BOOLEAN.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(13);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0053002D00530049) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x0049005600520045) != 0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+10)<<1))) != 4522051) ) {
                            s.ThrowMissingCloseTag("IS-SERVICE");
                        }
                        s.ScanPos += 12;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "NAMESPACES";
                s.EstimateByteSize(12);
                // "<NAMESPACES" is 11 characters, ending in a 32-bit read; the close check shifts
                // every chunk by one position.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 78 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0045004D0041004E) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x0043004100500053) == 0 && ((*(uint*)((byte*)s.Buffer+((s.ScanPos+9)<<1))) == 5439557) && s.CheckAvailableBytes(11) ) {
                    s.ScanPos += 11;
                    bool bFound;
                    cValue.m_NAMESPACES = DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(13);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0045004D0041004E) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x0043004100500053) != 0 || ((*(uint*)((byte*)s.Buffer+((s.ScanPos+10)<<1))) != 5439557) ) {
                            s.ThrowMissingCloseTag("NAMESPACES");
                        }
                        s.ScanPos += 12;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                s.CurrentPath--;
                s.SkipWhiteSpace();
                s.CurrentPath++;
                s.TagPath[ s.CurrentPath ] = "SERVICE-KIND";
                s.EstimateByteSize(14);
                // "<SERVICE-KIND" is 13 characters across three 64-bit blocks, the last child this
                // method tries.
                if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 60 && ((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[1] == 83 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+1)<<1)))^0x0056005200450053) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+5)<<1)))^0x002D004500430049) == 0 && ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+9)<<1)))^0x0044004E0049004B) == 0 && s.CheckAvailableBytes(13) ) {
                    s.ScanPos += 13;
                    bool bFound;
                    cValue.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.STD_FromXml(s, out bFound);
                    if (bFound) {
                        s.EstimateByteSize(15);
                        if (((*(uint*)((byte*)s.Buffer+(s.ScanPos<<1))) != 3080252) || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+2)<<1)))^0x0056005200450053) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+6)<<1)))^0x002D004500430049) != 0 || ((*(ulong*)((byte*)s.Buffer+((s.ScanPos+10)<<1)))^0x0044004E0049004B) != 0 ) {
                            s.ThrowMissingCloseTag("SERVICE-KIND");
                        }
                        s.ScanPos += 14;
                        if (((ushort*)((byte*)s.Buffer+(s.ScanPos<<1)))[0] == 62  ) {
                            s.ScanPos++;
                        }
                        else
                            s.ThrowInvalidTagEnding();
                    }
                }
                // The closing tag of this element is not consumed here. As the child steps above
                // show, the code that called STD_FromXml checks that tag when bScanEndTag is true.
                s.CurrentPath--;
                s.SkipWhiteSpace();
            } else
                s.SkipWhiteSpace();
            // Fields for unmatched optional children and absent attributes remain null in the
            // returned object.
            return cValue;
        }
    }

}
