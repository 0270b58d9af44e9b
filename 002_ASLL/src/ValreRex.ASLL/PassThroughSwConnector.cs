/*
 * Converts a PASS-THROUGH-SW-CONNECTOR element between objects and XML text in both directions.
 * ToXml wraps WriteXml, which writes the S, T and UUID attributes and then each non-null child
 * element in a fixed sequence. FromXml opens a scanner over a string and passes it to FromScan.
 * FromScan reads the attributes in any order, but reads the children only in that same fixed
 * sequence. The writer's child order and the reader's expected order must stay in step, or a
 * written element will not read back fully. Bootstrap.EnsureInitialized runs before either entry
 * point does any work, and FromScan reports through an out flag whether the caller still has to
 * match the closing tag.
 */
using ValreRex.Xml.Dialects.File_PassThroughSwConnector;
using System.IO;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// An atpStructure representing PASS-THROUGH-SW-CONNECTOR.
    /// </summary>
    public partial class PASS_THROUGH_SW_CONNECTOR : ARIdentifiable
    {
        /// <summary>
        /// Backing fields for the public properties below. A null field is omitted by WriteXml, and
        /// any child FromScan does not find stays null.
        /// </summary>
        protected PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected PASS_THROUGH_SW_CONNECTORMAPPING_REF m_MAPPING_REF;
        /// <summary>
        /// Holds the VARIATION-POINT child, which WriteXml emits after MAPPING-REF and before the
        /// two outer port references, the same position FromScan expects it in.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PASS_THROUGH_SW_CONNECTORPROVIDED_OUTER_PORT_REF m_PROVIDED_OUTER_PORT_REF;
        protected PASS_THROUGH_SW_CONNECTORREQUIRED_OUTER_PORT_REF m_REQUIRED_OUTER_PORT_REF;
        /// <summary>'SHORT-NAME-FRAGMENTS is an aggregated array of SHORT-NAME-FRAGMENT. After being encoded, the result SHALL be the content of the tag 'SHORT-NAME-FRAGMENTS'.</summary>
        public PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        { get { return this.m_SHORT_NAME_FRAGMENTS; } set { this.m_SHORT_NAME_FRAGMENTS = value; } }
        /// <summary>'MAPPING-REF is an assigned type.</summary>
        public PASS_THROUGH_SW_CONNECTORMAPPING_REF MAPPING_REF
        { get { return this.m_MAPPING_REF; } set { this.m_MAPPING_REF = value; } }
        /// <summary>'VARIATION-POINT is an assigned type.<br />
        /// This instance will be embedded into a tag 'VARIATION-POINT' when being encoded.</summary>
        public VARIATION_POINT VARIATION_POINT
        { get { return this.m_VARIATION_POINT; } set { this.m_VARIATION_POINT = value; } }
        /// <summary>'PROVIDED-OUTER-PORT-REF is an assigned type.</summary>
        public PASS_THROUGH_SW_CONNECTORPROVIDED_OUTER_PORT_REF PROVIDED_OUTER_PORT_REF
        { get { return this.m_PROVIDED_OUTER_PORT_REF; } set { this.m_PROVIDED_OUTER_PORT_REF = value; } }
        /// <summary>'REQUIRED-OUTER-PORT-REF is an assigned type.</summary>
        public PASS_THROUGH_SW_CONNECTORREQUIRED_OUTER_PORT_REF REQUIRED_OUTER_PORT_REF
        { get { return this.m_REQUIRED_OUTER_PORT_REF; } set { this.m_REQUIRED_OUTER_PORT_REF = value; } }

        /// <summary>Encodes current instance as a XML tag.</summary>
        /// <param name="sbXml">StreamWriter, where to encode.</param>
        /// <param name="sTag">Name of the desired XML tag.</param>
        /// <param name="sType">Value for XML attribute '@TYPE'.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Initialization comes first so the writer never runs before Bootstrap has set up
            // shared state. The trailing carriage return and line feed are added only here, after
            // the end tag; WriteXml itself stops right after the end tag.
            Bootstrap.EnsureInitialized(); WriteXml(sbXml, sTag, sType); sbXml.Write('\r', '\n'); return;
        }
        /// <summary>
        /// Writes the start tag, attributes, children and end tag using the caller's tag name. The
        /// sType argument only decides whether an explicit xsi:type attribute is needed.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer room for the start tag before writing it, counting eight units per
            // attribute character plus fixed allowances even for absent attributes. Example: with
            // sTag "PASS-THROUGH-SW-CONNECTOR" (25 chars), S and T null and a 36-character UUID,
            // nSize is 5+25+5+0+5+0+8+288+25+12 = 373. Child elements are not part of this
            // estimate.
            int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 1 * 25 + 12;   sbXml.FixBuffer((uint)(nSize));
            // The xsi:type attribute appears only when the caller expected some other type name.
            // For example, sType "PASS-THROUGH-SW-CONNECTOR" writes a bare tag, while any other
            // sType records the concrete type so a reader can tell what was stored.
            sbXml.Write('<'); sbXml.Write(sTag); if (sType != "PASS-THROUGH-SW-CONNECTOR") { sbXml.Write(" xsi:type=\"PASS-THROUGH-SW-CONNECTOR\""); }
            // Attribute values go through WriteEscaped so that quotes and markup characters in S,
            // T or UUID cannot break the attribute syntax.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('\"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('\"'); }
            if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('\"'); }
            // Closes the start tag on its own line, then writes children in the order FromScan
            // checks them: SHORT-NAME first, then the optional elements down to
            // REQUIRED-OUTER-PORT-REF. Each child is passed its tag name and expected type name,
            // which lets it add xsi:type if its runtime type differs.
            sbXml.Write('>', '\r', '\n'); if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_MAPPING_REF != null) { m_MAPPING_REF.ToXml(sbXml, "MAPPING-REF", "PASS-THROUGH-SW-CONNECTORMAPPING-REF"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_PROVIDED_OUTER_PORT_REF != null) { m_PROVIDED_OUTER_PORT_REF.ToXml(sbXml, "PROVIDED-OUTER-PORT-REF", "PASS-THROUGH-SW-CONNECTORPROVIDED-OUTER-PORT-REF"); }
            if (m_REQUIRED_OUTER_PORT_REF != null) { m_REQUIRED_OUTER_PORT_REF.ToXml(sbXml, "REQUIRED-OUTER-PORT-REF", "PASS-THROUGH-SW-CONNECTORREQUIRED-OUTER-PORT-REF"); }
            // The end tag reuses sTag, so it always matches whatever name the caller chose for the
            // start tag.
            sbXml.WriteEndTag(sTag); return;
        }


        /// <summary>Decodes XML contents into a new instance of atpStructure <see cref="PASS_THROUGH_SW_CONNECTOR" />.</summary>
        /// <param name="sXml">XML contents to decode.</param>
        public static PASS_THROUGH_SW_CONNECTOR FromXml(string sXml)
        {
            // Runs the same one-time initialization as ToXml, so either entry point can be called
            // first.
            Bootstrap.EnsureInitialized();
            // The scanner is told which root tag to expect and is disposed when parsing ends. The
            // end-tag flag from FromScan is not used on this top-level path.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PASS-THROUGH-SW-CONNECTOR", false)) { bool bScanEndTag; return FromScan(s, out bScanEndTag); }
        }
        /// <summary>
        /// Parses from the scanner's current position, which sits inside the start tag just after
        /// its name. The method reads raw UTF-16 units through the m_pu8 pointer, so each character
        /// is two bytes and every character offset is doubled. bScanEndTag tells the caller whether
        /// element content followed and the caller must still match and consume the closing tag.
        /// </summary>
        internal static unsafe PASS_THROUGH_SW_CONNECTOR FromScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Fields start out null and are assigned only as matching attributes and children are
            // found, so anything absent in the XML stays null.
            PASS_THROUGH_SW_CONNECTOR pt = new PASS_THROUGH_SW_CONNECTOR();
            // These flags track which attributes have already been read, so a repeated attribute
            // raises DupAttribute instead of silently overwriting the first value.
            bool bS = false; bool bT = false; bool bUUID = false;
            for (; ; )
            {
                // Each pass handles one attribute. The loop ends only through the break taken when
                // the scanner is positioned at the end of the start tag. Attribute names that are
                // not recognized go to SkipAttribute, so unknown attributes are tolerated rather
                // than rejected.
                s.SkipSpaces();
                // EnsureChars(5) makes the widest read below safe: the UUID test reads a long
                // covering four characters plus one more character at offset 4. CurrAttrName is
                // set before each comparison so the scanner knows which attribute it is currently
                // testing.
                s.EnsureChars(5); s.CurrAttrName = "S";
                // A four-byte read compares two characters at once against the packed value. On a
                // match the offset moves past both characters, and ReadAttrValue reads the quoted
                // value.
                if (*(uint*)(s.m_pu8 + 2 * s.Offset) == unchecked((uint)3997779))
                {
                    s.Offset += 2;
                    // A second S attribute throws at this point, before m_S is changed, so the
                    // first value is never replaced.
                    if (bS) { throw new global::ValreRex.Xml.Helper.XmlScanException(Error.DupAttribute, "S", s.Trace); } pt.m_S = s.ReadAttrValue(); bS = true;
                }
                else
                {
                    s.CurrAttrName = "T";
                    if (*(uint*)(s.m_pu8 + 2 * s.Offset) == unchecked((uint)3997780))
                    {
                        s.Offset += 2;
                        if (bT) { throw new global::ValreRex.Xml.Helper.XmlScanException(Error.DupAttribute, "T", s.Trace); } pt.m_T = s.ReadAttrValue(); bT = true;
                    }
                    else
                    {
                        // The UUID test checks the first character alone, then ORs the differences
                        // of a four-character read and a one-character read. The combined value is
                        // zero only when every segment matches, so a single comparison confirms
                        // all five characters before the offset advances by 5.
                        s.CurrAttrName = "UUID";
                        if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)85) && ((*(long*)(s.m_pu8 + 2 * s.Offset) - unchecked(19140611954507861L)) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 4))) - unchecked((ushort)61)))) == 0L)
                        {
                            s.Offset += 5;
                            if (bUUID) { throw new global::ValreRex.Xml.Helper.XmlScanException(Error.DupAttribute, "UUID", s.Trace); } pt.m_UUID = s.ReadAttrValue(); bUUID = true;
                        }
                        else if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62) || (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)47) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)62))) { break; }
                        else { s.SkipAttribute(); }
                    }
                }
            }
            // CurrAttrName is cleared because attribute scanning is finished. bScanEndTag defaults
            // to true, meaning content and a separate end tag follow.
            s.CurrAttrName = null; bScanEndTag = true;
            // The attribute loop exits on one of two forms. On the one-character form, that
            // character is consumed and content is assumed. Otherwise ScanTagClose handles the
            // two-character form and its result tells whether any content and end tag follow.
            if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { bScanEndTag = s.ScanTagClose(); }
            // Children are read only when the start tag was not self-closing. A self-closed
            // element takes the else branch, which just skips whitespace and leaves every child
            // field null, SHORT-NAME included.
            if (bScanEndTag)
            {
                s.SkipSpaces();
                // Each child block pushes its tag name onto PathTags one level deeper while the
                // child is matched and parsed, then pops it afterwards, so scanner state carries
                // the path of the element being read. EnsureChars(12) covers the eleven characters
                // compared plus the one IsNameEnd inspects at index 11.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "SHORT-NAME"; s.EnsureChars(12);
                // SHORT-NAME is the only required child. If the next tag fails this check, an
                // Unexpected_Tag exception is thrown instead of moving on. The separate
                // single-character test at offset 1 rejects most other tags before the wider
                // OR-of-differences compare. IsNameEnd(11) keeps a longer name that merely starts
                // with the same characters, such as SHORT-NAME-FRAGMENTS, from matching.
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)83) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(23081287397408851L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(18296208496590932L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked((uint)4522061)))) == 0L && s.IsNameEnd(11))
                {
                    s.Offset += 11;
                    // The child parser reports through bShortNameEnd whether its closing tag is
                    // still pending. Only then does this code compare 12 characters (read at
                    // offsets 0, 2, 6 and 10) against the expected end tag, call EndTagMismatch if
                    // any differ, step over them, and finish the tag through the one-character
                    // close or SkipEndTagRest.
                    bool bShortNameEnd = false; { pt.m_SHORT_NAME = IDENTIFIER.FromScan(s, out bShortNameEnd); if (bShortNameEnd) { s.EnsureChars(13); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(23081287397408851L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(18296208496590932L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked((uint)4522061))))) != 0L) { s.EndTagMismatch("SHORT-NAME"); } s.Offset += 12; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                else { throw new global::ValreRex.Xml.Helper.XmlScanException(Error.Unexpected_Tag, "SHORT-NAME", s.Trace); }
                s.PathLevel -= 1;

                s.SkipSpaces();
                // SHORT-NAME-FRAGMENTS is optional: if the test fails, the path level is popped
                // and scanning moves on to LONG-NAME. EnsureChars(22) covers 21 name characters
                // plus the IsNameEnd position.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "SHORT-NAME-FRAGMENTS"; s.EnsureChars(22);
                // The compare is the first character, then a single character at offset 1, then
                // five four-character reads at offsets 1, 5, 9, 13 and 17. That covers 21
                // characters, which matches the advance of 21 below.
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)83) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(23081287397408851L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(18296208496590932L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked(19703441647796301L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 13))) - unchecked(21673878153658450L)) | (*(long*)(s.m_pu8 + 2 * (s.Offset + 17))) - unchecked(23362783849349189L)) == 0L && s.IsNameEnd(21))
                {
                    s.Offset += 21;
                    // The fragments parser returns its own end-tag flag. When that flag is false
                    // there is no closing tag to match here and the offset is already past the
                    // element.
                    bool bFragmentsEnd; pt.m_SHORT_NAME_FRAGMENTS = PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS.FromScan(s, out bFragmentsEnd); if (bFragmentsEnd)
                    {
                        s.EnsureChars(23);
                        // The end-tag compare spans 22 characters: a two-character read and then
                        // five four-character reads at offsets 2 through 18. A difference in any
                        // segment makes the OR nonzero and triggers EndTagMismatch.
                        if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(23081287397408851L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(18296208496590932L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked(19703441647796301L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 14))) - unchecked(21673878153658450L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 18))) - unchecked(23362783849349189L)))) != 0L) { s.EndTagMismatch("SHORT-NAME-FRAGMENTS"); }
                        s.Offset += 22;
                        if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); }
                    }
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // From LONG-NAME on, every child follows the same optional pattern: push the path,
                // test the name, parse, match the end tag, pop. A tag that fails its test is not
                // consumed and is tried against the next expected name instead.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "LONG-NAME"; s.EnsureChars(11);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)76) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(19985058359083084L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(21673852384706605L)) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked((ushort)69)))) == 0L && s.IsNameEnd(10))
                {
                    s.Offset += 10;
                    // The LONG-NAME end-tag check reads 11 characters (offsets 0, 2, 6 and 10), so
                    // EnsureChars(12) leaves one more character for the following close test.
                    bool bLongNameEnd = false; { pt.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScan(s, out bLongNameEnd); if (bLongNameEnd) { s.EnsureChars(12); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(19985058359083084L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(21673852384706605L)) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked((ushort)69))))) != 0L) { s.EndTagMismatch("LONG-NAME"); } s.Offset += 11; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // DESC is short enough that one four-character read at offset 1 covers the name.
                // EnsureChars(6) allows for that read plus the IsNameEnd check at index 5.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "DESC"; s.EnsureChars(6);
                // If DESC matches, the offset advances by 5 and its closing tag later takes 6
                // characters: a two-character read and then one four-character read.
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)68) && (*(long*)(s.m_pu8 + 2 * (s.Offset + 1)) - unchecked(18859179926421572L)) == 0L && s.IsNameEnd(5))
                {
                    s.Offset += 5;
                    bool bDescEnd = false; { pt.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s, out bDescEnd); if (bDescEnd) { s.EnsureChars(7); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(18859179926421572L)))) != 0L) { s.EndTagMismatch("DESC"); } s.Offset += 6; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // CATEGORY uses two four-character reads at offsets 1 and 5 for its name, then
                // IsNameEnd(9), which is why nine is the advance and ten the EnsureChars count.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "CATEGORY"; s.EnsureChars(10);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)67) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(19422134174548035L)) | (*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(25051625119744071L)) == 0L && s.IsNameEnd(9))
                {
                    s.Offset += 9;
                    // The parsed CATEGORY value is assigned directly to m_CATEGORY. When no end
                    // tag is pending, nothing further is read for it.
                    bool bCategoryEnd = false; { pt.m_CATEGORY = CATEGORY_STRING.FromScan(s, out bCategoryEnd); if (bCategoryEnd) { s.EnsureChars(11); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(19422134174548035L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(25051625119744071L)))) != 0L) { s.EndTagMismatch("CATEGORY"); } s.Offset += 10; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // ADMIN-DATA is matched like SHORT-NAME, with two four-character reads and one
                // two-character read, but a mismatch is not an error: the field simply stays null.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "ADMIN-DATA"; s.EnsureChars(12);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)65) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(20548004016816193L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(18296165546917966L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked((uint)4259924)))) == 0L && s.IsNameEnd(11))
                {
                    s.Offset += 11;
                    bool bAdminDataEnd = false; { pt.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScan(s, out bAdminDataEnd); if (bAdminDataEnd) { s.EnsureChars(13); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(20548004016816193L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(18296165546917966L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked((uint)4259924))))) != 0L) { s.EndTagMismatch("ADMIN-DATA"); } s.Offset += 12; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // INTRODUCTION uses three four-character reads at offsets 1, 5 and 9 and
                // IsNameEnd(13), giving an advance of 13 characters and 14 for its closing tag.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "INTRODUCTION"; s.EnsureChars(14);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)73) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(23081308872638537L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(18859188516290639L)) | (*(long*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked(21955387490631764L)) == 0L && s.IsNameEnd(13))
                {
                    s.Offset += 13;
                    bool bIntroductionEnd = false; { pt.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScan(s, out bIntroductionEnd); if (bIntroductionEnd) { s.EnsureChars(15); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(23081308872638537L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(18859188516290639L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked(21955387490631764L)))) != 0L) { s.EndTagMismatch("INTRODUCTION"); } s.Offset += 14; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // ANNOTATIONS compares 12 name characters in four reads of decreasing width (two
                // of four characters, one of two, one of one), followed by IsNameEnd(12).
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "ANNOTATIONS"; s.EnsureChars(13);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)65) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(22236858172702785L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(20548034081390676L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked((uint)5111887))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 11))) - unchecked((ushort)83)))) == 0L && s.IsNameEnd(12))
                {
                    s.Offset += 12;
                    bool bAnnotationsEnd = false; { pt.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScan(s, out bAnnotationsEnd); if (bAnnotationsEnd) { s.EnsureChars(14); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(22236858172702785L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(20548034081390676L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked((uint)5111887))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 12))) - unchecked((ushort)83))))) != 0L) { s.EndTagMismatch("ANNOTATIONS"); } s.Offset += 13; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // MAPPING-REF follows the same 12-character scheme as ANNOTATIONS, but with its
                // own packed values. A match hands parsing to
                // PASS_THROUGH_SW_CONNECTORMAPPING_REF.FromScan.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "MAPPING-REF"; s.EnsureChars(13);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)77) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(22518341738496077L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(12666678899769417L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked((uint)4522066))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 11))) - unchecked((ushort)70)))) == 0L && s.IsNameEnd(12))
                {
                    s.Offset += 12;
                    // The end-tag compare here spans 13 characters, matching the advance of 13
                    // that follows it.
                    bool bMappingRefEnd = false; { pt.m_MAPPING_REF = PASS_THROUGH_SW_CONNECTORMAPPING_REF.FromScan(s, out bMappingRefEnd); if (bMappingRefEnd) { s.EnsureChars(14); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(22518341738496077L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(12666678899769417L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked((uint)4522066))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 12))) - unchecked((ushort)70))))) != 0L) { s.EndTagMismatch("MAPPING-REF"); } s.Offset += 13; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // VARIATION-POINT needs 17 buffered characters: 16 for the name (three
                // four-character reads, a two-character read and a one-character read) and one for
                // IsNameEnd.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "VARIATION-POINT"; s.EnsureChars(17);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)86) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(20548025491456086L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(22236836698259521L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked(22236866760474702L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 13))) - unchecked((uint)5111881))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 15))) - unchecked((ushort)84)))) == 0L && s.IsNameEnd(16))
                {
                    s.Offset += 16;
                    bool bVariationPointEnd = false; { pt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScan(s, out bVariationPointEnd); if (bVariationPointEnd) { s.EnsureChars(18); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(20548025491456086L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(22236836698259521L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked(22236866760474702L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 14))) - unchecked((uint)5111881))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 16))) - unchecked((ushort)84))))) != 0L) { s.EndTagMismatch("VARIATION-POINT"); } s.Offset += 17; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // PROVIDED-OUTER-PORT-REF is the longest name checked after the fragments. It
                // compares 24 characters and needs EnsureChars(25), and its closing tag needs 26
                // buffered characters.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "PROVIDED-OUTER-PORT-REF"; s.EnsureChars(25);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)80) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(24207187304906832L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(19140594773524553L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked(23644263121092653L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 13))) - unchecked(22518191415754821L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 17))) - unchecked(12666734734606415L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 21))) - unchecked((uint)4522066))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 23))) - unchecked((ushort)70)))) == 0L && s.IsNameEnd(24))
                {
                    s.Offset += 24;
                    bool bProvidedEnd = false; { pt.m_PROVIDED_OUTER_PORT_REF = PASS_THROUGH_SW_CONNECTORPROVIDED_OUTER_PORT_REF.FromScan(s, out bProvidedEnd); if (bProvidedEnd) { s.EnsureChars(26); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(24207187304906832L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(19140594773524553L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked(23644263121092653L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 14))) - unchecked(22518191415754821L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 18))) - unchecked(12666734734606415L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 22))) - unchecked((uint)4522066))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 24))) - unchecked((ushort)70))))) != 0L) { s.EndTagMismatch("PROVIDED-OUTER-PORT-REF"); } s.Offset += 25; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                s.PathLevel -= 1;
                    s.SkipSpaces();
                // REQUIRED-OUTER-PORT-REF has the same length as the provided reference, so the
                // buffer sizes and offsets are identical. Only the leading character and the first
                // two packed values differ.
                s.PathLevel += 1; s.PathTags[s.PathLevel] = "REQUIRED-OUTER-PORT-REF"; s.EnsureChars(25);
                if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)60) && *(ushort*)(s.m_pu8 + 2 * (s.Offset + 1)) == unchecked((ushort)82) && (((*(long*)(s.m_pu8 + 2 * (s.Offset + 1))) - unchecked(23925720917278802L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 5))) - unchecked(19140594774442057L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 9))) - unchecked(23644263121092653L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 13))) - unchecked(22518191415754821L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 17))) - unchecked(12666734734606415L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 21))) - unchecked((uint)4522066))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 23))) - unchecked((ushort)70)))) == 0L && s.IsNameEnd(24))
                {
                    s.Offset += 24;
                    // This is the last child the reader recognizes. Any element still left after
                    // it is not consumed by this method.
                    bool bRequiredEnd = false; { pt.m_REQUIRED_OUTER_PORT_REF = PASS_THROUGH_SW_CONNECTORREQUIRED_OUTER_PORT_REF.FromScan(s, out bRequiredEnd); if (bRequiredEnd) { s.EnsureChars(26); if (((unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * s.Offset)) - unchecked((uint)3080252))) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 2))) - unchecked(23925720917278802L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 6))) - unchecked(19140594774442057L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 10))) - unchecked(23644263121092653L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 14))) - unchecked(22518191415754821L)) | ((*(long*)(s.m_pu8 + 2 * (s.Offset + 18))) - unchecked(12666734734606415L)) | unchecked((long)(ulong)(uint)((*(uint*)(s.m_pu8 + 2 * (s.Offset + 22))) - unchecked((uint)4522066))) | unchecked((long)(ulong)(uint)((*(ushort*)(s.m_pu8 + 2 * (s.Offset + 24))) - unchecked((ushort)70))))) != 0L) { s.EndTagMismatch("REQUIRED-OUTER-PORT-REF"); } s.Offset += 25; if (*(ushort*)(s.m_pu8 + 2 * s.Offset) == unchecked((ushort)62)) { s.Offset += 1; } else { s.SkipEndTagRest(); } } };
                }
                // After the final pop the path level is back where it started and the whitespace
                // before the parent's closing tag has been skipped. When bScanEndTag is true, the
                // caller expects that closing tag next.
                s.PathLevel -= 1;
                    s.SkipSpaces();
            }
            else { s.SkipSpaces(); }
            // Returns the populated instance. The scanner offset now rests where the caller
            // continues, either at this element's end tag or just past a self-closed start tag.
            return pt;
        } // FromScan

	} // class PASS_THROUGH_SW_CONNECTOR

} // namespace ValreRex.ASLL
