/*
 * Holds one PREDEFINED-VARIANT element in memory and converts it to and from XML text. ToXml
 * writes the opening tag with the optional S, T and UUID attributes, then every non-null child in
 * a fixed order. FromXml opens a scanner over a string and hands it to jud. jud reads the
 * attributes and then tries each child tag once, in the same order ToXml uses. Child objects write
 * and parse themselves through their own methods, so this class decides only the tag names, their
 * order and which child is required. When the element has content, SHORT-NAME is the one child the
 * parser insists on; any other absent child stays null.
 */
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANT;
#pragma warning disable 1591
namespace ValreRex.ASLL {
    /// <summary>
    /// Writes and parses the inherited S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY,
    /// ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields together with the five fields declared
    /// below, so any change to element order must be made in both ToXml and jud.
    /// </summary>
    public class PREDEFINED_VARIANT : ARIdentifiable {
        /// <summary>
        /// Each of these five fields may be null. ToXml leaves out the matching child element when
        /// it is null, and jud leaves it null when the tag is not found at its slot.
        /// </summary>
        protected PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PREDEFINED_VARIANTINCLUDED_VARIANT_REFS m_INCLUDED_VARIANT_REFS;
        protected PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS;
        protected PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS m_SW_SYSTEMCONSTANT_VALUE_SET_REFS;
        /// <summary>
        /// A plain accessor with no checks. Assigning null drops SHORT-NAME-FRAGMENTS from the next
        /// ToXml output.
        /// </summary>
        public PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { 
            get {
                 return m_SHORT_NAME_FRAGMENTS; 
            }
            set {
                 m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        /// <summary>
        /// A plain accessor. VARIATION-POINT is written and read between ANNOTATIONS and
        /// INCLUDED-VARIANT-REFS.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { 
            get {
                 return m_VARIATION_POINT; 
            }
            set {
                 m_VARIATION_POINT = value;
            }
        }
/// <summary>
/// The variants included in this particular variant.
/// </summary>
        public PREDEFINED_VARIANTINCLUDED_VARIANT_REFS INCLUDED_VARIANT_REFS { 
            get {
                 return m_INCLUDED_VARIANT_REFS; 
            }
            // Setting null here means ToXml omits INCLUDED-VARIANT-REFS entirely rather than
            // writing an empty element.
            set {
                 m_INCLUDED_VARIANT_REFS = value;
            }
        }
/// <summary>
/// References to the POST-BUILD-VARIANT-CRITERION value sets of this
/// PREDEFINED-VARIANT.
/// </summary>
        public PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS { 
            get {
                 return m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS; 
            }
            set {
                 // No validation on assignment. The value is written only when it is non-null.
                 m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS = value;
            }
        }
/// <summary>
/// Defines a set of SW_SYSTEMCONSTANT_VALUEs for a PREDEFINED_VARIANT.
/// </summary>
        public PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS SW_SYSTEMCONSTANT_VALUE_SET_REFS { 
            get {
                 return m_SW_SYSTEMCONSTANT_VALUE_SET_REFS; 
            }
            set {
                 // SW-SYSTEMCONSTANT-VALUE-SET-REFS is the last child in both writing and parsing
                 // order.
                 m_SW_SYSTEMCONSTANT_VALUE_SET_REFS = value;
            }
        }
        /// <summary>
        /// The public writer delegates the element body to the internal method and then appends a
        /// carriage return and line feed after the whole element.
        /// </summary>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) 
        {
            // Sums fixed allowances with eight per character of each non-null attribute value. For
            // example, tag "PREDEFINED-VARIANT" (18 chars) with all attributes null gives
            // 5+18+5+5+8+18+12 = 71, and an S value of 3 characters adds 24 to make 95. Children
            // are not counted.
            int capacity = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) + 18 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from "PREDEFINED-VARIANT". It marks the element's real type when it stands in a slot
            // declared with another type.
            if (sType != "PREDEFINED-VARIANT") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PREDEFINED-VARIANT\""); }
            // Each attribute is emitted only when its inherited field is non-null. The name and
            // quotes go through one writer call and the value through a different one.
            if (this.m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (this.m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (this.m_UUID != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(this.m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the exact order jud checks for them. Reordering these lines
            // without changing jud would produce XML that this class cannot read back completely.
            if (this.m_SHORT_NAME != null) { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME","IDENTIFIER"); }
            if (this.m_SHORT_NAME_FRAGMENTS != null) { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (this.m_LONG_NAME != null) { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME","MULTILANGUAGE-LONG-NAME"); }
            if (this.m_DESC != null) { this.m_DESC.ToXml(sbXml, "DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (this.m_CATEGORY != null) { this.m_CATEGORY.ToXml(sbXml, "CATEGORY","CATEGORY-STRING"); }
            if (this.m_ADMIN_DATA != null) { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA","ADMIN-DATA"); }
            if (this.m_INTRODUCTION != null) { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION","DOCUMENTATION-BLOCK"); }
            if (this.m_ANNOTATIONS != null) { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (this.m_VARIATION_POINT != null) { this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT","VARIATION-POINT"); }
            if (this.m_INCLUDED_VARIANT_REFS != null) { this.m_INCLUDED_VARIANT_REFS.ToXml(sbXml, "INCLUDED-VARIANT-REFS"); }
            if (this.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS != null) { this.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.ToXml(sbXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS"); }
            if (this.m_SW_SYSTEMCONSTANT_VALUE_SET_REFS != null) { this.m_SW_SYSTEMCONSTANT_VALUE_SET_REFS.ToXml(sbXml, "SW-SYSTEMCONSTANT-VALUE-SET-REFS"); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static PREDEFINED_VARIANT FromXml( string sXml ) 
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner even when jud throws an XmlScanException.
            // Passing "PREDEFINED-VARIANT" and false configures the scanner for this root element.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PREDEFINED-VARIANT", false)) {
                bool scanEndTag;
                // Only the parsed object is returned. The end-tag flag that jud reports is
                // discarded at this top level.
                return jud( scanner, out scanEndTag );
            }
        }

        /// <summary>
        /// Reads one UTF-16 char by treating the scanner's buffer as bytes and adding two bytes per
        /// char. For example, a scanner position of 100 and an offset of 1 read the char at byte
        /// 202. The scanner position itself is not moved.
        /// </summary>
        private static unsafe char CharAt( global::Native.XmlStreamScanner scanner, uint offset )
        {
            return *(char*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }

        /// <summary>
        /// Compares the text char by char from the current scanner position and stops at the first
        /// mismatch. An empty text therefore returns true, and nothing is consumed either way.
        /// </summary>
        private static bool IsTextAt( global::Native.XmlStreamScanner scanner, string text )
        {
            for (int i = 0; i < text.Length; i++) {
                if (CharAt(scanner, (uint)i) != text[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Parses from the scanner's current position: first an attribute loop until the start tag
        /// ends, then, when the element has content, up to twelve child elements in fixed order.
        /// bScanEndTag tells the caller whether a closing tag still has to be matched.
        /// </summary>
        internal unsafe static PREDEFINED_VARIANT jud( global::Native.XmlStreamScanner scanner, out bool bScanEndTag ) 
        {
            PREDEFINED_VARIANT result = new PREDEFINED_VARIANT();
            // These flags make a second S, T or UUID attribute on the same element an error
            // instead of silently overwriting the first value.
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            while (true) {
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n25847212264bcb4a2fbc2383(5);
                // Records the name of the attribute about to be tested in a scanner field before
                // each test. The field is cleared once the loop ends.
                scanner.__n24ab43d3dfc57203cd8291af = "S";
                // Matches only when the name is immediately followed by '='. An attribute such as
                // "SX=" falls through to the T, UUID and end-of-tag tests instead.
                if (IsTextAt(scanner, "S=")) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                    // The duplicate check runs after the two chars of "S=" have been skipped, so
                    // the exception is raised with the scanner already past the attribute name.
                    if (hasS) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Xml_AttributeInElement, "S", scanner.__nc56c8504fd170a4b9af90909 );
                    result.m_S = scanner.__n895a7a184db74916e849a5ff();
                    hasS = true;
                } else {
                    scanner.__n24ab43d3dfc57203cd8291af = "T";
                    if (IsTextAt(scanner, "T=")) {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasT) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Xml_AttributeInElement, "T", scanner.__nc56c8504fd170a4b9af90909 );
                        result.m_T = scanner.__n895a7a184db74916e849a5ff();
                        hasT = true;
                    } else {
                        scanner.__n24ab43d3dfc57203cd8291af = "UUID";
                        // "UUID=" is five chars long, which is why the position moves by 5 here
                        // instead of 2.
                        if (IsTextAt(scanner, "UUID=")) {
                            scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                            if (hasUuid) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Xml_AttributeInElement, "UUID", scanner.__nc56c8504fd170a4b9af90909 );
                            result.m_UUID = scanner.__n895a7a184db74916e849a5ff();
                            hasUuid = true;
                        } else {
                            // && binds tighter than ||, so this breaks on a lone '>' or on the
                            // pair "/>". Any other text goes to the scanner call below, and the
                            // loop tries again.
                            if (CharAt(scanner, 0) == '>' || CharAt(scanner, 0) == '/' && CharAt(scanner, 1) == '>') break;
                            scanner.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // After '>' the element has content, so the flag is true and the position moves past
            // '>'. Otherwise the start tag began with "/>", and the flag comes from the scanner
            // call. When that call returns false, no child is read, and even SHORT-NAME is not
            // required.
            bScanEndTag = true;
            if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = scanner.__nfe493f531edc16447b242354();
            if (bScanEndTag) {
                scanner.__n5e747b5623309ecb8547ce49();
                // A scanner counter is raised before each child and used as an index to store the
                // child's tag name in a scanner array. It is lowered again after the child, so
                // each slot is balanced.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                scanner.__n25847212264bcb4a2fbc2383(12);
                // For SHORT-NAME, "<SHORT-NAME" is 11 chars, so the position moves by 11, and the
                // closing "</SHORT-NAME" is 12 chars plus one for '>'. The number passed before
                // each test is one more than the text being compared.
                if (IsTextAt(scanner, "<SHORT-NAME") && scanner.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool scanEndTag;
                    result.m_SHORT_NAME = IDENTIFIER.aed( scanner, out scanEndTag );
                    // The closing tag is checked only when the child parser reports that one is
                    // needed. A child that closed itself with "/>" skips this block.
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        // When the closing text does not match, the scanner call receives the
                        // expected tag name. The position still advances by the length of the
                        // expected closing text afterwards.
                        if (!IsTextAt(scanner, "</SHORT-NAME")) scanner.__ne0e72642323c3b9944a1ee93( "SHORT-NAME" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                } else {
                    // SHORT-NAME is the only child whose absence throws. It is reported as a
                    // missing object under the tag name, at a position taken from the scanner.
                    throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.Xml_MissingObject, "SHORT-NAME", scanner.__nc56c8504fd170a4b9af90909 );
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                scanner.__n25847212264bcb4a2fbc2383(22);
                // This child is optional: with no else branch, a missing tag leaves the field null
                // and the scanner position where it was, ready for the next check.
                if (IsTextAt(scanner, "<SHORT-NAME-FRAGMENTS") && scanner.__nc8d19c0233e2ff22d8e08c18(21u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool scanEndTag;
                    result.m_SHORT_NAME_FRAGMENTS = PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS.jtt( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(23);
                        if (!IsTextAt(scanner, "</SHORT-NAME-FRAGMENTS")) scanner.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENTS" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "LONG-NAME";
                scanner.__n25847212264bcb4a2fbc2383(11);
                // "<LONG-NAME" is 10 chars and its closing form 11, the same pattern as SHORT-NAME
                // with smaller counts.
                if (IsTextAt(scanner, "<LONG-NAME") && scanner.__nc8d19c0233e2ff22d8e08c18(10u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 10u;
                    bool scanEndTag;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(12);
                        if (!IsTextAt(scanner, "</LONG-NAME")) scanner.__ne0e72642323c3b9944a1ee93( "LONG-NAME" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "DESC";
                scanner.__n25847212264bcb4a2fbc2383(6);
                // "<DESC" is only 5 chars. The second scanner check with the same length keeps
                // this test from accepting a longer tag name that merely begins with DESC,
                // provided that check rejects one.
                if (IsTextAt(scanner, "<DESC") && scanner.__nc8d19c0233e2ff22d8e08c18(5u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool scanEndTag;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(7);
                        if (!IsTextAt(scanner, "</DESC")) scanner.__ne0e72642323c3b9944a1ee93( "DESC" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CATEGORY";
                scanner.__n25847212264bcb4a2fbc2383(10);
                // The CATEGORY value is parsed by CATEGORY_STRING, matching the CATEGORY-STRING
                // type that ToXml passes when writing it.
                if (IsTextAt(scanner, "<CATEGORY") && scanner.__nc8d19c0233e2ff22d8e08c18(9u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool scanEndTag;
                    result.m_CATEGORY = CATEGORY_STRING.afb( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(11);
                        if (!IsTextAt(scanner, "</CATEGORY")) scanner.__ne0e72642323c3b9944a1ee93( "CATEGORY" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                scanner.__n25847212264bcb4a2fbc2383(12);
                if (IsTextAt(scanner, "<ADMIN-DATA") && scanner.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool scanEndTag;
                    // Fully qualified because the inherited field name ADMIN_DATA would otherwise
                    // hide the type name in this scope.
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        if (!IsTextAt(scanner, "</ADMIN-DATA")) scanner.__ne0e72642323c3b9944a1ee93( "ADMIN-DATA" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                scanner.__n25847212264bcb4a2fbc2383(14);
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, matching the type name ToXml
                // writes.
                if (IsTextAt(scanner, "<INTRODUCTION") && scanner.__nc8d19c0233e2ff22d8e08c18(13u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool scanEndTag;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(15);
                        if (!IsTextAt(scanner, "</INTRODUCTION")) scanner.__ne0e72642323c3b9944a1ee93( "INTRODUCTION" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                scanner.__n25847212264bcb4a2fbc2383(13);
                if (IsTextAt(scanner, "<ANNOTATIONS") && scanner.__nc8d19c0233e2ff22d8e08c18(12u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool scanEndTag;
                    // Fully qualified for the same reason as ADMIN_DATA, because the type and the
                    // inherited field share a name.
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(14);
                        if (!IsTextAt(scanner, "</ANNOTATIONS")) scanner.__ne0e72642323c3b9944a1ee93( "ANNOTATIONS" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                scanner.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT is parsed after ANNOTATIONS. If it appears before ANNOTATIONS in
                // the input, it is not picked up, because each slot is checked only once.
                if (IsTextAt(scanner, "<VARIATION-POINT") && scanner.__nc8d19c0233e2ff22d8e08c18(16u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool scanEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(18);
                        if (!IsTextAt(scanner, "</VARIATION-POINT")) scanner.__ne0e72642323c3b9944a1ee93( "VARIATION-POINT" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INCLUDED-VARIANT-REFS";
                scanner.__n25847212264bcb4a2fbc2383(23);
                // "<INCLUDED-VARIANT-REFS" is 22 chars, and "</INCLUDED-VARIANT-REFS" is 23.
                if (IsTextAt(scanner, "<INCLUDED-VARIANT-REFS") && scanner.__nc8d19c0233e2ff22d8e08c18(22u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 22u;
                    bool scanEndTag;
                    result.m_INCLUDED_VARIANT_REFS = PREDEFINED_VARIANTINCLUDED_VARIANT_REFS.jtw( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(24);
                        if (!IsTextAt(scanner, "</INCLUDED-VARIANT-REFS")) scanner.__ne0e72642323c3b9944a1ee93( "INCLUDED-VARIANT-REFS" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 23u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS";
                scanner.__n25847212264bcb4a2fbc2383(45);
                // The tag name is 43 chars, so "<" plus the name is 44 and the closing "</" form
                // is 45. The values 45 and 46 passed around it are again one more than the
                // compared text.
                if (IsTextAt(scanner, "<POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS") && scanner.__nc8d19c0233e2ff22d8e08c18(44u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 44u;
                    bool scanEndTag;
                    result.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS = PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.jtz( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(46);
                        if (!IsTextAt(scanner, "</POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS")) scanner.__ne0e72642323c3b9944a1ee93( "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 45u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SW-SYSTEMCONSTANT-VALUE-SET-REFS";
                scanner.__n25847212264bcb4a2fbc2383(34);
                // "<SW-SYSTEMCONSTANT-VALUE-SET-REFS" is 33 chars, and its closing form is 34.
                if (IsTextAt(scanner, "<SW-SYSTEMCONSTANT-VALUE-SET-REFS") && scanner.__nc8d19c0233e2ff22d8e08c18(33u)) {
                    scanner.__nfbf985a0b409cfd823ca7453 += 33u;
                    bool scanEndTag;
                    result.m_SW_SYSTEMCONSTANT_VALUE_SET_REFS = PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS.juc( scanner, out scanEndTag );
                    if (scanEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(35);
                        if (!IsTextAt(scanner, "</SW-SYSTEMCONSTANT-VALUE-SET-REFS")) scanner.__ne0e72642323c3b9944a1ee93( "SW-SYSTEMCONSTANT-VALUE-SET-REFS" );
                        scanner.__nfbf985a0b409cfd823ca7453 += 34u;
                        if (CharAt(scanner, 0) == '>') scanner.__nfbf985a0b409cfd823ca7453++;
                        else scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                // After the last child slot, the scanner is called once more before the caller
                // takes over to match this element's own closing tag.
                scanner.__n5e747b5623309ecb8547ce49();
            } else {
                // With no content to read, only this single scanner call is made before returning.
                scanner.__n5e747b5623309ecb8547ce49();
            }
            // Any child not found at its slot is still null here, so callers must expect null for
            // every child except SHORT-NAME when content was present.
            return result;
        }
        /// <summary>
        /// Every field starts null, so a freshly built object writes no attributes and no children
        /// until its properties are set.
        /// </summary>
        public PREDEFINED_VARIANT()
        {}
    }
}
#pragma warning restore 1591
