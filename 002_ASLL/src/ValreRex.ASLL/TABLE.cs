/*
 * Holds the attributes and child elements of a TABLE element and converts them to and from XML
 * text. Plain string attributes live in nullable fields. Enumeration attributes pair a value field
 * with a Specified flag: the setters raise that flag, and the flag alone decides whether the
 * attribute is written. WriteXml estimates a buffer size, emits the attributes in a fixed order
 * and then the TABLE-CAPTION, TGROUP and VARIATION-POINT children. Scan reads the same attributes
 * in any order, and then the children in that same fixed order. FromXml and ToXml are the public
 * entry points, and each calls Guard.Check before delegating.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TABLE;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    #pragma warning disable 1591

    public  partial class TABLE : ARObjectBase {
        
        /// <summary>
        /// Raw SI attribute text. Null means the attribute is absent, and WriteXml then omits it
        /// entirely.
        /// </summary>
        protected System.String m_SI;
        
        /// <summary>
        /// Only the VIEW setter checks this field against VIEWPattern. Scan assigns the field
        /// directly, so a parsed VIEW value is stored without that check.
        /// </summary>
        protected System.String m_VIEW;

        /// <summary>
        /// The BREAK value only matters while m_BREAKSpecified is true, because WriteXml ignores
        /// the value otherwise.
        /// </summary>
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

        /// <summary>
        /// Raised by the BREAK setter and by Scan when the attribute is read. Clearing it drops
        /// BREAK from the output but keeps the stored value.
        /// </summary>
        protected bool m_BREAKSpecified;

        /// <summary>
        /// The KEEP-WITH-PREVIOUS value, paired with the flag below in the same way as BREAK.
        /// </summary>
        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

        /// <summary>
        /// Decides on its own whether KEEP-WITH-PREVIOUS is emitted, whatever value is held above.
        /// </summary>
        protected bool m_KEEP_WITH_PREVIOUSSpecified;

        /// <summary>
        /// COLSEP text. The setter limits it to a single '0' or '1' when pattern checking is on,
        /// but Scan bypasses that rule.
        /// </summary>
        protected System.String m_COLSEP;

        /// <summary>
        /// The FLOAT value, written only while the flag below is true.
        /// </summary>
        protected FLOAT_ENUM__SIMPLE m_FLOAT;

        /// <summary>
        /// Raised together with every FLOAT assignment and by Scan.
        /// </summary>
        protected bool m_FLOATSpecified;

        /// <summary>
        /// The FRAME value. WriteXml allows six name-table entries for it, where the other
        /// enumeration attributes allow two.
        /// </summary>
        protected FRAME_ENUM__SIMPLE m_FRAME;

        /// <summary>
        /// Controls the output of FRAME in the same way as the other Specified flags.
        /// </summary>
        protected bool m_FRAMESpecified;

        /// <summary>
        /// Free HELP-ENTRY text with no pattern check. Null suppresses the attribute.
        /// </summary>
        protected System.String m_HELP_ENTRY;

        /// <summary>
        /// The ORIENT value, written only while the flag below is true.
        /// </summary>
        protected ORIENT_ENUM__SIMPLE m_ORIENT;

        /// <summary>
        /// Raised by the ORIENT setter and by Scan.
        /// </summary>
        protected bool m_ORIENTSpecified;

        /// <summary>
        /// PGWIDE is kept as free text with no pattern check, unlike COLSEP and ROWSEP.
        /// </summary>
        protected System.String m_PGWIDE;

        /// <summary>
        /// ROWSEP text, held to the same single-character rule as COLSEP, and again only through
        /// the property setter.
        /// </summary>
        protected System.String m_ROWSEP;

        /// <summary>
        /// TABSTYLE text, stored and written as given with escaping only.
        /// </summary>
        protected System.String m_TABSTYLE;

        /// <summary>
        /// Optional first child. It is written and scanned under the tag TABLE-CAPTION and passed
        /// the type name CAPTION.
        /// </summary>
        protected CAPTION m_TABLE_CAPTION;

        /// <summary>
        /// Stays null until Scan meets the first TGROUP child. WriteXml treats a null list and an
        /// empty list alike, and skips null entries inside the list.
        /// </summary>
        protected List<TGROUP> m_TGROUP;

        /// <summary>
        /// Optional last child, written after every TGROUP and scanned only after the TGROUP loop
        /// ends.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Accepts any string, including null, without validation.
        /// </summary>
        public System.String SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        /// <summary>
        /// An unanchored pattern: one or more words of letters or underscores, each optionally led
        /// by '-', separated by runs of spaces. VIEWCheck adds the anchors, so "a -b" and "x  y"
        /// pass, while " a", "a1" and "a,b" fail.
        /// </summary>
        public string VIEWPattern
        {
          get { return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; }

        }

        /// <summary>
        /// A null value skips the check, so the attribute can always be cleared. A failing value
        /// throws XmlScanException naming VIEW, and the previous value stays in place.
        /// </summary>
        public System.String VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                if (value != null && ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled && !VIEWCheck(value))
                    throw new XmlScanException(Error.ArgumentExceptionValue, "VIEW");
                this.m_VIEW = value;
            }
        }
        
        /// <summary>
        /// Builds a new Regex from the anchored pattern on every call, so the whole string must
        /// match, not just a substring. The setter only calls it with non-null input; a direct call
        /// with null makes IsMatch throw ArgumentNullException.
        /// </summary>
        public bool VIEWCheck(string s) {
            Regex regex = new Regex(@"^"+VIEWPattern+"$");
            return regex.IsMatch(s);
        }

        /// <summary>
        /// Assigning any value, even the enumeration's default, marks the attribute as specified,
        /// so WriteXml will emit it.
        /// </summary>
        public CHAPTER_ENUM_BREAK__SIMPLE BREAK {
            get {
                return this.m_BREAK;
            }
            set {
                this.m_BREAK = value;
                this.m_BREAKSpecified = true;
            }
        }

        /// <summary>
        /// Setting false suppresses output without resetting BREAK. Setting true when BREAK was
        /// never assigned writes the name at index 0 of the table.
        /// </summary>
        public bool BREAKSpecified {
            get {
                return this.m_BREAKSpecified;
            }
            set {
                this.m_BREAKSpecified = value;
            }
        }

        /// <summary>
        /// Like BREAK, every assignment also raises the Specified flag.
        /// </summary>
        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS {
            get {
                return this.m_KEEP_WITH_PREVIOUS;
            }
            set {
                this.m_KEEP_WITH_PREVIOUS = value;
                this.m_KEEP_WITH_PREVIOUSSpecified = true;
            }
        }

        /// <summary>
        /// Lets a caller hide KEEP-WITH-PREVIOUS from the output without losing the stored value.
        /// </summary>
        public bool KEEP_WITH_PREVIOUSSpecified {
            get {
                return this.m_KEEP_WITH_PREVIOUSSpecified;
            }
            set {
                this.m_KEEP_WITH_PREVIOUSSpecified = value;
            }
        }

        /// <summary>
        /// A single character class. Once anchored, only "0" or "1" match, so "10", "" and " 1" are
        /// all rejected.
        /// </summary>
        public string COLSEPPattern
        {
          get { return "[0-1]"; }
        }

        /// <summary>
        /// Same guard as VIEW: null always passes, and checking runs only while
        /// XmlSettings.PatternCheckEnabled is true.
        /// </summary>
        public System.String COLSEP {
            get {
                return this.m_COLSEP;
            }
            set {
                if (value != null && ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled && !COLSEPCheck(value))
                    throw new XmlScanException(Error.ArgumentExceptionValue, "COLSEP");
                this.m_COLSEP = value;
            }
        }

        /// <summary>
        /// Anchors COLSEPPattern so that exactly one character must match.
        /// </summary>
        public bool COLSEPCheck(string s) {
            Regex regex = new Regex(@"^"+COLSEPPattern+"$");
            return regex.IsMatch(s);
        }

        /// <summary>
        /// Assignment raises FLOATSpecified as a side effect.
        /// </summary>
        public FLOAT_ENUM__SIMPLE FLOAT {
            get {
                return this.m_FLOAT;
            }
            set {
                this.m_FLOAT = value;
                this.m_FLOATSpecified = true;
            }
        }

        /// <summary>
        /// Clearing this flag omits FLOAT from the written XML.
        /// </summary>
        public bool FLOATSpecified {
            get {
                return this.m_FLOATSpecified;
            }
            set {
                this.m_FLOATSpecified = value;
            }
        }

        /// <summary>
        /// Assignment raises FRAMESpecified as a side effect.
        /// </summary>
        public FRAME_ENUM__SIMPLE FRAME {
            get {
                return this.m_FRAME;
            }
            set {
                this.m_FRAME = value;
                this.m_FRAMESpecified = true;
            }
        }

        /// <summary>
        /// Clearing this flag omits FRAME from the written XML.
        /// </summary>
        public bool FRAMESpecified {
            get {
                return this.m_FRAMESpecified;
            }
            set {
                this.m_FRAMESpecified = value;
            }
        }

        /// <summary>
        /// Accepts any string. Null removes HELP-ENTRY from the output.
        /// </summary>
        public System.String HELP_ENTRY {
            get {
                return this.m_HELP_ENTRY;
            }
            set {
                this.m_HELP_ENTRY = value;
            }
        }

        /// <summary>
        /// Assignment raises ORIENTSpecified as a side effect.
        /// </summary>
        public ORIENT_ENUM__SIMPLE ORIENT {
            get {
                return this.m_ORIENT;
            }
            set {
                this.m_ORIENT = value;
                this.m_ORIENTSpecified = true;
            }
        }

        /// <summary>
        /// Clearing this flag omits ORIENT from the written XML.
        /// </summary>
        public bool ORIENTSpecified {
            get {
                return this.m_ORIENTSpecified;
            }
            set {
                this.m_ORIENTSpecified = value;
            }
        }

        /// <summary>
        /// Accepts any string, because no pattern is defined for PGWIDE.
        /// </summary>
        public System.String PGWIDE {
            get {
                return this.m_PGWIDE;
            }
            set {
                this.m_PGWIDE = value;
            }
        }

        /// <summary>
        /// Same rule as COLSEPPattern: only "0" or "1" after anchoring.
        /// </summary>
        public string ROWSEPPattern
        {
          get { return "[0-1]"; }
        }

        /// <summary>
        /// Validated like COLSEP. A rejected value throws XmlScanException naming ROWSEP.
        /// </summary>
        public System.String ROWSEP {
            get {
                return this.m_ROWSEP;
            }
            set {
                if (value != null && ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled && !ROWSEPCheck(value))
                    throw new XmlScanException(Error.ArgumentExceptionValue, "ROWSEP");
                this.m_ROWSEP = value;
            }
        }

        /// <summary>
        /// Anchors ROWSEPPattern and builds a new Regex on each call.
        /// </summary>
        public bool ROWSEPCheck(string s) {
            Regex regex = new Regex(@"^"+ROWSEPPattern+"$");
            return regex.IsMatch(s);
        }

        /// <summary>
        /// Accepts any string. Null removes TABSTYLE from the output.
        /// </summary>
        public System.String TABSTYLE {
            get {
                return this.m_TABSTYLE;
            }
            set {
                this.m_TABSTYLE = value;
            }
        }

        /// <summary>
        /// Null leaves out the TABLE-CAPTION child when writing.
        /// </summary>
        public CAPTION TABLE_CAPTION {
            get {
                return this.m_TABLE_CAPTION;
            }
            set {
                this.m_TABLE_CAPTION = value;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so a caller's changes appear in later output. Assigning
        /// null removes all TGROUP children from the output.
        /// </summary>
        public List<TGROUP> TGROUP {
            get {
                return this.m_TGROUP;
            }
            set {
                this.m_TGROUP = value;
            }
        }

        /// <summary>
        /// Null leaves out the VARIATION-POINT child when writing.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }

        #region Xml-Ausgabe

        /// <summary>
        /// Runs Guard.Check, writes the complete element and ends it with CR LF. WriteXml on its
        /// own leaves the line ending to its caller.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name the parent uses, and sType is the type the parent expects. In
        /// this file a child is called with tag TABLE-CAPTION and type CAPTION, so the two can
        /// differ.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds a fixed allowance for each attribute plus eight units per character of each
            // string present. With sTag "TABLE" and all strings null, the sum is 199; a VIEW of "a
            // b" adds 3 × 8 = 24, giving 223.
            int size = 5 + sTag.Length
                + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0)
                + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0)
                + 9 + 8
                + 22 + 7
                + 10 + (this.m_COLSEP != null ? this.m_COLSEP.Length * 8 : 0)
                + 9 + 8
                + 9 + 6
                + 14 + (this.m_HELP_ENTRY != null ? this.m_HELP_ENTRY.Length * 8 : 0)
                + 10 + 4
                + 10 + (this.m_PGWIDE != null ? this.m_PGWIDE.Length * 8 : 0)
                + 10 + (this.m_ROWSEP != null ? this.m_ROWSEP.Length * 8 : 0)
                + 12 + (this.m_TABSTYLE != null ? this.m_TABSTYLE.Length * 8 : 0)
                + 5 + 12;
            // The estimate is passed on before any character is appended for this element.
            sbXml.BufferAdmission((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // A type attribute is added only when the caller expects a type other than TABLE. For
            // example, sType "X" writes xsi:type="TABLE" right after the tag name.
            if (sType != "TABLE")
            {
                sbXml.Append(" xsi:type=\"TABLE\"");
            }
            // S and T come before this class's own attributes. Every string attribute goes through
            // AppendEscaped, while enumeration names go through AppendToken.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(this.m_SI);
                sbXml.Append('"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(this.m_VIEW);
                sbXml.Append('"');
            }
            // Written only while flagged. A numeric value of 2 or more writes BREAK="" because the
            // table lookup is skipped.
            if (this.m_BREAKSpecified)
            {
                sbXml.Append(" BREAK=\"");
                if ((int)this.m_BREAK < 2)
                {
                    sbXml.AppendToken(EnumNames.CHAPTER_ENUM_BREAK__SIMPLE[(int)this.m_BREAK]);
                }
                sbXml.Append('"');
            }
            // The XML name is hyphenated, unlike the property name. The index guard is the same as
            // for BREAK.
            if (this.m_KEEP_WITH_PREVIOUSSpecified)
            {
                sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
                if ((int)this.m_KEEP_WITH_PREVIOUS < 2)
                {
                    sbXml.AppendToken(EnumNames.KEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)this.m_KEEP_WITH_PREVIOUS]);
                }
                sbXml.Append('"');
            }
            // Written escaped whatever its content, since only the property setter checks the
            // '0'/'1' rule.
            if (this.m_COLSEP != null)
            {
                sbXml.Append(" COLSEP=\"");
                sbXml.AppendEscaped(this.m_COLSEP);
                sbXml.Append('"');
            }
            // FLOAT follows the same two-entry guard, so values of 2 and above give an empty
            // attribute value.
            if (this.m_FLOATSpecified)
            {
                sbXml.Append(" FLOAT=\"");
                if ((int)this.m_FLOAT < 2)
                {
                    sbXml.AppendToken(EnumNames.FLOAT_ENUM__SIMPLE[(int)this.m_FLOAT]);
                }
                sbXml.Append('"');
            }
            // FRAME indexes a six-entry range, so values 0 to 5 produce a name.
            if (this.m_FRAMESpecified)
            {
                sbXml.Append(" FRAME=\"");
                if ((int)this.m_FRAME < 6)
                {
                    sbXml.AppendToken(EnumNames.FRAME_ENUM__SIMPLE[(int)this.m_FRAME]);
                }
                sbXml.Append('"');
            }
            if (this.m_HELP_ENTRY != null)
            {
                sbXml.Append(" HELP-ENTRY=\"");
                sbXml.AppendEscaped(this.m_HELP_ENTRY);
                sbXml.Append('"');
            }
            // ORIENT follows the same two-entry guard as BREAK and FLOAT.
            if (this.m_ORIENTSpecified)
            {
                sbXml.Append(" ORIENT=\"");
                if ((int)this.m_ORIENT < 2)
                {
                    sbXml.AppendToken(EnumNames.ORIENT_ENUM__SIMPLE[(int)this.m_ORIENT]);
                }
                sbXml.Append('"');
            }
            if (this.m_PGWIDE != null)
            {
                sbXml.Append(" PGWIDE=\"");
                sbXml.AppendEscaped(this.m_PGWIDE);
                sbXml.Append('"');
            }
            if (this.m_ROWSEP != null)
            {
                sbXml.Append(" ROWSEP=\"");
                sbXml.AppendEscaped(this.m_ROWSEP);
                sbXml.Append('"');
            }
            if (this.m_TABSTYLE != null)
            {
                sbXml.Append(" TABSTYLE=\"");
                sbXml.AppendEscaped(this.m_TABSTYLE);
                sbXml.Append('"');
            }
            // Closes the start tag and starts a new line. The element always gets a separate end
            // tag, even with no children.
            sbXml.Append('>', '\r', '\n');
            // Children follow in the same fixed order that Scan expects: caption, groups,
            // variation point.
            if (this.m_TABLE_CAPTION != null)
            {
                this.m_TABLE_CAPTION.ToXml(sbXml, "TABLE-CAPTION", "CAPTION");
            }
            if (this.m_TGROUP != null)
            {
                // Null entries are skipped, so a list [a, null, b] writes two TGROUP elements in
                // list order.
                foreach (TGROUP item in this.m_TGROUP)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "TGROUP", "TGROUP");
                    }
                }
            }
            if (this.m_VARIATION_POINT != null)
            {
                // The variation point is passed the same string as both tag and type.
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag uses sTag, so it matches whatever name the start tag was written with.
            sbXml.AppendEndTag(sTag);
        }

        #endregion

        #region Scan-Methode

        /// <summary>
        /// Parses a string holding one TABLE element. The scanner is created with the root name
        /// TABLE and false as third argument, and the using block disposes it even when Scan
        /// throws. The end-tag flag is discarded.
        /// </summary>
        public static TABLE FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner scan = new XmlScanner(sXml, "TABLE", false))
            {
                bool bScanEndTag;
                return Scan(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes, then the child elements, starting just past the tag name, as the
        /// child calls below show. bScanEndTag tells the caller whether a closing tag still has to
        /// be consumed.
        /// </summary>
        internal static TABLE Scan(XmlScanner scan, out bool bScanEndTag)
        {
            //V:1 TABLE
            TABLE inst = new TABLE();
            //V:2 TABLE.S (=XML.attibute "S", XmlSchema.element "TABLE.S")
            bool blnS_found = false;
            //V:3 TABLE.T (=XML.attibute "T", XmlSchema.element "TABLE.T")
            bool blnT_found = false;
            //V:4 TABLE.SI (=XML.attibute "SI", XmlSchema.element "TABLE.SI")
            bool blnSI_found = false;
            //V:5 TABLE.VIEW (=XML.attibute "VIEW", XmlSchema.element "TABLE.VIEW")
            bool blnVIEW_found = false;
            //V:6 TABLE.BREAK (=XML.attibute "BREAK", XmlSchema.element "TABLE.BREAK")
            bool blnBREAK_found = false;
            //V:7 TABLE.KEEP-WITH-PREVIOUS (=XML.attibute "KEEP-WITH-PREVIOUS", XmlSchema.element "TABLE.KEEP-WITH-PREVIOUS")
            bool blnKEEP_WITH_PREVIOUS_found = false;
            //V:8 TABLE.COLSEP (=XML.attibute "COLSEP", XmlSchema.element "TABLE.COLSEP")
            bool blnCOLSEP_found = false;
            //V:9 TABLE.FLOAT (=XML.attibute "FLOAT", XmlSchema.element "TABLE.FLOAT")
            bool blnFLOAT_found = false;
            //V:10 TABLE.FRAME (=XML.attibute "FRAME", XmlSchema.element "TABLE.FRAME")
            bool blnFRAME_found = false;
            //V:11 TABLE.HELP-ENTRY (=XML.attibute "HELP-ENTRY", XmlSchema.element "TABLE.HELP-ENTRY")
            bool blnHELP_ENTRY_found = false;
            //V:12 TABLE.ORIENT (=XML.attibute "ORIENT", XmlSchema.element "TABLE.ORIENT")
            bool blnORIENT_found = false;
            //V:13 TABLE.PGWIDE (=XML.attibute "PGWIDE", XmlSchema.element "TABLE.PGWIDE")
            bool blnPGWIDE_found = false;
            //V:14 TABLE.ROWSEP (=XML.attibute "ROWSEP", XmlSchema.element "TABLE.ROWSEP")
            bool blnROWSEP_found = false;
            //V:15 TABLE.TABSTYLE (=XML.attibute "TABSTYLE", XmlSchema.element "TABLE.TABSTYLE")
            bool blnTABSTYLE_found = false;
            // Each pass tests the attribute names in a fixed order against the characters at
            // m_uiPosB. The first match consumes the name, checks for a duplicate and reads the
            // value. Attributes may appear in any order because the loop starts over after each
            // one.
            while (true)
            {
                scan.SetDontScanPosition();
                // 19 covers the widest comparison below, KEEP-WITH-PREVIOUS, which inspects
                // offsets 0 to 18.
                scan.BufferAdmission(19u);
                // Records which attribute name is being tested. It is reset to null once the loop
                // ends.
                scan.Perform_uiClose = "S";
                //V:53 S (=XmlAttributeInfo.Name, XSD S)
                if ((scan.uiGetChar2(scan.m_uiPosB) == 3997779u))
                {
                    // For S, the two-character comparison spans the name and the character after
                    // it, hence a step of 2.
                    scan.m_uiPosB = (scan.m_uiPosB + 2);
                    // A second S throws AttributeNotUnique with the position from m_uiPosA. The
                    // flags are local, so duplicates are caught only within this element.
                    if (blnS_found)
                    {
                        throw new XmlScanException(Error.AttributeNotUnique, "S", scan.m_uiPosA);
                    }
                    else
                    {
                        // The string is stored in the field directly, so no property setter or
                        // pattern check runs during scanning.
                        inst.m_S = scan._ScanSTRING0X();
                        blnS_found = true;
                    }
                }
                else
                {
                    scan.Perform_uiClose = "T";
                    //V:53 T (=XmlAttributeInfo.Name, XSD T)
                    if ((scan.uiGetChar2(scan.m_uiPosB) == 3997780u))
                    {
                        scan.m_uiPosB = (scan.m_uiPosB + 2);
                        if (blnT_found)
                        {
                            throw new XmlScanException(Error.AttributeNotUnique, "T", scan.m_uiPosA);
                        }
                        else
                        {
                            inst.m_T = scan._ScanSTRING0X();
                            blnT_found = true;
                        }
                    }
                    else
                    {
                        scan.Perform_uiClose = "SI";
                        //V:53 SI (=XmlAttributeInfo.Name, XSD SI)
                        if (((scan.uiGetChar2(scan.m_uiPosB) == 4784211u) 
                                    && (scan.uiGetChar((scan.m_uiPosB + 2)) == 61)))
                        {
                            // Two name characters plus the '=' checked at offset 2, so the
                            // position advances by 3.
                            scan.m_uiPosB = (scan.m_uiPosB + 3);
                            if (blnSI_found)
                            {
                                throw new XmlScanException(Error.AttributeNotUnique, "SI", scan.m_uiPosA);
                            }
                            else
                            {
                                inst.m_SI = scan._ScanSTRING0X();
                                blnSI_found = true;
                            }
                        }
                        else
                        {
                            scan.Perform_uiClose = "VIEW";
                            //V:53 VIEW (=XmlAttributeInfo.Name, XSD VIEW)
                            if (((scan.uiGetChar2(scan.m_uiPosB) == 4784214u) 
                                        && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5701701u) 
                                            && (scan.uiGetChar((scan.m_uiPosB + 4)) == 61))))
                            {
                                // Four name characters plus '=' give the step of 5.
                                scan.m_uiPosB = (scan.m_uiPosB + 5);
                                if (blnVIEW_found)
                                {
                                    throw new XmlScanException(Error.AttributeNotUnique, "VIEW", scan.m_uiPosA);
                                }
                                else
                                {
                                    // Stored without VIEWCheck, even when pattern checking is
                                    // enabled.
                                    inst.m_VIEW = scan._ScanSTRING0X();
                                    blnVIEW_found = true;
                                }
                            }
                            else
                            {
                                scan.Perform_uiClose = "BREAK";
                                //V:53 BREAK (=XmlAttributeInfo.Name, XSD BREAK)
                                if (((scan.uiGetChar2(scan.m_uiPosB) == 5374018u) 
                                            && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 4259909u) 
                                                && (scan.uiGetChar2((scan.m_uiPosB + 4)) == 3997771u))))
                                {
                                    // Three two-character comparisons cover six characters, which
                                    // are consumed together.
                                    scan.m_uiPosB = (scan.m_uiPosB + 6);
                                    if (blnBREAK_found)
                                    {
                                        throw new XmlScanException(Error.AttributeNotUnique, "BREAK", scan.m_uiPosA);
                                    }
                                    else
                                    {
                                        // Resolved through the same EnumNames table that WriteXml
                                        // indexes, and the flag is raised so the attribute is
                                        // written back.
                                        inst.m_BREAK = ((CHAPTER_ENUM_BREAK__SIMPLE)(scan.iEnumNumerus(EnumNames.CHAPTER_ENUM_BREAK__SIMPLE)));
                                        inst.m_BREAKSpecified = true;
                                        blnBREAK_found = true;
                                    }
                                }
                                else
                                {
                                    scan.Perform_uiClose = "KEEP-WITH-PREVIOUS";
                                    //V:53 KEEP-WITH-PREVIOUS (=XmlAttributeInfo.Name, XSD KEEP-WITH-PREVIOUS)
                                    if (((scan.uiGetChar2(scan.m_uiPosB) == 4522059u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5242949u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 5701677u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 6)) == 5505097u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 8)) == 2949192u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 10)) == 5374032u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 12)) == 5636165u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 14)) == 5177417u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 16)) == 5439573u) 
                                                && (scan.uiGetChar((scan.m_uiPosB + 18)) == 61)))))))))))
                                    {
                                        // Eighteen name characters plus '=' make the step of 19.
                                        scan.m_uiPosB = (scan.m_uiPosB + 19);
                                        if (blnKEEP_WITH_PREVIOUS_found)
                                        {
                                            throw new XmlScanException(Error.AttributeNotUnique, "KEEP-WITH-PREVIOUS", scan.m_uiPosA);
                                        }
                                        else
                                        {
                                            // Resolved against the KEEP-WITH-PREVIOUS name table,
                                            // then flagged as specified.
                                            inst.m_KEEP_WITH_PREVIOUS = ((KEEP_WITH_PREVIOUS_ENUM__SIMPLE)(scan.iEnumNumerus(EnumNames.KEEP_WITH_PREVIOUS_ENUM__SIMPLE)));
                                            inst.m_KEEP_WITH_PREVIOUSSpecified = true;
                                            blnKEEP_WITH_PREVIOUS_found = true;
                                        }
                                    }
                                    else
                                    {
                                        scan.Perform_uiClose = "COLSEP";
                                        //V:53 COLSEP (=XmlAttributeInfo.Name, XSD COLSEP)
                                        if (((scan.uiGetChar2(scan.m_uiPosB) == 5177411u) 
                                                    && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5439564u) 
                                                        && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 5242949u) 
                                                            && (scan.uiGetChar((scan.m_uiPosB + 6)) == 61)))))
                                        {
                                            // Six name characters plus '=' give the step of 7.
                                            scan.m_uiPosB = (scan.m_uiPosB + 7);
                                            if (blnCOLSEP_found)
                                            {
                                                throw new XmlScanException(Error.AttributeNotUnique, "COLSEP", scan.m_uiPosA);
                                            }
                                            else
                                            {
                                                // Parsed COLSEP text may be any string; the '0'/'1'
                                                // rule applies only through the property.
                                                inst.m_COLSEP = scan._ScanSTRING0X();
                                                blnCOLSEP_found = true;
                                            }
                                        }
                                        else
                                        {
                                            scan.Perform_uiClose = "FLOAT";
                                            //V:53 FLOAT (=XmlAttributeInfo.Name, XSD FLOAT)
                                            if (((scan.uiGetChar2(scan.m_uiPosB) == 4980806u) 
                                                        && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 4259919u) 
                                                            && (scan.uiGetChar2((scan.m_uiPosB + 4)) == 3997780u))))
                                            {
                                                scan.m_uiPosB = (scan.m_uiPosB + 6);
                                                if (blnFLOAT_found)
                                                {
                                                    throw new XmlScanException(Error.AttributeNotUnique, "FLOAT", scan.m_uiPosA);
                                                }
                                                else
                                                {
                                                    // The FLOAT value and its flag are set together so
                                                    // the attribute survives a round trip.
                                                    inst.m_FLOAT = ((FLOAT_ENUM__SIMPLE)(scan.iEnumNumerus(EnumNames.FLOAT_ENUM__SIMPLE)));
                                                    inst.m_FLOATSpecified = true;
                                                    blnFLOAT_found = true;
                                                }
                                            }
                                            else
                                            {
                                                scan.Perform_uiClose = "FRAME";
                                                //V:53 FRAME (=XmlAttributeInfo.Name, XSD FRAME)
                                                if (((scan.uiGetChar2(scan.m_uiPosB) == 5374022u) 
                                                            && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5046337u) 
                                                                && (scan.uiGetChar2((scan.m_uiPosB + 4)) == 3997765u))))
                                                {
                                                    scan.m_uiPosB = (scan.m_uiPosB + 6);
                                                    if (blnFRAME_found)
                                                    {
                                                        throw new XmlScanException(Error.AttributeNotUnique, "FRAME", scan.m_uiPosA);
                                                    }
                                                    else
                                                    {
                                                        // Uses the FRAME table, the same one WriteXml reads
                                                        // from with its six-entry guard.
                                                        inst.m_FRAME = ((FRAME_ENUM__SIMPLE)(scan.iEnumNumerus(EnumNames.FRAME_ENUM__SIMPLE)));
                                                        inst.m_FRAMESpecified = true;
                                                        blnFRAME_found = true;
                                                    }
                                                }
                                                else
                                                {
                                                    scan.Perform_uiClose = "HELP-ENTRY";
                                                    //V:53 HELP-ENTRY (=XmlAttributeInfo.Name, XSD HELP-ENTRY)
                                                    if (((scan.uiGetChar2(scan.m_uiPosB) == 4522056u) 
                                                                && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5242956u) 
                                                                    && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 4522029u) 
                                                                        && ((scan.uiGetChar2((scan.m_uiPosB + 6)) == 5505102u) 
                                                                            && ((scan.uiGetChar2((scan.m_uiPosB + 8)) == 5832786u) 
                                                                                && (scan.uiGetChar((scan.m_uiPosB + 10)) == 61)))))))
                                                    {
                                                        // Ten name characters plus '=' give the step of 11.
                                                        scan.m_uiPosB = (scan.m_uiPosB + 11);
                                                        if (blnHELP_ENTRY_found)
                                                        {
                                                            throw new XmlScanException(Error.AttributeNotUnique, "HELP-ENTRY", scan.m_uiPosA);
                                                        }
                                                        else
                                                        {
                                                            inst.m_HELP_ENTRY = scan._ScanSTRING0X();
                                                            blnHELP_ENTRY_found = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        scan.Perform_uiClose = "ORIENT";
                                                        //V:53 ORIENT (=XmlAttributeInfo.Name, XSD ORIENT)
                                                        if (((scan.uiGetChar2(scan.m_uiPosB) == 5374031u) 
                                                                    && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 4522057u) 
                                                                        && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 5505102u) 
                                                                            && (scan.uiGetChar((scan.m_uiPosB + 6)) == 61)))))
                                                        {
                                                            // Six name characters plus '=' give the step of 7.
                                                            scan.m_uiPosB = (scan.m_uiPosB + 7);
                                                            if (blnORIENT_found)
                                                            {
                                                                throw new XmlScanException(Error.AttributeNotUnique, "ORIENT", scan.m_uiPosA);
                                                            }
                                                            else
                                                            {
                                                                inst.m_ORIENT = ((ORIENT_ENUM__SIMPLE)(scan.iEnumNumerus(EnumNames.ORIENT_ENUM__SIMPLE)));
                                                                inst.m_ORIENTSpecified = true;
                                                                blnORIENT_found = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            scan.Perform_uiClose = "PGWIDE";
                                                            //V:53 PGWIDE (=XmlAttributeInfo.Name, XSD PGWIDE)
                                                            if (((scan.uiGetChar2(scan.m_uiPosB) == 4653136u) 
                                                                        && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 4784215u) 
                                                                            && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 4522052u) 
                                                                                && (scan.uiGetChar((scan.m_uiPosB + 6)) == 61)))))
                                                            {
                                                                scan.m_uiPosB = (scan.m_uiPosB + 7);
                                                                if (blnPGWIDE_found)
                                                                {
                                                                    throw new XmlScanException(Error.AttributeNotUnique, "PGWIDE", scan.m_uiPosA);
                                                                }
                                                                else
                                                                {
                                                                    // Stored as free text, consistent with the property,
                                                                    // which has no check either.
                                                                    inst.m_PGWIDE = scan._ScanSTRING0X();
                                                                    blnPGWIDE_found = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                scan.Perform_uiClose = "ROWSEP";
                                                                //V:53 ROWSEP (=XmlAttributeInfo.Name, XSD ROWSEP)
                                                                if (((scan.uiGetChar2(scan.m_uiPosB) == 5177426u) 
                                                                            && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5439575u) 
                                                                                && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 5242949u) 
                                                                                    && (scan.uiGetChar((scan.m_uiPosB + 6)) == 61)))))
                                                                {
                                                                    scan.m_uiPosB = (scan.m_uiPosB + 7);
                                                                    if (blnROWSEP_found)
                                                                    {
                                                                        throw new XmlScanException(Error.AttributeNotUnique, "ROWSEP", scan.m_uiPosA);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Stored without ROWSEPCheck, like COLSEP.
                                                                        inst.m_ROWSEP = scan._ScanSTRING0X();
                                                                        blnROWSEP_found = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    scan.Perform_uiClose = "TABSTYLE";
                                                                    //V:53 TABSTYLE (=XmlAttributeInfo.Name, XSD TABSTYLE)
                                                                    if (((scan.uiGetChar2(scan.m_uiPosB) == 4259924u) 
                                                                                && ((scan.uiGetChar2((scan.m_uiPosB + 2)) == 5439554u) 
                                                                                    && ((scan.uiGetChar2((scan.m_uiPosB + 4)) == 5832788u) 
                                                                                        && ((scan.uiGetChar2((scan.m_uiPosB + 6)) == 4522060u) 
                                                                                            && (scan.uiGetChar((scan.m_uiPosB + 8)) == 61))))))
                                                                    {
                                                                        // Eight name characters plus '=' give the step of 9.
                                                                        scan.m_uiPosB = (scan.m_uiPosB + 9);
                                                                        if (blnTABSTYLE_found)
                                                                        {
                                                                            throw new XmlScanException(Error.AttributeNotUnique, "TABSTYLE", scan.m_uiPosA);
                                                                        }
                                                                        else
                                                                        {
                                                                            inst.m_TABSTYLE = scan._ScanSTRING0X();
                                                                            blnTABSTYLE_found = true;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // No name matched. The loop ends at '>' or at '/>',
                                                                        // with m_uiPosB left on that character; anything
                                                                        // else goes to _PeekNextAttribute before the next
                                                                        // pass.
                                                                        if (scan.uiGetChar(scan.m_uiPosB) == 62 || scan.uiGetChar(scan.m_uiPosB) == 47 && scan.uiGetChar(scan.m_uiPosB + 1) == 62)
                                                                            break;
                                                                        scan._PeekNextAttribute();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears the attribute marker before the content is scanned.
            scan.Perform_uiClose = null;
            bScanEndTag = true;
            // After '>' the element has content, so the character is consumed and bScanEndTag
            // stays true. Otherwise _ScanEndElement decides, and a false result skips every child
            // step below.
            if (scan.uiGetChar(scan.m_uiPosB) == 62)
            {
                scan.m_uiPosB++;
            }
            else
            {
                bScanEndTag = scan._ScanEndElement();
            }
            if (bScanEndTag)
            {
                scan.SetDontScanPosition();
                // Pushes the expected child tag name onto the scanner's name stack. Each push
                // below is matched by a decrement after the attempt.
                scan.m_uiSkeletonBottom++;
                scan.m_myXmlTagName[scan.m_uiSkeletonBottom] = "TABLE-CAPTION";
                // 15 covers '<', the thirteen-character name and the one character IsTagNameEnd
                // inspects at offset 14.
                scan.BufferAdmission(15u);
                // The IsTagNameEnd test at offset 14 separates this tag from a longer name with
                // the same prefix.
                if (((scan.uiGetChar(scan.m_uiPosB) == 60) 
                            && ((scan.uiGetChar2((scan.m_uiPosB + 1)) == 4259924u) 
                                && ((scan.uiGetChar2((scan.m_uiPosB + 3)) == 4980802u) 
                                    && ((scan.uiGetChar2((scan.m_uiPosB + 5)) == 2949189u) 
                                        && ((scan.uiGetChar2((scan.m_uiPosB + 7)) == 4259907u) 
                                            && ((scan.uiGetChar2((scan.m_uiPosB + 9)) == 5505104u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 11)) == 5177417u) 
                                                    && ((scan.uiGetChar((scan.m_uiPosB + 13)) == 78) 
                                                        && scan.IsTagNameEnd(14u))))))))))
                {
                    // Steps past '<' and the name, so CAPTION.Scan starts where its own attributes
                    // begin.
                    scan.m_uiPosB = (scan.m_uiPosB + 14);
                    bool temp;
                    inst.m_TABLE_CAPTION = CAPTION.Scan(scan, out temp);
                    // When the caption reported content, its closing tag must follow: fifteen
                    // characters of '</' plus the name, then '>'. A mismatch throws through
                    // _ScanEndElement_Exception, and a missing '>' through _ScanGT_Exception.
                    if (temp)
                    {
                        scan.BufferAdmission(16u);
                        if (((scan.uiGetChar2(scan.m_uiPosB) != 3080252u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 2)) != 4259924u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 4)) != 4980802u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 6)) != 2949189u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 8)) != 4259907u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 10)) != 5505104u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 12)) != 5177417u) 
                                || (scan.uiGetChar((scan.m_uiPosB + 14)) != 78)))))))))
                        {
                            scan._ScanEndElement_Exception("TABLE-CAPTION");
                        }
                        scan.m_uiPosB = (scan.m_uiPosB + 15);
                        if ((scan.uiGetChar(scan.m_uiPosB) == 62))
                        {
                            scan.m_uiPosB++;
                        }
                        else
                        {
                            scan._ScanGT_Exception();
                        }
                    }
                }
                // Popping and pushing in direct sequence keep the stack depth and overwrite the
                // same slot with TGROUP.
                scan.m_uiSkeletonBottom--;
                scan.m_uiSkeletonBottom++;
                scan.m_myXmlTagName[scan.m_uiSkeletonBottom] = "TGROUP";
                // Reads consecutive TGROUP elements until the next item is not '<TGROUP' followed
                // by a tag-name end. Zero matches leave m_TGROUP null.
                while (true)
                {
                    scan.SetDontScanPosition();
                    // 8 covers '<', the six-letter name and the character at offset 7 checked by
                    // IsTagNameEnd.
                    scan.BufferAdmission(8u);
                    if (((scan.uiGetChar(scan.m_uiPosB) != 60) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 1)) != 4653140u) 
                                    || ((scan.uiGetChar2((scan.m_uiPosB + 3)) != 5177426u) 
                                    || ((scan.uiGetChar2((scan.m_uiPosB + 5)) != 5242965u) 
                                    || !scan.IsTagNameEnd(7u))))))
                    {
                        break;
                    }
                    scan.m_uiPosB = (scan.m_uiPosB + 7);
                    // The list is created only when the first group is found, which keeps an
                    // absent TGROUP distinct from an empty one.
                    if (((inst.m_TGROUP == null)))
                    {
                        inst.m_TGROUP = new List<TGROUP>();
                    }
                    bool temp;
                    // Each child is added in document order. The returned flag decides whether
                    // '</TGROUP' plus '>' must follow, checked over eight characters and then one.
                    inst.m_TGROUP.Add(ValreRex.ASLL.TGROUP.Scan(scan, out temp));
                    if (temp)
                    {
                        scan.BufferAdmission(9u);
                        if (((scan.uiGetChar2(scan.m_uiPosB) != 3080252u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 2)) != 4653140u) 
                                    || ((scan.uiGetChar2((scan.m_uiPosB + 4)) != 5177426u) 
                                    || (scan.uiGetChar2((scan.m_uiPosB + 6)) != 5242965u)))))
                        {
                            scan._ScanEndElement_Exception("TGROUP");
                        }
                        scan.m_uiPosB = (scan.m_uiPosB + 8);
                        if ((scan.uiGetChar(scan.m_uiPosB) == 62))
                        {
                            scan.m_uiPosB++;
                        }
                        else
                        {
                            scan._ScanGT_Exception();
                        }
                    }
                }
                // Shrinks capacity to fit once the loop is done. For example, three groups leave a
                // capacity of 3 instead of the 4 the list grew to.
                if (((inst.m_TGROUP != null)))
                {
                    inst.m_TGROUP.TrimExcess();
                }
                // Pops TGROUP before the variation point is pushed into the same slot.
                scan.m_uiSkeletonBottom--;
                scan.SetDontScanPosition();
                scan.m_uiSkeletonBottom++;
                scan.m_myXmlTagName[scan.m_uiSkeletonBottom] = "VARIATION-POINT";
                // 17 covers '<', the fifteen-character name and the tag-name-end character at
                // offset 16.
                scan.BufferAdmission(17u);
                if (((scan.uiGetChar(scan.m_uiPosB) == 60) 
                            && ((scan.uiGetChar2((scan.m_uiPosB + 1)) == 4259926u) 
                                && ((scan.uiGetChar2((scan.m_uiPosB + 3)) == 4784210u) 
                                    && ((scan.uiGetChar2((scan.m_uiPosB + 5)) == 5505089u) 
                                        && ((scan.uiGetChar2((scan.m_uiPosB + 7)) == 5177417u) 
                                            && ((scan.uiGetChar2((scan.m_uiPosB + 9)) == 2949198u) 
                                                && ((scan.uiGetChar2((scan.m_uiPosB + 11)) == 5177424u) 
                                                    && ((scan.uiGetChar2((scan.m_uiPosB + 13)) == 5111881u) 
                                                        && ((scan.uiGetChar((scan.m_uiPosB + 15)) == 84) 
                                                            && scan.IsTagNameEnd(16u)))))))))))
                {
                    // Skips '<' and the name, leaving the position for VARIATION_POINT.Scan.
                    scan.m_uiPosB = (scan.m_uiPosB + 16);
                    bool temp;
                    inst.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(scan, out temp);
                    // A reported body requires '</VARIATION-POINT' over seventeen characters and
                    // then '>', with the same two exceptions as for the caption.
                    if (temp)
                    {
                        scan.BufferAdmission(18u);
                        if (((scan.uiGetChar2(scan.m_uiPosB) != 3080252u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 2)) != 4259926u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 4)) != 4784210u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 6)) != 5505089u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 8)) != 5177417u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 10)) != 2949198u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 12)) != 5177424u) 
                                || ((scan.uiGetChar2((scan.m_uiPosB + 14)) != 5111881u) 
                                || (scan.uiGetChar((scan.m_uiPosB + 16)) != 84))))))))))
                        {
                            scan._ScanEndElement_Exception("VARIATION-POINT");
                        }
                        scan.m_uiPosB = (scan.m_uiPosB + 17);
                        if ((scan.uiGetChar(scan.m_uiPosB) == 62))
                        {
                            scan.m_uiPosB++;
                        }
                        else
                        {
                            scan._ScanGT_Exception();
                        }
                    }
                }
                // Pops the last pushed name, restoring the stack depth the scanner had on entry.
                scan.m_uiSkeletonBottom--;
                scan.SetDontScanPosition();
            }
            else
            {
                // Without content, no child is looked for, and only the scan position is marked.
                scan.SetDontScanPosition();
            }
            // Attributes not present and children not found keep their constructor defaults: null
            // references and cleared Specified flags.
            return inst;
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default: strings and children null, enumerations at 0, and all
        /// Specified flags false, so a new instance writes only the tag and its end tag.
        /// </summary>
        public TABLE()
        {
        }
    }
}

#pragma warning restore 1591
