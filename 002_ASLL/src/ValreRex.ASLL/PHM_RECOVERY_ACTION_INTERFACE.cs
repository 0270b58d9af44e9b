/*
 * Maps one XML element, with optional S, T and UUID attributes and a fixed sequence of fifteen
 * child elements, to and from an object. ToXml writes the start tag with whichever attributes are
 * set, then each non-null child in the same order ScanXml reads them, and ends with a writer call
 * that takes the tag name. FromXml wraps a string in the aliased scanner and hands it to ScanXml.
 * ScanXml reads attributes until '>' or '/>', then finds each child's opening tag by comparing raw
 * 16-bit characters against constants. It hands each child's body to that child type's scan method
 * and checks the child's closing tag itself. This element's own closing tag is left to the caller,
 * signalled through the out flag; every step shares the scanner's cursor, attribute-name slot and
 * depth-indexed name array.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_RECOVERY_ACTION_INTERFACE;
using System;
using System.Dynamic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Declares seven child fields of its own. The other eight children, and the S, T and UUID
    /// attribute values, are inherited fields that ToXml and ScanXml read and write directly.
    /// </summary>
    public class PHM_RECOVERY_ACTION_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Every child field starts null, and null means the element is absent. ToXml writes
        /// nothing for a null field, and ScanXml leaves a field null when its opening tag is not
        /// found at its turn.
        /// </summary>
        protected PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
        protected BOOLEAN m_IS_SERVICE = null;
        protected PHM_RECOVERY_ACTION_INTERFACENAMESPACES m_NAMESPACES = null;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND = null;
        protected CLIENT_SERVER_OPERATION m_RECOVERY = null;
        /// <summary>
        /// The properties pass straight through to the backing fields with no checks, so assigning
        /// null through one drops that element from the next ToXml output.
        /// </summary>
        public PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
        public BOOLEAN IS_SERVICE { get { return m_IS_SERVICE; } set { m_IS_SERVICE = value; } }
        public PHM_RECOVERY_ACTION_INTERFACENAMESPACES NAMESPACES { get { return m_NAMESPACES; } set { m_NAMESPACES = value; } }
        public SERVICE_PROVIDER_ENUM SERVICE_KIND { get { return m_SERVICE_KIND; } set { m_SERVICE_KIND = value; } }
        public CLIENT_SERVER_OPERATION RECOVERY { get { return m_RECOVERY; } set { m_RECOVERY = value; } }
        /// <summary>
        /// sTag is the element name to write and sType is the type name the caller expects in that
        /// slot. The two are compared to decide whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The trailing CR LF is written only here, after the internal writer has emitted the
            // whole element including its end.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the attributes, all non-null children and the end, but no trailing
        /// line break, so the caller decides what follows the element.
        /// </summary>
        internal  void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed terms line up with the literal text written below: 5 for ' S="' plus its
            // closing quote, 5 for T, 8 for ' UUID="' plus its quote, and 29 + 12 for the xsi:type
            // attribute. Each attribute value character counts 8. Example: sTag of 29 characters,
            // S and T null, a 36-character UUID gives 5+29+5+0+5+0+8+288+29+12 = 381.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 29 + 12;
            // The length goes to the writer as a uint before any character is written. Adding an
            // attribute or changing a literal below requires updating the sum above to match.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type attribute is written only when sType differs from this element's own type
            // name. ToXml(w, "X", "PHM-RECOVERY-ACTION-INTERFACE") writes none, while any other
            // sType adds it. Its text is 12 fixed characters around the 29-character name.
            if (sType != "PHM-RECOVERY-ACTION-INTERFACE") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PHM-RECOVERY-ACTION-INTERFACE\""); }
            // Each attribute is written only when its value is non-null. An empty string is still
            // written, as S="". The value goes through a different writer call than the literal
            // name text around it.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so this writer never produces the '/>' form that ScanXml also accepts.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The children are written in exactly the order ScanXml tries them. Because ScanXml
            // tries each child only once, in sequence, moving a line here would yield output whose
            // moved element ScanXml skips over.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_BLUEPRINT_POLICYS != null) { m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS"); }
            if (m_SHORT_NAME_PATTERN != null) { m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); }
            if (m_IS_SERVICE != null) { m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN"); }
            if (m_NAMESPACES != null) { m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); }
            if (m_SERVICE_KIND != null) { m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM"); }
            if (m_RECOVERY != null) { m_RECOVERY.ToXml(sbXml, "RECOVERY", "CLIENT-SERVER-OPERATION"); }
            // Closing the element is left to this writer call, which receives the same tag name
            // the start tag used.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root is this element. The scanner is created for that
        /// string with the root name, and the using block disposes it even when ScanXml throws.
        /// </summary>
        public static PHM_RECOVERY_ACTION_INTERFACE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml,"PHM-RECOVERY-ACTION-INTERFACE",false))
            {
                Boolean bScanEndTag;
                // The end-tag flag is discarded here, so FromXml does not look past the last child
                // for the root's closing tag.
                return ScanXml(s,out bScanEndTag);
            }
        }
        /// <summary>
        /// On entry the cursor must sit just past "&lt;NAME" of this element, which is where this
        /// method leaves it for its own children. On return the cursor sits after the last child.
        /// bScanEndTag tells the caller whether it must now match this element's closing tag. The
        /// method is unsafe because it reads characters through raw pointers at the cursor offset.
        /// </summary>
        internal unsafe static PHM_RECOVERY_ACTION_INTERFACE ScanXml(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
        {
            PHM_RECOVERY_ACTION_INTERFACE o = new PHM_RECOVERY_ACTION_INTERFACE();
            // One flag per attribute, so that a second occurrence of the same attribute in one
            // start tag is rejected rather than overwriting the first.
            Boolean bHasS = false;
            Boolean bHasT = false;
            Boolean bHasUUID = false;
            // Each pass handles one attribute or one unrecognised token. The only exits are the
            // break on '>' or '/>' and the duplicate-attribute throws.
            while (true)
            {
                // Runs at the top of every pass, before any character at the cursor is compared.
                s.__n5e747b5623309ecb8547ce49();//Comment
                // 5 is the most characters any check in this pass reads. The UUID test reads four
                // characters in one 64-bit word plus a fifth for '='.
                s.__n25847212264bcb4a2fbc2383(5);//Sizeof
                // The attribute-name slot is set to the name being tried before each comparison,
                // and it is cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Both characters at the cursor are read in one 32-bit load and compared with a
                // single constant, so the test passes only when both match. The cursor then moves
                // 2 to the first character of the value.
                if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3d0053) //S=
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                    {
                        // The throw happens before the assignment, so the first S value is never
                        // overwritten. The scanner value passed along goes into the exception.
                        throw new XmlScanException(Error.MULTIPLE_OCCURENCE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value read starts right after the '=' that the preceding advance
                    // skipped.
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3d0054) //T=
                    {
                        // Moves 2 for the same reason as S: the name and '=' together take two
                        // characters.
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.MULTIPLE_OCCURENCE, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        o.m_T = s.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The first character is tested on its own before the wide read. After
                        // that, each read has its expected constant subtracted and the results are
                        // ORed, which is zero only when every difference is zero. The fifth
                        // character's difference is cast to UInt32, so a character below '=' wraps
                        // to a nonzero value instead of cancelling.
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x55 //U
                        && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0044004900550055 //UUID
                        | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x3d)) == 0) //=
                        {
                            // Skips 5 characters, the four of the name and the '=', landing on the
                            // value.
                            s.__nfbf985a0b409cfd823ca7453 += 5;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.MULTIPLE_OCCURENCE, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            o.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bHasUUID = true;
                        }
                        else
                        {
                            // && binds tighter than ||, so this matches either '>' alone or '/'
                            // immediately followed by '>'. A lone '/' is not an exit and falls
                            // through to the skip call.
                            if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e //>
                            || *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x2f && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1) == 0x3e) ///>
                            {
                                break;
                            }
                            // Any token that is not a known attribute or a tag end is handed to
                            // this skip call, and the loop tries again. Unknown attributes
                            // therefore do not stop the scan.
                            s.__n81a45d805e05f83160c284ff();//skip_unknown_token
                        }
                    }
                }
            }
            // Clears the attribute-name slot set during the loop before child elements are
            // examined.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Defaults to true for the '>' case. The else branch is reached only when the loop
            // stopped at '/' of '/>', and there the scanner call's result replaces the flag.
            bScanEndTag = true;
            if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
            {
                // Consumes only the '>', leaving the cursor on whatever follows the start tag for
                // the first child check.
                s.__nfbf985a0b409cfd823ca7453+=1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();//scanClosingTag_SE
            }
            // Children are parsed only when the flag is true. Otherwise the element returns with
            // its attributes alone, and the required SHORT-NAME check below never runs.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();//Comment
                // The depth index is raised and the array slot at that depth holds the expected
                // child name while the child is checked and parsed. The matching decrement after
                // the child returns the index to its entry value, so each raise must keep its
                // lower.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // 12 is "<SHORT-NAME", 11 characters, plus the one that follows it. Every count
                // passed to the call tagged Sizeof in this method follows this rule: the
                // characters the next comparisons read plus one.
                s.__n25847212264bcb4a2fbc2383(12);//Sizeof
                // '<' is at offset 0 and the first letter at 1. The 64-bit reads at +1 and +5
                // cover four characters each and the 32-bit read at +9 covers two, so offsets 1 to
                // 10 are compared. The cache call comes last in the && chain, so it runs only
                // after the text matched.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x53 //<S
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053 //SHOR
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054 //T-NA
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0045004D) == 0 //ME
                && s.__nc8d19c0233e2ff22d8e08c18(11)) //put_tag_into_cache
                {
                    // Skipping 11 leaves the cursor just past the name, which is the entry
                    // position the child scan expects, the same as this method's own.
                    s.__nfbf985a0b409cfd823ca7453 += 11;//skip tag text
                    Boolean bShortNameEnd;
                    // The child's scan method fills the field and sets the out flag. A true flag
                    // means a closing tag must follow, and this block then matches it.
                    o.m_SHORT_NAME = IDENTIFIER.aed(s,out bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        // 13 is "</SHORT-NAME", 12 characters, plus the following one.
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The first 32-bit read covers the two characters at offsets 0 and 1. The
                        // letter words reuse the opening-tag constants, shifted one position later
                        // by the extra '/'.
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</SHORT-NAME
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0045004D) != 0)
                        {
                            // On a mismatch the scanner is called with the expected name. The code
                            // after it still advances the cursor by the full closing-tag length.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // Skips the 12 characters of "</SHORT-NAME".
                        s.__nfbf985a0b409cfd823ca7453 += 12;//skip tag text
                        // A '>' right after the name is consumed directly. Anything else at this
                        // point goes to the scanner's other skip call.
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. This runs after all
                    // attributes were read, and only when the element was not self-closing.
                    throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // Lowers the depth index, runs the Comment-tagged call, and raises the index
                // again. This triple separates every pair of neighbouring child checks.
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is "<SHORT-NAME-FRAGMENTS", 21 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(22);//Sizeof
                // Five 64-bit reads at +1, +5, +9, +13 and +17 cover the 20 letters at offsets 1
                // to 20. The first two constants are the same as in the SHORT-NAME check.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x53 //<S
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053 //SHORT-NAME-FRAGMENTS
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0046002D0045004D
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004D004700410052
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x00530054004E0045) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(21)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;//skip tag text
                    Boolean bShortNameFragmentsEnd;
                    // This child is optional. When it is absent, the field stays null and the
                    // cursor stays put, so the next check sees the same text.
                    o.m_SHORT_NAME_FRAGMENTS = PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS.jly(s,out bShortNameFragmentsEnd);
                    if (bShortNameFragmentsEnd)
                    {
                        // 23 is the 22-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(23);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</SHORT-NAME-FRAGMENTS
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0046002D0045004D
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004D004700410052
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x00530054004E0045) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        // Skips the 22 characters of "</SHORT-NAME-FRAGMENTS".
                        s.__nfbf985a0b409cfd823ca7453 += 22;//skip tag text
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                // Children must appear in this fixed sequence. An element placed before one listed
                // earlier is taken by its own check, and the earlier one, already passed over, is
                // never read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // 11 is "<LONG-NAME", 10 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(11);//Sizeof
                // Two 64-bit reads cover offsets 1 to 8 and a single 16-bit read covers offset 9,
                // giving nine letters. That 16-bit difference is widened to UInt32 before the OR.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x4c //<L
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0047004E004F004C //LONG-NAME
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004D0041004E002D
                | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x45)) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(10)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;//skip tag text
                    Boolean bLongNameEnd;
                    // The field is assigned whatever the child scan returns, and the closing tag
                    // is checked only if its flag is set.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s,out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        // 12 is the 11-character "</LONG-NAME" plus one.
                        s.__n25847212264bcb4a2fbc2383(12);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</LONG-NAME
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0047004E004F004C
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004D0041004E002D
                        | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x45)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        // Skips the 11 characters of "</LONG-NAME".
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // 6 is "<DESC", 5 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(6);//Sizeof
                // The name fits in one 64-bit read at offset 1, so there is a single subtraction
                // compared to zero with no OR.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x44 //<D
                && *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0043005300450044 == 0 //DESC
                && s.__nc8d19c0233e2ff22d8e08c18(5)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;//skip tag text
                    Boolean bDescEnd;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s,out bDescEnd);
                    if (bDescEnd)
                    {
                        // 7 is the 6-character "</DESC" plus one.
                        s.__n25847212264bcb4a2fbc2383(7);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</DESC
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0043005300450044) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        // Skips the 6 characters of "</DESC".
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // 10 is "<CATEGORY", 9 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(10);//Sizeof
                // Two 64-bit reads at +1 and +5 cover the eight letters exactly.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x43 //<C
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045005400410043 //CATE
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x00590052004F0047) == 0 //GORY
                && s.__nc8d19c0233e2ff22d8e08c18(9)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;//skip tag text
                    Boolean bCategoryEnd;
                    o.m_CATEGORY = CATEGORY_STRING.afb(s,out bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        // 11 is the 10-character closing tag plus one, after which the cursor
                        // moves 10.
                        s.__n25847212264bcb4a2fbc2383(11);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</CATEGORY
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045005400410043
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x00590052004F0047) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // 12 is "<ADMIN-DATA", 11 characters, plus one. The letters are read as two 64-bit
                // words and one 32-bit word.
                s.__n25847212264bcb4a2fbc2383(12);//Sizeof
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x41 //<A
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049004D00440041 //ADMI
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x00410044002D004E //N-DA
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x00410054) == 0 //TA
                && s.__nc8d19c0233e2ff22d8e08c18(11)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;//skip tag text
                    Boolean bAdminDataEnd;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s,out bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        // 13 is the 12-character "</ADMIN-DATA" plus one.
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</ADMIN-DATA
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049004D00440041
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x00410044002D004E
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x00410054) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        // Skips the 12 characters of "</ADMIN-DATA".
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // 14 is "<INTRODUCTION", 13 characters, plus one. Three 64-bit reads cover its
                // twelve letters.
                s.__n25847212264bcb4a2fbc2383(14);//Sizeof
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x49 //<I
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x00520054004E0049 //INTRODUCTION
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004300550044004F
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004E004F00490054) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(13)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;//skip tag text
                    Boolean bIntroductionEnd;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s,out bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        // 15 is the 14-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</INTRODUCTION
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x00520054004E0049
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004300550044004F
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004E004F00490054) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        // Skips the 14 characters of "</INTRODUCTION".
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // 13 is "<ANNOTATIONS", 12 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(13);//Sizeof
                // The eleven letters are read as 4 + 4 + 2 + 1 characters. That the first letter
                // is the same as ADMIN-DATA's does not matter, because the full word comparison
                // separates them.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x41 //<A
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x004F004E004E0041 //ANNOTATIONS
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0049005400410054
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004E004F
                | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 11) - 0x53)) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(12)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;//skip tag text
                    Boolean bAnnotationsEnd;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s,out bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        // 14 is the 13-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(14);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</ANNOTATIONS
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x004F004E004E0041
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0049005400410054
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004E004F
                        | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 0x53)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        // Skips the 13 characters of "</ANNOTATIONS".
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // 17 is "<VARIATION-POINT", 16 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(17);//Sizeof
                // The fifteen letters are read as three 64-bit words, one 32-bit word and one
                // 16-bit character.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x56 //<V
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049005200410056 //VARIATION-POINT
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004F004900540041
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004F0050002D004E
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004E0049
                | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 15) - 0x54)) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(16)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;//skip tag text
                    Boolean bVariationPointEnd;
                    // The type is fully qualified so that it refers to the type and not to this
                    // class's property of the same name.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s,out bVariationPointEnd);
                    if (bVariationPointEnd)
                    {
                        // 18 is the 17-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(18);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</VARIATION-POINT
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049005200410056
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004F004900540041
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004F0050002D004E
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004E0049
                        | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 16) - 0x54)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        // Skips the 17 characters of "</VARIATION-POINT".
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";
                // 19 is "<BLUEPRINT-POLICYS", 18 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(19);//Sizeof
                // Four 64-bit words plus one 16-bit character cover the seventeen letters at
                // offsets 1 to 17.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x42 //<B
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x00450055004C0042 //BLUEPRINT-POLICYS
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x004E004900520050
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x004F0050002D0054
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x005900430049004C
                | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x53)) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(18)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 18;//skip tag text
                    Boolean bBlueprintPolicysEnd;
                    o.m_BLUEPRINT_POLICYS = PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS.jma(s,out bBlueprintPolicysEnd);
                    if (bBlueprintPolicysEnd)
                    {
                        // 20 is the 19-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(20);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</BLUEPRINT-POLICYS
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x00450055004C0042
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x004E004900520050
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x004F0050002D0054
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x005900430049004C
                        | (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x53)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
                        }
                        // Skips the 19 characters of "</BLUEPRINT-POLICYS".
                        s.__nfbf985a0b409cfd823ca7453 += 19;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";
                // 20 is "<SHORT-NAME-PATTERN", 19 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(20);//Sizeof
                // The first two words match those of SHORT-NAME and SHORT-NAME-FRAGMENTS. The
                // third word, at offset 9, is where this name's constant differs from the
                // fragments tag.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x53 //<S
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053 //SHORT-NAME-PATTERN
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0041004E002D0054
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0050002D0045004D
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x0045005400540041
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x004E0052) == 0
                && s.__nc8d19c0233e2ff22d8e08c18(19)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 19;//skip tag text
                    Boolean bShortNamePatternEnd;
                    o.m_SHORT_NAME_PATTERN = STRING.aee(s,out bShortNamePatternEnd);
                    if (bShortNamePatternEnd)
                    {
                        // 21 is the 20-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(21);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</SHORT-NAME-PATTERN
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0041004E002D0054
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0050002D0045004D
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x0045005400540041
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x004E0052) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
                        }
                        // Skips the 20 characters of "</SHORT-NAME-PATTERN".
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IS-SERVICE";
                // 12 is "<IS-SERVICE", 11 characters, plus one. The ten letters are read as 4 + 4
                // + 2.
                s.__n25847212264bcb4a2fbc2383(12);//Sizeof
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x49 //<I
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0053002D00530049 //IS-S
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0049005600520045 //ERVI
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x00450043) == 0 //CE
                && s.__nc8d19c0233e2ff22d8e08c18(11)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;//skip tag text
                    Boolean bIsServiceEnd;
                    o.m_IS_SERVICE = BOOLEAN.nvw(s,out bIsServiceEnd);
                    if (bIsServiceEnd)
                    {
                        // 13 is the 12-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</IS-SERVICE
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0053002D00530049
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0049005600520045
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x00450043) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("IS-SERVICE");
                        }
                        // Skips the 12 characters of "</IS-SERVICE".
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NAMESPACES";
                // 12 is "<NAMESPACES", 11 characters, plus one.
                s.__n25847212264bcb4a2fbc2383(12);//Sizeof
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x4e //<N
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045004D0041004E //NAME
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0043004100500053 //SPAC
                | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x00530045) == 0 //ES
                && s.__nc8d19c0233e2ff22d8e08c18(11)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;//skip tag text
                    Boolean bNamespacesEnd;
                    o.m_NAMESPACES = PHM_RECOVERY_ACTION_INTERFACENAMESPACES.jmc(s,out bNamespacesEnd);
                    if (bNamespacesEnd)
                    {
                        // 13 is the 12-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(13);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</NAMESPACES
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045004D0041004E
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0043004100500053
                        | *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x00530045) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("NAMESPACES");
                        }
                        // Skips the 12 characters of "</NAMESPACES".
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-KIND";
                // 14 is "<SERVICE-KIND", 13 characters, plus one. Three 64-bit reads cover its
                // twelve letters.
                s.__n25847212264bcb4a2fbc2383(14);//Sizeof
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x53 //<S
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0056005200450053 //SERV
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x002D004500430049 //ICE-
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0044004E0049004B) == 0 //KIND
                && s.__nc8d19c0233e2ff22d8e08c18(13)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;//skip tag text
                    Boolean bServiceKindEnd;
                    o.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s,out bServiceKindEnd);
                    if (bServiceKindEnd)
                    {
                        // 15 is the 14-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(15);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</SERVICE-KIND
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x0056005200450053
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x002D004500430049
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0044004E0049004B) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SERVICE-KIND");
                        }
                        // Skips the 14 characters of "</SERVICE-KIND".
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RECOVERY";
                // 10 is "<RECOVERY", 9 characters, plus one. Two 64-bit reads cover its eight
                // letters.
                s.__n25847212264bcb4a2fbc2383(10);//Sizeof
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3c && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x52 //<R
                && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x004F004300450052 //RECO
                | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0059005200450056) == 0 //VERY
                && s.__nc8d19c0233e2ff22d8e08c18(9)) //put_tag_into_cache
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;//skip tag text
                    Boolean bRecoveryEnd;
                    o.m_RECOVERY = CLIENT_SERVER_OPERATION.cdr(s,out bRecoveryEnd);
                    if (bRecoveryEnd)
                    {
                        // 11 is the 10-character closing tag plus one.
                        s.__n25847212264bcb4a2fbc2383(11);
                        if ((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x2f003c //</RECOVERY
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x004F004300450052
                        | *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0059005200450056) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("RECOVERY");
                        }
                        // Skips the 10 characters of "</RECOVERY".
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3e) //>
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;//skip '>'
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();//skip_unknown_tag
                        }
                    }
                }
                // The final decrement returns the depth index to its value on entry. The
                // Comment-tagged call then runs, and the cursor is left where the caller looks for
                // this element's closing tag.
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();//Comment
            }
            else
            {
                // This is the self-closing path. Only the Comment-tagged call runs, and the depth
                // index and name array are untouched.
                s.__n5e747b5623309ecb8547ce49();//Comment
            }
            // The returned object may carry only attributes. Any child that was absent, or every
            // child when the start tag was self-closing, stays null.
            return o;
        }
    }
}
