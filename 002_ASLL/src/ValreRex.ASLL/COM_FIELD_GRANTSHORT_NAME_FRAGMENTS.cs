/*
 * Converts two repeated-element containers and one reference element between objects and XML text.
 * Each class pairs a writer with a reader. ToXml calls an internal method that writes the start
 * tag, the children or attributes, and the end tag into an XmlStreamWriter. The static FromXml
 * opens a Native.XmlStreamScanner and hands it to an internal parse method. The container parsers
 * call their child's internal parse method directly with the same scanner, so the scanner's char
 * index, and an array indexed by a counter on the scanner, carry state from parent to child.
 * Parsing reads raw char pointers and compares names in 8-, 4- and 2-byte chunks against fixed
 * constants.
 */
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    
    
    public partial class COM_FIELD_GRANTSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// Stays null until the first child element is parsed, so a parsed element with no matching
        /// children leaves it null rather than empty.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        /// <summary>
        /// Returns the backing list itself, so callers that change it change what ToXml writes.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        
        /// <summary>
        /// Writes the element through chg and then a CR LF pair, so each element ends on its own
        /// line; the container writers rely on that trailing break between items.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.chg(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Writes "&lt;tag&gt;" and a line break, then each non-null item as a SHORT-NAME-FRAGMENT
        /// element, then passes sTag to __n6d83278b37037cb5896dce68. A null list and an empty list
        /// produce the same output, and null items are skipped, so the count read back can be
        /// smaller than the count written.
        /// </summary>
        internal void chg(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // nLength is 5 fixed characters plus the tag length; for the tag
            // "SHORT-NAME-FRAGMENTS" (20 characters) it is 25. It is handed to the writer before
            // any text goes out.
            int nLength = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(nLength)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if ((this.m_SHORT_NAME_FRAGMENT != null)) {
                foreach (SHORT_NAME_FRAGMENT oItem in this.m_SHORT_NAME_FRAGMENT) {
                    if ((oItem != null)) {
                        oItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a whole XML string whose root is expected to be SHORT-NAME-FRAGMENTS. The scanner
        /// is disposed when the method returns, and the end-tag flag from chh is discarded.
        /// </summary>
        public static COM_FIELD_GRANTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            unsafe {
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                    bool bScanEndTag;
                    return COM_FIELD_GRANTSHORT_NAME_FRAGMENTS.chh(s, out bScanEndTag);
                }
            }
        }
        
        /// <summary>
        /// Reads what follows a start tag from the scanner's current index and leaves the index
        /// after the last child it accepted. The container loops below show how the flag is used:
        /// when a child parser returns true, its caller still matches that child's closing tag.
        /// </summary>
        internal unsafe static COM_FIELD_GRANTSHORT_NAME_FRAGMENTS chh(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            COM_FIELD_GRANTSHORT_NAME_FRAGMENTS oResult = new COM_FIELD_GRANTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The buffer at __nc02178d24f5ed778c06f45b1 holds UTF-16 chars, so index times 2 is
            // the byte offset. A '>' is consumed here and bScanEndTag stays true; any other char
            // is left to __nb20b79d72fb45f4d02c9b038, whose result decides.
            if ((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '>')) {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1);
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            // Only on this path is the child name stored in the scanner's array at a raised
            // counter. The early return skips both the push and the matching decrement at the end,
            // which keeps the counter balanced.
            if (bScanEndTag) {
                s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 + 1);
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
                return oResult;
            }
            // Each pass parses one child. The loop ends at the first position that does not match
            // the expected child start.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 21 before a check that reads indices 0 through 19 and then calls
                // __nc8d19c0233e2ff22d8e08c18(20).
                s.__n25847212264bcb4a2fbc2383(21);
                // '<' and 'S' are tested one char at a time for an early exit. Chars 1 through 19
                // are then compared in four long reads, one uint and one ushort against fixed
                // constants; subtracting and ORing gives zero only when every chunk matches.
                // __nc8d19c0233e2ff22d8e08c18 is finally consulted with 20, the offset just past
                // the compared characters.
                if (((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) != '<') 
                            || (*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 'S') 
                            || (((*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19703441647796301L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21673878153658450L) 
                                | (*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 5111877u) 
                                | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 84)) 
                                != 0) 
                            || (s.__nc8d19c0233e2ff22d8e08c18(20) == false))) {
                    break;
                }
                // Skips the 20 matched characters (indices 0 through 19) before handing the
                // scanner to the child parser.
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 20);
                // The list is created lazily here, which is why an element with no children leaves
                // it null.
                if ((oResult.m_SHORT_NAME_FRAGMENT == null)) {
                    oResult.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                }
                bool bItemScanEndTag;
                // SHORT_NAME_FRAGMENT.aef continues from the same scanner position, so items are
                // added in the order they appear in the XML.
                oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bItemScanEndTag));
                // A true flag from the child means its closing tag is still ahead and must be
                // matched here; a false flag means nothing more is read for that child.
                if (bItemScanEndTag) {
                    s.__n25847212264bcb4a2fbc2383(22);
                    // Reads 21 chars from the current index. A uint chunk covers chars 0 and 1,
                    // then the same long, uint and ushort constants as the start-tag check follow,
                    // shifted one place further. On a mismatch __ne0e72642323c3b9944a1ee93 is
                    // called with the expected name.
                    if ((((*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19703441647796301L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21673878153658450L) 
                                | (*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 5111877u) 
                                | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2))) - 84)) 
                                != 0)) {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                    }
                    // Moves past those 21 characters. A '>' right after them is consumed, and
                    // anything else goes to __nf4a8642634f5dd9ed1159f35.
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 21);
                    if ((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '>')) {
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1);
                    }
                    else {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            // TrimExcess drops capacity left over from growth during Add; it runs only if at least
            // one child was read.
            if ((oResult.m_SHORT_NAME_FRAGMENT != null)) {
                oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            // Lowers the counter raised before the loop, restoring the value it had before the
            // push.
            s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 - 1);
            s.__n5e747b5623309ecb8547ce49();
            return oResult;
        }
    }
    
    /// <summary>
    /// Holds one reference: an enumerated DEST, text content in Value, and the optional attributes
    /// S, T, BASE, BLUEPRINT-VALUE and INDEX in fields this non-partial class inherits from
    /// ARRefBase.
    /// </summary>
    public class COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF : ARRefBase {
        
        /// <summary>
        /// Written only when its integer value is below 4. Other values leave DEST="" in the
        /// output.
        /// </summary>
        protected ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Holds the text between the tags. A null value writes no text, and parsing fills it only
        /// when the end-tag flag ends up true.
        /// </summary>
        protected string m_Value;
        
        public ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM DEST {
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
        
        /// <summary>
        /// Overrides the ARRefBase writer. sType names the type the caller expects, and the inner
        /// method compares it to decide whether to write xsi:type.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // nLength is fixed text lengths plus 8 per character of each non-null optional
            // attribute. With the tag "REMOTE-SUBJECT-REF" (18 chars) and all optional attributes
            // null, this is 5+18+8+27+5+5+8+19+9+52+12 = 168; an S of 3 characters adds 24, giving
            // 192.
            int nLength = (5 + sTag.Length 
                        + (8 + (27 + (5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + (5 + ((this.m_T != null) 
                                        ? (this.m_T.Length * 8) : 0) 
                                        + (8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + (19 + ((this.m_BLUEPRINT_VALUE != null) 
                                            ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) 
                                            + (9 + ((this.m_INDEX != null) 
                                                ? (this.m_INDEX.Length * 8) : 0) + (52 + 12)))))))));
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(nLength)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller expected a different type.
            // COM_FIELD_GRANTREMOTE_SUBJECT_REFS passes this exact name, so items written from
            // that list carry no xsi:type.
            if ((sType 
                        != "COM-FIELD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF")) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COM-FIELD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum's integer value indexes c.e.z, and the reader passes the same c.e.z when it
            // parses DEST.
            if (((int)(this.m_DEST) < 4)) {
                sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.z[((int)(this.m_DEST))]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is emitted only when it is non-null. An empty string still
            // produces the attribute with an empty value, while null omits it.
            if ((this.m_S != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_T != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_BASE != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_BLUEPRINT_VALUE != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if ((this.m_INDEX != null)) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Value goes straight after '>' with no line break, and the closing tag follows on the
            // same line.
            if ((this.m_Value != null)) {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            unsafe {
                // The scanner expects REMOTE-SUBJECT-REF as the root. It is disposed on return,
                // and the end-tag flag is discarded.
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REMOTE-SUBJECT-REF", false)) {
                    bool bScanEndTag;
                    return COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF.chi(s, out bScanEndTag);
                }
            }
        }
        
        /// <summary>
        /// Parses the attributes of a REMOTE-SUBJECT-REF start tag in any order, then its text. One
        /// flag per attribute records whether it was seen; the flags reject repeats and, for DEST,
        /// enforce presence after the loop.
        /// </summary>
        internal unsafe static COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF chi(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF oResult = new COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass matches one known attribute at the current index and continues. The loop
            // leaves only at '>' or "/>"; anything else goes to __n81a45d805e05f83160c284ff, and
            // the tests run again from wherever that call leaves the index.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 16 before tests that read at most 16 characters, which is what the
                // BLUEPRINT-VALUE test needs.
                s.__n25847212264bcb4a2fbc2383(16);
                // The attribute name is stored in __n24ab43d3dfc57203cd8291af before each test,
                // even when the test then fails.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // One long read covers chars 0 to 3, and ushort reads at indices 1 and 4 are ORed
                // in; zero means every part matched. On a match the index moves 5 characters.
                if ((((*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 23644254530502724L) 
                            | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 69) 
                            | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 61)) 
                            == 0)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5);
                    // A repeat throws DuplicateAttribute after the index has already moved past
                    // the name, with __nc56c8504fd170a4b9af90909 as the last argument.
                    if (bDEST) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The c.e.z that the writer indexes is passed here, and the int returned
                    // becomes m_DEST.
                    oResult.m_DEST = ((ValreRex.ASLL.ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM)(s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.z)));
                    bDEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S and T each need a single uint read covering two characters and advance by 2.
                if (((*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3997779u) 
                            == 0)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2);
                    if (bS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (((*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3997780u) 
                            == 0)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2);
                    if (bT) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if ((((*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422129879580738L) 
                            | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 65) 
                            | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 61)) 
                            == 0)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5);
                    if (bBASE) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four long reads cover chars 0 to 15, plus a ushort at index 1. A match advances
                // 16 characters.
                if ((((*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422138470236226L) 
                            | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 21955361721417808L) 
                            | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2))) - 18296242856329300L) 
                            | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 76) 
                            | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - 17170269937664076L)) 
                            == 0)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 16);
                    if (bBLUEPRINT_VALUE) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if ((((*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 19422065455923273L) 
                            | (*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - 3997784u) 
                            | (*((ushort*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 78)) 
                            == 0)) {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 6);
                    if (bINDEX) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                    continue;
                }
                // With no recognised attribute, '>' or "/>" ends the attribute area. The index
                // stays on that character for the end-tag step below.
                if (((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '>') 
                            || ((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '/') 
                                && (*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == '>')))) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            // Cleared once attributes are done, so it no longer holds INDEX, the last name stored
            // before the break.
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute, and its absence throws MissingAttribute naming
            // this type. The other five may be absent and then stay null.
            if ((bDEST == false)) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "COM-FIELD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // A '>' is consumed here and bScanEndTag stays true; otherwise
            // __nfe493f531edc16447b242354 decides.
            bScanEndTag = true;
            if ((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '>')) {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1);
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // When the flag is true, Value is the string from __n07a82d4871b7af9b64a27f37, read
            // first, followed by the string from __n2b556f842dd784d15915e97c.
            if (bScanEndTag) {
                string sPrefix = s.__n07a82d4871b7af9b64a27f37();
                oResult.m_Value = (sPrefix + s.__n2b556f842dd784d15915e97c());
                s.__n5e747b5623309ecb8547ce49();
                return oResult;
            }
            else {
                // On this path Value stays null.
                s.__n5e747b5623309ecb8547ce49();
                return oResult;
            }
        }
    }
    
    public partial class COM_FIELD_GRANTREMOTE_SUBJECT_REFS {
        
        /// <summary>
        /// Stays null until chk parses the first REMOTE-SUBJECT-REF, like the fragment list above.
        /// </summary>
        protected System.Collections.Generic.List<COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF> m_REMOTE_SUBJECT_REF;
        
        public System.Collections.Generic.List<COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF> REMOTE_SUBJECT_REF {
            get {
                return this.m_REMOTE_SUBJECT_REF;
            }
            set {
                this.m_REMOTE_SUBJECT_REF = value;
            }
        }
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.chj(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Follows the same steps as chg. Each non-null item is written with a type name equal to
        /// its own, so no xsi:type appears, and null items are dropped.
        /// </summary>
        internal void chj(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            int nLength = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(((uint)(nLength)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if ((this.m_REMOTE_SUBJECT_REF != null)) {
                foreach (COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF oItem in this.m_REMOTE_SUBJECT_REF) {
                    if ((oItem != null)) {
                        oItem.ToXml(sbXml, "REMOTE-SUBJECT-REF", "COM-FIELD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a whole string whose root is expected to be REMOTE-SUBJECT-REFS; the scanner is
        /// disposed on return.
        /// </summary>
        public static COM_FIELD_GRANTREMOTE_SUBJECT_REFS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            unsafe {
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REMOTE-SUBJECT-REFS", false)) {
                    bool bScanEndTag;
                    return COM_FIELD_GRANTREMOTE_SUBJECT_REFS.chk(s, out bScanEndTag);
                }
            }
        }
        
        /// <summary>
        /// Uses the same scheme as chh for REMOTE-SUBJECT-REF children, which chi parses. The
        /// lengths are one shorter: 19 characters are matched at the start and 20 at the end.
        /// </summary>
        internal unsafe static COM_FIELD_GRANTREMOTE_SUBJECT_REFS chk(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            COM_FIELD_GRANTREMOTE_SUBJECT_REFS oResult = new COM_FIELD_GRANTREMOTE_SUBJECT_REFS();
            bScanEndTag = true;
            if ((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '>')) {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1);
            }
            else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 + 1);
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REMOTE-SUBJECT-REF";
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
                return oResult;
            }
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 20 before a check that reads indices 0 to 18 and then calls
                // __nc8d19c0233e2ff22d8e08c18(19).
                s.__n25847212264bcb4a2fbc2383(20);
                if (((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) != '<') 
                            || (*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 'R') 
                            || (((*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 22236853877145682L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 23362616345034836L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19422091224940629L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 23081141369307203L) 
                                | (*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 4587589u)) 
                                != 0) 
                            || (s.__nc8d19c0233e2ff22d8e08c18(19) == false))) {
                    break;
                }
                // Skips the 19 matched characters so chi starts at the attribute area.
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 19);
                if ((oResult.m_REMOTE_SUBJECT_REF == null)) {
                    oResult.m_REMOTE_SUBJECT_REF = new System.Collections.Generic.List<COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF>();
                }
                bool bItemScanEndTag;
                // chi reads the attributes and the text. The flag it returns decides whether a
                // closing tag is matched here.
                oResult.m_REMOTE_SUBJECT_REF.Add(COM_FIELD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF.chi(s, out bItemScanEndTag));
                if (bItemScanEndTag) {
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Compares 20 chars: a uint at index 0 for two chars, then long reads from
                    // index 2 and a uint at 18, reusing the start check's constants shifted one
                    // place.
                    if ((((*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 22236853877145682L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 23362616345034836L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19422091224940629L) 
                                | (*((long*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 23081141369307203L) 
                                | (*((uint*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 4587589u)) 
                                != 0)) {
                        s.__ne0e72642323c3b9944a1ee93("REMOTE-SUBJECT-REF");
                    }
                    // Moves past those 20 characters, then consumes '>' or defers to
                    // __nf4a8642634f5dd9ed1159f35.
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 20);
                    if ((*((char*)(((byte*)(s.__nc02178d24f5ed778c06f45b1)) + (s.__nfbf985a0b409cfd823ca7453 * 2))) == '>')) {
                        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1);
                    }
                    else {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            // TrimExcess runs only when at least one reference was parsed.
            if ((oResult.m_REMOTE_SUBJECT_REF != null)) {
                oResult.m_REMOTE_SUBJECT_REF.TrimExcess();
            }
            // Lowers the counter raised before the loop so nesting stays balanced.
            s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 - 1);
            s.__n5e747b5623309ecb8547ce49();
            return oResult;
        }
    }
}
