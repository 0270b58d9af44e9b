/*
 * Converts an MC_GROUP object to and from its XML element. ToXml writes the opening tag with up to
 * three attributes, then each non-null child through that child's own ToXml in a fixed order, then
 * the end tag. FromXml wraps the input string in an XmlStreamScanner and hands it to ikj. ikj
 * reads the attributes in a loop, then reads the children in the same fixed order, each through
 * its own type's stream reader, and checks each child's closing tag. The child readers share the
 * scanner index __nfbf985a0b409cfd823ca7453 and its name array with ikj, so each child block must
 * leave the index just past its element before the next block tests it.
 */
using ValreRex.Xml.Dialects.File_MC_GROUP_auto;
namespace ValreRex.ASLL
{
    /// <summary>
    ///   <para> This meta-class defines templates at function level or at group level. </para>
    ///   <para> In the new approach "template" means container with a list of parameters. A template instance consists of the template plus the parameters values. Instances of templates are created during the compu-method evaluation procedure. </para>
    /// </summary>
    public class MC_GROUP : ARIdentifiable
    {

#pragma warning disable 1591

        /// <summary> The meta-class defines names to be used for different kinds of fragments instead of short names defined in the Meta-Model. </summary>
        protected MC_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary> The variation point marks an element of ODX as variable. </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary> Reference to subordinated MC-GROUPs </summary>
        protected MC_GROUPSUB_GROUP_REFS m_SUB_GROUP_REFS;

        /// <summary>
        /// Set of data references written and read under the tag REF-CALPRM-SET. It has the same
        /// type as m_REF_MEASUREMENT_SET, so only the tag name tells the two apart, and
        /// MC_GROUP_DATA_REF_SET.ikm reads both. Null means the element is not written and was not
        /// present when read.
        /// </summary>
        protected MC_GROUP_DATA_REF_SET m_REF_CALPRM_SET;

        /// <summary>
        /// Second MC_GROUP_DATA_REF_SET, under REF-MEASUREMENT-SET. It comes after REF-CALPRM-SET
        /// in both ToXml and ikj. If the two tags are swapped in the input, REF-CALPRM-SET is left
        /// unread, because each block tests only once, for its own tag.
        /// </summary>
        protected MC_GROUP_DATA_REF_SET m_REF_MEASUREMENT_SET;

        /// <summary> references to MC-Function </summary>
        protected MC_GROUPMC_FUNCTION_REFS m_MC_FUNCTION_REFS;

#pragma warning restore 1591

        /// <summary> The meta-class defines names to be used for different kinds of fragments instead of short names defined in the Meta-Model. </summary>
        public MC_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => this.m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary> The variation point marks an element of ODX as variable. </summary>
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => this.m_VARIATION_POINT = value; }

        /// <summary> Reference to subordinated MC-GROUPs </summary>
        public MC_GROUPSUB_GROUP_REFS SUB_GROUP_REFS { get => m_SUB_GROUP_REFS; set => this.m_SUB_GROUP_REFS = value; }

        /// <summary>
        /// Exposes m_REF_CALPRM_SET with no checks. Assigning null drops the REF-CALPRM-SET element
        /// from the next ToXml output.
        /// </summary>
        public MC_GROUP_DATA_REF_SET REF_CALPRM_SET { get => m_REF_CALPRM_SET; set => this.m_REF_CALPRM_SET = value; }

        /// <summary>
        /// Exposes m_REF_MEASUREMENT_SET with no checks. The setter only replaces the field
        /// reference, and null removes the element from the next ToXml output.
        /// </summary>
        public MC_GROUP_DATA_REF_SET REF_MEASUREMENT_SET { get => m_REF_MEASUREMENT_SET; set => this.m_REF_MEASUREMENT_SET = value; }

        /// <summary> references to MC-Function </summary>
        public MC_GROUPMC_FUNCTION_REFS MC_FUNCTION_REFS { get => m_MC_FUNCTION_REFS; set => this.m_MC_FUNCTION_REFS = value; }

