/*
 * Writes and parses three XML shapes: a SHORT-NAME-FRAGMENTS list, a GRANT-REFS list and the
 * GRANT-REF item inside it. A GRANT-REF item has a DEST attribute, optional string attributes and
 * text. Each public ToXml calls an internal writer and then appends CR LF. Each public FromXml
 * opens an XmlStreamScanner on the string with the expected root tag and hands it to an internal
 * parser. The list parsers share the scanner's position, depth counter and name array with the
 * item parsers they call. Each item parser reports through bScanEndTag whether the caller must
 * match a closing tag.
 */
using ValreRex.Xml.Dialects.File_IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using System.Xml;
    using ValreRex.Xml.Helper;
    
    
    public partial class IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS {
        
        #region Members
        /// <summary>
        /// Stays null until the first child is parsed or a caller sets it. ToXml skips a null list,
        /// and FromXml leaves it null when no child element is found.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion

        /// <summary>
        /// Writes the element through the internal writer, then passes CR LF to the writer, so each
        /// element written this way ends its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4(); __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_ToXml(sbXml, sTag); sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

internal void __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {

            // The figure handed to the writer before anything is written depends only on the tag,
            // not on the children. For sTag "SHORT-NAME-FRAGMENTS" (20 characters) it is 5 + 20 =
            // 25.
            int n = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)n);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Null lists and null entries are skipped, so a null list and an empty one give the
            // same output: the opening tag with CR LF, then the closing call.
            if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT it in m_SHORT_NAME_FRAGMENT) {
					if (it != null) {
						// The same string is passed as both the tag and the expected type of each
						// child.
						it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

            // The closing call receives the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
                        }
        /// <summary>
        /// Parses a whole string whose root is expected to be SHORT-NAME-FRAGMENTS. The end-tag
        /// flag is discarded, and the using block disposes the scanner whether parsing returns or
        /// throws.
        /// </summary>
        public static IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4(); IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS dm2;
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) { dm2 = __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_FromXml(s, out _); return dm2; }
        }

