/*
 * Reads and writes a POSSIBLE-ERROR-REACTION XML element and holds its data: two child values of
 * its own, a SHORT-NAME-FRAGMENTS object and a REACTION-CODE positive integer, plus the S, T and
 * UUID attributes and the other children it inherits. ToXml writes the start tag with every
 * non-null attribute, then each non-null child through that child's own ToXml, then closes the
 * tag. FromXml(string) opens a scanner over the text and passes it to the internal FromXml, which
 * reads attributes in a loop and then, if the element has content, reads the children by comparing
 * the buffer at the scanner's cursor and calling each child type's static reader. Writer and
 * reader handle the children in the same fixed order, and the reader looks for each child only
 * once, at its place in that order, so the two sequences must change together.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PossibleErrorReaction;
using System.Linq;

namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Fields used here but not declared in this class (m_S, m_T, m_UUID, m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) come from
    /// ARIdentifiable or a type above it.
    /// </summary>
    public class POSSIBLE_ERROR_REACTION : ARIdentifiable
    {
        /// <summary>
        /// Optional child; it stays null when the element has no SHORT-NAME-FRAGMENTS, and a null
        /// value is left out of the output.
        /// </summary>
        protected POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional child, read and written last among the children; null means no REACTION-CODE
        /// element.
        /// </summary>
        protected POSITIVE_INTEGER m_REACTION_CODE;

        // SHORT-NAME-FRAGMENTS POSSIBLE-ERROR-REACTIONSHORT-NAME-FRAGMENTS
        public POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        // REACTION-CODE POSITIVE-INTEGER
        public POSITIVE_INTEGER REACTION_CODE
        {
            get => m_REACTION_CODE;
            set => m_REACTION_CODE = value;
        }

        #region Virtual methods
        /// <summary>
        /// Generate a XML formatted string from this object.
        /// </summary>
        /// <param name="sbXml">XML string object.</param>
        /// <param name="sTag">Current level XML tag.</param>
        /// <param name="sType">Current element type, set to default type if empty.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The internal writer does the real work, so code elsewhere in the assembly can call
            // it without getting the line break added next.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break comes after the closing tag, so only a top-level call through ToXml
            // ends its output with it.
            sbXml.__n34ba19e9bfdbd1b774bd8080("\r\n");
        }

        /// <summary>
        /// Writes one complete element: the start tag, then the children in schema order, then the
        /// end tag for sTag. It writes no trailing line break.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to the writer before anything is appended. It uses fixed
            // overheads plus 8 per character of each non-null attribute. For example, with sTag
            // "POSSIBLE-ERROR-REACTION" (23 characters), S and T null and a 36-character UUID, the
            // sum is 5+23+5+0+5+0+8+288+23+12 = 369.
            int iLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_UUID == null ? 0 : m_UUID.Length*8) + 23 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength); // enough to fit anything
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller expects a different type than
            // this one. A parent that passes "POSSIBLE-ERROR-REACTION" as sType gets the plain
            // tag.
            if (sType != "POSSIBLE-ERROR-REACTION")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"POSSIBLE-ERROR-REACTION\"");
            // Each attribute is written only when set, and its value goes through a separate
            // append method from the literal text around it.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is closed before any child, so an element with no children still gets
            // a separate end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080(">\r\n");
            // The children are emitted in the same order FromXml reads them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, REACTION-CODE. Every one is skipped when null.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // This child and ANNOTATIONS are written through a two-argument ToXml that takes no
            // type name, unlike the other children.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // Written last, matching the last block of the reader.
            if (m_REACTION_CODE != null) m_REACTION_CODE.ToXml(sbXml, "REACTION-CODE", "POSITIVE-INTEGER");

            // Closes the element with the same sTag used for the start tag, whatever name the
            // parent chose.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion

        #region static methods
        /// <summary>
        /// Load this object from XML string.
        /// </summary>
        /// <param name="sXml">XML formatted string to use to deserialize this object.</param>
        /// <returns>POSSIBLE_ERROR_REACTION</returns>
        public static POSSIBLE_ERROR_REACTION FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created for the element name POSSIBLE-ERROR-REACTION, and the using
            // block disposes it on every path, including when parsing throws.
            using (var scan = new XmlScan(sXml, "POSSIBLE-ERROR-REACTION", false))
            {
                // The flag that tells whether the element had content is not needed at this top
                // level, so it is dropped.
                return FromXml(scan, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Parses one element whose name has already been consumed, starting at the attributes. It
        /// returns a new object and reports through bScanEndTag which path the end-of-tag handling
        /// took. The cursor field of s is moved forward as text is consumed, so callers continue
        /// from where this method stops.
        /// </summary>
        internal unsafe static POSSIBLE_ERROR_REACTION FromXml(XmlScan s, out bool bScanEndTag) {
            POSSIBLE_ERROR_REACTION obj = new POSSIBLE_ERROR_REACTION();
            // One flag per known attribute; a second occurrence of the same attribute throws
            // instead of overwriting the first value.
            bool ___S = false;
            bool ___T = false;
            bool ___UUID = false;

            // Each pass either consumes one attribute or leaves the loop once the cursor reaches
            // the end of the start tag.
            while(true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383( 5);
                // Holds the name of the attribute currently being tried; it is replaced for each
                // candidate and cleared after the loop.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // On a match the cursor moves one position past the name length: 2 for the
                // one-character S here, and 5 for the four-character UUID below.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779) { /* S */
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // Duplicate attributes are rejected with an XmlScanException that carries the
                    // attribute name and a value taken from the scanner.
                    if (___S) 
	                    throw new XmlScanException(Error.__n1b8b4a0cdf408f3583766b01, "S", s.__nc56c8504fd170a4b9af90909);
                    // The attribute value is read by the scanner method, which returns the string
                    // stored on the object.
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    ___S = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780) { /* T */
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (___T) 
	                        throw new XmlScanException(Error.__n1b8b4a0cdf408f3583766b01, "T", s.__nc56c8504fd170a4b9af90909);
                        obj.m_T = s.__n895a7a184db74916e849a5ff();
                        ___T = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // UUID needs several comparisons, at different widths and offsets, because
                        // its name is longer than the one wide read used for S and T.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 85 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19140611954507861 == 0 && (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[4] == 61) { /* UUID */
                            s.__nfbf985a0b409cfd823ca7453 += 5u;
                            if (___UUID) 
	                            throw new XmlScanException(Error.__n1b8b4a0cdf408f3583766b01, "UUID", s.__nc56c8504fd170a4b9af90909);
                            obj.m_UUID = s.__n895a7a184db74916e849a5ff();
                            ___UUID = true;
                        } else {
                            // The loop breaks only when the cursor sits on one of the two
                            // character patterns tested here. Any text that matches neither a
                            // known attribute nor these patterns goes to the scanner method below,
                            // and the loop runs again.
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 62)
                                break;
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            } /* end while */
            // Cleared so that no attribute name stays recorded once child parsing starts.
            s.__n24ab43d3dfc57203cd8291af = null;

            bScanEndTag = true;
            // If the cursor is on the first of the two end patterns, one step passes it and
            // bScanEndTag stays true. Otherwise the scanner method decides the flag, and that
            // decision controls whether any children are read.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();

            // Children are read only on this path. When bScanEndTag is false the object is
            // returned with at most its attributes set.
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // The counter and array work as a stack of element names. Each child block pushes
                // its name here and pops it after the child, so the counter is back at its entry
                // value when the method returns normally.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // SHORT-NAME must come first. The chain compares the start tag at the cursor in
                // wide reads, and the final scanner call takes 11, which is one more than the ten
                // characters of SHORT-NAME.
                s.__n25847212264bcb4a2fbc2383(12); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 83 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 23081287397408851 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 18296208496590932 == 0 && *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 4522061 == 0 && s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    // Moves past the start tag name (10 characters plus one) so the child reader
                    // starts right after it.
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // The child reader reports through its out flag whether the closing tag still
                    // has to be checked here. When the flag is false, nothing more is consumed for
                    // this child.
                    obj.m_SHORT_NAME = IDENTIFIER.aed(s, out bool b_SHORT_NAME);
                    if (b_SHORT_NAME) {
                        // The closing tag is checked against the expected name. On a mismatch the
                        // scanner method is called with "SHORT-NAME" instead of moving on
                        // silently.
                        s.__n25847212264bcb4a2fbc2383(13); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 23081287397408851 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 18296208496590932 != 0 || *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 4522061 != 0) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME"); }
                        // Twelve is two more than the ten characters of SHORT-NAME, covering the
                        // whole closing name that was just compared.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // The same one-step check as after the attributes: the cursor moves one
                        // step if it is on that pattern, and otherwise the scanner method handles
                        // what follows the closing name.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                } else {
                    // Unlike every other child, SHORT-NAME is required when reading; its absence
                    // aborts the parse with an XmlScanException naming it. This happens before the
                    // stack counter is decremented.
                    throw new XmlScanException(Error.__n57330be1e606db31a51d39dd, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // Pops SHORT-NAME, and the whitespace handling call runs again before the next
                // child is looked for.
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // This child is optional: if the start tag does not match, the block is skipped
                // and m_SHORT_NAME_FRAGMENTS stays null. The name is 20 characters, so the checks
                // reach offset 21.
                s.__n25847212264bcb4a2fbc2383(22); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 83 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 23081287397408851 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 18296208496590932 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 19703441647796301 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 21673878153658450 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 23362783849349189 == 0 && s.__nc8d19c0233e2ff22d8e08c18(21)) {
                    // The offsets follow the same rule for every child, name length plus one for
                    // the start tag and plus two for the closing tag: here 21 and 22.
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    // Read through its own static reader, jse, which reports through its out flag
                    // whether the closing tag still has to be checked.
                    obj.m_SHORT_NAME_FRAGMENTS = POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS.jse(s, out bool b_SHORT_NAME_FRAGMENTS);
                    if (b_SHORT_NAME_FRAGMENTS) {
                        s.__n25847212264bcb4a2fbc2383(23); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 23081287397408851 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 18296208496590932 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 19703441647796301 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 21673878153658450 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 23362783849349189 != 0) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS"); }
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // Optional LONG-NAME, 9 characters, so the cursor moves 10 after the start tag and
                // 11 after the closing tag.
                s.__n25847212264bcb4a2fbc2383(11); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 76 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 19985058359083084 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 21673852384706605 == 0 && (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[9] == 69 && s.__nc8d19c0233e2ff22d8e08c18(10)) { /* LONG-NAME */
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool b_LONG_NAME);
                    if (b_LONG_NAME) {
                        s.__n25847212264bcb4a2fbc2383(12); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 19985058359083084 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 21673852384706605 != 0 || (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[10] != 69) { s.__ne0e72642323c3b9944a1ee93("LONG-NAME"); }
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // Optional DESC, 4 characters, giving offsets 5 and 6; the single wide read covers
                // the whole name.
                s.__n25847212264bcb4a2fbc2383(6); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 68 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 18859179926421572 == 0 && s.__nc8d19c0233e2ff22d8e08c18(5)) {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool b_DESC);
                    if (b_DESC) {
                        s.__n25847212264bcb4a2fbc2383(7); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 18859179926421572 != 0) { s.__ne0e72642323c3b9944a1ee93("DESC"); }
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // Optional CATEGORY, 8 characters, giving offsets 9 and 10.
                s.__n25847212264bcb4a2fbc2383(10); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 67 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 19422134174548035 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 25051625119744071 == 0 && s.__nc8d19c0233e2ff22d8e08c18(9)) {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    obj.m_CATEGORY = CATEGORY_STRING.afb(s, out bool b_CATEGORY);
                    if (b_CATEGORY) {
                        s.__n25847212264bcb4a2fbc2383(11); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 19422134174548035 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 25051625119744071 != 0) { s.__ne0e72642323c3b9944a1ee93("CATEGORY"); }
                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // Optional ADMIN-DATA, 10 characters, giving offsets 11 and 12.
                s.__n25847212264bcb4a2fbc2383(12); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 65 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 20548004016816193 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 18296165546917966 == 0 && *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 4259924 == 0 && s.__nc8d19c0233e2ff22d8e08c18(11)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    obj.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bool b_ADMIN_DATA);
                    if (b_ADMIN_DATA) {
                        s.__n25847212264bcb4a2fbc2383(13); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 20548004016816193 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 18296165546917966 != 0 || *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 4259924 != 0) { s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA"); }
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // Optional INTRODUCTION, 12 characters, giving offsets 13 and 14.
                s.__n25847212264bcb4a2fbc2383(14); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 73 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 23081308872638537 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 18859188516290639 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 21955387490631764 == 0 && s.__nc8d19c0233e2ff22d8e08c18(13)) {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool b_INTRODUCTION);
                    if (b_INTRODUCTION) {
                        s.__n25847212264bcb4a2fbc2383(15); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 23081308872638537 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 18859188516290639 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 21955387490631764 != 0) { s.__ne0e72642323c3b9944a1ee93("INTRODUCTION"); }
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // Optional ANNOTATIONS, 11 characters, giving offsets 12 and 13.
                s.__n25847212264bcb4a2fbc2383(13); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 65 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 22236858172702785 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 20548034081390676 == 0 && *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 5111887 == 0 && (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[11] == 83 && s.__nc8d19c0233e2ff22d8e08c18(12)) {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    obj.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bool b_ANNOTATIONS);
                    if (b_ANNOTATIONS) {
                        s.__n25847212264bcb4a2fbc2383(14); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 22236858172702785 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 20548034081390676 != 0 || *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 5111887 != 0 || (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[12] != 83) { s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS"); }
                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REACTION-CODE";
                // Optional REACTION-CODE, the last child looked for, 13 characters, giving offsets
                // 14 and 15.
                s.__n25847212264bcb4a2fbc2383(15); if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 82 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 18859102617010258 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 21955387490631764 == 0 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 19140637723131949 == 0 && (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[13] == 69 && s.__nc8d19c0233e2ff22d8e08c18(14)) {
                    s.__nfbf985a0b409cfd823ca7453 += 14;
                    // The value is read by POSITIVE_INTEGER.odk and stored as this object's own
                    // field.
                    obj.m_REACTION_CODE = POSITIVE_INTEGER.odk(s, out bool b_REACTION_CODE);
                    if (b_REACTION_CODE) {
                        s.__n25847212264bcb4a2fbc2383(16); if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 18859102617010258 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 21955387490631764 != 0 || *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 19140637723131949 != 0 || (uint)((ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453))[14] != 69) { s.__ne0e72642323c3b9944a1ee93("REACTION-CODE"); }
                        // Fifteen is two more than the thirteen characters of REACTION-CODE,
                        // covering the closing name that was just compared.
                        s.__nfbf985a0b409cfd823ca7453 += 15;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // The final pop balances the push for REACTION-CODE, and the trailing call runs
                // whether or not the child was found.
                s.__n422bc3492ff34cb974613531--; 
                s.__n5e747b5623309ecb8547ce49();
        } else
            s.__n5e747b5623309ecb8547ce49();
            // Every child that was not found stays null, except SHORT-NAME, whose absence has
            // already thrown on the content path.
            return obj;
        }
        #endregion
    } // class POSSIBLE_ERROR_REACTION
} // namespace ValreRex.ASLL
