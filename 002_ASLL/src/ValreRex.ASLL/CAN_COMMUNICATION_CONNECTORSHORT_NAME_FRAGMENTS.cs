/*
 * Converts a list of short-name fragments and a typed controller reference to and from XML text.
 * Writing goes through an XmlStreamWriter: the public ToXml calls require() and the internal
 * __OP_ToXml, which nests child elements and closes the tag. Reading goes through a pointer-based
 * XmlStreamScanner: the public FromXml builds the scanner and the internal __OP_FromXml advances
 * its shared cursor (pos). Each __OP_FromXml returns whether element content was read, so a caller
 * knows whether a closing tag must follow.
 */
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using _XmlScanner = global::Native.XmlStreamScanner;
// using _ScanStates = ScanSupport.ScanStates;

namespace ValreRex.ASLL {
    #pragma warning disable CS1591
    public partial class CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS {

        #region Fields
        /// <summary>
        /// Stays null until the first child element is parsed, so a parse with no children leaves
        /// it null rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion Fields
        #region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion Properties

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                    __OP_ToXml(sbXml, sTag);
    sbXml.Append('\r', '\n');
}
    internal void __OP_ToXml(XmlStreamWriter sbXml, string sTag) {
        // Reserves room for the opening tag before writing; a 19-character tag reserves 24
        // characters.
        int capacity = 5+sTag.Length;
        sbXml.IncreaseLogicalCapacity((uint)capacity);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (this.m_SHORT_NAME_FRAGMENT!=null) {
            foreach (SHORT_NAME_FRAGMENT e_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT) {
                if (e_SHORT_NAME_FRAGMENT!=null) {
                    // Null entries are skipped, so a list holding nulls reads back without them.
                    e_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }
        // An empty or null list still writes the opening and closing tags, so both read back as a
        // null list.
        sbXml.WriteFinishTag(sTag);
    }
        public static CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml) { ////SHORT-NAME-FRAGMENTS
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created for the whole string and disposed by the using block once the
            // object is built.
            using(_XmlScanner scanner = new _XmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false)) {
                bool bScanEndTag; return __OP_FromXml(scanner, out bScanEndTag);
            }
        }
        internal static unsafe CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS __OP_FromXml(_XmlScanner scanner, out bool bScanEndTag) {
            CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS obj = new CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS();
            bScanEndTag=true;
            // A '>' at the cursor means the start tag is closed and children may follow. Otherwise
            // jump_scan_end_tag decides. When it returns false, no children are read.
            if (*(char*)(scanner.ppc+scanner.pos)=='>') { scanner.pos++; }
            else { bScanEndTag=scanner.jump_scan_end_tag(); }
            if (bScanEndTag) {
                // Pushes the expected child name onto the scanner stack for the length of the
                // loop; the pop after the loop must stay paired with this push.
                scanner.stack[++scanner.sp]="SHORT-NAME-FRAGMENT";
                while (true) {
                scanner.skip_white_space();
            // Ensures the buffer holds the characters that the comparison below reads, up to
            // offset 20 from the cursor.
            scanner.IncreaseCapacity(21);
            // Compares the characters at the cursor against packed constants. If any differ, or
            // the word does not end at offset 20, the loop ends and the next element is left for
            // the caller.
            if (*(char*)(scanner.ppc+scanner.pos)!='<' ||
                *(long*)(scanner.ppc+scanner.pos+1)!=23081287397408851L ||
                *(long*)(scanner.ppc+scanner.pos+5)!=18296208496590932L ||
                *(long*)(scanner.ppc+scanner.pos+9)!=19703441647796301L ||
                *(long*)(scanner.ppc+scanner.pos+13)!=21673878153658450L ||
                *(int*)(scanner.ppc+scanner.pos+17)!=5111877 ||
                *(char*)(scanner.ppc+scanner.pos+19)!='T' ||
                !scanner.check_word_end_tag(20)
) break;
                // Moves the cursor past the matched name so the child parser starts at its
                // attributes or its '>'.
                scanner.pos+=20;
                if (obj.m_SHORT_NAME_FRAGMENT==null) obj.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
                bool bChildEndTag;
                // The child parser shares the scanner cursor and reports whether it consumed
                // content that needs a closing tag.
                obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__OP_FromXml(scanner, out bChildEndTag));
                if (bChildEndTag) {
                    {
                // Only a child with content has a closing tag. The 21 characters at the cursor
                // must match the packed constants; otherwise scan_exception_end_tag reports the
                // fragment's closing tag.
                scanner.IncreaseCapacity(22);
                if (*(int*)(scanner.ppc+scanner.pos)!=3080252 ||
                *(long*)(scanner.ppc+scanner.pos+2)!=23081287397408851L ||
                *(long*)(scanner.ppc+scanner.pos+6)!=18296208496590932L ||
                *(long*)(scanner.ppc+scanner.pos+10)!=19703441647796301L ||
                *(long*)(scanner.ppc+scanner.pos+14)!=21673878153658450L ||
                *(int*)(scanner.ppc+scanner.pos+18)!=5111877 ||
                *(char*)(scanner.ppc+scanner.pos+20)!='T') 
                scanner.scan_exception_end_tag("SHORT-NAME-FRAGMENT");
                scanner.pos += 21;
                // The closing tag must end in '>'; any other character raises scan_exception.
                if (*(char*)(scanner.ppc+scanner.pos)=='>') scanner.pos++;
                else scanner.scan_exception();
                    }
                }
                }
                // Shrinks the list's spare capacity once all children are added.
                if (obj.m_SHORT_NAME_FRAGMENT!=null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                scanner.sp--;
                scanner.skip_white_space();
            }
            else { scanner.skip_white_space(); }
            return obj;
        } //// end __OP_FromXml of CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS


    }
    public partial class CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF : ARRefBase {

        #region Fields
        /// <summary>
        /// Written as the required DEST attribute; parsing fails if it is absent.
        /// </summary>
        protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element, read after the attributes.
        /// </summary>
        protected string m_Value;
        #endregion Fields
        #region Properties
        public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST {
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
        #endregion Properties

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                    // The public entry point adds a line break after the closing tag; __OP_ToXml
                    // itself does not.
                    __OP_ToXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
}
    internal void __OP_ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        // Estimates the output size: fixed amounts per attribute plus 8 per character of each
        // non-null string. With all five optional strings null and a 19-character tag, the total
        // is 173.
        int capacity = 5+sTag.Length+(8+37)+(5+(this.m_S==null?0:m_S.Length*8))+(5+(this.m_T==null?0:m_T.Length*8))+(8+(this.m_BASE==null?0:m_BASE.Length*8))+(19+(this.m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8))+(9+(this.m_INDEX==null?0:m_INDEX.Length*8))+(46+12);
        sbXml.IncreaseLogicalCapacity((uint)capacity);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is written only when the declared type sType differs from this
        // class's type name.
        if (sType!="CAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF") { sbXml.Append(" xsi:type=\"CAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF\"");}
        sbXml.Append(" DEST=\"");
        // DEST values from 10 up have no entry looked up in the literal table, so the attribute is
        // written with empty quotes.
        if ((int)this.m_DEST<10) { sbXml.AppendNotEmpty(EnumLiterals.COMMUNICATION_CONTROLLER__SUBTYPES_ENUM__LITERALS[(int)this.m_DEST]); }
        sbXml.Append('"');
        if (this.m_S!=null) {sbXml.Append(" S=\""); sbXml.AppendUnsafe(m_S); sbXml.Append('"');}
        if (this.m_T!=null) {sbXml.Append(" T=\""); sbXml.AppendUnsafe(m_T); sbXml.Append('"');}
        if (this.m_BASE!=null) {sbXml.Append(" BASE=\""); sbXml.AppendUnsafe(m_BASE); sbXml.Append('"');}
        if (this.m_BLUEPRINT_VALUE!=null) {sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendUnsafe(m_BLUEPRINT_VALUE); sbXml.Append('"');}
        if (this.m_INDEX!=null) {sbXml.Append(" INDEX=\""); sbXml.AppendUnsafe(m_INDEX); sbXml.Append('"');}
        sbXml.Append('>');
        if (this.m_Value!=null) { sbXml.AppendUnsafe(m_Value); }
        sbXml.WriteFinishTag(sTag);
    }
        public static CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(string sXml) { ////COMM-CONTROLLER-REF
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(_XmlScanner scanner = new _XmlScanner(sXml,"COMM-CONTROLLER-REF",false)) {
                bool bScanEndTag; return __OP_FromXml(scanner, out bScanEndTag);
            }
        }
        internal static unsafe CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF __OP_FromXml(_XmlScanner scanner, out bool bScanEndTag) {
            CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF obj = new CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF();
            // Each flag marks an attribute already read, so a repeat raises E_Unique instead of
            // silently overwriting.
            bool DEST_assigned = false;
            bool S_assigned = false;
            bool T_assigned = false;
            bool BASE_assigned = false;
            bool BLUEPRINT_VALUE_assigned = false;
            bool INDEX_assigned = false;
            // Each pass skips whitespace and tries every attribute in turn. A match moves the
            // cursor past the compared characters, parses the value and starts the next pass.
            while (true) {
                scanner.skip_white_space();
                scanner.IncreaseCapacity(16);
                scanner.CurrentReadAttributeName = "DEST";
                // A single character at offset 1 serves as a quick filter. The differences of the
                // wider reads are then ORed together, so the result is zero only when every chunk
                // matches.
                if (*(char*)(scanner.ppc+scanner.pos+1)=='E'  && (*(long*)(scanner.ppc+scanner.pos)-23644254530502724L
|*(short*)(scanner.ppc+scanner.pos+4) -61)==0) {
                    // Skips the five characters covered by the comparison, leaving the cursor at
                    // the quoted value.
                    scanner.pos+=5;
                    if (DEST_assigned) throw new XmlScanException(Error.E_Unique,"DEST",scanner.ErrorInfo);
                    obj.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)scanner.parse_assign_choice(EnumLiterals.COMMUNICATION_CONTROLLER__SUBTYPES_ENUM__LITERALS); 
                    DEST_assigned=true;
                    continue;
                } //// end DEST

                scanner.CurrentReadAttributeName = "S";
                // One int read covers two characters, so a single comparison tests both, and the
                // cursor advances by 2.
                if (*(int*)(scanner.ppc+scanner.pos)==3997779) {
                    scanner.pos+=2;
                    if (S_assigned) throw new XmlScanException(Error.E_Unique,"S",scanner.ErrorInfo);
                    obj.m_S = scanner.__OP_ParseQuotedString();
                    S_assigned=true;
                    continue;
                } //// end S

                scanner.CurrentReadAttributeName = "T";
                if (*(int*)(scanner.ppc+scanner.pos)==3997780) {
                    scanner.pos+=2;
                    if (T_assigned) throw new XmlScanException(Error.E_Unique,"T",scanner.ErrorInfo);
                    obj.m_T = scanner.__OP_ParseQuotedString();
                    T_assigned=true;
                    continue;
                } //// end T

                scanner.CurrentReadAttributeName = "BASE";
                if (*(char*)(scanner.ppc+scanner.pos+1)=='A'  && (*(long*)(scanner.ppc+scanner.pos)-19422129879580738L
|*(short*)(scanner.ppc+scanner.pos+4) -61)==0) {
                    scanner.pos+=5;
                    if (BASE_assigned) throw new XmlScanException(Error.E_Unique,"BASE",scanner.ErrorInfo);
                    obj.m_BASE = scanner.__OP_ParseQuotedString();
                    BASE_assigned=true;
                    continue;
                } //// end BASE

                scanner.CurrentReadAttributeName = "BLUEPRINT-VALUE";
                // The quick check is followed by four 8-byte reads covering 16 characters,
                // matching the 16-character skip below.
                if (*(char*)(scanner.ppc+scanner.pos+1)=='L' && 
(*(long*)(scanner.ppc+scanner.pos)-19422138470236226L
|*(long*)(scanner.ppc+scanner.pos+4) -21955361721417808L
|*(long*)(scanner.ppc+scanner.pos+8) -18296242856329300L
|*(long*)(scanner.ppc+scanner.pos+12) -17170269937664076L)==0) {
                    scanner.pos+=16;
                    if (BLUEPRINT_VALUE_assigned) throw new XmlScanException(Error.E_Unique,"BLUEPRINT-VALUE",scanner.ErrorInfo);
                    obj.m_BLUEPRINT_VALUE = scanner.__OP_ParseQuotedString();
                    BLUEPRINT_VALUE_assigned=true;
                    continue;
                } //// end BLUEPRINT_VALUE

                scanner.CurrentReadAttributeName = "INDEX";
                if (*(char*)(scanner.ppc+scanner.pos+1)=='N' && 
(*(long*)(scanner.ppc+scanner.pos)-19422065455923273L
|*(int*)(scanner.ppc+scanner.pos+4) -3997784)==0) {
                    scanner.pos+=6;
                    if (INDEX_assigned) throw new XmlScanException(Error.E_Unique,"INDEX",scanner.ErrorInfo);
                    obj.m_INDEX = scanner.__OP_ParseQuotedString();
                    INDEX_assigned=true;
                    continue;
                } //// end INDEX

// Attribute reading ends at '>' or '/>'; any other unmatched text raises exception_attribute.
if (*(char*)(scanner.ppc+scanner.pos)=='>' || *(char*)(scanner.ppc+scanner.pos)=='/' && *(char*)(scanner.ppc+scanner.pos+1)=='>') break;
scanner.exception_attribute(); //// end TAG attributes
            } //// end loop attrs

                // Clears the attribute name so later errors are not attributed to the last
                // attribute tried.
                scanner.CurrentReadAttributeName = null;
                // DEST is the only attribute required here; the others stay null when absent.
                if (!DEST_assigned) throw new XmlScanException(Error.N_Required,"CAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF",scanner.ErrorInfo);
            bScanEndTag=true;
            // A '>' means text content follows. Otherwise jump_scan_end_tag_base decides, and when
            // it returns false Value stays null.
            if (*(char*)(scanner.ppc+scanner.pos)=='>') { scanner.pos++; }
            else { bScanEndTag=scanner.jump_scan_end_tag_base(); }
            if (bScanEndTag) {
                string _uVal = scanner.parse_string_utf16();
                // The text is the UTF-16 run followed by whatever scan_xml_special_chars returns,
                // joined in that order.
                obj.m_Value = _uVal+scanner.scan_xml_special_chars();
                    scanner.skip_white_space();
            }
            else { scanner.skip_white_space(); }
            return obj;
        } //// end __OP_FromXml of CAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF


    }
    #pragma warning restore CS1591
}