/// <summary>
/// Expects the scanner just after the opening tag's name. Returns a new instance with a null list
/// when the element has no content.
/// </summary>
unsafe internal static IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            char* czChars;
            uint n0;
            IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS it;
            bool dm2;

            it = new IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A '>' at the current position means content follows and is stepped over. Otherwise
            // the result of __nb20b79d72fb45f4d02c9b038 decides whether there is content to scan.
            if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') {
                s.__nfbf985a0b409cfd823ca7453++; }
            else 
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag) {
            // Raises the depth counter and stores the expected child name at the new depth. The
            // decrement after the loop restores the previous level, so the two must stay paired on
            // this path.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
            for(;;) {
                s.__n5e747b5623309ecb8547ce49();
                // 21 covers everything the test below reads: the '<', the 19 compared characters
                // and the one further position given to the check with 20.
                s.__n25847212264bcb4a2fbc2383(21);
                czChars = s.__nc02178d24f5ed778c06f45b1;
                n0 = s.__nfbf985a0b409cfd823ca7453;
                // Each long or uint read takes several characters at once. Subtracting each
                // constant and OR-ing the differences gives zero only when every block matches.
                // The single test on 'S' rejects most other elements before the wide reads.
                // Anything that fails, including a closing tag, ends the loop.
                if (!(*(czChars + n0) == '<' &&
                    *(czChars + n0 + 1) == 'S' &&
                    (*(long*)(czChars + n0 + 1) - 23081287397408851L | *(long*)(czChars + n0 + 5) - 18296208496590932L |
                    *(long*)(czChars + n0 + 9) - 19703441647796301L | *(long*)(czChars + n0 + 13) - 21673878153658450L |
                    (*(uint*)(czChars + n0 + 17) - 5111877) | *(czChars + n0 + 19) - 84) == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(20)))
                    break;
                // Steps over the '<' and the 19 matched characters, so the child parser starts at
                // the child's attributes.
                s.__nfbf985a0b409cfd823ca7453 += 20;
                // The list is created only on the first match, which keeps it null for an element
                // without children.
                if (it.m_SHORT_NAME_FRAGMENT == null) it.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                it.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out dm2));
                // dm2 true means the child had content, so its closing tag must be matched here.
                // 22 covers the 21 compared characters plus one more position.
                if (dm2) {
                    s.__n25847212264bcb4a2fbc2383(22);
                    czChars = s.__nc02178d24f5ed778c06f45b1;
                    n0 = s.__nfbf985a0b409cfd823ca7453;
                    // Compares 21 characters starting at the current position. On any difference,
                    // the expected child name is passed to the error call.
                    if (((long)(*(uint*)(czChars + n0) - 3080252) | *(long*)(czChars + n0 + 2) - 23081287397408851L | *(long*)(czChars + n0 + 6) - 18296208496590932L |
                        *(long*)(czChars + n0 + 10) - 19703441647796301L | *(long*)(czChars + n0 + 14) - 21673878153658450L |
                        (*(uint*)(czChars + n0 + 18) - 5111877) | *(czChars + n0 + 20) - 84) != 0)
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                    // Skips the 21 compared characters, then a '>' if it follows directly,
                    // otherwise leaves the rest to __nf4a8642634f5dd9ed1159f35.
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') {
                        s.__nfbf985a0b409cfd823ca7453++; }
                    else
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            // Only a list that was actually created is trimmed, so the null-for-empty result is
            // kept.
            if (it.m_SHORT_NAME_FRAGMENT != null)
                it.m_SHORT_NAME_FRAGMENT.TrimExcess();
            // Undoes the depth increment from before the loop.
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            }
                        else
                s.__n5e747b5623309ecb8547ce49();
            
            return it; }
    }
    
    /// <summary>
    /// A GRANT-REF element whose DEST attribute is required when parsing. S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX are optional string attributes inherited from ARRefBase, and
    /// m_Value holds the element's text.
    /// </summary>
    public class IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF : ARRefBase {
        
        #region Members
        protected string m_Value;

        /// <summary>
        /// Cast to int to index the value table when written. Values of 9 or above are written as
        /// an empty DEST.
        /// </summary>
        protected GRANT__SUBTYPES_ENUM m_DEST;

        public GRANT__SUBTYPES_ENUM DEST {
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
        #endregion

        /// <summary>
        /// Writes the element through the internal writer and then CR LF, so each item in a
        /// GRANT-REFS list ends its own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4(); __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {

            // Each optional attribute adds 8 per character, and a null one adds 0. The other terms
            // are fixed amounts plus the tag length. Example: sTag "GRANT-REF" (9) with only S =
            // "ab" set gives 5+9+8+30+5+16+5+8+19+9+43+12 = 169.
            int n = 5 + sTag.Length + 8 + 30 + 5
                + (m_S == null ? "" : m_S).Length * 8
                 + 5 + (m_T == null ? "" : m_T).Length * 8
                 + 8 + (m_BASE == null ? "" : m_BASE).Length * 8
                + 19 + (m_BLUEPRINT_VALUE == null ? "" : m_BLUEPRINT_VALUE).Length * 8
                + 9 + (m_INDEX == null ? "" : m_INDEX).Length * 8
                + 43 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)n);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// name. The GRANT-REFS list passes exactly this name, so its items omit the attribute.
			if (sType != "IAM-MODULE-INSTANTIATIONGRANT-REFSGRANT-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IAM-MODULE-INSTANTIATIONGRANT-REFSGRANT-REF\"");
			}
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is written in every case and is left empty between the quotes when the enum
            // value is 9 or more.
            if ((int)m_DEST < 9) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.nx[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes appear only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with empty
            // quotes.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Null text writes nothing, so null and empty text produce the same output.
            if (m_Value != null) {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is expected to be GRANT-REF, discarding the end-tag
        /// flag.
        /// </summary>
        public static IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4(); IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF dm2;
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GRANT-REF", false)) { dm2 = __IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF_FromXml(s, out _); return dm2; }
        }

/// <summary>
/// Scans attributes straight from the current position, without the leading '&gt;' check the list
/// parsers make. When it returns bScanEndTag true, matching the closing tag is left to the caller.
/// </summary>
unsafe internal static IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF __IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF_FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {

            IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF it;
            uint n0;
            char* czChars;
            string szName;
            bool bDest, bS, bT, bBase, bBlueprintValue, bIndex;

            it = new IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF();
            bDest = bS = bT = bBase = bBlueprintValue = bIndex = false;

            for (;;){
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the widest test below: the BLUEPRINT-VALUE comparison reads 16 characters.
                s.__n25847212264bcb4a2fbc2383(16);
                czChars = s.__nc02178d24f5ed778c06f45b1;
                n0 = s.__nfbf985a0b409cfd823ca7453;
                // The name of the attribute being tested is stored on the scanner before each
                // test, and cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-character test filters first. The long plus one character then covers
                // 5 characters, which is exactly the advance that follows.
                if (*(czChars + n0 + 1) == 'E' && (*(long*)(czChars + n0) - 23644254530502724L |
                                (*(czChars + n0 + 4) - 61)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // Each flag makes a second occurrence of the same attribute throw
                    // DUPLICATE_ATTRIBUTE instead of overwriting the first value.
                    if (bDest) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The enum is cast from the index the scanner returns for the same table that
                    // ToXml indexes when writing DEST.
                    it.m_DEST = (GRANT__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.nx);
                    bDest = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // One uint covers 2 characters, matching the advance of 2. T uses the same
                    // test with a different constant.
                    if (*(uint*)(czChars + n0) == 3997779) {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bS) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                        it.m_S = s.__n895a7a184db74916e849a5ff();
                        bS = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)(czChars + n0) == 3997780) {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bT) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                            it.m_T = s.__n895a7a184db74916e849a5ff();
                            bT = true;
                        } else {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*(czChars + n0 + 1) == 'A' && (*(long*)(czChars + n0) - 19422129879580738L |
                                               (*(czChars + n0 + 4) - 61)) == 0) {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBase) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                                it.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBase = true;
                            } else {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four longs compare 16 characters, matching the advance of 16.
                                if (*(czChars + n0 + 1) == 'L' && (*(long*)(czChars + n0) - 19422138470236226L | 
                                        *(long*)(czChars + n0 + 4) - 21955361721417808L | *(long*)(czChars + n0 + 8) - 18296242856329300L | 
                                        *(long*)(czChars + n0 + 12) - 17170269937664076L) == 0) {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBlueprintValue) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    it.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBlueprintValue = true;
                                } else {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // A long plus a uint covers 6 characters, matching the advance
                                    // of 6.
                                    if (*(czChars + n0 + 1) == 'N' && (*(long*)(czChars + n0) - 19422065455923273L | 
                                            (*(uint*)(czChars + n0 + 4) - 3997784)) == 0) {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bIndex) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        it.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bIndex = true;
                                    } else {
                                        // '>' or '/>' ends the attribute list. Any other text goes
                                        // to __n81a45d805e05f83160c284ff, and the loop continues.
                                        if (*(czChars + n0) == '>') {
                                        break; }
 else {
                                        if (*(czChars + n0) == '/' && *(czChars + n0 + 1) == '>') {
                                        break; }
 else 
                                        s.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // Checked only after every attribute has been read, so an element without DEST throws
            // MANDATORY_ATTRIBUTE_NOT_SET naming this type.
            if(!bDest) throw new ValreRex.Xml.Helper.XmlScanException(Error.MANDATORY_ATTRIBUTE_NOT_SET, "IAM-MODULE-INSTANTIATIONGRANT-REFSGRANT-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // A '>' means text follows and is stepped over. Otherwise, for example at '/>', the
            // result of __nfe493f531edc16447b242354 decides whether there is content.
            if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') {
s.__nfbf985a0b409cfd823ca7453++; }
            else 
            bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag) {
// The text is the concatenation of two scanner results, and the first part is also kept in szName.
it.m_Value = (szName = s.__n07a82d4871b7af9b64a27f37()) + s.__n2b556f842dd784d15915e97c();
s.__n5e747b5623309ecb8547ce49(); }
                        else
                s.__n5e747b5623309ecb8547ce49();
            return it; }
    }
    
    public partial class IAM_MODULE_INSTANTIATIONGRANT_REFS {
        
        #region Members
        /// <summary>
        /// Stays null until the first GRANT-REF is parsed or a caller sets it. ToXml treats null as
        /// no items.
        /// </summary>
        protected System.Collections.Generic.List<IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF> m_GRANT_REF;

        public System.Collections.Generic.List<IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF> GRANT_REF {
            get {
                return this.m_GRANT_REF;
            }
            set {
                this.m_GRANT_REF = value;
            }
        }
        #endregion

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4(); __IAM_MODULE_INSTANTIATIONGRANT_REFS_ToXml(sbXml, sTag); sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

/// <summary>
/// Same layout as the SHORT-NAME-FRAGMENTS writer. For sTag "GRANT-REFS" (10 characters), the
/// figure given to the writer is 15.
/// </summary>
internal void __IAM_MODULE_INSTANTIATIONGRANT_REFS_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {

            int n = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)n);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_GRANT_REF != null) {
				foreach (IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF it in m_GRANT_REF) {
					if (it != null) {
						// Passes this class's own type name as the expected type, so the item
						// writer leaves out xsi:type.
						it.ToXml(sbXml, "GRANT-REF", "IAM-MODULE-INSTANTIATIONGRANT-REFSGRANT-REF");
					}
				}
			}

            sbXml.__n6d83278b37037cb5896dce68(sTag);
                        }
        public static IAM_MODULE_INSTANTIATIONGRANT_REFS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4(); IAM_MODULE_INSTANTIATIONGRANT_REFS dm2;
            // Parses a whole string whose root is expected to be GRANT-REFS, discarding the
            // end-tag flag.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GRANT-REFS", false)) { dm2 = __IAM_MODULE_INSTANTIATIONGRANT_REFS_FromXml(s, out _); return dm2; }
        }

