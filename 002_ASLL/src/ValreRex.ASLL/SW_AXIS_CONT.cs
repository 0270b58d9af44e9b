/*
 * Converts an SW-AXIS-CONT element between XML text and an object that holds the S and T
 * attributes and up to six optional child elements. Writing goes through ToXml, which wraps
 * ToXmlBase: the start tag with its attributes, then each non-null child in a fixed order, then
 * the end tag. Reading starts at FromXml on a string, which opens a scanner and calls the scanner
 * overload. That overload reads the attributes in any order, then tries each child tag once in the
 * same fixed order, passes each child body to that child type's FromXml, and checks its end tag.
 * Every step advances the shared scanner position s.n, so the order of the checks matters.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_CONT;
#pragma warning disable IDE1006
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SW_AXIS_CONT : ARObjectBase
    {
        /// <summary>
        /// Each field holds one optional child element, and null means the element is absent. The
        /// fields are written and read in the order they are declared here.
        /// </summary>
        protected CALPRM_AXIS_CATEGORY_ENUM m_CATEGORY;
        protected SW_AXIS_CONTUNIT_REF m_UNIT_REF;
        protected SINGLE_LANGUAGE_UNIT_NAMES m_UNIT_DISPLAY_NAME;
        protected AXIS_INDEX_TYPE m_SW_AXIS_INDEX;
        protected VALUE_LIST m_SW_ARRAYSIZE;
        protected SW_VALUES m_SW_VALUES_PHYS;

        /// <summary>
        /// Plain accessors with no validation. Setting a property to null drops that child from the
        /// next ToXml output.
        /// </summary>
        public CALPRM_AXIS_CATEGORY_ENUM CATEGORY { get { return m_CATEGORY; } set { m_CATEGORY = value; } }
        public SW_AXIS_CONTUNIT_REF UNIT_REF { get { return m_UNIT_REF; } set { m_UNIT_REF = value; } }
        public SINGLE_LANGUAGE_UNIT_NAMES UNIT_DISPLAY_NAME { get { return m_UNIT_DISPLAY_NAME; } set { m_UNIT_DISPLAY_NAME = value; } }
        public AXIS_INDEX_TYPE SW_AXIS_INDEX { get { return m_SW_AXIS_INDEX; } set { m_SW_AXIS_INDEX = value; } }
        public VALUE_LIST SW_ARRAYSIZE { get { return m_SW_ARRAYSIZE; } set { m_SW_ARRAYSIZE = value; } }
        public SW_VALUES SW_VALUES_PHYS { get { return m_SW_VALUES_PHYS; } set { m_SW_VALUES_PHYS = value; } }

        /// <summary>
        /// Public entry for writing. It runs the version check, writes the element, then appends a
        /// line break after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLL.ASLLVersion.Test();
            ToXmlBase(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes without the version check and without the trailing line break, so other code in
        /// the assembly can nest this element directly.
        /// </summary>
        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer size before appending anything. For example, with sTag
            // "SW-AXIS-CONT" (12 chars) and both S and T null, the size is 5+12+5+0+5+0+12+12 =
            // 51. An S of length 3 adds 3*8 = 24, giving 75. The child elements are not counted,
            // so the writer may still grow while they are appended.
            int nSize = 5 + sTag.Length + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 12 + 12;
            sbXml.EnsureCapacity((uint)nSize);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller writes this object under a
            // declared type name other than SW-AXIS-CONT.
            if (sType != "SW-AXIS-CONT") { sbXml.Append(" xsi:type=\"SW-AXIS-CONT\""); }
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append("\""); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append("\""); }
            sbXml.Append(">\r\n");
            // Children are written in a fixed order, and a null child is skipped. FromXml expects
            // this same order, so output from ToXmlBase can be read back.
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CALPRM-AXIS-CATEGORY-ENUM"); }
            if (m_UNIT_REF != null) { m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "SW-AXIS-CONTUNIT-REF"); }
            if (m_UNIT_DISPLAY_NAME != null) { m_UNIT_DISPLAY_NAME.ToXml(sbXml, "UNIT-DISPLAY-NAME", "SINGLE-LANGUAGE-UNIT-NAMES"); }
            if (m_SW_AXIS_INDEX != null) { m_SW_AXIS_INDEX.ToXml(sbXml, "SW-AXIS-INDEX", "AXIS-INDEX-TYPE"); }
            if (m_SW_ARRAYSIZE != null) { m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE", "VALUE-LIST"); }
            if (m_SW_VALUES_PHYS != null) { m_SW_VALUES_PHYS.ToXml(sbXml, "SW-VALUES-PHYS", "SW-VALUES"); }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Public entry for reading. It takes the whole XML string, and the using block disposes
        /// the scanner even if parsing throws. The flag that says whether an end tag follows is
        /// discarded here.
        /// </summary>
        public static SW_AXIS_CONT FromXml(string sXml)
        {
            ASLL.ASLLVersion.Test();
            using (XmlScanner s = new XmlScanner(sXml, "SW-AXIS-CONT", false))
            {
                return FromXml(s, out bool _);
            }
        }

        /// <summary>
        /// Parses the element starting just after its tag name. The caller reads its closing tag:
        /// bScanEndTag tells the caller whether there is content and an end tag to scan.
        /// </summary>
        internal static unsafe SW_AXIS_CONT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SW_AXIS_CONT x = new SW_AXIS_CONT();

            // These flags make any repeated S or T attribute throw AttributeExistsMultipleTimes
            // instead of silently overwriting the first value.
            bool _S = false;
            bool _T = false;

            while (true)
            {
                s.SkipWhitespace();
                // Each attribute test reads two 16-bit characters as one uint, so ExpectLen(2)
                // first makes sure two characters are available. IdAttName names the attribute
                // currently being tried.
                s.ExpectLen(2); s.IdAttName = "S";
                if (*(uint*)(s.p + s.n) == 0x3d0053U /*S=*/)
                {
                    s.n += 2;
                    if (_S) { throw new XmlScanException(Error.AttributeExistsMultipleTimes, "S", s.XmlString); }
                    x.m_S = s.GetNmToken();
                    _S = true;
                    continue;
                }
                s.IdAttName = "T";
                if (*(uint*)(s.p + s.n) == 0x3d0054U /*T=*/)
                {
                    s.n += 2;
                    if (_T) { throw new XmlScanException(Error.AttributeExistsMultipleTimes, "T", s.XmlString); }
                    x.m_T = s.GetNmToken();
                    _T = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Any other text at this point goes to
                // UnexpectedAttribute.
                if (s.p[s.n] == '>' || (s.p[s.n] == '/' && s.p[s.n + 1] == '>')) { break; }
                s.UnexpectedAttribute();
            }
            s.IdAttName = null;

            bScanEndTag = true;
            // A plain '>' means the element has content. Otherwise EndMetaTag decides, and a false
            // result means no children are scanned and the object is returned with only its
            // attributes set.
            if (s.p[s.n] == '>') { s.n++; }
            else bScanEndTag = s.EndMetaTag();

            if (!bScanEndTag)
            {
                s.SkipWhitespace();
                return x;
            }

            bool bScanEndTag2;
            s.SkipWhitespace();
            // The expected child name is pushed onto s.pSubElements at depth s.n2 while this child
            // is tried. It is popped right after, whether or not the child matched.
            s.n2++; s.pSubElements[s.n2] = "CATEGORY";
            s.ExpectLen(10);
            // Each ulong read compares four UTF-16 characters at once. The single-character test
            // at offset 7 is a quick early reject. If the tag does not match, m_CATEGORY stays
            // null and scanning moves on to the next optional child, so a child that appears out
            // of order is not picked up here.
            if (s.p[s.n] == '<' &&
               s.p[s.n + 7] == 'R' &&
               (*(ulong*)(s.p + s.n + 1) ^ 0x0045005400410043UL /*CATE*/) == 0 &&
               (*(ulong*)(s.p + s.n + 5) ^ 0x00590052004f0047UL /*GORY*/) == 0 &&
               s.Expect(9))
            {
                s.n += 9;
                x.m_CATEGORY = CALPRM_AXIS_CATEGORY_ENUM.FromXml(s, out bScanEndTag2);
                // When the child body has content, its end tag must follow. A mismatch in the fast
                // comparison goes to ExpectEndTag, and then s.n steps over the end-tag name, 10
                // characters for "</CATEGORY".
                if (bScanEndTag2)
                {
                    s.ExpectLen(11);
                    if (*(uint*)(s.p + s.n) != 0x2f003cU /*</*/ ||
                        (*(ulong*)(s.p + s.n + 2) ^ 0x0045005400410043UL /*CATE*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 6) ^ 0x00590052004f0047UL /*GORY*/) != 0) { s.ExpectEndTag("CATEGORY"); }
                    s.n += 10;
                    // A '>' right after the name is consumed directly. Anything else, such as
                    // whitespace before '>', is left to SkipEndTag.
                    if (s.p[s.n] == '>') { s.n++; }
                    else { s.SkipEndTag(); }
                }
            }
            s.n2--;
            s.SkipWhitespace();
            s.n2++; s.pSubElements[s.n2] = "UNIT-REF";
            s.ExpectLen(10);
            if (s.p[s.n] == '<' &&
               s.p[s.n + 7] == 'E' &&
               (*(ulong*)(s.p + s.n + 1) ^ 0x00540049004e0055UL /*UNIT*/) == 0 &&
               (*(ulong*)(s.p + s.n + 5) ^ 0x004600450052002dUL /*-REF*/) == 0 &&
               s.Expect(9))
            {
                s.n += 9;
                x.m_UNIT_REF = SW_AXIS_CONTUNIT_REF.FromXml(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.ExpectLen(11);
                    if (*(uint*)(s.p + s.n) != 0x2f003cU /*</*/ ||
                        (*(ulong*)(s.p + s.n + 2) ^ 0x00540049004e0055UL /*UNIT*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 6) ^ 0x004600450052002dUL /*-REF*/) != 0) { s.ExpectEndTag("UNIT-REF"); }
                    s.n += 10;
                    if (s.p[s.n] == '>') { s.n++; }
                    else { s.SkipEndTag(); }
                }
            }
            s.n2--;
            s.SkipWhitespace();
            // This tag is 18 characters long, so five comparisons are needed: one for '<', four
            // ulong reads of four characters each, and a final single-character check at offset
            // 17.
            s.n2++; s.pSubElements[s.n2] = "UNIT-DISPLAY-NAME";
            s.ExpectLen(19);
            if (s.p[s.n] == '<' &&
               s.p[s.n + 7] == 'I' &&
               (*(ulong*)(s.p + s.n + 1) ^ 0x00540049004e0055UL /*UNIT*/) == 0 &&
               (*(ulong*)(s.p + s.n + 5) ^ 0x005300490044002dUL /*-DIS*/) == 0 &&
               (*(ulong*)(s.p + s.n + 9) ^ 0x00590041004c0050UL /*PLAY*/) == 0 &&
               (*(ulong*)(s.p + s.n + 13) ^ 0x004d0041004e002dUL /*-NAM*/) == 0 &&
               s.p[s.n + 17] == 'E' &&
               s.Expect(18))
            {
                s.n += 18;
                x.m_UNIT_DISPLAY_NAME = SINGLE_LANGUAGE_UNIT_NAMES.FromXml(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.ExpectLen(20);
                    if (*(uint*)(s.p + s.n) != 0x2f003cU /*</*/ ||
                        (*(ulong*)(s.p + s.n + 2) ^ 0x00540049004e0055UL /*UNIT*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 6) ^ 0x005300490044002dUL /*-DIS*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 10) ^ 0x00590041004c0050UL /*PLAY*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 14) ^ 0x004d0041004e002dUL /*-NAM*/) != 0 ||
                        s.p[s.n + 18] != 'E') { s.ExpectEndTag("UNIT-DISPLAY-NAME"); }
                    // Skips "</UNIT-DISPLAY-NAME" (19 characters) before checking for '>'.
                    s.n += 19;
                    if (s.p[s.n] == '>') { s.n++; }
                    else { s.SkipEndTag(); }
                }
            }
            s.n2--;
            s.SkipWhitespace();
            s.n2++; s.pSubElements[s.n2] = "SW-AXIS-INDEX";
            s.ExpectLen(15);
            if (s.p[s.n] == '<' &&
               s.p[s.n + 7] == 'S' &&
               (*(ulong*)(s.p + s.n + 1) ^ 0x0041002d00570053UL /*SW-A*/) == 0 &&
               (*(ulong*)(s.p + s.n + 5) ^ 0x002d005300490058UL /*XIS-*/) == 0 &&
               (*(ulong*)(s.p + s.n + 9) ^ 0x00450044004e0049UL /*INDE*/) == 0 &&
               s.p[s.n + 13] == 'X' &&
               s.Expect(14))
            {
                s.n += 14;
                x.m_SW_AXIS_INDEX = AXIS_INDEX_TYPE.FromXml(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.ExpectLen(16);
                    if (*(uint*)(s.p + s.n) != 0x2f003cU /*</*/ ||
                        (*(ulong*)(s.p + s.n + 2) ^ 0x0041002d00570053UL /*SW-A*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 6) ^ 0x002d005300490058UL /*XIS-*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 10) ^ 0x00450044004e0049UL /*INDE*/) != 0 ||
                        s.p[s.n + 14] != 'X') { s.ExpectEndTag("SW-AXIS-INDEX"); }
                    s.n += 15;
                    if (s.p[s.n] == '>') { s.n++; }
                    else { s.SkipEndTag(); }
                }
            }
            s.n2--;
            s.SkipWhitespace();
            s.n2++; s.pSubElements[s.n2] = "SW-ARRAYSIZE";
            s.ExpectLen(14);
            if (s.p[s.n] == '<' &&
               s.p[s.n + 7] == 'A' &&
               (*(ulong*)(s.p + s.n + 1) ^ 0x0041002d00570053UL /*SW-A*/) == 0 &&
               (*(ulong*)(s.p + s.n + 5) ^ 0x0059004100520052UL /*RRAY*/) == 0 &&
               (*(ulong*)(s.p + s.n + 9) ^ 0x0045005a00490053UL /*SIZE*/) == 0 &&
               s.Expect(13))
            {
                s.n += 13;
                x.m_SW_ARRAYSIZE = VALUE_LIST.FromXml(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.ExpectLen(15);
                    if (*(uint*)(s.p + s.n) != 0x2f003cU /*</*/ ||
                        (*(ulong*)(s.p + s.n + 2) ^ 0x0041002d00570053UL /*SW-A*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 6) ^ 0x0059004100520052UL /*RRAY*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 10) ^ 0x0045005a00490053UL /*SIZE*/) != 0) { s.ExpectEndTag("SW-ARRAYSIZE"); }
                    s.n += 14;
                    if (s.p[s.n] == '>') { s.n++; }
                    else { s.SkipEndTag(); }
                }
            }
            s.n2--;
            s.SkipWhitespace();
            s.n2++; s.pSubElements[s.n2] = "SW-VALUES-PHYS";
            s.ExpectLen(16);
            // The name has an even length after '<', so the last two characters are compared with
            // a uint read instead of a single char.
            if (s.p[s.n] == '<' &&
               s.p[s.n + 7] == 'U' &&
               (*(ulong*)(s.p + s.n + 1) ^ 0x0056002d00570053UL /*SW-V*/) == 0 &&
               (*(ulong*)(s.p + s.n + 5) ^ 0x00450055004c0041UL /*ALUE*/) == 0 &&
               (*(ulong*)(s.p + s.n + 9) ^ 0x00480050002d0053UL /*S-PH*/) == 0 &&
               (*(uint*)(s.p + s.n + 13) ^ 0x530059U /*YS*/) == 0 &&
               s.Expect(15))
            {
                s.n += 15;
                x.m_SW_VALUES_PHYS = SW_VALUES.FromXml(s, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    s.ExpectLen(17);
                    if (*(uint*)(s.p + s.n) != 0x2f003cU /*</*/ ||
                        (*(ulong*)(s.p + s.n + 2) ^ 0x0056002d00570053UL /*SW-V*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 6) ^ 0x00450055004c0041UL /*ALUE*/) != 0 ||
                        (*(ulong*)(s.p + s.n + 10) ^ 0x00480050002d0053UL /*S-PH*/) != 0 ||
                        (*(uint*)(s.p + s.n + 14) ^ 0x530059U /*YS*/) != 0) { s.ExpectEndTag("SW-VALUES-PHYS"); }
                    // Skips "</SW-VALUES-PHYS" (16 characters). This is the last known child.
                    s.n += 16;
                    if (s.p[s.n] == '>') { s.n++; }
                    else { s.SkipEndTag(); }
                }
            }
            s.n2--;
            s.SkipWhitespace();
            // Returns with the scanner positioned at whatever follows the last matched child,
            // normally the parent's closing tag. That closing tag is left for the caller to
            // consume.
            return x;
        }
    }
}
