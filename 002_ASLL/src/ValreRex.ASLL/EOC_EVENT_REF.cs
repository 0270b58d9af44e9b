/*
 * Turns one EOC-EVENT-REF XML element into an object and back again. ToXml and CreateXml write the
 * start tag with the optional S, T and UUID attributes, then each non-null child in a fixed
 * sequence, then pass the tag to newElement. FromXml wraps the input string in an XmlStreamScanner
 * and calls gen. gen reads the attributes, then tries each child in that same sequence and hands
 * each child's content to the child type's own gen. The scanner's cursor, path stack and
 * expected-name field are state that gen and every nested gen advance in turn, so the child blocks
 * have to run in document order.
 */
using XmlObject_ST = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EVENT_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;

    //+ === ValreRex.ASLL.EOC_EVENT_REF =========================================\\

    public partial class EOC_EVENT_REF : ARIdentifiable
    {
        #region Members

        /// <summary>
        /// Each child slot may be null. CreateXml writes only the non-null slots, and gen leaves a
        /// slot null when its element is absent at its turn.
        /// </summary>
        protected EOC_EVENT_REFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected EOC_EVENT_REFDIRECT_SUCCESSOR_REFS m_DIRECT_SUCCESSOR_REFS;
        protected EOC_EVENT_REFBSW_MODULE_INSTANCE_REF m_BSW_MODULE_INSTANCE_REF;
        protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
        protected EOC_EVENT_REFEVENT_REF m_EVENT_REF;
        protected EOC_EVENT_REFSUCCESSOR_REFS m_SUCCESSOR_REFS;

        #endregion
        #region Properties

        /// <summary>
        ///   SHORT-NAME-FRAGMENTS
        /// </summary>
        public EOC_EVENT_REFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        /// <summary>
        ///   DIRECT-SUCCESSOR-REFS
        /// </summary>
        public EOC_EVENT_REFDIRECT_SUCCESSOR_REFS DIRECT_SUCCESSOR_REFS { get => m_DIRECT_SUCCESSOR_REFS; set => m_DIRECT_SUCCESSOR_REFS = value; }
        /// <summary>
        ///   BSW-MODULE-INSTANCE-REF
        /// </summary>
        public EOC_EVENT_REFBSW_MODULE_INSTANCE_REF BSW_MODULE_INSTANCE_REF { get => m_BSW_MODULE_INSTANCE_REF; set => m_BSW_MODULE_INSTANCE_REF = value; }
        /// <summary>
        ///   COMPONENT-IREF
        /// </summary>
        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF { get => m_COMPONENT_IREF; set => m_COMPONENT_IREF = value; }
        /// <summary>
        ///   EVENT-REF
        /// </summary>
        public EOC_EVENT_REFEVENT_REF EVENT_REF { get => m_EVENT_REF; set => m_EVENT_REF = value; }
        /// <summary>
        ///   SUCCESSOR-REFS
        /// </summary>
        public EOC_EVENT_REFSUCCESSOR_REFS SUCCESSOR_REFS { get => m_SUCCESSOR_REFS; set => m_SUCCESSOR_REFS = value; }

        #endregion
        #region Methods

        /// <summary>
        ///   Export the EOC_EVENT_REF to XML.
        /// </summary>
        /// <param name="sTag">
        ///   XML-tag for the start</param>
        public override void ToXml(XmlStreamWriter sbXml,
            string                                 sTag,
            string                                 sType)
        {
            RuntimeGuard.Check();
            CreateXml(sbXml, sTag, sType);
            // CreateXml finishes with newElement and adds no line break of its own, so ToXml
            // appends the CR LF pair after the whole element.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element in three stages: attributes, children in a fixed sequence, then
        /// newElement. sMyType is the type name the caller writes this element under. When it
        /// differs from this element's own type name, an xsi:type attribute is added so the actual
        /// type stays visible in the output.
        /// </summary>
        internal void CreateXml(XmlStreamWriter sbXml,
            string                                       sTag,
            string                                       sMyType)
        {
            // Estimates room for the start tag only and passes it to ensureCapacity before
            // anything is appended. For example, with tag "EOC-EVENT-REF" (13 chars), S and T null
            // and a 36-char UUID, the sum is 5+13+5+5+8+288+13+12 = 349.
            uint nPos = 5;
            nPos += (uint)sTag.Length;
            nPos += 5;
            // Each attribute value is counted at eight units per char, a wide margin over its raw
            // length for what AppendEscaped may write. A null value adds nothing, and its fixed
            // constant still counts.
            nPos += (uint)(m_S != null ? m_S.Length * 8 : 0);
            nPos += 5;
            nPos += (uint)(m_T != null ? m_T.Length * 8 : 0);
            nPos += 8;
            nPos += (uint)(m_UUID != null ? m_UUID.Length * 8 : 0);
            // The last two constants are fixed extra room. Child elements are not part of this
            // estimate, so writing them relies on the writer growing as needed.
            nPos += 13;
            nPos += 12;
            sbXml.ensureCapacity(nPos);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // A caller passing "EOC-EVENT-REF" gets no xsi:type. Any other string, null included,
            // makes the element name its own type.
            if (sMyType != "EOC-EVENT-REF")
                sbXml.Append(" xsi:type=\"EOC-EVENT-REF\"");

            // Each attribute is written only when set, and its value goes through AppendEscaped.
            // The output order is always S, T, UUID, while gen accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            // The start tag is closed and followed by a line break before the first child.
            sbXml.Append('>', '\r', '\n');

            // Children are written in exactly the sequence gen tests for them. If this order
            // changes without gen changing too, a child written early or late is not matched by
            // its block when read back. For SHORT-NAME that raises MISSING_TAG.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_DIRECT_SUCCESSOR_REFS != null)
                m_DIRECT_SUCCESSOR_REFS.ToXml(sbXml, "DIRECT-SUCCESSOR-REFS");
            if (m_BSW_MODULE_INSTANCE_REF != null)
                m_BSW_MODULE_INSTANCE_REF.ToXml(sbXml, "BSW-MODULE-INSTANCE-REF", "EOC-EVENT-REFBSW-MODULE-INSTANCE-REF");
            if (m_COMPONENT_IREF != null)
                m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
            if (m_EVENT_REF != null)
                m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "EOC-EVENT-REFEVENT-REF");
            if (m_SUCCESSOR_REFS != null)
                m_SUCCESSOR_REFS.ToXml(sbXml, "SUCCESSOR-REFS");

            // Runs after the last child, so every child sits between the start tag and whatever
            // newElement writes for sTag.
            sbXml.newElement(sTag);
        }
        /// <summary>
        ///   Create a EOC_EVENT_REF from an XML-Document.
        /// </summary>
        /// <param name="sXml">
        ///   XML-string that represents a EOC_EVENT_REF.</param>
        /// <returns>
        ///   The EOC_EVENT_REF parsed from the XML.</returns>
        public static EOC_EVENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when gen returns or throws. The content flag gen reports
            // through its out parameter is not used here.
            using (XmlObject_ST xos = new XmlObject_ST(sXml, "EOC-EVENT-REF", false))
            {
                return gen(xos, out bool none);
            }
        }
        /// <summary>
        /// Parses one element from the scanner's cursor, starting just after the tag name, and
        /// returns the filled object. bScanEndTag reports whether the element had content, meaning
        /// the caller still has a closing tag to consume. This is the same contract the child
        /// blocks below apply to each child gen.
        /// </summary>
        internal static unsafe EOC_EVENT_REF gen(XmlObject_ST s, out bool bScanEndTag)
        {
            EOC_EVENT_REF ngc = new EOC_EVENT_REF();
            // These flags make a repeated S, T or UUID throw MULT_ATTR instead of overwriting the
            // first value.
            bool bS_is_set = false;
            bool bT_is_set = false;
            bool bUUID_is_set = false;
            // Runs once per attribute until the start tag ends. Unknown attributes go to
            // ScanUnused_Attr, so the known ones may appear in any order and among others.
            for (;;)
            {
                s.SkipWS();
                // Makes five chars available from the cursor, which covers the widest read below:
                // the UUID test reads four chars as a long plus one more.
                s.ensureIncreaseIndex(5);
                // m_sExpected is set to the attribute name before each test and cleared once the
                // loop ends.
                s.m_sExpected = "S";
                // Reads two 16-bit chars as one uint and compares them in a single step. On a
                // match the cursor moves two, past the one-letter name and the char after it, and
                // ParseString reads the value.
                if (*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) == 3997779u)
                {
                    s.m_nIndex += 2;
                    if (bS_is_set)
                        throw new XmlScanException(Error.MULT_ATTR, "S", s.m_sFile);
                    ngc.m_S = s.ParseString();
                    bS_is_set = true;
                    continue;
                }
                s.m_sExpected = "T";
                // Same two-char test and two-char advance as S, against a different constant.
                if (*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) == 3997780u)
                {
                    s.m_nIndex += 2;
                    if (bT_is_set)
                        throw new XmlScanException(Error.MULT_ATTR, "T", s.m_sFile);
                    ngc.m_T = s.ParseString();
                    bT_is_set = true;
                    continue;
                }
                s.m_sExpected = "UUID";
                // The single-char check rejects most non-matches before the wider read. The OR of
                // the two differences is zero only when all five chars match, and the cursor then
                // moves five.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 85 && (*((long*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x44004900550055l | *((ushort*)s.m_pCharArr + s.m_nIndex + 4) - 61) == 0)
                {
                    s.m_nIndex += 5;
                    if (bUUID_is_set)
                        throw new XmlScanException(Error.MULT_ATTR, "UUID", s.m_sFile);
                    ngc.m_UUID = s.ParseString();
                    bUUID_is_set = true;
                    continue;
                }
                // Stops on either of the two start-tag endings tested here, one single char and
                // one two-char pair. Anything else at the cursor is handed to ScanUnused_Attr as
                // an attribute this element doesn't use.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 62 || *((ushort*)s.m_pCharArr + s.m_nIndex) == 47 && *((ushort*)s.m_pCharArr + s.m_nIndex + 1) == 62)
                    break;
                s.ScanUnused_Attr();
            }
            s.m_sExpected = null;
            // The single-char ending means content follows: the flag is set and the cursor steps
            // past that char. The two-char ending goes to SkipEndTag, and its return becomes the
            // flag.
            if ((bScanEndTag = *((ushort*)s.m_pCharArr + s.m_nIndex) == 62))
                s.m_nIndex++;
            else
                bScanEndTag = s.SkipEndTag();
            // Every child block is guarded by this flag. An element without content therefore
            // returns with only its attributes set, and SHORT-NAME is not demanded.
            if(bScanEndTag)
            {
                // SHORT-NAME is the only child whose absence throws MISSING_TAG. Every later block
                // just leaves its slot null when the text at the cursor doesn't match.
                s.SkipWS();
                // Pushes the child's name onto the scanner path for the length of the block and
                // pops it afterwards. Nested gen calls that return normally leave the depth
                // balanced.
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "SHORT-NAME";
                // Each ensureIncreaseIndex here asks for one more char than the test compares.
                // SHORT-NAME's opening test covers eleven chars, so it asks for twelve.
                s.ensureIncreaseIndex(12);
                // Two single-char checks reject cheaply. The remaining chunks are then compared as
                // one OR of differences, which is zero only on a full match. ensureIndex is called
                // last, with the same count the cursor then advances by.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 72 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x52004F00480053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x41004E002D0054l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x45004Du) == 0) && s.ensureIndex(11))
                {
                    // Consumes the eleven compared chars and leaves the following char at the
                    // cursor for IDENTIFIER.gen.
                    s.m_nIndex += 11;
                    bool x;
                    ngc.m_SHORT_NAME = IDENTIFIER.gen(s, out x);
                    // A closing tag is scanned only when the child reports content. A child
                    // without content has none to consume.
                    if (x)
                    {
                        s.ensureIncreaseIndex(13);
                        // The closing form compared here is twelve chars, one longer than the
                        // opening form. Any difference throws through ThrowEndTagError, naming
                        // SHORT-NAME.
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x52004F00480053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x41004E002D0054l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x45004Du) != 0))
                            s.ThrowEndTagError("SHORT-NAME");
                        s.m_nIndex += 12;
                        // If the terminating char follows directly it is consumed. Otherwise
                        // SkipToTagEnd moves the cursor on.
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new XmlScanException(Error.MISSING_TAG, "SHORT-NAME", s.m_sFile);
                // Pops this block's path entry. If an exception is thrown inside the block, the
                // pop doesn't happen.
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                // Optional block: no match leaves m_SHORT_NAME_FRAGMENTS null with the cursor
                // unchanged, apart from skipped whitespace.
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "SHORT-NAME-FRAGMENTS";
                // The opening test spans 21 chars, so 22 are requested. The closing test later
                // spans 22, so 23 are requested.
                s.ensureIncreaseIndex(22);
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 72 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x52004F00480053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x41004E002D0054l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x46002D0045004Dl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 13)) - 0x4D004700410052l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 17)) - 0x530054004E0045l) == 0) && s.ensureIndex(21))
                {
                    s.m_nIndex += 21;
                    bool x;
                    // EOC_EVENT_REFSHORT_NAME_FRAGMENTS.gen reads the child's attributes and
                    // content from the cursor left just after the opening name.
                    ngc.m_SHORT_NAME_FRAGMENTS = EOC_EVENT_REFSHORT_NAME_FRAGMENTS.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(23);
                        // A mismatch in any of the six chunks throws through ThrowEndTagError. On
                        // a match the cursor moves by the 22 compared chars.
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x52004F00480053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x41004E002D0054l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x46002D0045004Dl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 14)) - 0x4D004700410052l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 18)) - 0x530054004E0045l) != 0))
                            s.ThrowEndTagError("SHORT-NAME-FRAGMENTS");
                        s.m_nIndex += 22;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                // Optional: without a match m_LONG_NAME stays null and scanning moves on to the
                // DESC test at the same position.
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "LONG-NAME";
                s.ensureIncreaseIndex(11);
                // The opening form is ten chars: two single checks, two longs and a trailing
                // single char. The closing form is eleven.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 79 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x47004E004F004Cl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x4D0041004E002Dl | *((ushort*)s.m_pCharArr + s.m_nIndex + 9) - 69) == 0) && s.ensureIndex(10))
                {
                    s.m_nIndex += 10;
                    bool x;
                    // MULTILANGUAGE_LONG_NAME.gen parses the child, and its out flag decides
                    // whether a closing tag is checked below.
                    ngc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(12);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x47004E004F004Cl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x4D0041004E002Dl | *((ushort*)s.m_pCharArr + s.m_nIndex + 10) - 69) != 0))
                            s.ThrowEndTagError("LONG-NAME");
                        s.m_nIndex += 11;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "DESC";
                s.ensureIncreaseIndex(6);
                // The shortest child test: after the two single-char checks, one long read covers
                // the rest of the five-char opening form.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 69 && (*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x43005300450044l) == 0 && s.ensureIndex(5))
                {
                    s.m_nIndex += 5;
                    bool x;
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.gen fills m_DESC. When it reports content,
                    // a six-char closing form must follow.
                    ngc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(7);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x43005300450044l) != 0))
                            s.ThrowEndTagError("DESC");
                        s.m_nIndex += 6;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "CATEGORY";
                s.ensureIncreaseIndex(10);
                // CATEGORY's opening form is nine chars, matched with two single checks and two
                // long reads. The closing form is ten.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 65 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x45005400410043l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x590052004F0047l) == 0) && s.ensureIndex(9))
                {
                    s.m_nIndex += 9;
                    bool x;
                    // CATEGORY_STRING.gen parses the child. An absent CATEGORY leaves m_CATEGORY
                    // null.
                    ngc.m_CATEGORY = CATEGORY_STRING.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(11);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x45005400410043l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x590052004F0047l) != 0))
                            s.ThrowEndTagError("CATEGORY");
                        s.m_nIndex += 10;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "ADMIN-DATA";
                s.ensureIncreaseIndex(12);
                // ADMIN-DATA's opening form is eleven chars and its closing form twelve. The tail
                // of each is checked with a uint read covering two chars.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 68 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x49004D00440041l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x410044002D004El | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x410054u) == 0) && s.ensureIndex(11))
                {
                    s.m_nIndex += 11;
                    bool x;
                    // The child is built through the fully qualified ValreRex.ASLL.ADMIN_DATA.gen,
                    // and its flag controls the closing-tag check.
                    ngc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(13);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x49004D00440041l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x410044002D004El | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x410054u) != 0))
                            s.ThrowEndTagError("ADMIN-DATA");
                        s.m_nIndex += 12;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "INTRODUCTION";
                s.ensureIncreaseIndex(14);
                // INTRODUCTION's opening form is thirteen chars, checked with three long reads
                // after the single-char tests. The closing form is fourteen.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 78 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x520054004E0049l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x4300550044004Fl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x4E004F00490054l) == 0) && s.ensureIndex(13))
                {
                    s.m_nIndex += 13;
                    bool x;
                    // DOCUMENTATION_BLOCK.gen parses the child into m_INTRODUCTION.
                    ngc.m_INTRODUCTION = DOCUMENTATION_BLOCK.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(15);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x520054004E0049l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x4300550044004Fl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x4E004F00490054l) != 0))
                            s.ThrowEndTagError("INTRODUCTION");
                        s.m_nIndex += 14;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "ANNOTATIONS";
                s.ensureIncreaseIndex(13);
                // ANNOTATIONS' opening form is twelve chars: two longs, a uint and a final single
                // char. The closing form is thirteen.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 78 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x4F004E004E0041l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x49005400410054l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x4E004Fu | *((ushort*)s.m_pCharArr + s.m_nIndex + 11) - 83) == 0) && s.ensureIndex(12))
                {
                    s.m_nIndex += 12;
                    bool x;
                    // ValreRex.ASLL.ANNOTATIONS.gen parses the child. An absent ANNOTATIONS leaves
                    // the slot null.
                    ngc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(14);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x4F004E004E0041l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x49005400410054l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x4E004Fu | *((ushort*)s.m_pCharArr + s.m_nIndex + 12) - 83) != 0))
                            s.ThrowEndTagError("ANNOTATIONS");
                        s.m_nIndex += 13;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "DIRECT-SUCCESSOR-REFS";
                // DIRECT-SUCCESSOR-REFS has a 22-char opening form, so 23 chars are requested. Its
                // 23-char closing form requests 24.
                s.ensureIncreaseIndex(23);
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 73 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x45005200490044l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x53002D00540043l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x45004300430055l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 13)) - 0x52004F00530053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 17)) - 0x4600450052002Dl | *((ushort*)s.m_pCharArr + s.m_nIndex + 21) - 83) == 0) && s.ensureIndex(22))
                {
                    s.m_nIndex += 22;
                    bool x;
                    // EOC_EVENT_REFDIRECT_SUCCESSOR_REFS.gen parses the child into
                    // m_DIRECT_SUCCESSOR_REFS.
                    ngc.m_DIRECT_SUCCESSOR_REFS = EOC_EVENT_REFDIRECT_SUCCESSOR_REFS.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(24);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x45005200490044l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x53002D00540043l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x45004300430055l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 14)) - 0x52004F00530053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 18)) - 0x4600450052002Dl | *((ushort*)s.m_pCharArr + s.m_nIndex + 22) - 83) != 0))
                            s.ThrowEndTagError("DIRECT-SUCCESSOR-REFS");
                        s.m_nIndex += 23;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "BSW-MODULE-INSTANCE-REF";
                // BSW-MODULE-INSTANCE-REF is the longest child name here. The opening test spans
                // 24 chars and the closing test 25, hence the requests of 25 and 26.
                s.ensureIncreaseIndex(25);
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 83 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x2D005700530042l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x550044004F004Dl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x49002D0045004Cl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 13)) - 0x4100540053004El | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 17)) - 0x2D00450043004El | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 21)) - 0x450052u | *((ushort*)s.m_pCharArr + s.m_nIndex + 23) - 70) == 0) && s.ensureIndex(24))
                {
                    s.m_nIndex += 24;
                    bool x;
                    // EOC_EVENT_REFBSW_MODULE_INSTANCE_REF.gen parses the child, and its out flag
                    // controls the closing-tag check that follows.
                    ngc.m_BSW_MODULE_INSTANCE_REF = EOC_EVENT_REFBSW_MODULE_INSTANCE_REF.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(26);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x2D005700530042l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x550044004F004Dl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x49002D0045004Cl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 14)) - 0x4100540053004El | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 18)) - 0x2D00450043004El | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 22)) - 0x450052u | *((ushort*)s.m_pCharArr + s.m_nIndex + 24) - 70) != 0))
                            s.ThrowEndTagError("BSW-MODULE-INSTANCE-REF");
                        s.m_nIndex += 25;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "COMPONENT-IREF";
                // COMPONENT-IREF's opening form is fifteen chars and its closing form sixteen, so
                // 16 and then 17 chars are requested.
                s.ensureIncreaseIndex(16);
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 79 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x50004D004F0043l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x4E0045004E004Fl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x520049002D0054l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 13)) - 0x460045u) == 0) && s.ensureIndex(15))
                {
                    s.m_nIndex += 15;
                    bool x;
                    // COMPONENT_IN_COMPOSITION_INSTANCE_REF.gen parses the child, the same type
                    // CreateXml writes under the COMPONENT-IREF tag.
                    ngc.m_COMPONENT_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(17);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x50004D004F0043l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x4E0045004E004Fl | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x520049002D0054l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 14)) - 0x460045u) != 0))
                            s.ThrowEndTagError("COMPONENT-IREF");
                        s.m_nIndex += 16;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "EVENT-REF";
                s.ensureIncreaseIndex(11);
                // EVENT-REF is matched with a ten-char opening form and an eleven-char closing
                // form, each ending with a single-char read.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 86 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x4E004500560045l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x450052002D0054l | *((ushort*)s.m_pCharArr + s.m_nIndex + 9) - 70) == 0) && s.ensureIndex(10))
                {
                    s.m_nIndex += 10;
                    bool x;
                    // EOC_EVENT_REFEVENT_REF.gen parses the child into m_EVENT_REF.
                    ngc.m_EVENT_REF = EOC_EVENT_REFEVENT_REF.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(12);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x4E004500560045l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x450052002D0054l | *((ushort*)s.m_pCharArr + s.m_nIndex + 10) - 70) != 0))
                            s.ThrowEndTagError("EVENT-REF");
                        s.m_nIndex += 11;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
            }
            if (bScanEndTag)
            {
                s.SkipWS();
                s.m_nPathLen++;
                s.m_sPath[s.m_nPathLen] = "SUCCESSOR-REFS";
                s.ensureIncreaseIndex(16);
                // Last child tried. SUCCESSOR-REFS's opening form is fifteen chars and its closing
                // form sixteen.
                if (*((ushort*)s.m_pCharArr + s.m_nIndex) == 60 && *((ushort*)s.m_pCharArr + s.m_nIndex + 2) == 85 && ((*((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 1)) - 0x43004300550053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 5)) - 0x4F005300530045l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 9)) - 0x450052002D0052l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 13)) - 0x530046u) == 0) && s.ensureIndex(15))
                {
                    s.m_nIndex += 15;
                    bool x;
                    // EOC_EVENT_REFSUCCESSOR_REFS.gen parses the child into m_SUCCESSOR_REFS.
                    ngc.m_SUCCESSOR_REFS = EOC_EVENT_REFSUCCESSOR_REFS.gen(s, out x);
                    if (x)
                    {
                        s.ensureIncreaseIndex(17);
                        if (((*((uint*)((ushort*)s.m_pCharArr + s.m_nIndex)) - 0x2F003Cu | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 2)) - 0x43004300550053l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 6)) - 0x4F005300530045l | *((long*)((ushort*)s.m_pCharArr + s.m_nIndex + 10)) - 0x450052002D0052l | *((uint*)((ushort*)s.m_pCharArr + s.m_nIndex + 14)) - 0x530046u) != 0))
                            s.ThrowEndTagError("SUCCESSOR-REFS");
                        s.m_nIndex += 16;
                        if(*((ushort*)s.m_pCharArr + s.m_nIndex) == 62)
                            s.m_nIndex++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.m_nPathLen--;
                // Whitespace after the last child is skipped here. In the branch for an element
                // without content it is skipped as well, so gen returns with the cursor past
                // whitespace either way.
                s.SkipWS();
            }
            else
                s.SkipWS();
            // Whatever follows at the cursor, such as this element's own closing tag, is left for
            // the caller.
            return ngc;
        }

        #endregion
    }

    //- === End of class: ValreRex.ASLL.EOC_EVENT_REF ===========================//
}
