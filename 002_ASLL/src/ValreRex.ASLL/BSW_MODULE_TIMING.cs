/*
 * Holds one BSW-MODULE-TIMING element in memory and converts it to and from XML text. Writing goes
 * through ToXml, which calls _ToXml to emit the start tag with its optional S, T and UUID
 * attributes, then each child that is set, in a fixed order, then the end tag. Reading starts at
 * FromXml, which wraps the text in an XmlStreamReader and hands it to _FromXml. That method loops
 * over attributes, then tries each child tag once, in the same order used for writing, by
 * comparing UTF-16 code units read straight from the scanner's buffer. The parent and every child
 * parser share the scanner's PosCur and its LevelTag/PicTags stack, so each step begins exactly
 * where the previous one stopped.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_TIMING;
using static ValreRex.Xml.Dialects.File_BSW_MODULE_TIMING.DialectStatics;
namespace ValreRex.ASLL
{
    using System;
    using UIntPtr = nuint;
    using System.Linq;
    using System.Diagnostics;
    using ValreRex.Xml.Helper;


    /// <summary>
    /// Adds the timing-specific children to the identifiable members it inherits. Those inherited
    /// members (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
    /// m_INTRODUCTION, m_ANNOTATIONS) are not declared here, yet both directions read and write
    /// them.
    /// </summary>
    public class BSW_MODULE_TIMING : ARIdentifiable
    {
        /// <summary>
        /// Each child field below starts as null, which means the element is absent. _ToXml writes
        /// a field only when it is non-null, and _FromXml assigns it only when the matching tag is
        /// found.
        /// </summary>
        protected BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        /// <summary>
        /// The property is a plain pass-through with no validation. Assigning null removes
        /// SHORT-NAME-FRAGMENTS from the next ToXml output.
        /// </summary>
        public BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            { return m_SHORT_NAME_FRAGMENTS; }
            set
            { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Serialized as VARIATION-POINT with the type name VARIATION-POINT, after ANNOTATIONS and
        /// before the timing collections.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;
        public VARIATION_POINT VARIATION_POINT
        {
            get
            { return m_VARIATION_POINT; }
            set
            { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// A wrapper type for the TIMING-CONDITIONS container. Its ToXml takes only a tag name,
        /// unlike the single-valued children, which also take a type name.
        /// </summary>
        protected BSW_MODULE_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS = null;
        public BSW_MODULE_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
        {
            get
            { return m_TIMING_CONDITIONS; }
            set
            { m_TIMING_CONDITIONS = value; }
        }
        /// <summary>
        /// Container for TIMING-DESCRIPTIONS. Like the other collection wrappers, it is written and
        /// read as a single child element.
        /// </summary>
        protected BSW_MODULE_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS = null;
        public BSW_MODULE_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
        {
            get
            { return m_TIMING_DESCRIPTIONS; }
            set
            { m_TIMING_DESCRIPTIONS = value; }
        }
        /// <summary>
        /// Container for TIMING-GUARANTEES. While reading, it is the only child built through
        /// FromXmlInner instead of _FromXml.
        /// </summary>
        protected BSW_MODULE_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES = null;
        public BSW_MODULE_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
        {
            get
            { return m_TIMING_GUARANTEES; }
            set
            { m_TIMING_GUARANTEES = value; }
        }
        /// <summary>
        /// Container for TIMING-REQUIREMENTS, which is written and read right after
        /// TIMING-GUARANTEES.
        /// </summary>
        protected BSW_MODULE_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS = null;
        public BSW_MODULE_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
        {
            get
            { return m_TIMING_REQUIREMENTS; }
            set
            { m_TIMING_REQUIREMENTS = value; }
        }
        /// <summary>
        /// Written under the tag TIMING-RESOURCE with the type name TIMING-EXTENSION-RESOURCE, so
        /// the tag name and the C# type name differ here.
        /// </summary>
        protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE = null;
        public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
        {
            get
            { return m_TIMING_RESOURCE; }
            set
            { m_TIMING_RESOURCE = value; }
        }
        /// <summary>
        /// Last child in both the write order and the read order. It is serialized under
        /// BEHAVIOR-REF with the type name BSW-MODULE-TIMINGBEHAVIOR-REF.
        /// </summary>
        protected BSW_MODULE_TIMINGBEHAVIOR_REF m_BEHAVIOR_REF = null;
        public BSW_MODULE_TIMINGBEHAVIOR_REF BEHAVIOR_REF
        {
            get
            { return m_BEHAVIOR_REF; }
            set
            { m_BEHAVIOR_REF = value; }
        }
        /// <summary>
        /// Public entry for writing. sTag is the element name to emit, and sType is the type name
        /// the caller expects. The assert requires a non-empty tag, because the start and end tags
        /// are built from it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Debug.Assert(sTag != null && sTag.Length > 0);
            // _ToXml writes the complete element, from start tag to end tag. The line break is
            // added only here, so an element written as part of something larger does not get the
            // trailing CRLF from the inner call.
            _ToXml(sbXml, sTag, sType);     // mark for base-type assignment/extension!
            // A CR and LF follow every element written through the public ToXml, which keeps
            // sibling elements on separate lines.
            sbXml.Append(ASCII.Helpers.CR);
            sbXml.Append(ASCII.Helpers.LF);
        }
        /// <summary>
        /// Does the actual writing. The order of the child blocks below must match the order in
        /// which _FromXml expects them, because the reader tries each tag once, in sequence, and
        /// cannot pick up a child that arrives out of order.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Rough upper bound of the output size, used to reserve buffer space. Worked example:
            // tag BSW-MODULE-TIMING (17 chars) with no attributes gives 5+17+5+5+8+17+12 = 69.
            // Setting S to a two-char string adds 2*8 = 16, for 85. The factor of 8 per char
            // leaves room for entity encoding done by AppendEncoded.
            int nXmlLen =
                  5 + sTag.Length                       // <..></..>
                + 5 + (m_S == null ? 0 : m_S.Length * 8)             // S="STRING"
                + 5 + (m_T == null ? 0 : m_T.Length * 8)             // T="STRING"
                + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)           // UUID="STRING"
                + 17 // xsi:type="XXX-XXXXXXXXXXXXXXX"
                + 12           // reserved, typically unused to get XmlStreamWriter "EnsureCapacity"
                ;
            // Reserves the estimate once, before any Append, so the writes that follow do not have
            // to grow the buffer piece by piece.
            sbXml.EnsureCapacity((UInt32)nXmlLen);   // Performance Optimization.
                                                     // Calculation above does not need to be accurate!
                                                     // Approximation may be too big (but not too small).
            sbXml.Append(ASCII.Chars.LT); // <
            // The tag text is appended here and again at the end, so the same sTag value opens and
            // closes the element.
            sbXml.Append(sTag); // Before we also emit the closing tag !
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class. A caller that already expects BSW-MODULE-TIMING gets no attribute, while
            // one that expects a base type records the actual type, so a reader can tell the
            // difference.
            if (sType != "BSW-MODULE-TIMING")
            {   // Assignment of base-class type does not need to be mentioned (at least for AUTOSAR)
                sbXml.Append(" xsi:type=\"BSW-MODULE-TIMING\"");
            }
            // Each of the three attributes is optional and written only when non-null. An empty
            // string is still written, as S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // AppendEncoded is used for attribute values, while plain Append is used for fixed
                // markup, so only the user-supplied text goes through encoding.
                sbXml.AppendEncoded(m_S);
                sbXml.Append(ASCII.Chars.DQUOTE); // "
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append(ASCII.Chars.DQUOTE); // "
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEncoded(m_UUID);
                sbXml.Append(ASCII.Chars.DQUOTE); // "
            }
            // Closes the start tag with '>' and a line break. Even an element with no children is
            // written as an open/close pair, never as a self-closing tag.
            sbXml.Append(ASCII.Chars.GT, ASCII.Helpers.CR, ASCII.Helpers.LF);
            // The inherited identifiable members come first: SHORT-NAME, SHORT-NAME-FRAGMENTS,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS. _FromXml tries
            // them in this same order.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Collection-style children such as this one, ANNOTATIONS and the timing containers
            // are called with a tag only. Single-valued children pass a type name too, which lets
            // them add xsi:type when their runtime type differs.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            // The members declared in this class follow the inherited ones, in the order
            // VARIATION-POINT, TIMING-CONDITIONS, TIMING-DESCRIPTIONS, TIMING-GUARANTEES,
            // TIMING-REQUIREMENTS, TIMING-RESOURCE, BEHAVIOR-REF.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_TIMING_CONDITIONS != null)
            {
                m_TIMING_CONDITIONS.ToXml(sbXml, "TIMING-CONDITIONS");
            }
            if (m_TIMING_DESCRIPTIONS != null)
            {
                m_TIMING_DESCRIPTIONS.ToXml(sbXml, "TIMING-DESCRIPTIONS");
            }
            if (m_TIMING_GUARANTEES != null)
            {
                m_TIMING_GUARANTEES.ToXml(sbXml, "TIMING-GUARANTEES");
            }
            if (m_TIMING_REQUIREMENTS != null)
            {
                m_TIMING_REQUIREMENTS.ToXml(sbXml, "TIMING-REQUIREMENTS");
            }
            if (m_TIMING_RESOURCE != null)
            {
                m_TIMING_RESOURCE.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
            }
            // BEHAVIOR-REF is the final child. Anything added after it must also be added at the
            // end of the reading sequence in _FromXml.
            if (m_BEHAVIOR_REF != null)
            {
                m_BEHAVIOR_REF.ToXml(sbXml, "BEHAVIOR-REF", "BSW-MODULE-TIMINGBEHAVIOR-REF");
            }
            // The end tag repeats sTag exactly. No CRLF is written here; the public ToXml adds it.
            sbXml.Append(ASCII.Chars.LT, ASCII.Chars.SLASH); // </
            sbXml.Append(sTag);
            sbXml.Append(ASCII.Chars.GT); // >
        }
        /// <summary>
        /// Parses a whole string whose root element is expected to be BSW-MODULE-TIMING. The assert
        /// rejects an empty string in debug builds only.
        /// </summary>
        public static BSW_MODULE_TIMING FromXml(String sXml)
        {
            Debug.Assert(sXml.Length > 0);
            // The scanner is given the text, the expected root tag name and false, and is disposed
            // when parsing finishes or throws.
            using (XmlStreamReader s = new XmlStreamReader(@sXml, "BSW-MODULE-TIMING", false))
            {
                bool bScanEndTag = false;
                // The end-tag flag from _FromXml is received but not used further here, so this
                // method itself does not match a closing tag for the root.
                BSW_MODULE_TIMING xo = _FromXml(@s, out bScanEndTag);
                return xo;
            }
        }
        /// <summary>
        /// Parses the element whose start-tag name has already been consumed. PosCur must stand
        /// just after the name, at the attributes or the closing '&gt;'. It returns the filled
        /// object and reports through bScanEndTag whether the caller must now match the closing
        /// tag. The new modifier hides a static _FromXml of the same name in a base type.
        /// </summary>
        internal unsafe new static BSW_MODULE_TIMING _FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            // The object starts with every field null. Only the attributes and children actually
            // found are filled in.
            BSW_MODULE_TIMING xo = new BSW_MODULE_TIMING();
            // One flag per attribute, so a second occurrence of S, T or UUID raises
            // AttributeAppearsMoreThanOnce instead of silently overwriting the first value.
            bool b_S = false;
            bool b_T = false;
            bool b_UUID = false;
            // Attribute loop. Each pass matches one attribute and continues, or breaks at '>' or
            // '/>'. Anything else goes to FollowsSchema, which must either consume it or throw, or
            // the loop would never end.
            while (true)
            {
                // EnsureLength(5) covers the widest read in this loop: the five chars "UUID=" in
                // the UUID test.
                s.ecs();  
                s.EnsureLength(5);
                // __LastScan names the attribute being tried just before each test. It is cleared
                // after the loop.
                s.__LastScan = "S";
                // Reads two UTF-16 chars as one 32-bit word and compares them with the packed pair
                // for "S=". A single comparison therefore checks both the name and the '=' sign,
                // so a longer name that starts with S does not match.
                if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3D_00_53u)
                {
                    // Skips the two chars of the name and '=', leaving PosCur at the quoted value
                    // for GetAttributeValue_STRING_TAG.
                    s.PosCur += 2;
                    // The duplicate check comes after PosCur has moved, so the error position
                    // reported through AtScanError lies past the attribute name.
                    if (b_S) { throw new XmlScanException(Error.AttributeAppearsMoreThanOnce, "S", s.AtScanError); }
                    xo.m_S = s.GetAttributeValue_STRING_TAG();
                    b_S = true;
                    continue;
                }
                s.__LastScan = "T";
                // Same two-char test as for S, but with the T pair. S and T differ only in the
                // first char, so at most one of the two can match.
                if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3D_00_54u)
                {
                    s.PosCur += 2;
                    if (b_T) { throw new XmlScanException(Error.AttributeAppearsMoreThanOnce, "T", s.AtScanError); }
                    xo.m_T = s.GetAttributeValue_STRING_TAG();
                    b_T = true;
                    continue;
                }
                s.__LastScan = "UUID";
                // The first 16-bit test is a cheap one-char prefilter. The full test then
                // subtracts the expected 64-bit value for four chars and the 16-bit value for the
                // fifth char and ORs the differences: the result is zero only when all five chars,
                // "UUID=", match.
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_55u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * s.PosCur) - 0x00_44_00_49_00_55_00_55u |
                     *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur + 4 * 2) - 0x00_3Du) == 0)
                {
                    // Advances past the five chars of the name and '='.
                    s.PosCur += 5;
                    if (b_UUID) { throw new XmlScanException(Error.AttributeAppearsMoreThanOnce, "UUID", s.AtScanError); }
                    xo.m_UUID = s.GetAttributeValue_STRING_TAG();
                    b_UUID = true;
                    continue;
                }
                // End of the attribute list: either '>' (0x3E) alone, or '/' (0x2F) followed by
                // '>'. Reading the second char here relies on the EnsureLength(5) done at the top
                // of the pass.
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu || 
                    (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_2Fu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2*(s.PosCur + 1)) == 0x00_3Eu))
                {
                    break;
                }
                // Reached only when the text is none of S=, T=, UUID=, '>' or '/>'. What happens
                // to unknown or misplaced text is left to FollowsSchema.
                s.FollowsSchema();
            }
            // Clears the attribute label, so later errors are not reported against an attribute.
            s.__LastScan = null;
            bScanEndTag = true; //by default is a begin/end-tag nesting, single-tag forces end-tag scan
            // A plain '>' means content follows: step over it and keep bScanEndTag true. Any other
            // char, which after the loop can only be '/', is passed to _ScanBeginTagEnd, whose
            // result replaces the flag.
            if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
            {
                s.PosCur++;
            }
            else
            {
                // Child elements are scanned only if this returns true. Otherwise the method skips
                // to the else branch at the end, and every child stays null.
                bScanEndTag = s._ScanBeginTagEnd();
            }
            // From here on, children are tried in the fixed order used by _ToXml. Each attempt
            // pushes the expected tag name at LevelTag+1 and pops it afterwards, whether or not
            // the tag was present.
            if (bScanEndTag)
            {
                s.ecs();
                // LevelTag is raised before the name is stored, so PicTags[LevelTag] holds the
                // child being sought while its tests and its parser run.
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "SHORT-NAME";
                // 12 is the 11 chars of "<SHORT-NAME" plus one more, for the char that follows the
                // name.
                s.EnsureLength(0xC); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                // Tests '<', then 'S' as a quick filter, then chars 1 to 10 as two 64-bit words
                // and one 32-bit word. Each difference is zero only on a match, and the 32-bit
                // difference is widened so the OR covers all of them. HasMinLength(11) adds a
                // check that the whole open tag is available.
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_53u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_52_00_4F_00_48_00_53u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_41_00_4E_00_2D_00_54u |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_45_00_4Du)) == 0 &&
                     s.HasMinLength(1 * 0xB))
                {
                    // Skips the 11 chars of "<SHORT-NAME", leaving the child parser at its
                    // attributes or its '>'.
                    s.PosCur += 11;
                    // Like this method, the child parser reports whether its closing tag is still
                    // unread. If it is, the closing tag is matched here rather than by the child.
                    xo.m_SHORT_NAME = IDENTIFIER._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    // When bScanEnd is false, the child has already handled its ending and nothing
                    // more is consumed for it.
                    if (bScanEnd)
                    {
                        // 13 is the 12 chars of "</SHORT-NAME" plus one for the '>' or other char
                        // after it.
                        s.EnsureLength(1 * 12 + 1);
                        // The first 32-bit word must be "</", and the rest of the name is checked
                        // with the same OR-of-differences scheme, shifted one char to the right
                        // because the slash is in front.
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_52_00_4F_00_48_00_53u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_41_00_4E_00_2D_00_54u |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_45_00_4Du)) != 0)
                        {
                            // A closing tag that does not match the opening one ends parsing with
                            // ThrowCatastrophe, reporting the tag that was expected.
                            s.ThrowCatastrophe("SHORT-NAME");
                        }
                        // Steps over "</SHORT-NAME". A '>' right after it is consumed directly.
                        // Anything else, such as whitespace before the '>', goes to _ScanEndTag.
                        s.PosCur += 12;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If its open tag is missing, an
                    // ExpectedBeginTag error is thrown. Every other child below is optional and is
                    // simply skipped when absent.
                    throw new XmlScanException(Error.ScanErrorExpectedBeginTag, "SHORT-NAME", s.AtScanError);
                }
                // Pops the SHORT-NAME level. The ecs, increment and store sequence that follows
                // repeats for every later child.
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 21 chars of "<SHORT-NAME-FRAGMENTS" plus one. Five 64-bit reads
                // starting at offset 1 cover chars 1 to 20.
                s.EnsureLength(0x16); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                // This open-tag test has no else branch: when SHORT-NAME-FRAGMENTS is absent,
                // nothing is consumed and scanning moves on to LONG-NAME at the same position.
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_53u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_52_00_4F_00_48_00_53u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_41_00_4E_00_2D_00_54u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_46_00_2D_00_45_00_4Du |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_4D_00_47_00_41_00_52u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 17)) - 0x00_53_00_54_00_4E_00_45u) == 0 &&
                     s.HasMinLength(1 * 0x15))
                {
                    // Skips "<SHORT-NAME-FRAGMENTS", 21 chars.
                    s.PosCur += 21;
                    xo.m_SHORT_NAME_FRAGMENTS = BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 23 is the 22 chars of "</SHORT-NAME-FRAGMENTS" plus one.
                        s.EnsureLength(1 * 22 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_52_00_4F_00_48_00_53u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_41_00_4E_00_2D_00_54u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_46_00_2D_00_45_00_4Du |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_4D_00_47_00_41_00_52u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 18)) - 0x00_53_00_54_00_4E_00_45u) != 0)
                        {
                            s.ThrowCatastrophe("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 chars: the two of "</" plus the 20-char name.
                        s.PosCur += 22;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "LONG-NAME";
                // 11 is "<LONG-NAME" (10 chars) plus one. The name is read as two 64-bit words and
                // a 16-bit word for the final char.
                s.EnsureLength(0xB); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_4Cu &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_47_00_4E_00_4F_00_4Cu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_4D_00_41_00_4E_00_2Du |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_45u)) == 0 &&
                     s.HasMinLength(1 * 0xA))
                {
                    s.PosCur += 10;
                    // The LONG-NAME element is parsed as MULTILANGUAGE_LONG_NAME, the same type
                    // name that _ToXml passes when writing it.
                    xo.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 12 is "</LONG-NAME" (11 chars) plus one.
                        s.EnsureLength(1 * 11 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_47_00_4E_00_4F_00_4Cu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_4D_00_41_00_4E_00_2Du |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_45u)) != 0)
                        {
                            s.ThrowCatastrophe("LONG-NAME");
                        }
                        s.PosCur += 11;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "DESC";
                // DESC is short: "<DESC" is 5 chars, so 6 with the char that follows. A single
                // 64-bit read at offset 1 covers all four letters.
                s.EnsureLength(0x6); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_44u &&
                    *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_43_00_53_00_45_00_44u == 0 &&
                     s.HasMinLength(1 * 0x5))
                {
                    s.PosCur += 5;
                    // Parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type name used
                    // when writing DESC.
                    xo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        s.EnsureLength(1 * 6 + 1);
                        // "</" plus one 64-bit word for the four letters of the name, so 6 chars
                        // in total.
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_43_00_53_00_45_00_44u != 0))
                        {
                            s.ThrowCatastrophe("DESC");
                        }
                        s.PosCur += 6;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "CATEGORY";
                // 10 is "<CATEGORY" (9 chars) plus one. Chars 1 to 8 are covered by two 64-bit
                // reads.
                s.EnsureLength(0xA); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_43u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_45_00_54_00_41_00_43u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_59_00_52_00_4F_00_47u) == 0 &&
                     s.HasMinLength(1 * 0x9))
                {
                    s.PosCur += 9;
                    // Parsed as CATEGORY_STRING, the type name used when writing CATEGORY.
                    xo.m_CATEGORY = CATEGORY_STRING._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 11 is "</CATEGORY" (10 chars) plus one.
                        s.EnsureLength(1 * 10 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_45_00_54_00_41_00_43u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_59_00_52_00_4F_00_47u) != 0)
                        {
                            s.ThrowCatastrophe("CATEGORY");
                        }
                        s.PosCur += 10;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "ADMIN-DATA";
                // 12 is "<ADMIN-DATA" (11 chars) plus one. The last two letters are read as a
                // 32-bit word at offset 9.
                s.EnsureLength(0xC); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_41u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_4D_00_44_00_41u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_41_00_44_00_2D_00_4Eu |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_41_00_54u)) == 0 &&
                     s.HasMinLength(1 * 0xB))
                {
                    s.PosCur += 11;
                    // The full name ValreRex.ASLL.ADMIN_DATA is written out, which tells this type
                    // apart from the member m_ADMIN_DATA.
                    xo.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 13 is "</ADMIN-DATA" (12 chars) plus one.
                        s.EnsureLength(1 * 12 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_4D_00_44_00_41u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_41_00_44_00_2D_00_4Eu |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_41_00_54u)) != 0)
                        {
                            s.ThrowCatastrophe("ADMIN-DATA");
                        }
                        s.PosCur += 12;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "INTRODUCTION";
                // 14 is "<INTRODUCTION" (13 chars) plus one. Three 64-bit reads cover the twelve
                // letters exactly.
                s.EnsureLength(0xE); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_49u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_52_00_54_00_4E_00_49u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_43_00_55_00_44_00_4Fu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_4E_00_4F_00_49_00_54u) == 0 &&
                     s.HasMinLength(1 * 0xD))
                {
                    s.PosCur += 13;
                    // Parsed as DOCUMENTATION_BLOCK, the type name used when writing INTRODUCTION.
                    xo.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 15 is "</INTRODUCTION" (14 chars) plus one.
                        s.EnsureLength(1 * 14 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_52_00_54_00_4E_00_49u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_43_00_55_00_44_00_4Fu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_4E_00_4F_00_49_00_54u) != 0)
                        {
                            s.ThrowCatastrophe("INTRODUCTION");
                        }
                        s.PosCur += 14;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "ANNOTATIONS";
                // 13 is "<ANNOTATIONS" (12 chars) plus one. The eleven letters are split into
                // 4+4+2+1 chars, using 64-, 64-, 32- and 16-bit reads.
                s.EnsureLength(0xD); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_41u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_4F_00_4E_00_4E_00_41u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_49_00_54_00_41_00_54u |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_4E_00_4Fu) |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 11)) - 0x00_53u)) == 0 &&
                     s.HasMinLength(1 * 0xC))
                {
                    s.PosCur += 12;
                    // Fully qualified, like ADMIN_DATA, to refer to the ANNOTATIONS type and not a
                    // member of the same name.
                    xo.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 14 is "</ANNOTATIONS" (13 chars) plus one.
                        s.EnsureLength(1 * 13 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_4F_00_4E_00_4E_00_41u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_49_00_54_00_41_00_54u |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_4E_00_4Fu) |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 12)) - 0x00_53u)) != 0)
                        {
                            s.ThrowCatastrophe("ANNOTATIONS");
                        }
                        s.PosCur += 13;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "VARIATION-POINT";
                // 17 is "<VARIATION-POINT" (16 chars) plus one. The split is 4+4+4+2+1 chars.
                s.EnsureLength(0x11); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_56u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_52_00_41_00_56u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_4F_00_49_00_54_00_41u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_4F_00_50_00_2D_00_4Eu |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_4E_00_49u) |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 15)) - 0x00_54u)) == 0 &&
                     s.HasMinLength(1 * 0x10))
                {
                    s.PosCur += 16;
                    // Fully qualified, because the property VARIATION_POINT in this class has the
                    // same name as the type.
                    xo.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 18 is "</VARIATION-POINT" (17 chars) plus one.
                        s.EnsureLength(1 * 17 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_52_00_41_00_56u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_4F_00_49_00_54_00_41u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_4F_00_50_00_2D_00_4Eu |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_4E_00_49u) |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 16)) - 0x00_54u)) != 0)
                        {
                            s.ThrowCatastrophe("VARIATION-POINT");
                        }
                        s.PosCur += 17;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "TIMING-CONDITIONS";
                // 19 is "<TIMING-CONDITIONS" (18 chars) plus one. Four 64-bit reads and a 16-bit
                // read cover chars 1 to 17.
                s.EnsureLength(0x13); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                // TIMING-CONDITIONS, TIMING-DESCRIPTIONS, TIMING-GUARANTEES, TIMING-REQUIREMENTS
                // and TIMING-RESOURCE share the first 64-bit word, so the second word at offset 5
                // is the first one that tells them apart.
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_54u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_4D_00_49_00_54u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_43_00_2D_00_47_00_4Eu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_49_00_44_00_4E_00_4Fu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_4E_00_4F_00_49_00_54u |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 17)) - 0x00_53u)) == 0 &&
                     s.HasMinLength(1 * 0x12))
                {
                    // Skips "<TIMING-CONDITIONS", 18 chars.
                    s.PosCur += 18;
                    xo.m_TIMING_CONDITIONS = BSW_MODULE_TIMINGTIMING_CONDITIONS._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 20 is "</TIMING-CONDITIONS" (19 chars) plus one.
                        s.EnsureLength(1 * 19 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_4D_00_49_00_54u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_43_00_2D_00_47_00_4Eu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_49_00_44_00_4E_00_4Fu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_4E_00_4F_00_49_00_54u |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 18)) - 0x00_53u)) != 0)
                        {
                            s.ThrowCatastrophe("TIMING-CONDITIONS");
                        }
                        s.PosCur += 19;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "TIMING-DESCRIPTIONS";
                // 21 is "<TIMING-DESCRIPTIONS" (20 chars) plus one. The tail is read as a 32-bit
                // word at offset 17 and a 16-bit word at offset 19.
                s.EnsureLength(0x15); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_54u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_4D_00_49_00_54u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_44_00_2D_00_47_00_4Eu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_52_00_43_00_53_00_45u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_49_00_54_00_50_00_49u |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 17)) - 0x00_4E_00_4Fu) |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 19)) - 0x00_53u)) == 0 &&
                     s.HasMinLength(1 * 0x14))
                {
                    // Skips "<TIMING-DESCRIPTIONS", 20 chars.
                    s.PosCur += 20;
                    xo.m_TIMING_DESCRIPTIONS = BSW_MODULE_TIMINGTIMING_DESCRIPTIONS._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 22 is "</TIMING-DESCRIPTIONS" (21 chars) plus one.
                        s.EnsureLength(1 * 21 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_4D_00_49_00_54u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_44_00_2D_00_47_00_4Eu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_52_00_43_00_53_00_45u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_49_00_54_00_50_00_49u |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 18)) - 0x00_4E_00_4Fu) |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 20)) - 0x00_53u)) != 0)
                        {
                            s.ThrowCatastrophe("TIMING-DESCRIPTIONS");
                        }
                        s.PosCur += 21;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "TIMING-GUARANTEES";
                // TIMING-GUARANTEES has the same length as TIMING-CONDITIONS (17 letters), so the
                // counts 19, 18 and 20 are the same as in that block.
                s.EnsureLength(0x13); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_54u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_4D_00_49_00_54u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_47_00_2D_00_47_00_4Eu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_41_00_52_00_41_00_55u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_45_00_45_00_54_00_4Eu |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 17)) - 0x00_53u)) == 0 &&
                     s.HasMinLength(1 * 0x12))
                {
                    s.PosCur += 18;
                    // Unlike the other children, this one is built through FromXmlInner, but it
                    // follows the same contract: it returns the object and reports through
                    // bScanEnd whether the closing tag is still to be matched here.
                    xo.m_TIMING_GUARANTEES = BSW_MODULE_TIMINGTIMING_GUARANTEES.FromXmlInner(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 20 is "</TIMING-GUARANTEES" (19 chars) plus one.
                        s.EnsureLength(1 * 19 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_4D_00_49_00_54u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_47_00_2D_00_47_00_4Eu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_41_00_52_00_41_00_55u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_45_00_45_00_54_00_4Eu |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 18)) - 0x00_53u)) != 0)
                        {
                            s.ThrowCatastrophe("TIMING-GUARANTEES");
                        }
                        s.PosCur += 19;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "TIMING-REQUIREMENTS";
                // 21 is "<TIMING-REQUIREMENTS" (20 chars) plus one, the same lengths as
                // TIMING-DESCRIPTIONS.
                s.EnsureLength(0x15); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_54u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_4D_00_49_00_54u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_52_00_2D_00_47_00_4Eu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_49_00_55_00_51_00_45u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_45_00_4D_00_45_00_52u |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 17)) - 0x00_54_00_4Eu) |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 19)) - 0x00_53u)) == 0 &&
                     s.HasMinLength(1 * 0x14))
                {
                    s.PosCur += 20;
                    // Skips the 20 chars of the open tag before this call, so the child parser
                    // starts at its attributes or its '>'.
                    xo.m_TIMING_REQUIREMENTS = BSW_MODULE_TIMINGTIMING_REQUIREMENTS._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 22 is "</TIMING-REQUIREMENTS" (21 chars) plus one.
                        s.EnsureLength(1 * 21 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_4D_00_49_00_54u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_52_00_2D_00_47_00_4Eu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_49_00_55_00_51_00_45u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_45_00_4D_00_45_00_52u |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 18)) - 0x00_54_00_4Eu) |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 20)) - 0x00_53u)) != 0)
                        {
                            s.ThrowCatastrophe("TIMING-REQUIREMENTS");
                        }
                        s.PosCur += 21;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "TIMING-RESOURCE";
                // 17 is "<TIMING-RESOURCE" (16 chars) plus one. TIMING-RESOURCE and
                // TIMING-REQUIREMENTS share the first two 64-bit words, so the word at offset 9
                // separates them.
                s.EnsureLength(0x11); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_54u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_49_00_4D_00_49_00_54u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_52_00_2D_00_47_00_4Eu |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_55_00_4F_00_53_00_45u |
                     (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 13)) - 0x00_43_00_52u) |
                     (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 15)) - 0x00_45u)) == 0 &&
                     s.HasMinLength(1 * 0x10))
                {
                    s.PosCur += 16;
                    // The tag TIMING-RESOURCE is parsed as TIMING_EXTENSION_RESOURCE, matching the
                    // type name written by _ToXml.
                    xo.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 18 is "</TIMING-RESOURCE" (17 chars) plus one.
                        s.EnsureLength(1 * 17 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_49_00_4D_00_49_00_54u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_52_00_2D_00_47_00_4Eu |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_55_00_4F_00_53_00_45u |
                            (UInt64)(*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 14)) - 0x00_43_00_52u) |
                            (UInt64)(*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 16)) - 0x00_45u)) != 0)
                        {
                            s.ThrowCatastrophe("TIMING-RESOURCE");
                        }
                        s.PosCur += 17;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                s.LevelTag--;
                s.ecs();
                s.LevelTag++;
                s.PicTags[s.LevelTag] = "BEHAVIOR-REF";
                // 14 is "<BEHAVIOR-REF" (13 chars) plus one. Three 64-bit reads cover the twelve
                // letters.
                s.EnsureLength(0xE); // failfast test: if we can not have the sufficient length we may omitt checks in the lower levels // important optimization!
                if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Cu && *XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) == 0x00_42u &&
                    (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 1)) - 0x00_41_00_48_00_45_00_42u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 5)) - 0x00_52_00_4F_00_49_00_56u |
                     *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 9)) - 0x00_46_00_45_00_52_00_2Du) == 0 &&
                     s.HasMinLength(1 * 0xD))
                {
                    s.PosCur += 13;
                    // Last child slot. An element still unread after this one is not consumed by
                    // this method and is left for the caller at the current PosCur.
                    xo.m_BEHAVIOR_REF = BSW_MODULE_TIMINGBEHAVIOR_REF._FromXml(@s, out bool bScanEnd);     // have <..></..> closing tag scanned
                    if (bScanEnd)
                    {
                        // 15 is "</BEHAVIOR-REF" (14 chars) plus one.
                        s.EnsureLength(1 * 14 + 1);
                        if (*XMLCAST<UInt32>((UIntPtr)s.XmlCur + 2 * s.PosCur) != 0x00_2F_00_3Cu ||
                        (*XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 2)) - 0x00_41_00_48_00_45_00_42u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 6)) - 0x00_52_00_4F_00_49_00_56u |
                            *XMLCAST<UInt64>((UIntPtr)s.XmlCur + 2 * (s.PosCur + 10)) - 0x00_46_00_45_00_52_00_2Du) != 0)
                        {
                            s.ThrowCatastrophe("BEHAVIOR-REF");
                        }
                        s.PosCur += 14;
                        if (*XMLCAST<UInt16>((UIntPtr)s.XmlCur + 2 * s.PosCur) == 0x00_3Eu)
                        {
                            s.PosCur++;
                        }
                        else
                        {
                            s._ScanEndTag();
                        }
                    }
                }
                // Pops the BEHAVIOR-REF level, so LevelTag is back where it was on entry.
                s.LevelTag--;
                s.ecs();  // at end of the scan-list, it is okay to not find a tag below ind this level
            }
            else
            {
                // Taken when _ScanBeginTagEnd reported no content. Only the attributes read in the
                // loop are set, and no child is looked for, including SHORT-NAME.
                s.ecs();
            }
            // The returned object carries only what was found. bScanEndTag, already set, tells the
            // caller whether it still has to match the closing tag of this element.
            return xo;
        }
    } // end of class BSW_MODULE_TIMING

} // end of namespace ValreRex.ASLL
