/*
 * Maps an ITEM XML element to and from an object: attributes S, T, SI, VIEW, BREAK and
 * KEEP-WITH-PREVIOUS, a list of mixed child elements, and an optional VARIATION-POINT child. ToXml
 * writes the start tag and its attributes, then each child in list order, then the end tag, into
 * an XmlStreamWriter. FromXml and Scan read the same shape from an XmlScanner: attributes first in
 * any order, then repeated choice children, then VARIATION-POINT. Each BREAK and
 * KEEP-WITH-PREVIOUS value has a Specified flag, so the enum's default value is written only when
 * the flag is set.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ITEM;
using ValreRex.Xml.Helper;
using System;
namespace ValreRex.ASLL
{
    public partial class ITEM : ARObjectBase
    {
        
        protected string m_SI;
        
        protected string m_VIEW;
        
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
        
        protected bool m_BREAKSpecified;
        
        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
        
        protected bool m_KEEP_WITH_PREVIOUSSpecified;
        
        /// <summary>
        /// Holds the parsed child elements in document order, each as one of several element types;
        /// stays null when the element has no such children.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Shape shared by the child types' static Scan methods, which lets ScanElement parse any
        /// of them; scanEndTag reports whether a closing tag still has to be consumed.
        /// </summary>
        private delegate object ScanMethod(XmlScanner scanner, out bool scanEndTag);
        
        /// <summary>
        /// <para> allows get and set value (of XML attribute "SI").</para>
        /// </summary>
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        /// <summary>
        /// <para> pattern for the value of XML attribute "VIEW".</para>
        /// </summary>
        public string VIEWPattern => "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
        
        /// <summary>
        /// <para> allows get and set value (of XML attribute "VIEW").</para>
        /// </summary>
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            // The pattern check runs only for a non-null value and only while
            // XmlSettings.CheckAttrValueConstraints is on; Scan assigns m_VIEW directly and so
            // skips it.
            set {
                if (((value != null) && XmlSettings.CheckAttrValueConstraints 
                            && (VIEWCheck(value) == false))) {
                    throw new XmlScanException(Error.PatternViolation, "VIEW");
                }
                this.m_VIEW = value;
            }
        }
        
        /// <summary>
        /// <para> test value from set for XML attribute "VIEW".</para>
        /// <returns>true if value valid</returns>
        /// </summary>
        public bool VIEWCheck(string s)
        {
            System.Text.RegularExpressions.Regex pattern;
            // Accepts words of letters or underscores, each with an optional leading hyphen,
            // separated by one or more spaces: "a -b_c" passes, while "a1" (digit) and " a"
            // (leading space) fail.
            pattern = new System.Text.RegularExpressions.Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
            return (pattern.IsMatch(s) == true);
        }
        
        /// <summary>
        /// <para> allows get and set value (of XML attribute "BREAK").</para>
        /// </summary>
        public CHAPTER_ENUM_BREAK__SIMPLE BREAK {
            get {
                return this.m_BREAK;
            }
            set {
                // Assigning a value also marks it present, so WriteXml will emit it; set
                // BREAKSpecified to false afterwards to leave the attribute out.
                this.m_BREAK = value;
                this.m_BREAKSpecified = true;
            }
        }
        
        /// <summary>
        /// <para> allows to set the state of boolean flag for XML attribute "BREAK", true indicate a value for attribute is set.</para>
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
        /// <para> allows get and set value (of XML attribute "KEEP-WITH-PREVIOUS").</para>
        /// </summary>
        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS {
            get {
                return this.m_KEEP_WITH_PREVIOUS;
            }
            set {
                // Like BREAK, assigning also marks the attribute present for WriteXml.
                this.m_KEEP_WITH_PREVIOUS = value;
                this.m_KEEP_WITH_PREVIOUSSpecified = true;
            }
        }
        
        /// <summary>
        /// <para> allows to set the state of boolean flag for XML attribute "KEEP-WITH-PREVIOUS", true indicate a value for attribute is set.</para>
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
        /// <para> allows get and set value (of the XSD choice of child elements).</para>
        /// </summary>
        public System.Collections.Generic.List<object> Choice {
            get {
                return this.m_Choice;
            }
            set {
                this.m_Choice = value;
            }
        }
        
        /// <summary>
        /// <para> allows get and set value (of child element "VARIATION-POINT").</para>
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runtime setup has to happen before writing, so this public entry calls it before
            // WriteXml; nested children are written through their own ToXml.
            XmlRuntime.EnsureInitialized();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.AppendText('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the start tag's size so the buffer is grown once: fixed overhead
            // per attribute plus eight per string character, and fixed room for the two enums.
            // With tag "ITEM" and no strings it is 9+5+5+6+8+39+23 = 95; an SI of "ab" adds 16.
            int mxSize = (5 + sTag.Length)
                 + (5 + ((m_S != null) ? (m_S.Length * 8) : 0)) // S
                 + (5 + ((m_T != null) ? (m_T.Length * 8) : 0)) // T
                 + (6 + ((m_SI != null) ? (m_SI.Length * 8) : 0)) // SI
                 + (8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0)) // VIEW
                 + (9 + 8 + 22)
                 + (7 + 4 + 12);
            sbXml.Grow(((uint)mxSize));
            sbXml.AppendText('<');
            sbXml.AppendText(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from "ITEM", so a reader expecting another type can still tell this element is an
            // ITEM.
            if ((!string.Equals(sType, "ITEM"))) {
                sbXml.AppendText(" xsi:type=\"ITEM\"");
            }
            if ((m_S != null)) {
                sbXml.AppendText(" S=\"");
                sbXml.AppendTextRef(m_S);
                sbXml.AppendText('"');
            }
            if ((m_T != null)) {
                sbXml.AppendText(" T=\"");
                sbXml.AppendTextRef(m_T);
                sbXml.AppendText('"');
            }
            if ((m_SI != null)) {
                sbXml.AppendText(" SI=\"");
                sbXml.AppendTextRef(m_SI);
                sbXml.AppendText('"');
            }
            if ((m_VIEW != null)) {
                sbXml.AppendText(" VIEW=\"");
                sbXml.AppendTextRef(m_VIEW);
                sbXml.AppendText('"');
            }
            if ((m_BREAKSpecified == true)) {
                sbXml.AppendText(" BREAK=\"");
                // Only indexes 0 and 1 are looked up in the name table; any other enum value
                // leaves the quotes empty.
                if (((int)(m_BREAK) < 2)) {
                    sbXml.AppendAscii(EnumTables.ChapterEnumBreak[((int)(m_BREAK))]);
                }
                sbXml.AppendText('"');
            }
            if ((m_KEEP_WITH_PREVIOUSSpecified == true )) {
                sbXml.AppendText(" KEEP-WITH-PREVIOUS=\"");
                if (((int)(m_KEEP_WITH_PREVIOUS) < 2)) {
                    sbXml.AppendAscii(EnumTables.KeepWithPrevious[((int)(m_KEEP_WITH_PREVIOUS))]);
                }
                sbXml.AppendText('"');
            }
            sbXml.AppendText('>', '\r', '\n');
            // Each entry is tested against every type in turn and written with the tag name
            // matching that type; the tags mirror the ones Scan tries, so written output can be
            // read back.
            if ((m_Choice != null)) {
                foreach (var choice in m_Choice)
                {
                    if (choice is MSR_QUERY_P_2 query)
                    {
                        query.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
                    }
                    if (choice is MULTI_LANGUAGE_PARAGRAPH paragraph)
                    {
                        paragraph.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
                    }
                    if (choice is MULTI_LANGUAGE_VERBATIM verbatim)
                    {
                        verbatim.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
                    }
                    if (choice is LIST list)
                    {
                        list.ToXml(sbXml, "LIST", "LIST");
                    }
                    if (choice is DEF_LIST defList)
                    {
                        defList.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
                    }
                    if (choice is LABELED_LIST labeledList)
                    {
                        labeledList.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
                    }
                    if (choice is ML_FORMULA formula)
                    {
                        formula.ToXml(sbXml, "FORMULA", "ML-FORMULA");
                    }
                    if (choice is ML_FIGURE figure)
                    {
                        figure.ToXml(sbXml, "FIGURE", "ML-FIGURE");
                    }
                    if (choice is NOTE note)
                    {
                        note.ToXml(sbXml, "NOTE", "NOTE");
                    }
                    if (choice is TRACEABLE_TEXT trace)
                    {
                        trace.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
                    }
                    if (choice is STRUCTURED_REQ structuredReq)
                    {
                        structuredReq.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
                    }
                }
            }
            // VARIATION-POINT is written after all choice children, the order Scan expects.
            if ((m_VARIATION_POINT != null)) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Room for "</", the tag and ">".
            sbXml.Grow(((uint)(sTag.Length + 3)));
            sbXml.AppendText('<', '/');
            sbXml.AppendText(sTag);
            sbXml.AppendText('>');
        }
        
        public static ITEM FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            // The scanner is disposed when parsing finishes; whether an end tag was consumed is
            // not passed on to the caller.
            using (XmlScanner scanner = new XmlScanner(sXml, "ITEM", false))
            {
                bool scanEndTag;
                return Scan(scanner, out scanEndTag);
            }
        }
        
        private static unsafe char CharAt(XmlScanner scanner, uint offset)
        {
            // Reads the scanner's buffer as UTF-16 characters with no bounds check, so callers
            // must Grow the buffer to cover offset before calling.
            return ((char*)scanner.Buffer)[scanner.Position + offset];
        }
        
        private static bool Matches(XmlScanner scanner, uint offset, string text)
        {
            // Compares character by character from the current position plus offset without moving
            // Position; returns false at the first mismatch.
            for (int i = 0; i < text.Length; i++) {
                if (CharAt(scanner, offset + (uint)i) != text[i]) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Tries to read one child element named tag; when the next text is not "&lt;tag", it
        /// returns null and leaves Position unchanged, which lets callers try several tags in a
        /// row.
        /// </summary>
        private static object ScanElement(XmlScanner scanner, string tag, ScanMethod scan)
        {
            object result = null;
            uint length = (uint)tag.Length;
            // Depth and ElementNames record the element being parsed, and Depth is restored before
            // returning, whether or not the tag matched.
            scanner.Depth++;
            scanner.ElementNames[scanner.Depth] = tag;
            // Covers "<", the name and one more character for the IsNameEnd check, so "<P"
            // followed by more name characters is not taken as a P element.
            scanner.Grow(length + 2);
            if (Matches(scanner, 0, "<" + tag) && scanner.IsNameEnd(length + 1)) {
                scanner.Position += length + 1;
                bool scanEndTag;
                result = scan(scanner, out scanEndTag);
                // When the child's Scan reports that a closing tag follows, "</tag" has to be
                // next; otherwise the scanner's EndTagExpected is called.
                if (scanEndTag) {
                    scanner.Grow(length + 3);
                    if (!Matches(scanner, 0, "</" + tag)) {
                        scanner.EndTagExpected(tag);
                    }
                    scanner.Position += length + 2;
                    // A ">" directly after the name is consumed; anything else is left to
                    // SkipToTagEnd.
                    if (CharAt(scanner, 0) == '>') {
                        scanner.Position++;
                    }
                    else {
                        scanner.SkipToTagEnd();
                    }
                }
            }
            scanner.Depth--;
            return result;
        }
        
        /// <summary>
        /// Called with Position just after the tag name: reads attributes, then the children in
        /// order, and returns the filled object; bScanEndTag tells ScanElement whether the closing
        /// tag still follows.
        /// </summary>
        internal static ITEM Scan(XmlScanner scanner, out bool bScanEndTag)
        {
            ITEM item = new ITEM();
            // These flags catch an attribute given twice, which raises OnlyOneAttribute with the
            // current line number.
            bool hasS = false;
            bool hasT = false;
            bool hasSI = false;
            bool hasVIEW = false;
            bool hasBREAK = false;
            bool hasKEEP_WITH_PREVIOUS = false;
            for (;;) {
                scanner.SkipWhiteSpace();
                // 19 is the length of "KEEP-WITH-PREVIOUS=", the longest text compared in one
                // pass.
                scanner.Grow(19);
                // CurrentAttribute is set before each comparison so the scanner knows the
                // attribute being read if reading fails.
                scanner.CurrentAttribute = "S";
                // "S=" cannot match "SI=", because the second character has to be "=", so the
                // order of these tests does not matter.
                if (Matches(scanner, 0, "S=")) {
                    scanner.Position += 2;
                    if (hasS) {
                        throw new XmlScanException(Error.OnlyOneAttribute, "S", scanner.LineNumber);
                    }
                    item.m_S = scanner.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                scanner.CurrentAttribute = "T";
                if (Matches(scanner, 0, "T=")) {
                    scanner.Position += 2;
                    if (hasT) {
                        throw new XmlScanException(Error.OnlyOneAttribute, "T", scanner.LineNumber);
                    }
                    item.m_T = scanner.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                scanner.CurrentAttribute = "SI";
                if (Matches(scanner, 0, "SI=")) {
                    scanner.Position += 3;
                    if (hasSI) {
                        throw new XmlScanException(Error.OnlyOneAttribute, "SI", scanner.LineNumber);
                    }
                    item.m_SI = scanner.ReadAttributeValue();
                    hasSI = true;
                    continue;
                }
                scanner.CurrentAttribute = "VIEW";
                if (Matches(scanner, 0, "VIEW=")) {
                    scanner.Position += 5;
                    if (hasVIEW) {
                        throw new XmlScanException(Error.OnlyOneAttribute, "VIEW", scanner.LineNumber);
                    }
                    item.m_VIEW = scanner.ReadAttributeValue();
                    hasVIEW = true;
                    continue;
                }
                scanner.CurrentAttribute = "BREAK";
                if (Matches(scanner, 0, "BREAK=")) {
                    scanner.Position += 6;
                    if (hasBREAK) {
                        throw new XmlScanException(Error.OnlyOneAttribute, "BREAK", scanner.LineNumber);
                    }
                    // ReadEnumValue maps the text to an index in the same table WriteXml uses, so
                    // values read and written use the same names.
                    item.m_BREAK = ((CHAPTER_ENUM_BREAK__SIMPLE)(scanner.ReadEnumValue(EnumTables.ChapterEnumBreak)));
                    item.m_BREAKSpecified = true;
                    hasBREAK = true;
                    continue;
                }
                scanner.CurrentAttribute = "KEEP-WITH-PREVIOUS";
                if (Matches(scanner, 0, "KEEP-WITH-PREVIOUS=")) {
                    scanner.Position += 19;
                    if (hasKEEP_WITH_PREVIOUS) {
                        throw new XmlScanException(Error.OnlyOneAttribute, "KEEP-WITH-PREVIOUS", scanner.LineNumber);
                    }
                    item.m_KEEP_WITH_PREVIOUS = ((KEEP_WITH_PREVIOUS_ENUM__SIMPLE)(scanner.ReadEnumValue(EnumTables.KeepWithPrevious)));
                    item.m_KEEP_WITH_PREVIOUSSpecified = true;
                    hasKEEP_WITH_PREVIOUS = true;
                    continue;
                }
                // The attribute list ends at ">" or "/>"; any other attribute not listed above is
                // skipped and the loop continues.
                if ((CharAt(scanner, 0) == '>') || Matches(scanner, 0, "/>")) {
                    break;
                }
                scanner.SkipAttribute();
            }
            scanner.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain ">" means content follows and the end tag must be read; otherwise
            // ScanStartTagEnd decides, presumably false for a self-closing "/>".
            if (CharAt(scanner, 0) == '>') {
                scanner.Position++;
            }
            else {
                bScanEndTag = scanner.ScanStartTagEnd();
            }
            if (bScanEndTag) {
                // Each pass tries every child tag in a fixed order and keeps the first match; when
                // none matches the loop ends, so children may appear in any mix and count.
                for (;;)
                {
                    scanner.SkipWhiteSpace();
                    object choice = ScanElement(scanner, "MSR-QUERY-P-2", MSR_QUERY_P_2.Scan);
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "P", MULTI_LANGUAGE_PARAGRAPH.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "VERBATIM", MULTI_LANGUAGE_VERBATIM.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "LIST", LIST.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "DEF-LIST", DEF_LIST.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "LABELED-LIST", LABELED_LIST.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "FORMULA", ML_FORMULA.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "FIGURE", ML_FIGURE.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "NOTE", NOTE.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "TRACE", TRACEABLE_TEXT.Scan);
                    }
                    if ((choice == null)) {
                        choice = ScanElement(scanner, "STRUCTURED-REQ", STRUCTURED_REQ.Scan);
                    }
                    if ((choice == null)) {
                        break;
                    }
                    // The list is created only on the first child, so Choice stays null for an
                    // element without children.
                    if ((item.m_Choice == null)) {
                        item.m_Choice = new System.Collections.Generic.List<object>();
                    }
                    item.m_Choice.Add(choice);
                }
                if ((item.m_Choice != null)) {
                    // Shrinks the list's spare capacity once parsing of the choices is done.
                    item.m_Choice.TrimExcess();
                }
                scanner.SkipWhiteSpace();
                // VARIATION-POINT is read only after the last choice child and stays null when
                // absent; a choice child after it is not read here.
                item.m_VARIATION_POINT = (VARIATION_POINT)ScanElement(scanner, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.Scan);
                scanner.SkipWhiteSpace();
            }
            else {
                // No content to read for a self-closing element; only trailing whitespace is
                // skipped.
                scanner.SkipWhiteSpace();
            }
            return item;
        }
    }
}
