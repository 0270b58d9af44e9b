/*
 * Converts two XML list elements and one reference element between objects and markup. Each class
 * pairs a ToXml path, which writes tags through the stream writer, with a FromXml and Scan path,
 * which reads them back through a character scanner. The list classes write an open tag, then each
 * non-null child through the child's own ToXml, then a close tag. Their Scan reads repeated child
 * start tags, passes each one to the child type's Scan, and then checks the matching end tag. All
 * Scan methods advance one shared scanner offset, so each caller must leave the offset just past a
 * tag name before calling the next Scan.
 */
using ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS;

using d.h;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is scanned or a list is assigned; both WriteXml and Scan treat
        /// null as "no children".
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Public entry point: runs the CHecK call, writes the element, then appends a line break
        /// that WriteXml itself does not add after the close tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            CHecK.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break so that an enclosing writer can decide
        /// what follows. Children are written with the fixed tag "SHORT-NAME-FRAGMENT".
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Size figure passed to the writer before any output, based only on the tag. For the
            // tag "SHORT-NAME-FRAGMENTS" (20 characters), a is 25.
            int a = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)a);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list produces an empty open and close pair. Null entries inside the list are
            // skipped, so they do not survive a round trip.
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT current in this.m_SHORT_NAME_FRAGMENT) {
                    if (current != null) {
                        current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Closes with the same sTag that opened the element, keeping both tags consistent.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root must be SHORT-NAME-FRAGMENTS. The using block disposes
        /// the scanner even if Scan throws, and the end-tag flag is discarded.
        /// </summary>
        public static FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            CHecK.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner =
                new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool scanEndTag;
                return Scan(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the tag name. Returns the parsed object and
        /// reports through bScanEndTag whether content and an end tag follow.
        /// </summary>
        internal static unsafe FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS FMFEATURESELECTION = new FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The current character is read as the scanner's base pointer plus its offset. This
            // pattern repeats after every offset change because earlier pointers are stale.
            char* text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
            // A plain '>' means content follows. Any other character is passed to the scanner
            // call, whose result sets bScanEndTag.
            if (text[0] == '>') {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Moves to a deeper level index and records the child name expected there. The
                // decrement after the loop restores the level on the normal exit path.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    scanner.__n5e747b5623309ecb8547ce49();
                    // The 21 matches the 20 characters compared for "<SHORT-NAME-FRAGMENT" plus
                    // one more, read by the check at offset 20.
                    scanner.__n25847212264bcb4a2fbc2383(21);
                    text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                    // Ends the loop as soon as the next markup is not this child's start tag, for
                    // example the parent's own end tag. The check at offset 20 must also succeed
                    // before the text counts as a match.
                    if (text[0] != '<' || text[1] != 'S'
                        || text[2] != 'H' || text[3] != 'O' || text[4] != 'R' || text[5] != 'T' || text[6] != '-'
                        || text[7] != 'N' || text[8] != 'A' || text[9] != 'M' || text[10] != 'E' || text[11] != '-'
                        || text[12] != 'F' || text[13] != 'R' || text[14] != 'A' || text[15] != 'G' || text[16] != 'M'
                        || text[17] != 'E' || text[18] != 'N' || text[19] != 'T'
                        || !scanner.__nc8d19c0233e2ff22d8e08c18(20u)) {
                        break;
                    }
                    // Skips the 20 matched characters so the child's Scan starts right after its
                    // tag name, as that Scan requires.
                    scanner.__nfbf985a0b409cfd823ca7453 += 20u;
                    // The list is created lazily, so an element with no matching children leaves
                    // the property null rather than empty.
                    if (FMFEATURESELECTION.SHORT_NAME_FRAGMENT == null) {
                        FMFEATURESELECTION.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool hasEndTag;
                    FMFEATURESELECTION.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(scanner, out hasEndTag));
                    // If the child reported no end tag, the loop moves straight on to the next
                    // sibling.
                    if (hasEndTag) {
                        // The 22 covers the 21 characters of "</SHORT-NAME-FRAGMENT" plus the '>'
                        // tested after advancing.
                        scanner.__n25847212264bcb4a2fbc2383(22);
                        text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                        if (text[0] != '<' || text[1] != '/'
                            || text[2] != 'S' || text[3] != 'H' || text[4] != 'O' || text[5] != 'R' || text[6] != 'T'
                            || text[7] != '-' || text[8] != 'N' || text[9] != 'A' || text[10] != 'M' || text[11] != 'E'
                            || text[12] != '-' || text[13] != 'F' || text[14] != 'R' || text[15] != 'A' || text[16] != 'G'
                            || text[17] != 'M' || text[18] != 'E' || text[19] != 'N' || text[20] != 'T') {
                            // A mismatched end tag is passed to the scanner call along with the
                            // expected name. Execution then continues by advancing 21 characters
                            // as usual.
                            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 21u;
                        text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                        // A '>' right after the end-tag name is consumed directly. Anything else,
                        // such as whitespace before '>', goes to the scanner call.
                        if (text[0] == '>') {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Shrinks the list's capacity to its count once all children are read. A null list
                // is left as is.
                if (FMFEATURESELECTION.SHORT_NAME_FRAGMENT != null) {
                    FMFEATURESELECTION.SHORT_NAME_FRAGMENT.TrimExcess();
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                return FMFEATURESELECTION;
            }
            // Without content (bScanEndTag false), no level is pushed and no children are read, so
            // the result has a null list.
            scanner.__n5e747b5623309ecb8547ce49();
            return FMFEATURESELECTION;
        }
    }
    /// <summary>
    /// One reference element carrying a required DEST enum attribute, optional S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX strings, and a text Value. The optional fields are written and
    /// read here but not declared in this class.
    /// </summary>
    public class FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF : ARRefBase
    {
        /// <summary>
        /// Read from the DEST attribute by index into Enums.m_szFM_FEATURE_MODEL__SUBTYPES_ENUM;
        /// Scan requires the attribute to be present.
        /// </summary>
        protected FM_FEATURE_MODEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. Scan builds it from two scanner calls, and the writer omits
        /// it when null.
        /// </summary>
        protected string m_Value;
        public FM_FEATURE_MODEL__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Runs the CHecK call, writes the element through the internal writer, then adds a line
        /// break. sType is the type name the caller expects.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            CHecK.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure for the writer: fixed amounts for the tag, DEST and each attribute, plus
            // eight per character of each non-null optional string. With tag "FEATURE-MODEL-REF"
            // (17 characters) and all optional strings null: 5+17+8+16+5+5+8+19+9+59+12 = 163.
            int a = 5 + sTag.Length + 8 + 16 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 59 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)a);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own name. The list class passes exactly this name, so its entries never carry the
            // attribute.
            if (sType != "FM-FEATURE-SELECTION-SETFEATURE-MODEL-REFSFEATURE-MODEL-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FM-FEATURE-SELECTION-SETFEATURE-MODEL-REFSFEATURE-MODEL-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST attribute is always opened and closed, but the enum text goes between the
            // quotes only when the numeric value is below 1, that is 0.
            if ((int)this.m_DEST < 1) {
                sbXml.__nb34cdb7d35bdf9c33b336216(Enums.m_szFM_FEATURE_MODEL__SUBTYPES_ENUM[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its string is non-null, so null and
            // absent are the same on output.
            if (this.m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is closed with '>' even when Value is null, which yields an empty open
            // and close pair.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (this.m_Value != null) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root must be FEATURE-MODEL-REF. The scanner is disposed by
        /// the using block, and the end-tag flag is discarded.
        /// </summary>
        public static FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF FromXml(string sXml) {
            CHecK.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner =
                new global::Native.XmlStreamScanner(sXml, "FEATURE-MODEL-REF", false)) {
                bool scanEndTag;
                return Scan(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Loops over attributes in any order. Each flag catches a repeat of its attribute, and the
        /// loop ends at '&gt;' or '/&gt;'.
        /// </summary>
        internal static unsafe FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF featureModelRef = new FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF();
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            char* text;
            while (true) {
                scanner.__n5e747b5623309ecb8547ce49();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest name-plus-'=' compared in
                // this loop.
                scanner.__n25847212264bcb4a2fbc2383(16);
                text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                // The scanner field holds the name of the attribute being tried. It is reset to
                // null once the attribute loop ends.
                scanner.__n24ab43d3dfc57203cd8291af = "DEST";
                // Each test includes the trailing '=', so for example "S=" cannot match the start
                // of a longer name beginning with S.
                if (text[1] == 'E' && text[0] == 'D' && text[2] == 'S' && text[3] == 'T' && text[4] == '=') {
                    scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A second occurrence throws Xml_Msg___Duplicated_Attr, after the offset has
                    // already moved past the name.
                    if (hasDest) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Duplicated_Attr, "DEST", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner call returns a number looked up in the enum's string table,
                    // which is then cast to the enum.
                    featureModelRef.m_DEST = (FM_FEATURE_MODEL__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(Enums.m_szFM_FEATURE_MODEL__SUBTYPES_ENUM);
                    hasDest = true;
                }
                else {
                    scanner.__n24ab43d3dfc57203cd8291af = "S";
                    if (text[0] == 'S' && text[1] == '=') {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasS) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Duplicated_Attr, "S", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        featureModelRef.m_S = scanner.__n895a7a184db74916e849a5ff();
                        hasS = true;
                    }
                    else {
                        scanner.__n24ab43d3dfc57203cd8291af = "T";
                        if (text[0] == 'T' && text[1] == '=') {
                            scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (hasT) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Duplicated_Attr, "T", scanner.__nc56c8504fd170a4b9af90909);
                            }
                            featureModelRef.m_T = scanner.__n895a7a184db74916e849a5ff();
                            hasT = true;
                        }
                        else {
                            scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (text[1] == 'A' && text[0] == 'B' && text[2] == 'S' && text[3] == 'E' && text[4] == '=') {
                                scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (hasBase) {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Duplicated_Attr, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                                }
                                featureModelRef.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                                hasBase = true;
                            }
                            else {
                                scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (text[1] == 'L' && text[0] == 'B' && text[2] == 'U' && text[3] == 'E'
                                    && text[4] == 'P' && text[5] == 'R' && text[6] == 'I' && text[7] == 'N'
                                    && text[8] == 'T' && text[9] == '-' && text[10] == 'V' && text[11] == 'A'
                                    && text[12] == 'L' && text[13] == 'U' && text[14] == 'E' && text[15] == '=') {
                                    scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (hasBlueprintValue) {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Duplicated_Attr, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
                                    }
                                    featureModelRef.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                                    hasBlueprintValue = true;
                                }
                                else {
                                    scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (text[1] == 'N' && text[0] == 'I' && text[2] == 'D' && text[3] == 'E' && text[4] == 'X' && text[5] == '=') {
                                        scanner.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (hasIndex) {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Duplicated_Attr, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
                                        }
                                        featureModelRef.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                                        hasIndex = true;
                                    }
                                    else {
                                        // Reaching '>' or '/>' ends the attribute list. Any other
                                        // text goes to the scanner call and the loop tries again
                                        // from the new offset.
                                        if (text[0] == '>' || (text[0] == '/' && text[1] == '>')) {
                                            break;
                                        }
                                        scanner.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only attribute this reader requires. Its absence throws
            // Xml_Msg___Missing_Attr with the class's type name.
            if (!hasDest) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Xml_Msg___Missing_Attr, "FM-FEATURE-SELECTION-SETFEATURE-MODEL-REFSFEATURE-MODEL-REF", scanner.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
            // A '>' means text content follows. Otherwise, such as for '/>', the scanner call's
            // result decides.
            if (text[0] == '>') {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                // Value is the concatenation of two scanner results, taken in this order.
                string prefix = scanner.__n07a82d4871b7af9b64a27f37();
                featureModelRef.m_Value = prefix + scanner.__n2b556f842dd784d15915e97c();
                scanner.__n5e747b5623309ecb8547ce49();
                return featureModelRef;
            }
            scanner.__n5e747b5623309ecb8547ce49();
            return featureModelRef;
        }
    }
    public partial class FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS
    {
        /// <summary>
        /// Same lazy-null convention as the fragment list: null means no FEATURE-MODEL-REF children
        /// were written or read.
        /// </summary>
        protected List<FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF> m_FEATURE_MODEL_REF;
        public List<FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF> FEATURE_MODEL_REF
        {
            get
            {
                return m_FEATURE_MODEL_REF;
            }
            set
            {
                m_FEATURE_MODEL_REF = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            CHecK.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the open tag, each non-null entry as FEATURE-MODEL-REF with its exact type name
        /// so no xsi:type is written, and then the close tag.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For the tag "FEATURE-MODEL-REFS" (18 characters), a is 23.
            int a = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)a);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (this.m_FEATURE_MODEL_REF != null) {
                foreach (FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF current in this.m_FEATURE_MODEL_REF) {
                    if (current != null) {
                        current.ToXml(sbXml, "FEATURE-MODEL-REF", "FM-FEATURE-SELECTION-SETFEATURE-MODEL-REFSFEATURE-MODEL-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root must be FEATURE-MODEL-REFS, disposing the scanner
        /// afterwards.
        /// </summary>
        public static FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS FromXml(string sXml) {
            CHecK.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner =
                new global::Native.XmlStreamScanner(sXml, "FEATURE-MODEL-REFS", false)) {
                bool scanEndTag;
                return Scan(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Same structure as the fragment list's Scan, but for FEATURE-MODEL-REF children. It
        /// expects the offset to be right after this element's tag name.
        /// </summary>
        internal static unsafe FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS FMFEATUREMODELREFS = new FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS();
            bScanEndTag = true;
            char* text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
            if (text[0] == '>') {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // Pushes the expected child name at a new level index. It is popped after the
                // loop.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "FEATURE-MODEL-REF";
                while (true) {
                    scanner.__n5e747b5623309ecb8547ce49();
                    // The 19 matches the 18 characters of "<FEATURE-MODEL-REF" plus the one
                    // checked at offset 18.
                    scanner.__n25847212264bcb4a2fbc2383(19);
                    text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                    // Any other markup, including this element's own end tag, stops the child
                    // loop.
                    if (text[0] != '<' || text[1] != 'F'
                        || text[2] != 'E' || text[3] != 'A' || text[4] != 'T' || text[5] != 'U' || text[6] != 'R'
                        || text[7] != 'E' || text[8] != '-' || text[9] != 'M' || text[10] != 'O' || text[11] != 'D'
                        || text[12] != 'E' || text[13] != 'L' || text[14] != '-' || text[15] != 'R' || text[16] != 'E'
                        || text[17] != 'F'
                        || !scanner.__nc8d19c0233e2ff22d8e08c18(18u)) {
                        break;
                    }
                    scanner.__nfbf985a0b409cfd823ca7453 += 18u;
                    if (FMFEATUREMODELREFS.FEATURE_MODEL_REF == null) {
                        FMFEATUREMODELREFS.FEATURE_MODEL_REF = new List<FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF>();
                    }
                    bool hasEndTag;
                    // The child's Scan reads attributes and text starting right after its
                    // 18-character tag name, then reports whether an end tag must be checked.
                    FMFEATUREMODELREFS.FEATURE_MODEL_REF.Add(FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFSFEATURE_MODEL_REF.Scan(scanner, out hasEndTag));
                    if (hasEndTag) {
                        // The 20 covers the 19 characters of "</FEATURE-MODEL-REF" plus the
                        // following '>'.
                        scanner.__n25847212264bcb4a2fbc2383(20);
                        text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                        if (text[0] != '<' || text[1] != '/'
                            || text[2] != 'F' || text[3] != 'E' || text[4] != 'A' || text[5] != 'T' || text[6] != 'U'
                            || text[7] != 'R' || text[8] != 'E' || text[9] != '-' || text[10] != 'M' || text[11] != 'O'
                            || text[12] != 'D' || text[13] != 'E' || text[14] != 'L' || text[15] != '-' || text[16] != 'R'
                            || text[17] != 'E' || text[18] != 'F') {
                            // A mismatched end tag is passed to the scanner call with the expected
                            // name, after which parsing advances by 19 as normal.
                            scanner.__ne0e72642323c3b9944a1ee93("FEATURE-MODEL-REF");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 19u;
                        text = (char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
                        if (text[0] == '>') {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The list is trimmed once reading ends. If no child matched, it stays null.
                if (FMFEATUREMODELREFS.FEATURE_MODEL_REF != null) {
                    FMFEATUREMODELREFS.FEATURE_MODEL_REF.TrimExcess();
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                return FMFEATUREMODELREFS;
            }
            scanner.__n5e747b5623309ecb8547ce49();
            return FMFEATUREMODELREFS;
        }
    }
}
