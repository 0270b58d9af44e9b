/*
 * Converts one COM-FIELD-GRANT XML element to and from an object. ToXml writes the start tag with
 * its S, T and UUID attributes, then each non-null child element in a fixed order. FromXml runs a
 * character scanner over that same layout and fills in whichever fields it finds. Parsing reads
 * the scanner's UTF-16 buffer directly through Read16, Read32 and Read64, comparing runs of up to
 * four characters at once against constants packed from the expected names. The scanner's Offset
 * and Depth are shared state that every parsing step advances, and every Depth increment is paired
 * with a decrement.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A null field means the child element is absent: ToXmlElement skips it, and FromXml leaves it
    /// unset when the child is not found at its expected position. Members that are used here but
    /// not declared here (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) are inherited and are written and read
    /// alongside these fields.
    /// </summary>
    public class COM_FIELD_GRANT : ARIdentifiable
    {
        /// <summary>
        /// Each field holds one child element whose tag is the field name with '-' for '_'. FromXml
        /// assigns these fields directly on the new instance rather than through the properties.
        /// </summary>
        protected COM_FIELD_GRANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected COM_FIELD_GRANTREMOTE_SUBJECT_REFS m_REMOTE_SUBJECT_REFS;
        protected COM_FIELD_GRANTSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;
        protected COM_FIELD_GRANTDESIGN_REF m_DESIGN_REF;
        /// <summary>
        /// ROLE is null-checked before writing, like the other children, and FromXml fills it
        /// through FIELD_ACCESS_ENUM.FromXml.
        /// </summary>
        protected FIELD_ACCESS_ENUM m_ROLE;
        protected COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF m_SERVICE_DEPLOYMENT_REF;

        /// <summary>
        /// The accessors do no validation. Setting a property to null drops that child from the
        /// next ToXml output.
        /// </summary>
        public COM_FIELD_GRANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public COM_FIELD_GRANTREMOTE_SUBJECT_REFS REMOTE_SUBJECT_REFS
        {
            get { return m_REMOTE_SUBJECT_REFS; }
            set { m_REMOTE_SUBJECT_REFS = value; }
        }
        public COM_FIELD_GRANTSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF
        {
            get { return m_SERVICE_INSTANCE_REF; }
            set { m_SERVICE_INSTANCE_REF = value; }
        }
        public COM_FIELD_GRANTDESIGN_REF DESIGN_REF
        {
            get { return m_DESIGN_REF; }
            set { m_DESIGN_REF = value; }
        }
        public FIELD_ACCESS_ENUM ROLE
        {
            get { return m_ROLE; }
            set { m_ROLE = value; }
        }
        public COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF SERVICE_DEPLOYMENT_REF
        {
            get { return m_SERVICE_DEPLOYMENT_REF; }
            set { m_SERVICE_DEPLOYMENT_REF = value; }
        }

        /// <summary>
        /// Writes the element, then a CR LF pair after its closing tag. ToXmlElement on its own
        /// ends at the closing '&gt;' with no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }
        /// <summary>
        /// sTag is the element name to write, and sType is the type name expected at that position.
        /// sTag must not be null, because its Length is read for the size estimate. Child elements
        /// are written with their own names and declared type names, mirroring the (sTag, sType)
        /// pair this method receives.
        /// </summary>
        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate covers only the start tag and the three attributes; children are
            // written afterwards through their own ToXml calls. The attribute terms match the
            // fixed text around each one, for example 5 for ' S="' plus the closing quote. Worked
            // example: sTag "COM-FIELD-GRANT" (15 characters), S and T null, UUID of 3 characters
            // gives 5+15+5+0+5+0+8+24+15+12 = 89.
            int nLength = 5;
            nLength += sTag.Length;
            nLength += 5;
            nLength += (m_S != null ? m_S.Length * 8 : 0);
            nLength += 5;
            nLength += (m_T != null ? m_T.Length * 8 : 0);
            nLength += 8;
            nLength += (m_UUID != null ? m_UUID.Length * 8 : 0);
            nLength += 15;
            nLength += 12;
            // The estimate is handed to AdjustBuffer before the first Append. Every term is
            // non-negative, so the cast to uint keeps the value.
            sbXml.AdjustBuffer((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Plain string equality: the attribute is left out only when the expected type is
            // exactly "COM-FIELD-GRANT". Any other value, including null, produces the xsi:type
            // attribute.
            if (sType != "COM-FIELD-GRANT")
            {
                sbXml.Append(" xsi:type=\"COM-FIELD-GRANT\"");
            }
            // Attributes are written only when set, always in the order S, T, UUID. Their values
            // go through XmlAppend, while the fixed markup around them uses Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlAppend(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlAppend(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.XmlAppend(m_UUID);
                sbXml.Append('"');
            }
            // The start tag always ends with '>' and a line break, even with no children, so the
            // element is never written as '/>'. FromXml therefore always treats this output as
            // having content, and then requires SHORT-NAME as the first child. SHORT_NAME must be
            // set for the output to read back.
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            // Children are written in exactly the order FromXml tests for them. FromXml looks for
            // each name only once, at its fixed position, so reordering these blocks would produce
            // XML whose later children are not read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and REMOTE-SUBJECT-REFS use a ToXml overload
                // that takes only the tag name. The other children also receive a type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_REMOTE_SUBJECT_REFS != null)
            {
                m_REMOTE_SUBJECT_REFS.ToXml(sbXml, "REMOTE-SUBJECT-REFS");
            }
            if (m_SERVICE_INSTANCE_REF != null)
            {
                // The reference children pass type names prefixed with COM-FIELD-GRANT, matching
                // the nested types used to hold them in this element.
                m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "COM-FIELD-GRANTSERVICE-INSTANCE-REF");
            }
            if (m_DESIGN_REF != null)
            {
                m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "COM-FIELD-GRANTDESIGN-REF");
            }
            // ROLE is written after DESIGN-REF and before SERVICE-DEPLOYMENT-REF, the same
            // position FromXml tests it in.
            if (m_ROLE != null)
            {
                m_ROLE.ToXml(sbXml, "ROLE", "FIELD-ACCESS-ENUM");
            }
            if (m_SERVICE_DEPLOYMENT_REF != null)
            {
                m_SERVICE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-DEPLOYMENT-REF", "COM-FIELD-GRANTSERVICE-DEPLOYMENT-REF");
            }
            // The closing tag reuses sTag from the opening tag. No line break follows here; ToXml
            // adds it.
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// Parses a whole XML string whose root element is COM-FIELD-GRANT. The using block
        /// disposes the scanner whether parsing returns or throws. The end-tag flag from the inner
        /// parser is discarded, so nothing on this path reads the root's closing tag.
        /// </summary>
        public static COM_FIELD_GRANT FromXml(string sXml)
        {
            using (XmlScan scan = new XmlScan(sXml, "COM-FIELD-GRANT", false))
            {
                bool bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Returns the UTF-16 code unit at nIndex characters past scan.Offset. The buffer is
        /// addressed in bytes, hence the multiply by 2. There is no range check here: every caller
        /// first calls SmallestStream with a count that covers the highest index it reads.
        /// </summary>
        private static unsafe ushort Read16(XmlScan scan, uint nIndex)
        {
            return *(ushort*)((byte*)scan.Buffer + (scan.Offset + nIndex) * 2);
        }
        /// <summary>
        /// Returns two adjacent characters as one uint, with the character at nIndex in the low 16
        /// bits on little-endian hardware. The comparison constants are packed the same way, for
        /// example '&lt;' | '/' &lt;&lt; 16 for "&lt;/".
        /// </summary>
        private static unsafe uint Read32(XmlScan scan, uint nIndex)
        {
            return *(uint*)((byte*)scan.Buffer + (scan.Offset + nIndex) * 2);
        }
        /// <summary>
        /// Returns four adjacent characters as one ulong; for "ROLE", 'R' sits in bits 0 to 15 and
        /// 'E' in bits 48 to 63. Names are compared in chunks of four, with Read32 and Read16
        /// covering the remainder.
        /// </summary>
        private static unsafe ulong Read64(XmlScan scan, uint nIndex)
        {
            return *(ulong*)((byte*)scan.Buffer + (scan.Offset + nIndex) * 2);
        }

        /// <summary>
        /// The scanner is entered just past the element name, on its attributes; the child blocks
        /// below show this, as they advance Offset past '&lt;NAME' before calling a child's
        /// FromXml. bScanEndTag tells the caller whether content and a closing tag follow. This
        /// method never reads its own closing tag, just as each child block below consumes its
        /// child's closing tag itself.
        /// </summary>
        internal static COM_FIELD_GRANT FromXml(XmlScan scan, out bool bScanEndTag)
        {
            COM_FIELD_GRANT x = new COM_FIELD_GRANT();
            // Each flag records that its attribute was already read. A repeat throws
            // MultipleAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass matches one attribute name at the current position or stops at the end of
            // the tag, so attributes may come in any order. A name must be followed directly by
            // '='; 'S =' with a space does not match and falls through to GarbageTag. The loop
            // exits only through the break or an exception.
            for (;;)
            {
                scan.SkipSpace();
                // 5 covers the longest test below: 'UUID' through Read64, plus the '=' at index 4.
                scan.SmallestStream(5);
                scan.Tag = "S";
                // One uint compare checks both characters of 'S=', with 'S' in the low half and
                // '=' in the high half.
                if (Read32(scan, 0) == (uint)('S' | '=' << 16))
                {
                    // Offset steps past 'S=' before the duplicate test, and the test throws. A
                    // second S is therefore rejected before its value is read, and ScanValue
                    // starts just after '='.
                    scan.Offset += 2;
                    if (bS)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute, "S", scan.NextTag);
                    }
                    x.m_S = scan.ScanValue();
                    bS = true;
                }
                else
                {
                    scan.Tag = "T";
                    // Same two-character test as for S, using 'T='.
                    if (Read32(scan, 0) == (uint)('T' | '=' << 16))
                    {
                        scan.Offset += 2;
                        if (bT)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute, "T", scan.NextTag);
                        }
                        // ScanValue reads the value that follows 'T='; the flag is set only after
                        // the read completes.
                        x.m_T = scan.ScanValue();
                        bT = true;
                    }
                    else
                    {
                        scan.Tag = "UUID";
                        // The Read16 test is a quick first-letter filter ahead of the
                        // four-character Read64 compare. Requiring '=' at index 4 keeps longer
                        // names that begin with UUID from matching.
                        if (Read16(scan, 0) == 'U' &&
                            Read64(scan, 0) == (
                                        (ulong)'U' <<  0 |
                                        (ulong)'U' << 16 |
                                        (ulong)'I' << 32 |
                                        (ulong)'D' << 48) &&
                            Read16(scan, 4) == '=')
                        {
                            // 5 = the four letters of UUID plus '='.
                            scan.Offset += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttribute, "UUID", scan.NextTag);
                            }
                            x.m_UUID = scan.ScanValue();
                            bUUID = true;
                        }
                        else
                        {
                            // Neither '>' nor '/>' is consumed here; the code after the loop tells
                            // them apart. Read16(scan, 1) is read only when index 0 is '/', and
                            // SmallestStream(5) above covers it.
                            bool bEnd = Read16(scan, 0) == '>' ||
                                        Read16(scan, 0) == '/' && Read16(scan, 1) == '>';
                            if (bEnd)
                            {
                                break;
                            }
                            // Any other text at this position, such as an attribute this element
                            // does not define, goes to GarbageTag.
                            scan.GarbageTag();
                        }
                    }
                }
            }
            // Tag held the last attribute name tried; it is cleared once the attributes are done.
            scan.Tag = null;
            // '>' means the element has content, so Offset steps over it and bScanEndTag is true.
            // Otherwise the tag ended in '/>', and the value returned by SkipToTagEnd decides
            // whether content follows.
            if (Read16(scan, 0) == '>')
            {
                bScanEndTag = true;
                scan.Offset++;
            }
            else
            {
                bScanEndTag = scan.SkipToTagEnd();
            }
            // Children are read only when content follows. For a self-closed element, only the
            // attributes are set, and the missing SHORT-NAME is not an error.
            if (bScanEndTag)
            {
                // Every child block follows one pattern. It raises Depth and records the expected
                // name in Tags[Depth], then matches '<NAME' followed by a name end and steps
                // Offset past '<NAME'. The child's FromXml then reads the attributes and content.
                // If the child reported an end tag, the block matches '</NAME' and steps past it
                // and its '>'. Finally it lowers Depth.
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "SHORT-NAME";
                // 12 = '<' + the 10 letters of SHORT-NAME + the one character IsNameEnd(11)
                // inspects.
                scan.SmallestStream(12);
                // The Read16 at index 1 repeats the first letter of the following Read64 and
                // rejects most other names before the wider compare. The first 11 characters of
                // '<SHORT-NAME-FRAGMENTS' are identical to '<SHORT-NAME', so the IsNameEnd(11)
                // test at index 11, where the two differ, is what separates them.
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'S' &&
                    Read64(scan,  1) == (
                                        (ulong)'S' <<  0 |
                                        (ulong)'H' << 16 |
                                        (ulong)'O' << 32 |
                                        (ulong)'R' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'T' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'A' << 48) &&
                    Read32(scan,  9) == (uint)(
                                        'M' <<  0 |
                                        'E' << 16) &&
                    scan.IsNameEnd(11))
                {
                    // Offset now sits on the character after the name, where IDENTIFIER.FromXml
                    // begins reading attributes.
                    scan.Offset += 11;
                    bool bSHORT_NAME;
                    x.m_SHORT_NAME = IDENTIFIER.FromXml(scan, out bSHORT_NAME);
                    // A closing tag is expected only when the child's start tag ended with '>'. A
                    // self-closed child leaves nothing more to read.
                    if (bSHORT_NAME)
                    {
                        // 13 = '</' + 10 letters + the character tested after Offset moves past
                        // the name.
                        scan.SmallestStream(13);
                        // Any mismatch in '</SHORT-NAME' reaches ExpectTag with the expected name.
                        // Only the characters of the name are compared here; what follows them is
                        // handled next.
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'S' <<  0 |
                                        (ulong)'H' << 16 |
                                        (ulong)'O' << 32 |
                                        (ulong)'R' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'T' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'A' << 48) ||
                            Read32(scan, 10) != (uint)(
                                        'M' <<  0 |
                                        'E' << 16))
                        {
                            scan.ExpectTag("SHORT-NAME");
                        }
                        scan.Offset += 12;
                        // '>' directly after the name is stepped over. Anything else, for example
                        // the space in '</SHORT-NAME >', takes the SkipEndTag path.
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. It must be the first
                    // child, because nothing is skipped to find it.
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", scan.NextTag);
                }
                // Depth is lowered here even when SHORT-NAME was self-closed, pairing with the
                // Depth++ above. The next SkipSpace runs at the parent's depth.
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "SHORT-NAME-FRAGMENTS";
                // 22 = '<' + the 20 letters of SHORT-NAME-FRAGMENTS + the name-end character at
                // index 21.
                scan.SmallestStream(22);
                // Optional child: on a mismatch nothing is consumed, the field stays null, and the
                // same position is then tested for LONG-NAME.
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'S' &&
                    Read64(scan,  1) == (
                                        (ulong)'S' <<  0 |
                                        (ulong)'H' << 16 |
                                        (ulong)'O' << 32 |
                                        (ulong)'R' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'T' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'A' << 48) &&
                    Read64(scan,  9) == (
                                        (ulong)'M' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'F' << 48) &&
                    Read64(scan, 13) == (
                                        (ulong)'R' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'G' << 32 |
                                        (ulong)'M' << 48) &&
                    Read64(scan, 17) == (
                                        (ulong)'E' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'S' << 48) &&
                    scan.IsNameEnd(21))
                {
                    scan.Offset += 21;
                    bool bSHORT_NAME_FRAGMENTS;
                    // The nested fragments type parses the collection and reports through its out
                    // flag whether '</SHORT-NAME-FRAGMENTS' must be matched next.
                    x.m_SHORT_NAME_FRAGMENTS = COM_FIELD_GRANTSHORT_NAME_FRAGMENTS.FromXml(scan, out bSHORT_NAME_FRAGMENTS);
                    if (bSHORT_NAME_FRAGMENTS)
                    {
                        scan.SmallestStream(23);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'S' <<  0 |
                                        (ulong)'H' << 16 |
                                        (ulong)'O' << 32 |
                                        (ulong)'R' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'T' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'A' << 48) ||
                            Read64(scan, 10) != (
                                        (ulong)'M' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'F' << 48) ||
                            Read64(scan, 14) != (
                                        (ulong)'R' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'G' << 32 |
                                        (ulong)'M' << 48) ||
                            Read64(scan, 18) != (
                                        (ulong)'E' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'S' << 48))
                        {
                            scan.ExpectTag("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 = '</' + 20 letters, leaving Offset on the character after the name.
                        scan.Offset += 22;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "LONG-NAME";
                // 11 = '<' + the 9 letters of LONG-NAME + the name-end character. The name is
                // compared as 'LONG', '-NAM' and a final 'E' read through Read16.
                scan.SmallestStream(11);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'L' &&
                    Read64(scan,  1) == (
                                        (ulong)'L' <<  0 |
                                        (ulong)'O' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'G' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'-' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'A' << 32 |
                                        (ulong)'M' << 48) &&
                    Read16(scan,  9) == 'E' &&
                    scan.IsNameEnd(10))
                {
                    scan.Offset += 10;
                    bool bLONG_NAME;
                    // MULTILANGUAGE_LONG_NAME.FromXml starts on the character after '<LONG-NAME',
                    // as every child parser here does.
                    x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scan, out bLONG_NAME);
                    if (bLONG_NAME)
                    {
                        scan.SmallestStream(12);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'L' <<  0 |
                                        (ulong)'O' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'G' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'-' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'A' << 32 |
                                        (ulong)'M' << 48) ||
                            Read16(scan, 10) != 'E')
                        {
                            scan.ExpectTag("LONG-NAME");
                        }
                        // 11 = '</' + 9 letters. For '</LONG-NAME>' this leaves Offset on '>',
                        // which the next test steps over.
                        scan.Offset += 11;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "DESC";
                // DESC is four letters, so one Read64 at index 1 covers the whole name. 6 = '<' +
                // 4 letters + the name-end character.
                scan.SmallestStream(6);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'D' &&
                    Read64(scan,  1) == (
                                        (ulong)'D' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'S' << 32 |
                                        (ulong)'C' << 48) &&
                    scan.IsNameEnd(5))
                {
                    scan.Offset += 5;
                    bool bDESC;
                    x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scan, out bDESC);
                    if (bDESC)
                    {
                        scan.SmallestStream(7);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'D' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'S' << 32 |
                                        (ulong)'C' << 48))
                        {
                            scan.ExpectTag("DESC");
                        }
                        // 6 = '</' + 'DESC'.
                        scan.Offset += 6;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "CATEGORY";
                // 10 = '<' + the 8 letters of CATEGORY + the name-end character. CATEGORY splits
                // exactly into two Read64 compares at indices 1 and 5.
                scan.SmallestStream(10);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'C' &&
                    Read64(scan,  1) == (
                                        (ulong)'C' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'E' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'G' <<  0 |
                                        (ulong)'O' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'Y' << 48) &&
                    scan.IsNameEnd(9))
                {
                    scan.Offset += 9;
                    bool bCATEGORY;
                    // The out flag from CATEGORY_STRING.FromXml decides whether '</CATEGORY' is
                    // checked.
                    x.m_CATEGORY = CATEGORY_STRING.FromXml(scan, out bCATEGORY);
                    if (bCATEGORY)
                    {
                        scan.SmallestStream(11);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'C' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'E' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'G' <<  0 |
                                        (ulong)'O' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'Y' << 48))
                        {
                            scan.ExpectTag("CATEGORY");
                        }
                        // 10 = '</' + 8 letters.
                        scan.Offset += 10;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "ADMIN-DATA";
                // 12 = '<' + the 10 letters of ADMIN-DATA + the name-end character. The name
                // splits 4 + 4 + 2 across Read64, Read64 and Read32.
                scan.SmallestStream(12);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'A' &&
                    Read64(scan,  1) == (
                                        (ulong)'A' <<  0 |
                                        (ulong)'D' << 16 |
                                        (ulong)'M' << 32 |
                                        (ulong)'I' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'N' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'D' << 32 |
                                        (ulong)'A' << 48) &&
                    Read32(scan,  9) == (uint)(
                                        'T' <<  0 |
                                        'A' << 16) &&
                    scan.IsNameEnd(11))
                {
                    scan.Offset += 11;
                    bool bADMIN_DATA;
                    x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scan, out bADMIN_DATA);
                    if (bADMIN_DATA)
                    {
                        scan.SmallestStream(13);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'A' <<  0 |
                                        (ulong)'D' << 16 |
                                        (ulong)'M' << 32 |
                                        (ulong)'I' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'N' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'D' << 32 |
                                        (ulong)'A' << 48) ||
                            Read32(scan, 10) != (uint)(
                                        'T' <<  0 |
                                        'A' << 16))
                        {
                            scan.ExpectTag("ADMIN-DATA");
                        }
                        // 12 = '</' + 10 letters.
                        scan.Offset += 12;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "INTRODUCTION";
                // 14 = '<' + the 12 letters of INTRODUCTION + the name-end character. Three Read64
                // compares at indices 1, 5 and 9 cover the name.
                scan.SmallestStream(14);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'I' &&
                    Read64(scan,  1) == (
                                        (ulong)'I' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'R' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'O' <<  0 |
                                        (ulong)'D' << 16 |
                                        (ulong)'U' << 32 |
                                        (ulong)'C' << 48) &&
                    Read64(scan,  9) == (
                                        (ulong)'T' <<  0 |
                                        (ulong)'I' << 16 |
                                        (ulong)'O' << 32 |
                                        (ulong)'N' << 48) &&
                    scan.IsNameEnd(13))
                {
                    scan.Offset += 13;
                    bool bINTRODUCTION;
                    // DOCUMENTATION_BLOCK.FromXml parses the block's content, and its out flag
                    // controls the closing-tag check below.
                    x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scan, out bINTRODUCTION);
                    if (bINTRODUCTION)
                    {
                        scan.SmallestStream(15);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'I' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'R' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'O' <<  0 |
                                        (ulong)'D' << 16 |
                                        (ulong)'U' << 32 |
                                        (ulong)'C' << 48) ||
                            Read64(scan, 10) != (
                                        (ulong)'T' <<  0 |
                                        (ulong)'I' << 16 |
                                        (ulong)'O' << 32 |
                                        (ulong)'N' << 48))
                        {
                            scan.ExpectTag("INTRODUCTION");
                        }
                        // 14 = '</' + 12 letters.
                        scan.Offset += 14;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "ANNOTATIONS";
                // 13 = '<' + the 11 letters of ANNOTATIONS + the name-end character. The letters
                // split 4 + 4 + 2 + 1 across Read64, Read64, Read32 and Read16.
                scan.SmallestStream(13);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'A' &&
                    Read64(scan,  1) == (
                                        (ulong)'A' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'O' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'T' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'I' << 48) &&
                    Read32(scan,  9) == (uint)(
                                        'O' <<  0 |
                                        'N' << 16) &&
                    Read16(scan, 11) == 'S' &&
                    scan.IsNameEnd(12))
                {
                    scan.Offset += 12;
                    bool bANNOTATIONS;
                    x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scan, out bANNOTATIONS);
                    if (bANNOTATIONS)
                    {
                        scan.SmallestStream(14);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'A' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'N' << 32 |
                                        (ulong)'O' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'T' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'T' << 32 |
                                        (ulong)'I' << 48) ||
                            Read32(scan, 10) != (uint)(
                                        'O' <<  0 |
                                        'N' << 16) ||
                            Read16(scan, 12) != 'S')
                        {
                            scan.ExpectTag("ANNOTATIONS");
                        }
                        // 13 = '</' + 11 letters.
                        scan.Offset += 13;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "VARIATION-POINT";
                // 17 = '<' + the 15 letters of VARIATION-POINT + the name-end character. The name
                // splits 4 + 4 + 4 + 2 + 1.
                scan.SmallestStream(17);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'V' &&
                    Read64(scan,  1) == (
                                        (ulong)'V' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'I' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'A' <<  0 |
                                        (ulong)'T' << 16 |
                                        (ulong)'I' << 32 |
                                        (ulong)'O' << 48) &&
                    Read64(scan,  9) == (
                                        (ulong)'N' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'P' << 32 |
                                        (ulong)'O' << 48) &&
                    Read32(scan, 13) == (uint)(
                                        'I' <<  0 |
                                        'N' << 16) &&
                    Read16(scan, 15) == 'T' &&
                    scan.IsNameEnd(16))
                {
                    scan.Offset += 16;
                    bool bVARIATION_POINT;
                    // The parsed variation point lands in the same field the VARIATION_POINT
                    // property exposes, and ToXmlElement writes it back after ANNOTATIONS.
                    x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(scan, out bVARIATION_POINT);
                    if (bVARIATION_POINT)
                    {
                        scan.SmallestStream(18);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'V' <<  0 |
                                        (ulong)'A' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'I' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'A' <<  0 |
                                        (ulong)'T' << 16 |
                                        (ulong)'I' << 32 |
                                        (ulong)'O' << 48) ||
                            Read64(scan, 10) != (
                                        (ulong)'N' <<  0 |
                                        (ulong)'-' << 16 |
                                        (ulong)'P' << 32 |
                                        (ulong)'O' << 48) ||
                            Read32(scan, 14) != (uint)(
                                        'I' <<  0 |
                                        'N' << 16) ||
                            Read16(scan, 16) != 'T')
                        {
                            scan.ExpectTag("VARIATION-POINT");
                        }
                        // 17 = '</' + 15 letters.
                        scan.Offset += 17;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "REMOTE-SUBJECT-REFS";
                // 21 = '<' + the 19 letters of REMOTE-SUBJECT-REFS + the name-end character.
                scan.SmallestStream(21);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'R' &&
                    Read64(scan,  1) == (
                                        (ulong)'R' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'M' << 32 |
                                        (ulong)'O' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'T' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'S' << 48) &&
                    Read64(scan,  9) == (
                                        (ulong)'U' <<  0 |
                                        (ulong)'B' << 16 |
                                        (ulong)'J' << 32 |
                                        (ulong)'E' << 48) &&
                    Read64(scan, 13) == (
                                        (ulong)'C' <<  0 |
                                        (ulong)'T' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'R' << 48) &&
                    Read32(scan, 17) == (uint)(
                                        'E' <<  0 |
                                        'F' << 16) &&
                    Read16(scan, 19) == 'S' &&
                    scan.IsNameEnd(20))
                {
                    scan.Offset += 20;
                    bool bREMOTE_SUBJECT_REFS;
                    // The nested refs collection type reads the list. When its out flag is false,
                    // no '</REMOTE-SUBJECT-REFS' is looked for.
                    x.m_REMOTE_SUBJECT_REFS = COM_FIELD_GRANTREMOTE_SUBJECT_REFS.FromXml(scan, out bREMOTE_SUBJECT_REFS);
                    if (bREMOTE_SUBJECT_REFS)
                    {
                        scan.SmallestStream(22);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'R' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'M' << 32 |
                                        (ulong)'O' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'T' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'S' << 48) ||
                            Read64(scan, 10) != (
                                        (ulong)'U' <<  0 |
                                        (ulong)'B' << 16 |
                                        (ulong)'J' << 32 |
                                        (ulong)'E' << 48) ||
                            Read64(scan, 14) != (
                                        (ulong)'C' <<  0 |
                                        (ulong)'T' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'R' << 48) ||
                            Read32(scan, 18) != (uint)(
                                        'E' <<  0 |
                                        'F' << 16) ||
                            Read16(scan, 20) != 'S')
                        {
                            scan.ExpectTag("REMOTE-SUBJECT-REFS");
                        }
                        // 21 = '</' + 19 letters.
                        scan.Offset += 21;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "SERVICE-INSTANCE-REF";
                // 22 = '<' + the 20 letters of SERVICE-INSTANCE-REF + the name-end character. This
                // name and SERVICE-DEPLOYMENT-REF share the 'SERVICE-' prefix; the Read64 at index
                // 9 ('INST' versus 'DEPL') is the first compare that separates them.
                scan.SmallestStream(22);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'S' &&
                    Read64(scan,  1) == (
                                        (ulong)'S' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'V' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'I' <<  0 |
                                        (ulong)'C' << 16 |
                                        (ulong)'E' << 32 |
                                        (ulong)'-' << 48) &&
                    Read64(scan,  9) == (
                                        (ulong)'I' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'S' << 32 |
                                        (ulong)'T' << 48) &&
                    Read64(scan, 13) == (
                                        (ulong)'A' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'C' << 32 |
                                        (ulong)'E' << 48) &&
                    Read64(scan, 17) == (
                                        (ulong)'-' <<  0 |
                                        (ulong)'R' << 16 |
                                        (ulong)'E' << 32 |
                                        (ulong)'F' << 48) &&
                    scan.IsNameEnd(21))
                {
                    scan.Offset += 21;
                    bool bSERVICE_INSTANCE_REF;
                    x.m_SERVICE_INSTANCE_REF = COM_FIELD_GRANTSERVICE_INSTANCE_REF.FromXml(scan, out bSERVICE_INSTANCE_REF);
                    if (bSERVICE_INSTANCE_REF)
                    {
                        scan.SmallestStream(23);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'S' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'V' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'I' <<  0 |
                                        (ulong)'C' << 16 |
                                        (ulong)'E' << 32 |
                                        (ulong)'-' << 48) ||
                            Read64(scan, 10) != (
                                        (ulong)'I' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'S' << 32 |
                                        (ulong)'T' << 48) ||
                            Read64(scan, 14) != (
                                        (ulong)'A' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'C' << 32 |
                                        (ulong)'E' << 48) ||
                            Read64(scan, 18) != (
                                        (ulong)'-' <<  0 |
                                        (ulong)'R' << 16 |
                                        (ulong)'E' << 32 |
                                        (ulong)'F' << 48))
                        {
                            scan.ExpectTag("SERVICE-INSTANCE-REF");
                        }
                        // 22 = '</' + 20 letters.
                        scan.Offset += 22;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "DESIGN-REF";
                // 12 = '<' + the 10 letters of DESIGN-REF + the name-end character.
                scan.SmallestStream(12);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'D' &&
                    Read64(scan,  1) == (
                                        (ulong)'D' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'S' << 32 |
                                        (ulong)'I' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'G' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'R' << 48) &&
                    Read32(scan,  9) == (uint)(
                                        'E' <<  0 |
                                        'F' << 16) &&
                    scan.IsNameEnd(11))
                {
                    scan.Offset += 11;
                    bool bDESIGN_REF;
                    x.m_DESIGN_REF = COM_FIELD_GRANTDESIGN_REF.FromXml(scan, out bDESIGN_REF);
                    if (bDESIGN_REF)
                    {
                        scan.SmallestStream(13);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'D' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'S' << 32 |
                                        (ulong)'I' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'G' <<  0 |
                                        (ulong)'N' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'R' << 48) ||
                            Read32(scan, 10) != (uint)(
                                        'E' <<  0 |
                                        'F' << 16))
                        {
                            scan.ExpectTag("DESIGN-REF");
                        }
                        // 12 = '</' + 10 letters.
                        scan.Offset += 12;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "ROLE";
                // Worked trace for '<ROLE>': '<' is at index 0, 'R' at 1, 'ROLE' spans indices 1
                // to 4, and IsNameEnd(5) checks the '>'. So 6 characters are needed.
                scan.SmallestStream(6);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'R' &&
                    Read64(scan,  1) == (
                                        (ulong)'R' <<  0 |
                                        (ulong)'O' << 16 |
                                        (ulong)'L' << 32 |
                                        (ulong)'E' << 48) &&
                    scan.IsNameEnd(5))
                {
                    // Offset += 5 leaves the scanner on the '>' of '<ROLE>', which
                    // FIELD_ACCESS_ENUM.FromXml handles as the end of its own attribute list.
                    scan.Offset += 5;
                    bool bROLE;
                    x.m_ROLE = FIELD_ACCESS_ENUM.FromXml(scan, out bROLE);
                    if (bROLE)
                    {
                        // For '</ROLE>': '</' is at indices 0 and 1, 'ROLE' at 2 to 5, and '>' at
                        // 6 is tested after Offset += 6. That makes 7 characters.
                        scan.SmallestStream(7);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'R' <<  0 |
                                        (ulong)'O' << 16 |
                                        (ulong)'L' << 32 |
                                        (ulong)'E' << 48))
                        {
                            scan.ExpectTag("ROLE");
                        }
                        scan.Offset += 6;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                scan.Depth--;
                scan.SkipSpace();
                scan.Depth++;
                scan.Tags[scan.Depth] = "SERVICE-DEPLOYMENT-REF";
                // 24 = '<' + the 22 letters of SERVICE-DEPLOYMENT-REF + the name-end character at
                // index 23.
                scan.SmallestStream(24);
                if (Read16(scan,  0) == '<' &&
                    Read16(scan,  1) == 'S' &&
                    Read64(scan,  1) == (
                                        (ulong)'S' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'V' << 48) &&
                    Read64(scan,  5) == (
                                        (ulong)'I' <<  0 |
                                        (ulong)'C' << 16 |
                                        (ulong)'E' << 32 |
                                        (ulong)'-' << 48) &&
                    Read64(scan,  9) == (
                                        (ulong)'D' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'P' << 32 |
                                        (ulong)'L' << 48) &&
                    Read64(scan, 13) == (
                                        (ulong)'O' <<  0 |
                                        (ulong)'Y' << 16 |
                                        (ulong)'M' << 32 |
                                        (ulong)'E' << 48) &&
                    Read64(scan, 17) == (
                                        (ulong)'N' <<  0 |
                                        (ulong)'T' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'R' << 48) &&
                    Read32(scan, 21) == (uint)(
                                        'E' <<  0 |
                                        'F' << 16) &&
                    scan.IsNameEnd(23))
                {
                    scan.Offset += 23;
                    bool bSERVICE_DEPLOYMENT_REF;
                    // SERVICE-DEPLOYMENT-REF is the last child tested, and ToXmlElement also
                    // writes it last.
                    x.m_SERVICE_DEPLOYMENT_REF = COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF.FromXml(scan, out bSERVICE_DEPLOYMENT_REF);
                    if (bSERVICE_DEPLOYMENT_REF)
                    {
                        scan.SmallestStream(25);
                        if (Read32(scan,  0) != (uint)(
                                        '<' <<  0 |
                                        '/' << 16) ||
                            Read64(scan,  2) != (
                                        (ulong)'S' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'R' << 32 |
                                        (ulong)'V' << 48) ||
                            Read64(scan,  6) != (
                                        (ulong)'I' <<  0 |
                                        (ulong)'C' << 16 |
                                        (ulong)'E' << 32 |
                                        (ulong)'-' << 48) ||
                            Read64(scan, 10) != (
                                        (ulong)'D' <<  0 |
                                        (ulong)'E' << 16 |
                                        (ulong)'P' << 32 |
                                        (ulong)'L' << 48) ||
                            Read64(scan, 14) != (
                                        (ulong)'O' <<  0 |
                                        (ulong)'Y' << 16 |
                                        (ulong)'M' << 32 |
                                        (ulong)'E' << 48) ||
                            Read64(scan, 18) != (
                                        (ulong)'N' <<  0 |
                                        (ulong)'T' << 16 |
                                        (ulong)'-' << 32 |
                                        (ulong)'R' << 48) ||
                            Read32(scan, 22) != (uint)(
                                        'E' <<  0 |
                                        'F' << 16))
                        {
                            scan.ExpectTag("SERVICE-DEPLOYMENT-REF");
                        }
                        // 24 = '</' + 22 letters, and SmallestStream(25) above covers the '>' test
                        // that follows.
                        scan.Offset += 24;
                        if (Read16(scan, 0) == '>')
                        {
                            scan.Offset++;
                        }
                        else
                        {
                            scan.SkipEndTag();
                        }
                    }
                }
                // This last decrement returns Depth to its value on entry. The scanner is left on
                // whatever follows the last recognised child, normally the caller's closing tag.
                // An unrecognised or out-of-order child is neither consumed nor reported here.
                scan.Depth--;
                scan.SkipSpace();
            }
            else
            {
                // For a self-closed element, only whitespace after the tag is skipped before
                // returning.
                scan.SkipSpace();
            }
            // Returns the object even when optional children are missing: only the attributes,
            // SHORT-NAME and any children found in order are set.
            return x;
        }
    }
}
