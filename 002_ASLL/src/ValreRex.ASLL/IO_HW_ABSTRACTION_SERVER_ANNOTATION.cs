/*
 * Converts one element between object form and XML text; the element has two optional attributes,
 * S and T, and eleven optional child elements. ToXml writes the start tag and the attributes, then
 * each non-null child through that child's own ToXml in one fixed order, and ends with a call that
 * is given the same tag. FromXml wraps the text in a scanner, and htl walks the scanner's UTF-16
 * buffer with raw pointer reads. htl reads the attributes in a loop, then makes one attempt per
 * child in the writer's order, and hands each child body to that child type's static parser. The
 * only state the two directions share is the protected fields behind the properties, so a change
 * to the child order must be made in both.
 */
using ValreRex.Xml.Dialects.File_IO_HW_ABSTRACTION_SERVER_ANNOTATION;
namespace ValreRex.ASLL
{
    public partial class IO_HW_ABSTRACTION_SERVER_ANNOTATION : ARObjectBase
    {
        /// <summary>
        /// Child fields start as null. A null field means the child is absent: the writer skips it,
        /// and the reader leaves it null when the child's start tag is not found at its turn.
        /// </summary>
        protected MULTILANGUAGE_LONG_NAME m_LABEL;
        protected STRING m_ANNOTATION_ORIGIN;
        protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;
        protected MULTIDIMENSIONAL_TIME m_AGE;
        protected IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF m_ARGUMENT_REF;
        protected FLOAT m_BSW_RESOLUTION;
        protected IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
        protected IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF m_FAILURE_MONITORING_REF;
        protected FILTER_DEBOUNCING_ENUM m_FILTERING_DEBOUNCING;
        protected PULSE_TEST_ENUM m_PULSE_TEST;
        protected IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF m_TRIGGER_REF;
        /// <summary>
        /// Each property reads or writes its field directly with no checks, so assigning null drops
        /// that child from the next ToXml output.
        /// </summary>
        public MULTILANGUAGE_LONG_NAME LABEL { get { return m_LABEL; } set { m_LABEL = value; } }
        public STRING ANNOTATION_ORIGIN { get { return m_ANNOTATION_ORIGIN; } set { m_ANNOTATION_ORIGIN = value; } }
        public DOCUMENTATION_BLOCK ANNOTATION_TEXT { get { return m_ANNOTATION_TEXT; } set { m_ANNOTATION_TEXT = value; } }
        public MULTIDIMENSIONAL_TIME AGE { get { return m_AGE; } set { m_AGE = value; } }
        public IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF ARGUMENT_REF { get { return m_ARGUMENT_REF; } set { m_ARGUMENT_REF = value; } }
        public FLOAT BSW_RESOLUTION { get { return m_BSW_RESOLUTION; } set { m_BSW_RESOLUTION = value; } }
        public IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF DATA_ELEMENT_REF { get { return m_DATA_ELEMENT_REF; } set { m_DATA_ELEMENT_REF = value; } }
        public IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF FAILURE_MONITORING_REF { get { return m_FAILURE_MONITORING_REF; } set { m_FAILURE_MONITORING_REF = value; } }
        public FILTER_DEBOUNCING_ENUM FILTERING_DEBOUNCING { get { return m_FILTERING_DEBOUNCING; } set { m_FILTERING_DEBOUNCING = value; } }
        public PULSE_TEST_ENUM PULSE_TEST { get { return m_PULSE_TEST; } set { m_PULSE_TEST = value; } }
        public IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF TRIGGER_REF { get { return m_TRIGGER_REF; } set { m_TRIGGER_REF = value; } }
        /// <summary>
        /// Public writer that emits the whole element and then appends a CR LF pair after it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The internal writer produces all of the element's text; this wrapper adds only the
            // trailing line break.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag with an optional xsi:type, then the S and T attributes, a line
        /// break, every non-null child in the order htl expects, and finally a call that is passed
        /// sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // v is a size figure handed to the writer before anything is appended. It adds fixed
            // amounts of 5, 5, 5, 35 and 12, the tag length, and 8 per character of each attribute
            // value. Example: an sTag of length 10, S null and T of length 3 gives
            // 5+10+5+0+5+24+35+12 = 96.
            int v = 0;
            v += 5 + sTag.Length
              + 5
              + (m_S == null ? 0 : m_S.Length * 8)
              + 5
              + (m_T == null ? 0 : m_T.Length * 8)
              + 35
              + 12
              ;
            // The figure is cast to uint and covers only the opening part; no child's size is
            // included.
            sbXml.__n25847212264bcb4a2fbc2383((uint)v);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); // <
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Ordinal string inequality decides the xsi:type attribute. A caller passing exactly
            // this element's type name gets a plain tag, while any other sType, including null,
            // adds the attribute.
            if (sType != "IO-HW-ABSTRACTION-SERVER-ANNOTATION")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IO-HW-ABSTRACTION-SERVER-ANNOTATION\"");
            }
            // Each attribute is written only when its value is non-null. The value goes through a
            // different writer call than the literal name and quotes, so a non-null empty value
            // still writes the name and both quotes.
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); } // "
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); } // "
            // The start tag is closed and a line break follows even when every child is null, so
            // this writer never produces a self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n'); // >
            // Children are written in this order. htl tries them in the same order and tries each
            // one only once, so moving a child here without moving it there leaves that child
            // unread.
            if (m_LABEL != null)
            {
                // Each child receives its hyphenated element name and its hyphenated XML type
                // name, while the C# names use underscores.
                m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_ANNOTATION_ORIGIN != null)
            {
                m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
            }
            if (m_ANNOTATION_TEXT != null)
            {
                m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
            }
            if (m_AGE != null)
            {
                m_AGE.ToXml(sbXml, "AGE", "MULTIDIMENSIONAL-TIME");
            }
            if (m_ARGUMENT_REF != null)
            {
                m_ARGUMENT_REF.ToXml(sbXml, "ARGUMENT-REF", "IO-HW-ABSTRACTION-SERVER-ANNOTATIONARGUMENT-REF");
            }
            // A null BSW_RESOLUTION is skipped like every other child; no default value is written
            // in its place.
            if (m_BSW_RESOLUTION != null)
            {
                m_BSW_RESOLUTION.ToXml(sbXml, "BSW-RESOLUTION", "FLOAT");
            }
            if (m_DATA_ELEMENT_REF != null)
            {
                m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "IO-HW-ABSTRACTION-SERVER-ANNOTATIONDATA-ELEMENT-REF");
            }
            if (m_FAILURE_MONITORING_REF != null)
            {
                m_FAILURE_MONITORING_REF.ToXml(sbXml, "FAILURE-MONITORING-REF", "IO-HW-ABSTRACTION-SERVER-ANNOTATIONFAILURE-MONITORING-REF");
            }
            // FILTERING_DEBOUNCING and PULSE_TEST are null-checked and written the same way as the
            // reference children.
            if (m_FILTERING_DEBOUNCING != null)
            {
                m_FILTERING_DEBOUNCING.ToXml(sbXml, "FILTERING-DEBOUNCING", "FILTER-DEBOUNCING-ENUM");
            }
            if (m_PULSE_TEST != null)
            {
                m_PULSE_TEST.ToXml(sbXml, "PULSE-TEST", "PULSE-TEST-ENUM");
            }
            if (m_TRIGGER_REF != null)
            {
                m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "IO-HW-ABSTRACTION-SERVER-ANNOTATIONTRIGGER-REF");
            }
            // The element is finished by a call given the same sTag used to open it, so the
            // opening and closing names come from one value.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole XML string whose root is expected to be this element and returns the
        /// built object.
        /// </summary>
        public static IO_HW_ABSTRACTION_SERVER_ANNOTATION FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner whether htl returns normally or throws, for
            // example on a duplicate attribute.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATION", false))
            {
                // At the root the end-tag flag from htl is not used, so it is discarded.
                bool b; return htl(s, out b);
            }
        }
        /// <summary>
        /// Reads one element, starting right after its tag name, as the child blocks below show by
        /// skipping the name before calling a child parser. A position is a UTF-16 char index, so
        /// every read offsets the buffer pointer by index times 2 bytes. A ushort read covers one
        /// char, a uint read two and a long read four. When bScanEndTag comes back true, the caller
        /// must still match this element's end tag.
        /// </summary>
        internal unsafe static IO_HW_ABSTRACTION_SERVER_ANNOTATION htl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Fresh object; any field whose text is not found stays null.
            IO_HW_ABSTRACTION_SERVER_ANNOTATION o = new IO_HW_ABSTRACTION_SERVER_ANNOTATION();
            // mS and mT record whether S and T were already read. A repeated attribute therefore
            // throws XmlScanException carrying the attribute name instead of overwriting the first
            // value.
            bool mS = false;
            bool mT = false;
            // Attribute loop. Each pass tests for S, then for T, then for the end of the start
            // tag. Anything else goes to another scanner method before the next pass.
            for ( ; ; )
            {
                s.__n5e747b5623309ecb8547ce49();
                // Passed 2, the number of chars in each attribute comparison that follows.
                s.__n25847212264bcb4a2fbc2383(2);
                // The name under test is stored on the scanner while the loop runs and is reset to
                // null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Two chars are compared at once as one uint against a constant. On a match the
                // position skips those two chars, the duplicate check runs, and then the value is
                // read.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
                    /*S*/
                { s.__nfbf985a0b409cfd823ca7453 += 2; if (mS) throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909); o.m_S = s.__n895a7a184db74916e849a5ff(); mS = true; }
                else
                {
                    // The T test runs only when the S test failed, and uses the same two-char
                    // scheme with its own constant.
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
                        /*T*/
                    { s.__nfbf985a0b409cfd823ca7453 += 2; if (mT) throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909); o.m_T = s.__n895a7a184db74916e849a5ff(); mT = true; }
                    else
                    {
                        // The loop breaks when the current char is the code that is consumed as
                        // '>' after the loop, or when that code follows one other specific char.
                        // The position is left on the first of these for the checks that come
                        // after the loop.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62
                ||  (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) break;
                        // Any other char at the current position is passed to this scanner method
                        // before the loop tests again.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            // Clearing the stored attribute name marks the end of attribute scanning.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Defaults to true, meaning a body follows. It is recomputed only when the start tag
            // does not end with a plain '>'.
            bScanEndTag = true;
            // A plain '>' is consumed directly. Any other ending lets a scanner method decide the
            // flag, and a false result skips all child parsing.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // >
            { s.__nfbf985a0b409cfd823ca7453++; }
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            // When the flag is false, no child is attempted and the returned object holds only its
            // attributes.
            if (bScanEndTag)
            {
                // Each child attempt begins with this same scanner call, which is repeated after
                // every block.
                s.__n5e747b5623309ecb8547ce49();
                // Before each child, a counter on the scanner is raised and the expected element
                // name is stored in the scanner's array at that index. The decrement after the
                // block keeps the counter balanced whether or not the child matched.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LABEL";
                // 7 is the length of <LABEL>. Every block passes its start-tag length this way,
                // and passes one more for the end tag before the closing test.
                s.__n25847212264bcb4a2fbc2383(7);
                // Start-tag test. First comes a cheap single-char check at offset 3, then a wide
                // compare in which each read minus its constant is ORed together. The OR is zero
                // only when every difference is zero, so all compared chars must match. Offset 0
                // is tested alone, a long covers chars 1 to 4 and a ushort covers char 5, six
                // chars in all.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 66
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422056865136716 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 76) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(6) // <LABEL>
                  )
                {
                    // The six matched chars are skipped, so the child parser starts right after
                    // the name.
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    // MULTILANGUAGE_LONG_NAME.aeo builds the child. b1 true means the end tag
                    // still has to be checked here; when it is false the end-tag test is skipped.
                    o.m_LABEL = MULTILANGUAGE_LONG_NAME.aeo(s,out var b1);
                    if (b1)
                    {
                        // 8 is the length of </LABEL>, one more than the start tag because of the
                        // extra leading char.
                        s.__n25847212264bcb4a2fbc2383(8);
                        // The end-tag test reuses the start tag's constants one char later. A uint
                        // at offset 0 covers the first two chars, then the long and ushort follow
                        // at offsets 2 and 6. On a mismatch the name LABEL is handed to a scanner
                        // method.
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422056865136716 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 76) != 0) s.__ne0e72642323c3b9944a1ee93("LABEL"); // </LABEL>
                  // The position moves past the seven compared chars whether or not the compare
                  // matched.
                  s.__nfbf985a0b409cfd823ca7453 += 7;
                        // A following '>' is consumed directly; any other char goes to another
                        // scanner method.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Lowers the counter raised for LABEL, so the next child is stored at the same
                // index.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATION-ORIGIN";
                // 19 is the 17-char name plus two.
                s.__n25847212264bcb4a2fbc2383(19);
                // Four longs cover chars 1 to 16 and a ushort covers char 17, so 18 chars are
                // compared and then skipped.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 78
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236716438782031 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 20547978247340114 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 78) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(18) // <ANNOTATION-ORIGIN>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 18;
                    // STRING.aee parses the body; its flag gates the end-tag check exactly as in
                    // the LABEL block.
                    o.m_ANNOTATION_ORIGIN = STRING.aee(s,out var b18);
                    if (b18)
                    {
                        s.__n25847212264bcb4a2fbc2383(20);
                        // The end tag reserves 20 chars and compares 19: a uint, four longs and a
                        // ushort, each shifted one char from the start-tag reads.
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236716438782031 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 20547978247340114 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 78) != 0) s.__ne0e72642323c3b9944a1ee93("ANNOTATION-ORIGIN"); // </ANNOTATION-ORIGIN>
                  s.__nfbf985a0b409cfd823ca7453 += 19;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATION-TEXT";
                // 17 is the 15-char name plus two.
                s.__n25847212264bcb4a2fbc2383(17);
                // Longs at offsets 1, 5 and 9, a uint at 13 and a ushort at 15 together cover 16
                // chars.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 78
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644091322335311 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5767237 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 84) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(16) // <ANNOTATION-TEXT>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    // DOCUMENTATION_BLOCK.afx parses the body, and b16 gates the end-tag check.
                    o.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.afx(s,out var b16);
                    if (b16)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644091322335311 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5767237 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 84) != 0) s.__ne0e72642323c3b9944a1ee93("ANNOTATION-TEXT"); // </ANNOTATION-TEXT>
                  s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AGE";
                // 5 is the 3-char name plus two, the shortest start tag here.
                s.__n25847212264bcb4a2fbc2383(5);
                // A uint covers chars 1 and 2, and a ushort covers char 3, the same char the quick
                // check already tested. The uint difference is cast to int so it can be ORed with
                // the int difference from the ushort read.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 69
                &&  ((int)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 4653121) | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) - 69) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(4) // <AGE>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 4;
                    // MULTIDIMENSIONAL_TIME.irs parses the body, and b4 gates the end-tag check.
                    o.m_AGE = MULTIDIMENSIONAL_TIME.irs(s,out var b4);
                    if (b4)
                    {
                        s.__n25847212264bcb4a2fbc2383(6);
                        // The end tag compares 5 chars with two uints and a ushort, and stays in
                        // int arithmetic like the start test.
                        if (((int)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 4653121 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 69) != 0) s.__ne0e72642323c3b9944a1ee93("AGE"); // </AGE>
                  s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ARGUMENT-REF";
                // 14 is the 12-char name plus two.
                s.__n25847212264bcb4a2fbc2383(14);
                // Three longs at offsets 1, 5 and 9 cover chars 1 to 12, so 13 chars are checked.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 71
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23925677968457793 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 23644233055666253 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703544727863341) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(13) // <ARGUMENT-REF>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    // The child parser hth builds the reference and sets b13.
                    o.m_ARGUMENT_REF = IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF.hth(s,out var b13);
                    if (b13)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        // The end tag uses the same three longs one char later, after the leading
                        // uint.
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23925677968457793 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 23644233055666253 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703544727863341) != 0) s.__ne0e72642323c3b9944a1ee93("ARGUMENT-REF"); // </ARGUMENT-REF>
                  s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-RESOLUTION";
                // 16 is the 14-char name plus two.
                s.__n25847212264bcb4a2fbc2383(16);
                // Three longs cover chars 1 to 12 and a uint covers chars 13 and 14, 15 chars in
                // all.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 87
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 12666747619573826 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22236879646949458 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 20548034082701388 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5111887) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(15) // <BSW-RESOLUTION>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 15;
                    // FLOAT.oan parses the value; when b15 is false the field still receives
                    // whatever oan returned.
                    o.m_BSW_RESOLUTION = FLOAT.oan(s,out var b15);
                    if (b15)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        // End tag: 17 chars are reserved and 16 compared, then skipped.
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 12666747619573826 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22236879646949458 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 20548034082701388 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5111887) != 0) s.__ne0e72642323c3b9944a1ee93("BSW-RESOLUTION"); // </BSW-RESOLUTION>
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-ELEMENT-REF";
                // 18 is the 16-char name plus two.
                s.__n25847212264bcb4a2fbc2383(18);
                // Four longs cover chars 1 to 16, so 17 chars are compared with no trailing uint
                // or ushort.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 84
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18296234267705412 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422099815071789 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644233055666253 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 19703544727863341) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(17) // <DATA-ELEMENT-REF>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 17;
                    // The child parser hti builds the reference and sets b17.
                    o.m_DATA_ELEMENT_REF = IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF.hti(s,out var b17);
                    if (b17)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18296234267705412 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422099815071789 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644233055666253 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 19703544727863341) != 0) s.__ne0e72642323c3b9944a1ee93("DATA-ELEMENT-REF"); // </DATA-ELEMENT-REF>
                  s.__nfbf985a0b409cfd823ca7453 += 18;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FAILURE-MONITORING-REF";
                // 24 is the 22-char name plus two, the longest start tag here.
                s.__n25847212264bcb4a2fbc2383(24);
                // Five longs cover chars 1 to 20 and a uint covers chars 21 and 22, 23 chars in
                // all.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 73
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21392411766882374 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666670310096981 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 20548008312504397 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 20548025492373588 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23081141368455246 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 4587589) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(23) // <FAILURE-MONITORING-REF>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 23;
                    // The child parser htj builds the reference and sets b23.
                    o.m_FAILURE_MONITORING_REF = IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF.htj(s,out var b23);
                    if (b23)
                    {
                        s.__n25847212264bcb4a2fbc2383(25);
                        // The end tag reserves 25 chars, compares 24, and skips 24.
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21392411766882374 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666670310096981 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 20548008312504397 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 20548025492373588 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23081141368455246 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 4587589) != 0) s.__ne0e72642323c3b9944a1ee93("FAILURE-MONITORING-REF"); // </FAILURE-MONITORING-REF>
                  s.__nfbf985a0b409cfd823ca7453 += 24;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FILTERING-DEBOUNCING";
                // 22 is the 20-char name plus two.
                s.__n25847212264bcb4a2fbc2383(22);
                // Five longs cover chars 1 to 20 exactly, so no uint or ushort tail is needed.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 76
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23644224465993798 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21955361721417797 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19422065453760583 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21955413260828738 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 19985058358689859) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(21) // <FILTERING-DEBOUNCING>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    // FILTER_DEBOUNCING_ENUM.oak parses the value and sets b21.
                    o.m_FILTERING_DEBOUNCING = FILTER_DEBOUNCING_ENUM.oak(s,out var b21);
                    if (b21)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23644224465993798 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21955361721417797 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19422065453760583 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21955413260828738 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 19985058358689859) != 0) s.__ne0e72642323c3b9944a1ee93("FILTERING-DEBOUNCING"); // </FILTERING-DEBOUNCING>
                  s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PULSE-TEST";
                // 12 is the 10-char name plus two.
                s.__n25847212264bcb4a2fbc2383(12);
                // Two longs cover chars 1 to 8 and a uint covers chars 9 and 10, 11 chars in all.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 76
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23362749490069584 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422134173237317 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5505107) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(11) // <PULSE-TEST>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // PULSE_TEST_ENUM.odp parses the value and sets b11.
                    o.m_PULSE_TEST = PULSE_TEST_ENUM.odp(s,out var b11);
                    if (b11)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23362749490069584 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422134173237317 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5505107) != 0) s.__ne0e72642323c3b9944a1ee93("PULSE-TEST"); // </PULSE-TEST>
                  s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRIGGER-REF";
                // 13 is the 11-char name plus two.
                s.__n25847212264bcb4a2fbc2383(13);
                // Two longs, a uint and a ushort cover chars 1 to 11, 12 chars with the first.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60
                &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 3) * 2) == 73
                &&  (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985036884443220 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666726143819847 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522066 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 70) == 0
                &&  s.__nc8d19c0233e2ff22d8e08c18(12) // <TRIGGER-REF>
                  )
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    // The child parser htk builds the reference and sets b12.
                    o.m_TRIGGER_REF = IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF.htk(s,out var b12);
                    if (b12)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985036884443220 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666726143819847 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522066 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 70) != 0) s.__ne0e72642323c3b9944a1ee93("TRIGGER-REF"); // </TRIGGER-REF>
                  s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) // > , XML scan as expected
                        { s.__nfbf985a0b409cfd823ca7453++; }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // The last decrement returns the counter to the value it had when htl started.
                s.__n422bc3492ff34cb974613531--;
                // The trailing scanner call also runs on the no-body branch below, so both paths
                // end the same way.
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            // Returns the object. Fields for children that were not matched at their turn stay
            // null, which matches what ToXml omits.
            return o;
        }
    }
}