        // ToXml - Serialize Xml Element:
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // VToolbox.INSTANCE.require() runs before any output is produced, matching the call at
            // the start of FromXml. If it throws, nothing has yet been written to sbXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The element itself is written by the internal routine. Code in the same assembly can
            // call that routine to embed an MC-GROUP without the trailing line break added below.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The CR LF pair is appended once, after the end tag. A standalone ToXml result
            // therefore ends with a line break, while a direct call into
            // __n2db1beb22c24b1d2b270bcc3 gets none from this method.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        // ToXml - Serialize sub-classes:
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // iTagl is a size estimate computed before any text is written. Each optional
            // attribute adds a fixed overhead plus eight per character, and an absent one adds
            // only the overhead. Example: sTag "MC-GROUP" (8 characters) with no attributes gives
            // 13 + 5 + 5 + 8 + 20 = 51.
            int iTagl = 5 + sTag.Length;   // Begin- and End-Tag.
            iTagl += 5 + ((m_S != null) ? m_S.Length * 8 : 0);
            iTagl += 5 + ((m_T != null) ? m_T.Length * 8 : 0);
            // A 36-character m_UUID raises this term from 8 to 8 + 288 = 296, so the example total
            // becomes 51 - 8 + 296 = 339.
            iTagl += 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0);
            iTagl += 8 + 12;   // XML-Preamble + Attributes.

            // The int sum goes to the writer as uint through an unchecked cast, so it is handed
            // over without an overflow check. Nothing later in this method reads iTagl.
            sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)(iTagl)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // xsi:type is emitted only when the caller's expected type differs from MC-GROUP, and
            // its value is the fixed string MC-GROUP rather than sType. A call with sType
            // "MC-GROUP" writes no xsi:type, and any other sType makes it appear.
            if (sType != "MC-GROUP") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MC-GROUP\""); }
            // Attribute names are written as literal text, while their values go through the
            // separate writer method __n3a49d911419a67196df561c9. S, T and UUID appear in that
            // fixed order, each only when non-null.
            if (m_S != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_UUID != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }

            // The opening tag is closed before any child is written. The output never uses the
            // self-closing form, even when every child field is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Children are written in the exact order ikj reads them, and ikj tests each tag once,
            // in sequence, so reordering these lines breaks the round trip. SHORT-NAME is skipped
            // here when null. However, ikj throws I2009 when it enters the child section and the
            // first child is not SHORT-NAME, so output meant for ikj needs m_SHORT_NAME set.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // Some children pass only a tag while others also pass a type name, following each
            // child type's ToXml signature. SHORT_NAME_FRAGMENTS, ANNOTATIONS, SUB_GROUP_REFS and
            // MC_FUNCTION_REFS use the two-argument form.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_SUB_GROUP_REFS != null) { m_SUB_GROUP_REFS.ToXml(sbXml, "SUB-GROUP-REFS"); }
            // Both data-reference sets are written with the type name MC-GROUP-DATA-REF-SET and
            // differ only in their tag.
            if (m_REF_CALPRM_SET != null) { m_REF_CALPRM_SET.ToXml(sbXml, "REF-CALPRM-SET", "MC-GROUP-DATA-REF-SET"); }
            if (m_REF_MEASUREMENT_SET != null) { m_REF_MEASUREMENT_SET.ToXml(sbXml, "REF-MEASUREMENT-SET", "MC-GROUP-DATA-REF-SET"); }
            if (m_MC_FUNCTION_REFS != null) { m_MC_FUNCTION_REFS.ToXml(sbXml, "MC-FUNCTION-REFS"); }

            // The end tag uses the same sTag as the opening tag, so a caller choosing another tag
            // name still gets a matching pair.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        // FromXml() - Create a class-object from an Xml-string:
        public static MC_GROUP FromXml(string sXml)
        {
            // Same require() call as in ToXml, made before the scanner is built.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the whole string, MC-GROUP as the root name and false as its
            // third argument. The using block disposes it after ikj returns or throws.
            using (global::Native.XmlStreamScanner xso = new global::Native.XmlStreamScanner(sXml, "MC-GROUP", false))
            {
                // The out flag from ikj tells whether the child section was entered. It is
                // discarded here because the top-level caller needs only the object.
                return MC_GROUP.ikj(xso, out _);
            }
        }

        // FromXml() - S[tream] for embedded elements:
        internal unsafe static MC_GROUP ikj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh object is filled field by field as attributes and children are matched.
            // Fields whose markup is absent stay null.
            MC_GROUP mc = new MC_GROUP();
            // One flag per attribute detects duplicates. A second S, T or UUID on the same tag
            // throws I2005 with that attribute's name instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            while (true)
            {
                // Each pass calls __n5e747b5623309ecb8547ce49 and then __n25847212264bcb4a2fbc2383
                // with 5, which is the number of characters the longest attribute test below
                // reads. Only then are characters compared at the index
                // __nfbf985a0b409cfd823ca7453.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);
                // The name about to be tested is stored in __n24ab43d3dfc57203cd8291af before each
                // comparison. The field is reset to null once the loop ends, so it holds an
                // attribute name only while attributes are being scanned.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The index counts characters, and << 1 turns it into a byte offset because each
                // character is two bytes wide; at index 7 the read starts at byte 14. A single
                // uint read compares two characters at once against the constant.
                if (*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779u /* 'S\0=\0' */)
                {
                    // Advancing by 2 skips exactly the two characters just matched, leaving the
                    // index on the value. __n895a7a184db74916e849a5ff then reads that value into
                    // m_S.
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.I2005, "S", s.__nc56c8504fd170a4b9af90909); }
                    mc.m_S = s.__n895a7a184db74916e849a5ff(); bS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780u /* 'T\0=\0' */)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;

                        if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.I2005, "T", s.__nc56c8504fd170a4b9af90909); }
                        mc.m_T = s.__n895a7a184db74916e849a5ff(); bT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The UUID test first checks one character alone, then reads four
                        // characters as a long and one more at index + 4. It subtracts the
                        // expected constants and ORs the differences, so a single zero test
                        // accepts the name only when every part matches. The advance of 5 equals
                        // the characters matched.
                        if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 85 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19140611954507861L | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)) == 0L /* 'U\0U\0I\0D\0=\0' */)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 5;

                            if (bUUID) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.I2005, "UUID", s.__nc56c8504fd170a4b9af90909); }
                            mc.m_UUID = s.__n895a7a184db74916e849a5ff(); bUUID = true;
                        }
                        else
                        {
                            // When none of the three names matches, the loop ends in two cases:
                            // the current character equals the first fixed value, or the current
                            // and next characters equal the second pair. The first value is tested
                            // again right after the loop. Any other text goes to
                            // __n81a45d805e05f83160c284ff, and the loop runs again.
                            if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62 || *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 47 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 62) { break; }
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            // bScanEndTag starts true and decides whether the child section is read. If the loop
            // stopped on the single-character ending, the index steps over it and children follow.
            // Otherwise __nfe493f531edc16447b242354 decides, and a false result skips every child,
            // so the object is returned with attributes only.
            bScanEndTag = true;
            if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Each child block increments __n422bc3492ff34cb974613531 and stores the child
                // name in __n47583fe7b7ca5a7c666238e6 at that index. It decrements the counter
                // after the block, so the counter is back at its entry value before the next child
                // is pushed.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The count 12 is one more than the 11 characters the tag test reads. The same 11
                // is passed to __nc8d19c0233e2ff22d8e08c18 and added to the index on a match.
                s.__n25847212264bcb4a2fbc2383(12);
                // Every tag test follows one pattern: two characters compared one at a time,
                // short-circuiting the rest on a mismatch, then longer reads from index + 1
                // subtracted from constants and OR-ed. SHORT-NAME is the only required child: when
                // its test fails, ikj throws I2009. Every later block just leaves its field null
                // when its test fails.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 83 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081287397408851L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296208496590932L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // The child reader consumes the element's content and sets bEnd. When bEnd is
                    // true, this block checks the closing tag itself; when it is false, the block
                    // does nothing more and the index stays where the child reader left it.
                    mc.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bEnd);
                    if (bEnd)
                    {
                        // The closing test reads two characters before the name instead of one. It
                        // therefore reuses the opening test's constants shifted one position to
                        // the right, after a fixed two-character prefix constant. The 13 passed
                        // here is again one more than the 12 characters read.
                        s.__n25847212264bcb4a2fbc2383(13);
                        // A mismatched closing tag is reported by calling
                        // __ne0e72642323c3b9944a1ee93 with the expected name.
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23081287397408851L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18296208496590932L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 4522061u)) != 0L) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME"); }
                        // The index moves past the 12 matched characters. If the next character is
                        // the same single value seen after the attribute loop, it is stepped over;
                        // otherwise __nf4a8642634f5dd9ed1159f35 is called at that position.
                        s.__nfbf985a0b409cfd823ca7453 += 12; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }
                else { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.I2009, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909); }

                // The decrement pops SHORT-NAME before the next name is pushed.
                // __n5e747b5623309ecb8547ce49 is then called between children, as at the start of
                // each attribute pass.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // SHORT-NAME-FRAGMENTS has the longest opening test in this method, 21 characters,
                // so 22 is passed first. An input without it leaves m_SHORT_NAME_FRAGMENTS null,
                // and the next block tests the same index.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 83 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081287397408851L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296208496590932L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 19703441647796301L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 21673878153658450L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    // The reader is MC_GROUPSHORT_NAME_FRAGMENTS.ikc, matching the tag-only ToXml
                    // call used when writing.
                    mc.m_SHORT_NAME_FRAGMENTS = MC_GROUPSHORT_NAME_FRAGMENTS.ikc(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // The closing test for SHORT-NAME-FRAGMENTS covers 22 characters, and the
                        // index then advances by 22.
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23081287397408851L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18296208496590932L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 19703441647796301L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 21673878153658450L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 23362783849349189L) != 0L) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS"); }
                        s.__nfbf985a0b409cfd823ca7453 += 22; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                // The last character of this test is compared alone, and its difference is widened
                // through uint to long so it can join the OR. The test covers 10 characters,
                // matching the advance of 10.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 76 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19985058359083084L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 21673852384706605L | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    // Read by MULTILANGUAGE_LONG_NAME.aeo into the inherited m_LONG_NAME. ToXml
                    // writes this child with the type name MULTILANGUAGE-LONG-NAME.
                    mc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 19985058359083084L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 21673852384706605L | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 69)) != 0L) { s.__ne0e72642323c3b9944a1ee93("LONG-NAME"); }
                        s.__nfbf985a0b409cfd823ca7453 += 11; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                // DESC has the shortest test: one long read after the first two characters covers
                // 5 characters. The counts therefore drop to 6 for the opening tag and 7 for the
                // closing tag.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 68 && *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    // Read by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa into the inherited m_DESC.
                    mc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 18859179926421572L) != 0L) { s.__ne0e72642323c3b9944a1ee93("DESC"); }
                        s.__nfbf985a0b409cfd823ca7453 += 6; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                // CATEGORY is matched with two long reads after the first two characters, 9
                // characters in all, and read by CATEGORY_STRING.afb.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 67 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19422134174548035L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    mc.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 19422134174548035L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 25051625119744071L) != 0L) { s.__ne0e72642323c3b9944a1ee93("CATEGORY"); }
                        s.__nfbf985a0b409cfd823ca7453 += 10; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                // ADMIN-DATA ends with a uint read covering two characters. That gives 11
                // characters and an advance of 11, the same length as SHORT-NAME.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 65 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 20548004016816193L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296165546917966L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // The parsed value replaces m_ADMIN_DATA, which this class inherits.
                    mc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 20548004016816193L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18296165546917966L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 4259924u)) != 0L) { s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA"); }
                        s.__nfbf985a0b409cfd823ca7453 += 12; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                // INTRODUCTION uses three long reads after the first two characters, 13 characters
                // in all, and is read by DOCUMENTATION_BLOCK.afx.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 73 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081308872638537L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18859188516290639L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    mc.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 23081308872638537L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 18859188516290639L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 21955387490631764L) != 0L) { s.__ne0e72642323c3b9944a1ee93("INTRODUCTION"); }
                        s.__nfbf985a0b409cfd823ca7453 += 14; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                // ANNOTATIONS needs two longs, a uint and a single character after the first two,
                // 12 characters in all, matching the advance of 12.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 65 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 22236858172702785L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 20548034081390676L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 5111887u) | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 11) << 1)) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    mc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 22236858172702785L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 20548034081390676L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 5111887u) | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 83)) != 0L) { s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS"); }
                        s.__nfbf985a0b409cfd823ca7453 += 13; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT is tested over 16 characters. The parsed object lands in
                // m_VARIATION_POINT, one of the fields declared in this class.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 86 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 20548025491456086L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 22236836698259521L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 22236866760474702L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 5111881u) | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 15) << 1)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    mc.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 20548025491456086L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 22236836698259521L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 22236866760474702L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 5111881u) | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 16) << 1)) - 84)) != 0L) { s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT"); }
                        s.__nfbf985a0b409cfd823ca7453 += 17; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SUB-GROUP-REFS";
                s.__n25847212264bcb4a2fbc2383(16);
                // SUB-GROUP-REFS spans 15 characters. On a match, MC_GROUPSUB_GROUP_REFS.ikf reads
                // the references.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 83 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 12666657425391699L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 23925712328196167L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 19422125583302736L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 5439558u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(15))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 15;
                    mc.m_SUB_GROUP_REFS = MC_GROUPSUB_GROUP_REFS.ikf(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 12666657425391699L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 23925712328196167L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 19422125583302736L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 5439558u)) != 0L) { s.__ne0e72642323c3b9944a1ee93("SUB-GROUP-REFS"); }
                        s.__nfbf985a0b409cfd823ca7453 += 16; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REF-CALPRM-SET";
                s.__n25847212264bcb4a2fbc2383(16);
                // This block and the next both read through MC_GROUP_DATA_REF_SET.ikm, so only the
                // tag test decides which field receives the result. Their first long constant is
                // the same, so the two tags differ only in the later reads.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 82 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 12666674604212306L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 22518324558626883L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 23362616345559122L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 5505093u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(15))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 15;
                    mc.m_REF_CALPRM_SET = MC_GROUP_DATA_REF_SET.ikm(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 12666674604212306L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 22518324558626883L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 23362616345559122L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 5505093u)) != 0L) { s.__ne0e72642323c3b9944a1ee93("REF-CALPRM-SET"); }
                        s.__nfbf985a0b409cfd823ca7453 += 16; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REF-MEASUREMENT-SET";
                s.__n25847212264bcb4a2fbc2383(21);
                // REF-MEASUREMENT-SET is tested over 20 characters, so 21 is passed first and the
                // closing check uses 22.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 82 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 12666674604212306L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 23362702244380749L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 21673869564837973L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 12666734734344261L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 4522067u) | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 19) << 1)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    mc.m_REF_MEASUREMENT_SET = MC_GROUP_DATA_REF_SET.ikm(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 12666674604212306L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 23362702244380749L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 21673869564837973L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 12666734734344261L | (long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 4522067u) | (long)(uint)(*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 20) << 1)) - 84)) != 0L) { s.__ne0e72642323c3b9944a1ee93("REF-MEASUREMENT-SET"); }
                        s.__nfbf985a0b409cfd823ca7453 += 21; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MC-FUNCTION-REFS";
                s.__n25847212264bcb4a2fbc2383(18);
                // MC-FUNCTION-REFS is the last child tested, over 17 characters. Anything after it
                // in the input, including a child placed out of order, is not read by ikj.
                if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 77 && (*(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19703441647665229L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 23644185811615829L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 12666708964606025L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 23362723719217234L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    mc.m_MC_FUNCTION_REFS = MC_GROUPMC_FUNCTION_REFS.iki(s, out bool bEnd);
                    if (bEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        if (((long)(*(uint*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 19703441647665229L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 23644185811615829L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 12666708964606025L | *(long*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 23362723719217234L) != 0L) { s.__ne0e72642323c3b9944a1ee93("MC-FUNCTION-REFS"); }
                        s.__nfbf985a0b409cfd823ca7453 += 18; if (*(ushort*)(((sbyte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 << 1)) == 62) { s.__nfbf985a0b409cfd823ca7453++; } else { s.__nf4a8642634f5dd9ed1159f35(); }
                    }
                }

                // The final pop restores the counter to its value on entry.
                // __n5e747b5623309ecb8547ce49 runs once more whether or not children were read,
                // through this call or through the else branch below.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            // The object is returned, and bScanEndTag tells the caller whether the child section
            // was entered. When it is false, every child field is null.
            return mc;
        }

    } // class MC_GROUP

} // namespace ValreRex.ASLL