/// <summary>
/// Follows the same steps as the SHORT-NAME-FRAGMENTS parser, with a shorter child name and a
/// direct call into the GRANT-REF parser.
/// </summary>
unsafe internal static IAM_MODULE_INSTANTIATIONGRANT_REFS __IAM_MODULE_INSTANTIATIONGRANT_REFS_FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            char* czChars;
            uint n0;
            IAM_MODULE_INSTANTIATIONGRANT_REFS it;
            bool dm2;

            it = new IAM_MODULE_INSTANTIATIONGRANT_REFS();
            bScanEndTag = true;

            if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') {
                s.__nfbf985a0b409cfd823ca7453++; }
            else 
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag) {
            s.__n422bc3492ff34cb974613531++;
            // Stores the expected child name at the new depth. The decrement after the loop
            // restores the previous level.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "GRANT-REF";
            for(;;) {
                s.__n5e747b5623309ecb8547ce49();
                // 11 covers the '<', the 9 compared characters and the one further position given
                // to the check with 10.
                s.__n25847212264bcb4a2fbc2383(11);
                czChars = s.__nc02178d24f5ed778c06f45b1;
                n0 = s.__nfbf985a0b409cfd823ca7453;
                // The 'G' test filters first. Two longs and one character then cover 9 characters,
                // and the OR of their differences must be zero for the child to be read.
                if (!(*(czChars + n0) == '<' &&
                    *(czChars + n0 + 1) == 'G' &&
                    (*(long*)(czChars + n0 + 1) - 21955327361679431L | *(long*)(czChars + n0 + 5) - 19422125583302740L |
                    (*(czChars + n0 + 9) - 70)) == 0 &&
                    s.__nc8d19c0233e2ff22d8e08c18(10)))
                    break;
                // Skips the '<' and the 9 matched characters, leaving the item parser at the first
                // attribute.
                s.__nfbf985a0b409cfd823ca7453 += 10;
                if (it.m_GRANT_REF == null) it.m_GRANT_REF = new List<IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF>();
                // The item parser works on the same scanner position. Its dm2 tells this loop
                // whether a closing tag follows.
                it.m_GRANT_REF.Add(IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF.__IAM_MODULE_INSTANTIATIONGRANT_REFSGRANT_REF_FromXml(s, out dm2));
                if (dm2) {
                    // 12 covers the 11 compared characters plus one more position.
                    s.__n25847212264bcb4a2fbc2383(12);
                    czChars = s.__nc02178d24f5ed778c06f45b1;
                    n0 = s.__nfbf985a0b409cfd823ca7453;
                    // Compares 11 characters starting at the current position. Any difference
                    // passes the expected name "GRANT-REF" to the error call.
                    if (((long)(*(uint*)(czChars + n0) - 3080252) | *(long*)(czChars + n0 + 2) - 21955327361679431L | 
                        *(long*)(czChars + n0 + 6) - 19422125583302740L | (*(czChars + n0 + 10) - 70)) != 0)
                        s.__ne0e72642323c3b9944a1ee93("GRANT-REF");
                    // Skips the 11 compared characters, then a '>' if present, otherwise leaves
                    // the rest to __nf4a8642634f5dd9ed1159f35.
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    if (*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') {
                        s.__nfbf985a0b409cfd823ca7453++; }
                    else
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            // Only a list that was actually created is trimmed, so an element without items still
            // returns a null list.
            if (it.m_GRANT_REF != null)
                it.m_GRANT_REF.TrimExcess();
            // Undoes the depth increment from before the loop.
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            }
                        else
                s.__n5e747b5623309ecb8547ce49();
            
            return it; }
    }
}
