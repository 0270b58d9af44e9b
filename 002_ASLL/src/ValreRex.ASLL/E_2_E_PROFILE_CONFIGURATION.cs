/*
 * Maps the E-2-E-PROFILE-CONFIGURATION XML element to an object and back. The object holds the
 * fifteen fields declared here plus the identifiable members it extends, which are the S, T and
 * UUID attributes and the SHORT-NAME through ANNOTATIONS children. ToXml and WriteXmlBody write
 * the start tag with any non-null attributes, then each non-null child in one fixed order, then
 * the end tag. FromXml reads from an XmlScanner by comparing raw memory at the scanner cursor with
 * packed constants, without building name strings. Attributes may come in any order and
 * unrecognised ones are skipped, but children are matched only in the order WriteXmlBody writes
 * them, and SHORT-NAME is required. Parsing shares the scanner's cursor (iBytesScanned), tag depth
 * and tag stack with the child FromXml calls, which advance them in place.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class E_2_E_PROFILE_CONFIGURATION : ARIdentifiable
    {
        /// <summary>
        /// Every field starts null and stays null until a property setter or FromXml assigns it.
        /// Null means absent: WriteXmlBody writes a child element only for a non-null field, and
        /// FromXml leaves a field null when its element is missing. Because of this, presence and
        /// absence survive a write followed by a read. The fields are protected, so derived classes
        /// can read them directly.
        /// </summary>
        protected E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected BOOLEAN m_CLEAR_FROM_VALID_TO_INVALID;
        protected DATA_ID_MODE_ENUM m_DATA_ID_MODE;
        protected E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
        /// <summary>
        /// Ten fields share the POSITIVE_INTEGER type and differ only in their element names, so
        /// the compiler cannot catch a field paired with the wrong tag. The pairing is written out
        /// twice, once in WriteXmlBody and once in FromXml, and both places must be changed
        /// together.
        /// </summary>
        protected POSITIVE_INTEGER m_MAX_DELTA_COUNTER;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_INIT;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_INVALID;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_VALID;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_INIT;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_INVALID;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_VALID;
        /// <summary>
        /// PROFILE_NAME is the only NMTOKEN_STRING field. It is written and read as the
        /// PROFILE-NAME element, after MIN-OK-STATE-VALID and before WINDOW-SIZE-INIT.
        /// </summary>
        protected NMTOKEN_STRING m_PROFILE_NAME;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_INIT;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_INVALID;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_VALID;

        /// <summary>
        /// Each property passes straight through to its field with no validation. Assigning null is
        /// allowed and drops that element from the next write.
        /// </summary>
        public E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public BOOLEAN CLEAR_FROM_VALID_TO_INVALID { get { return m_CLEAR_FROM_VALID_TO_INVALID; } set { m_CLEAR_FROM_VALID_TO_INVALID = value; } }
        public DATA_ID_MODE_ENUM DATA_ID_MODE { get { return m_DATA_ID_MODE; } set { m_DATA_ID_MODE = value; } }
        public E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF E_2_E_PROFILE_COMPATIBILITY_PROPS_REF { get { return m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF; } set { m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF = value; } }
        public POSITIVE_INTEGER MAX_DELTA_COUNTER { get { return m_MAX_DELTA_COUNTER; } set { m_MAX_DELTA_COUNTER = value; } }
        public POSITIVE_INTEGER MAX_ERROR_STATE_INIT { get { return m_MAX_ERROR_STATE_INIT; } set { m_MAX_ERROR_STATE_INIT = value; } }
        public POSITIVE_INTEGER MAX_ERROR_STATE_INVALID { get { return m_MAX_ERROR_STATE_INVALID; } set { m_MAX_ERROR_STATE_INVALID = value; } }
        public POSITIVE_INTEGER MAX_ERROR_STATE_VALID { get { return m_MAX_ERROR_STATE_VALID; } set { m_MAX_ERROR_STATE_VALID = value; } }
        public POSITIVE_INTEGER MIN_OK_STATE_INIT { get { return m_MIN_OK_STATE_INIT; } set { m_MIN_OK_STATE_INIT = value; } }
        public POSITIVE_INTEGER MIN_OK_STATE_INVALID { get { return m_MIN_OK_STATE_INVALID; } set { m_MIN_OK_STATE_INVALID = value; } }
        public POSITIVE_INTEGER MIN_OK_STATE_VALID { get { return m_MIN_OK_STATE_VALID; } set { m_MIN_OK_STATE_VALID = value; } }
        public NMTOKEN_STRING PROFILE_NAME { get { return m_PROFILE_NAME; } set { m_PROFILE_NAME = value; } }
        public POSITIVE_INTEGER WINDOW_SIZE_INIT { get { return m_WINDOW_SIZE_INIT; } set { m_WINDOW_SIZE_INIT = value; } }
        public POSITIVE_INTEGER WINDOW_SIZE_INVALID { get { return m_WINDOW_SIZE_INVALID; } set { m_WINDOW_SIZE_INVALID = value; } }
        public POSITIVE_INTEGER WINDOW_SIZE_VALID { get { return m_WINDOW_SIZE_VALID; } set { m_WINDOW_SIZE_VALID = value; } }

        /// <summary>
        /// Writes the whole element, followed by a CR LF pair after its end tag. WriteXmlBody does
        /// all the element work; this override only adds the guard call first and the line break
        /// last. Code that needs the element without the trailing break can call WriteXmlBody
        /// directly.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is appended, so if it throws, sbXml is left exactly as the
            // caller passed it.
            RuntimeGuard.Check();
            WriteXmlBody(sbXml, sTag, sType);
            // Adds one CR LF per element written through ToXml; WriteXmlBody never adds it.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag named by sTag, the attributes, every non-null child and the end
        /// tag, with no trailing line break. sTag is the element name the caller wants and need not
        /// be E-2-E-PROFILE-CONFIGURATION. sType is the type the caller expects at that position
        /// and only decides whether an xsi:type attribute is added.
        /// </summary>
        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates capacity for the start tag only: fixed amounts for the tag text, plus
            // eight per character of each non-null attribute value. For example, sTag "PROFILE" (7
            // characters), with S and T null and a 36-character UUID, gives
            // 5+7+5+0+5+0+8+288+27+12 = 357. Child elements are not counted; their ToXml calls run
            // afterwards.
            var iLen = 5 + 
                 sTag.Length + 
                 5 + 
                 (m_S == null ? 0 : m_S.Length * 8) + 
                 5 + 
                 (m_T == null ? 0 : m_T.Length * 8) + 
                 8 + 
                 (m_UUID == null ? 0 : m_UUID.Length * 8) + 
                 27 + 
                 12; // for <> </> "..."... and fudge

            // The sum is positive for any realistic sTag and attribute lengths, so the cast to
            // uint keeps its value. A null sTag throws at sTag.Length before this point.
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added whenever sType is anything other than this element's own type
            // name, null included. Called with sType "E-2-E-PROFILE-CONFIGURATION", the start tag
            // holds just the tag name. Called with any other string, it gains
            // xsi:type="E-2-E-PROFILE-CONFIGURATION", naming the concrete type that was written.
            if (sType != "E-2-E-PROFILE-CONFIGURATION") sbXml.Append(" xsi:type=\"E-2-E-PROFILE-CONFIGURATION\"");
            
            // Attributes come out in the fixed order S, T, UUID, each only when its value is
            // non-null, with the value passed through AppendXmlEncoded. An empty string is not
            // null, so it still produces the attribute with an empty quoted value. FromXml accepts
            // the three in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEncoded(m_S);
                sbXml.Append('"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEncoded(m_T);
                sbXml.Append('"');
            }
            
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendXmlEncoded(m_UUID);
                sbXml.Append('"');
            }
            
            // The start tag is always closed and followed by CR LF, even when every child field is
            // null. Such an element is written as a start tag directly followed by its end tag,
            // never in self-closing form.
            sbXml.Append('>', '\r', '\n');

            // Children are written in this exact order, which is the order in which FromXml tries
            // to match them. FromXml never looks back, so moving a line here without moving the
            // matching block there leaves the moved element unread. FromXml also throws when
            // SHORT-NAME is missing, so output meant to be read back needs m_SHORT_NAME set.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml with no type name. The
            // other children pass their declared type name as a third argument.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // For each child, the second argument is the element name and the third is the type
            // name handed to that child's own ToXml. The element names here must equal the ones
            // FromXml matches, character for character.
            if (m_CLEAR_FROM_VALID_TO_INVALID != null) m_CLEAR_FROM_VALID_TO_INVALID.ToXml(sbXml, "CLEAR-FROM-VALID-TO-INVALID", "BOOLEAN");
            if (m_DATA_ID_MODE != null) m_DATA_ID_MODE.ToXml(sbXml, "DATA-ID-MODE", "DATA-ID-MODE-ENUM");
            // The type name passed here is the class name written with hyphens,
            // E-2-E-PROFILE-CONFIGURATIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF, not the shorter
            // element name.
            if (m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF != null) m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF.ToXml(sbXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", "E-2-E-PROFILE-CONFIGURATIONE-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
            // All ten POSITIVE_INTEGER children pass "POSITIVE-INTEGER" as their type name; only
            // the element name tells them apart.
            if (m_MAX_DELTA_COUNTER != null) m_MAX_DELTA_COUNTER.ToXml(sbXml, "MAX-DELTA-COUNTER", "POSITIVE-INTEGER");
            if (m_MAX_ERROR_STATE_INIT != null) m_MAX_ERROR_STATE_INIT.ToXml(sbXml, "MAX-ERROR-STATE-INIT", "POSITIVE-INTEGER");
            if (m_MAX_ERROR_STATE_INVALID != null) m_MAX_ERROR_STATE_INVALID.ToXml(sbXml, "MAX-ERROR-STATE-INVALID", "POSITIVE-INTEGER");
            if (m_MAX_ERROR_STATE_VALID != null) m_MAX_ERROR_STATE_VALID.ToXml(sbXml, "MAX-ERROR-STATE-VALID", "POSITIVE-INTEGER");
            if (m_MIN_OK_STATE_INIT != null) m_MIN_OK_STATE_INIT.ToXml(sbXml, "MIN-OK-STATE-INIT", "POSITIVE-INTEGER");
            if (m_MIN_OK_STATE_INVALID != null) m_MIN_OK_STATE_INVALID.ToXml(sbXml, "MIN-OK-STATE-INVALID", "POSITIVE-INTEGER");
            if (m_MIN_OK_STATE_VALID != null) m_MIN_OK_STATE_VALID.ToXml(sbXml, "MIN-OK-STATE-VALID", "POSITIVE-INTEGER");
            if (m_PROFILE_NAME != null) m_PROFILE_NAME.ToXml(sbXml, "PROFILE-NAME", "NMTOKEN-STRING");
            if (m_WINDOW_SIZE_INIT != null) m_WINDOW_SIZE_INIT.ToXml(sbXml, "WINDOW-SIZE-INIT", "POSITIVE-INTEGER");
            if (m_WINDOW_SIZE_INVALID != null) m_WINDOW_SIZE_INVALID.ToXml(sbXml, "WINDOW-SIZE-INVALID", "POSITIVE-INTEGER");
            if (m_WINDOW_SIZE_VALID != null) m_WINDOW_SIZE_VALID.ToXml(sbXml, "WINDOW-SIZE-VALID", "POSITIVE-INTEGER");
            
            // Closes the element with the same sTag used for the start tag, so the end tag always
            // matches whatever name the caller chose.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is this element and returns the filled object.
        /// The scanner is created here, and the using block disposes it when parsing returns or
        /// throws.
        /// </summary>
        public static E_2_E_PROFILE_CONFIGURATION FromXml(string sXml)
        {
            // Called before the scanner is built, so this method allocates nothing if it throws.
            RuntimeGuard.Check();
            // "E-2-E-PROFILE-CONFIGURATION" is passed as the expected root element name.
            using (XmlScanner sc = new XmlScanner(sXml, "E-2-E-PROFILE-CONFIGURATION", false))
            {
                // The out flag is discarded, so this overload does not itself match the root end
                // tag after the children are read.
                return FromXml(sc, out var bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element whose start tag the caller has already entered. On entry the cursor
        /// must sit just past the element name, where attributes may begin; each child block in
        /// this method leaves the cursor there before calling a child FromXml. If bScanEndTag comes
        /// back true, the element had content, the cursor has skipped trailing whitespace, and the
        /// caller must match and consume the end tag. If it comes back false, the caller checks no
        /// end tag. The unsafe modifier is needed for the pointer reads from scSource.
        /// </summary>
        internal static unsafe E_2_E_PROFILE_CONFIGURATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Creates a fresh instance with every field null; only fields whose attribute or
            // element is found get assigned.
            E_2_E_PROFILE_CONFIGURATION ret = new E_2_E_PROFILE_CONFIGURATION();

            // Holds one flag per known attribute (b1 for S, b2 for T, b3 for UUID). Each is set on
            // first read, so a second occurrence throws DuplicateAttribute instead of overwriting
            // the first value.
            bool b1 = false;
            bool b2 = false;
            bool b3 = false;
            
            // Each pass of the attribute loop skips whitespace and tries S, T and UUID in turn. A
            // match reads the value and continues with the next attribute, so the three may come
            // in any order. If the cursor is at the end of the start tag the loop ends; any other
            // input goes to SkipAttribute.
            for (;;)
            {
                {s.SkipWhitespace();}
                {s.EnsureCapacity(5);}
                // sTagName holds the attribute under test during each comparison and is set back
                // to null once the loop ends.
                s.sTagName = "S";
                // Reads 4 bytes at the cursor as one uint and compares them with a packed constant
                // in a single step. Only equality leads into the else branch that handles S; the
                // empty then-branch means no match, so the next name is tried.
                if (*((uint*)(s.scSource + s.iBytesScanned)) != 3997779u)
                {
                }
                else
                {
                    // Moves the cursor 2 units, one more than the length of the name S, and
                    // ReadAttributeValue starts from there. The same rule gives 2 for T and 5 for
                    // UUID.
                    s.iBytesScanned += 2;
                    if (b1 == true) throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", s.strObj);
                    // The value goes straight into the inherited field. A second S never reaches
                    // this line, because the flag check above throws first.
                    ret.m_S = s.ReadAttributeValue();
                    b1 = true;
                    // Restarts the loop at whitespace skipping, so the next attribute is again
                    // tested against all three names.
                    continue;
                }

                // Tested only after the S comparison fails. A match consumes 2 units, rejects a
                // repeat through b2, and stores the value in m_T.
                s.sTagName = "T";
                if (*((uint*)(s.scSource + s.iBytesScanned)) != 3997780u)
                {
                }
                else
                {
                    s.iBytesScanned += 2;
                    if (b2 == true) throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", s.strObj);
                    ret.m_T = s.ReadAttributeValue();
                    b2 = true;
                    continue;
                }

                s.sTagName = "UUID";
                // UUID needs a longer comparison. The first unit is tested alone, and because ||
                // short-circuits, the 8-byte read and the 2-byte read at offset 4 run only when
                // that unit matches. The two differences are ORed, so the combined value is zero
                // only when both windows equal their constants.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) != 85 ||
                    ((*((long*)(s.scSource + s.iBytesScanned)) - 19140611954507861L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 4)) - 61)) != 0) {}
                else
                {
                    // Moves 5 units, one more than the four letters of UUID.
                    s.iBytesScanned += 5;
                    // The exception carries the attribute name and s.strObj. The first UUID value
                    // stays in m_UUID.
                    if (b3 == true) throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "UUID", s.strObj);
                    ret.m_UUID = s.ReadAttributeValue();
                    b3 = true;
                    continue;
                }

                // The loop stops when the unit at the cursor is 62, or is 47 with 62 in the next
                // unit; the two forms are told apart again just after the loop. Any other
                // attribute name is consumed by SkipAttribute and the loop runs again, so
                // unrecognised attributes are ignored rather than rejected.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62 ||
                    (*((ushort*)(s.scSource + s.iBytesScanned)) == 47 &&
                     *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 62))
                    break;
                {s.SkipAttribute();}
            }
            // Cleared once attribute parsing ends; it is only set while attributes are being
            // tested.
            s.sTagName = null;
            // Defaults to true and stays true when the loop stopped on a lone 62.
            bScanEndTag = true;

            // When the loop stopped on a lone 62, that unit is consumed and content is expected.
            // For the two-unit form, ScanStartTagEnd is called and its return value replaces the
            // default.
            if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
            else bScanEndTag = s.ScanStartTagEnd();
            
            // Children are read only when the element has content. Otherwise only whitespace is
            // skipped, and the object returns with just its attributes set. Every child block
            // below follows the same steps: skip whitespace, push the name on scTags at the next
            // depth, ensure enough input, test the start tag, parse the child, check its end tag,
            // and pop the depth.
            if (bScanEndTag == true)
            {
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = "SHORT-NAME"; {s.EnsureCapacity(12);}
                // SHORT-NAME is the one required child; if this test fails, the else branch throws
                // MissingElement. The single-unit tests at offsets 0 and 1 reject most other input
                // before the wider reads. The window constants at offsets 1 and 5 are the same
                // ones the SHORT-NAME-FRAGMENTS test uses, so IsNameTerminated(11u), which checks
                // what follows the 11-unit prefix, is what keeps this block from taking the longer
                // name.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 83 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 23081287397408851L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 18296208496590932L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 9)) - 4522061u)) == 0 &&
                    s.IsNameTerminated(11u))
                {
                    // Moves past the 11-unit prefix, one more than the ten characters of
                    // SHORT-NAME, leaving the cursor where the child's attributes may start. The
                    // earlier EnsureCapacity(12) is one more than this prefix, so the unit
                    // IsNameTerminated inspects at offset 11 is also available; every block below
                    // keeps the same relation.
                    s.iBytesScanned += 11;
                    // The child parser reads from the current cursor and reports through b, the
                    // way this method sets bScanEndTag, whether an end tag follows. With b false,
                    // no end tag is checked and the block is done.
                    ret.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(13);}
                        // Checks the end tag. The uint at offset 0 is compared with 3080252u, the
                        // constant every end-tag check in this method uses. The name windows reuse
                        // the start-tag constants shifted one unit right, at offsets 2, 6 and 10
                        // instead of 1, 5 and 9. Any difference throws through
                        // ThrowEndTagMismatch, naming the expected element.
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 23081287397408851L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 18296208496590932L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 10)) - 4522061u)) != 0)) s.ThrowEndTagMismatch("SHORT-NAME");
                        // Moves 12 units, one more than the start prefix, matching the one-unit
                        // shift of the name windows.
                        s.iBytesScanned += 12;
                        // If the unit right after the name is 62, it is consumed here; otherwise
                        // SkipToTagClose is called.
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }
                else throw new ValreRex.Xml.Helper.XmlScanException(Error.MissingElement, "SHORT-NAME", s.strObj);

                // Pops the depth pushed before the test, on both the found and the not-found path,
                // so each block leaves iTagDepth as it found it.
                --s.iTagDepth;

                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"SHORT-NAME-FRAGMENTS"; {s.EnsureCapacity(22);}
                // This child is optional. There is no else, so a failed test leaves the cursor
                // where whitespace skipping put it, and the LONG-NAME block tries at the same
                // spot. The prefix is 21 units, one more than the 20 characters of
                // SHORT-NAME-FRAGMENTS, checked with five 8-byte windows.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 83 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 23081287397408851L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 18296208496590932L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 19703441647796301L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 21673878153658450L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 23362783849349189L)) == 0 &&
                    s.IsNameTerminated(21u))
                {
                    s.iBytesScanned += 21;
                    // The fragment list has its own nested parser; its end tag is checked below
                    // only when that parser reports content.
                    ret.m_SHORT_NAME_FRAGMENTS = E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(23);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 23081287397408851L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 18296208496590932L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 19703441647796301L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 21673878153658450L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 23362783849349189L)) != 0)) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        // Moves 22 units; the end-tag windows sit at offsets 2 through 18, each
                        // one unit right of its start-tag window.
                        s.iBytesScanned += 22;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                // Restores the depth before the LONG-NAME block pushes again.
                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"LONG-NAME"; {s.EnsureCapacity(11);}
                // Tests for LONG-NAME with two 8-byte windows and a 2-byte window at offset 9. The
                // prefix is 10 units, one more than the nine characters of LONG-NAME.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 76 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 19985058359083084L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 21673852384706605L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 9)) - 69)) == 0 &&
                    s.IsNameTerminated(10u))
                {
                    s.iBytesScanned += 10;
                    // Parses a MULTILANGUAGE_LONG_NAME; its end tag is checked only when b reports
                    // content.
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(12);}
                        // The 2-byte tail sits at offset 10 here and at 9 in the start test, the
                        // same one-unit shift as the long windows.
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 19985058359083084L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 21673852384706605L) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 10)) - 69)) !=
                            0)) s.ThrowEndTagMismatch("LONG-NAME");
                        s.iBytesScanned += 11;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"DESC"; {s.EnsureCapacity(6);}
                // DESC is short enough for a single 8-byte window at offset 1. The prefix is 5
                // units, one more than the four characters of DESC.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 68 &&
                    (*((long*)(s.scSource + s.iBytesScanned + 1)) - 18859179926421572L) == 0 &&
                    s.IsNameTerminated(5u))
                {
                    s.iBytesScanned += 5;
                    // Parses a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(7);}
                        // The end check needs only the shared uint plus one 8-byte window at
                        // offset 2; the cursor then moves 6 units.
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 18859179926421572L)) != 0))
                            s.ThrowEndTagMismatch("DESC");
                        s.iBytesScanned += 6;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"CATEGORY"; {s.EnsureCapacity(10);}
                // Tests for CATEGORY with two 8-byte windows at offsets 1 and 5. The prefix is 9
                // units, one more than the eight characters of CATEGORY.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 67 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 19422134174548035L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 25051625119744071L)) == 0 &&
                    s.IsNameTerminated(9u))
                {
                    s.iBytesScanned += 9;
                    // Parses a CATEGORY_STRING.
                    ret.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(11);}
                        // The end check uses windows at offsets 2 and 6, then the cursor moves 10
                        // units.
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 19422134174548035L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 25051625119744071L)) != 0))
                            s.ThrowEndTagMismatch("CATEGORY");
                        s.iBytesScanned += 10;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"ADMIN-DATA"; {s.EnsureCapacity(12);}
                // Tests for ADMIN-DATA with two 8-byte windows and a 4-byte tail at offset 9. The
                // prefix is 11 units, one more than the ten characters of ADMIN-DATA.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 65 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 20548004016816193L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 18296165546917966L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 9)) - 4259924u)) == 0 &&
                    s.IsNameTerminated(11u))
                {
                    s.iBytesScanned += 11;
                    // The type is written with its namespace, so the call binds to the type's
                    // static FromXml even if a member named ADMIN_DATA is in scope.
                    ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(13);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 20548004016816193L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 18296165546917966L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 10)) - 4259924u)) != 0)) s.ThrowEndTagMismatch("ADMIN-DATA");
                        s.iBytesScanned += 12;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"INTRODUCTION"; {s.EnsureCapacity(14);}
                // Tests for INTRODUCTION with three 8-byte windows. The prefix is 13 units, one
                // more than its twelve characters.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 73 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 23081308872638537L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 18859188516290639L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 21955387490631764L)) == 0 &&
                    s.IsNameTerminated(13u))
                {
                    s.iBytesScanned += 13;
                    // Parses a DOCUMENTATION_BLOCK.
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(15);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 23081308872638537L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 18859188516290639L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 21955387490631764L)) != 0))
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        s.iBytesScanned += 14;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"ANNOTATIONS"; {s.EnsureCapacity(13);}
                // Tests for ANNOTATIONS with windows of 8, 8, 4 and 2 bytes at offsets 1, 5, 9 and
                // 11. The prefix is 12 units, one more than its eleven characters.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 65 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 22236858172702785L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 20548034081390676L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 9)) - 5111887u) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 11)) - 83)) == 0 &&
                    s.IsNameTerminated(12u))
                {
                    s.iBytesScanned += 12;
                    // Qualified with its namespace for the same reason as ADMIN_DATA; the type is
                    // called through the two-argument pattern used when writing.
                    ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(14);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 22236858172702785L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 20548034081390676L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 10)) - 5111887u) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 12)) - 83)) != 0)) s.ThrowEndTagMismatch("ANNOTATIONS");
                        s.iBytesScanned += 13;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"CLEAR-FROM-VALID-TO-INVALID"; {s.EnsureCapacity(29);}
                // Tests for CLEAR-FROM-VALID-TO-INVALID with six 8-byte windows plus a uint and a
                // ushort; the prefix is 28 units, one more than its 27 characters. Its window at
                // offset 21 and its two tail windows use the same constants as the
                // MAX-ERROR-STATE-INVALID test at offsets 17, 21 and 23, and the
                // WINDOW-SIZE-INVALID test at 13, 17 and 19.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 67 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 18296169843916867L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23081248740933714L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 24207041275691087L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 19140611953918017L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 12666713259900973L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 21)) - 18296242858491977L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 25)) - 4784204u) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 27)) - 68)) == 0 &&
                    s.IsNameTerminated(28u))
                {
                    s.iBytesScanned += 28;
                    // Parses a BOOLEAN.
                    ret.m_CLEAR_FROM_VALID_TO_INVALID = BOOLEAN.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(30);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 18296169843916867L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23081248740933714L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 24207041275691087L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 19140611953918017L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 12666713259900973L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 22)) - 18296242858491977L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 26)) - 4784204u) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 28)) - 68)) != 0)) s.ThrowEndTagMismatch("CLEAR-FROM-VALID-TO-INVALID");
                        // Moves 29 units past the end-tag name, one more than the start prefix.
                        s.iBytesScanned += 29;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"DATA-ID-MODE"; {s.EnsureCapacity(14);}
                // Tests for DATA-ID-MODE with three 8-byte windows. The prefix is 13 units, one
                // more than its twelve characters.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 68 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 18296234267705412L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 12666666014539821L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 19422065455988813L)) == 0 &&
                    s.IsNameTerminated(13u))
                {
                    s.iBytesScanned += 13;
                    // Parses a DATA_ID_MODE_ENUM.
                    ret.m_DATA_ID_MODE = DATA_ID_MODE_ENUM.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(15);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 18296234267705412L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 12666666014539821L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 19422065455988813L)) != 0)) s.ThrowEndTagMismatch("DATA-ID-MODE");
                        s.iBytesScanned += 14;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"E-2-E-PROFILE-COMPATIBILITY-PROPS-REF"; {s.EnsureCapacity(39);}
                // This is the longest test here: nine 8-byte windows plus a 2-byte tail at offset
                // 37. The prefix is 38 units, one more than the 37 characters of
                // E-2-E-PROFILE-COMPATIBILITY-PROPS-REF.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 69 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666588703293509L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23081291690606661L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 21392411767210063L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 22236810925899845L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 23644177221812301L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 21)) - 21392411766947913L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 25)) - 12666756209573961L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 29)) - 22518337444642896L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 33)) - 19422125583302739L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 37)) - 70)) == 0 &&
                    s.IsNameTerminated(38u))
                {
                    s.iBytesScanned += 38;
                    // Parses the reference with its own nested type, not a shared reference type.
                    ret.m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF = E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(40);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666588703293509L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23081291690606661L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 21392411767210063L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 22236810925899845L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 23644177221812301L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 22)) - 21392411766947913L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 26)) - 12666756209573961L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 30)) - 22518337444642896L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 34)) - 19422125583302739L) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 38)) - 70)) !=
                            0)) s.ThrowEndTagMismatch("E-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
                        // Moves 39 units, the longest end-tag advance in this method.
                        s.iBytesScanned += 39;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MAX-DELTA-COUNTER"; {s.EnsureCapacity(19);}
                // Tests for MAX-DELTA-COUNTER; the prefix is 18 units. Its window at offset 1 uses
                // the same constant as the three MAX-ERROR-STATE tests, so the two groups only
                // separate from offset 5 on.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666751913361485L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23644224465731652L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 22236810925899841L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 19422134175400021L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 17)) - 82)) == 0 &&
                    s.IsNameTerminated(18u))
                {
                    s.iBytesScanned += 18;
                    // Parses a POSITIVE_INTEGER, as do all nine blocks that follow except
                    // PROFILE-NAME.
                    ret.m_MAX_DELTA_COUNTER = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(20);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666751913361485L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23644224465731652L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 22236810925899841L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 19422134175400021L) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 18)) - 82)) != 0)) s.ThrowEndTagMismatch("MAX-DELTA-COUNTER");
                        s.iBytesScanned += 19;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MAX-ERROR-STATE-INIT"; {s.EnsureCapacity(22);}
                // MAX-ERROR-STATE-INIT, -INVALID and -VALID share their first four window
                // constants (offsets 1 to 13) and differ only from offset 17, so each block still
                // relies on its own IsNameTerminated check. This prefix is 21 units.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666751913361485L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 22236875352834117L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 23644254528929874L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 12666670310228033L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 23644211581419593L)) == 0 &&
                    s.IsNameTerminated(21u))
                {
                    s.iBytesScanned += 21;
                    ret.m_MAX_ERROR_STATE_INIT = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(23);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666751913361485L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 22236875352834117L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 23644254528929874L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 12666670310228033L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 23644211581419593L)) != 0))
                            s.ThrowEndTagMismatch("MAX-ERROR-STATE-INIT");
                        s.iBytesScanned += 22;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MAX-ERROR-STATE-INVALID"; {s.EnsureCapacity(25);}
                // Tests for MAX-ERROR-STATE-INVALID; the prefix is 24 units, with tail windows at
                // offsets 17, 21 and 23.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666751913361485L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 22236875352834117L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 23644254528929874L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 12666670310228033L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 18296242858491977L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 21)) - 4784204u) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 23)) - 68)) == 0 &&
                    s.IsNameTerminated(24u))
                {
                    s.iBytesScanned += 24;
                    ret.m_MAX_ERROR_STATE_INVALID = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(26);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666751913361485L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 22236875352834117L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 23644254528929874L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 12666670310228033L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 18296242858491977L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 22)) - 4784204u) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 24)) - 68)) != 0)) s.ThrowEndTagMismatch("MAX-ERROR-STATE-INVALID");
                        s.iBytesScanned += 25;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MAX-ERROR-STATE-VALID"; {s.EnsureCapacity(23);}
                // Tests for MAX-ERROR-STATE-VALID; the prefix is 22 units, ending with a 2-byte
                // window at offset 21.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666751913361485L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 22236875352834117L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 23644254528929874L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 12666670310228033L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 20547999721652310L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 21)) - 68)) == 0 &&
                    s.IsNameTerminated(22u))
                {
                    s.iBytesScanned += 22;
                    ret.m_MAX_ERROR_STATE_VALID = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(24);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666751913361485L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 22236875352834117L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 23644254528929874L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 12666670310228033L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 20547999721652310L) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 22)) - 68)) != 0)) s.ThrowEndTagMismatch("MAX-ERROR-STATE-VALID");
                        s.iBytesScanned += 23;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MIN-OK-STATE-INIT"; {s.EnsureCapacity(19);}
                // MIN-OK-STATE-INIT, -INVALID and -VALID share their window constants at offsets
                // 1, 5 and 9. This prefix is 18 units.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666708964212813L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23362616345428047L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 19422134174548052L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 20548008312111149L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 17)) - 84)) == 0 &&
                    s.IsNameTerminated(18u))
                {
                    s.iBytesScanned += 18;
                    ret.m_MIN_OK_STATE_INIT = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(20);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666708964212813L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23362616345428047L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 19422134174548052L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 20548008312111149L) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 18)) - 84)) != 0)) s.ThrowEndTagMismatch("MIN-OK-STATE-INIT");
                        s.iBytesScanned += 19;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MIN-OK-STATE-INVALID"; {s.EnsureCapacity(22);}
                // Tests for MIN-OK-STATE-INVALID; the prefix is 21 units. Its window at offset 17
                // is the same constant as the CLEAR-FROM-VALID-TO-INVALID window at offset 13.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666708964212813L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23362616345428047L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 19422134174548052L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 24207183009349677L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 17)) - 19140611953918017L)) == 0 &&
                    s.IsNameTerminated(21u))
                {
                    s.iBytesScanned += 21;
                    ret.m_MIN_OK_STATE_INVALID = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(23);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666708964212813L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23362616345428047L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 19422134174548052L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 24207183009349677L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 18)) - 19140611953918017L)) != 0)) s.ThrowEndTagMismatch("MIN-OK-STATE-INVALID");
                        s.iBytesScanned += 22;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"MIN-OK-STATE-VALID"; {s.EnsureCapacity(20);}
                // Tests for MIN-OK-STATE-VALID; the prefix is 19 units, ending with a 4-byte
                // window at offset 17.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 77 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 12666708964212813L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23362616345428047L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 19422134174548052L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 21392377408520237L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 17)) - 4456521u)) == 0 &&
                    s.IsNameTerminated(19u))
                {
                    s.iBytesScanned += 19;
                    ret.m_MIN_OK_STATE_VALID = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(21);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 12666708964212813L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23362616345428047L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 19422134174548052L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 21392377408520237L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 18)) - 4456521u)) != 0)) s.ThrowEndTagMismatch("MIN-OK-STATE-VALID");
                        s.iBytesScanned += 20;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"PROFILE-NAME"; {s.EnsureCapacity(14);}
                // Tests for PROFILE-NAME with three 8-byte windows. The prefix is 13 units, one
                // more than its twelve characters; the value is parsed as an NMTOKEN_STRING.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 80 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 19703587677536336L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 12666670309703753L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 19422104109776974L)) == 0 &&
                    s.IsNameTerminated(13u))
                {
                    s.iBytesScanned += 13;
                    ret.m_PROFILE_NAME = NMTOKEN_STRING.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(15);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 19703587677536336L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 12666670309703753L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 19422104109776974L)) != 0)) s.ThrowEndTagMismatch("PROFILE-NAME");
                        s.iBytesScanned += 14;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"WINDOW-SIZE-INIT"; {s.EnsureCapacity(18);}
                // WINDOW-SIZE-INIT, -INVALID and -VALID share their window constants at offsets 1,
                // 5 and 9. This block's window at offset 13 is the same constant as the
                // MAX-ERROR-STATE-INIT window at offset 17. The prefix is 17 units.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 87 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 19140633428557911L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23362616346214479L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 12666670310621257L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 23644211581419593L)) == 0 &&
                    s.IsNameTerminated(17u))
                {
                    s.iBytesScanned += 17;
                    ret.m_WINDOW_SIZE_INIT = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(19);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 19140633428557911L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23362616346214479L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 12666670310621257L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 23644211581419593L)) != 0))
                            s.ThrowEndTagMismatch("WINDOW-SIZE-INIT");
                        s.iBytesScanned += 18;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"WINDOW-SIZE-INVALID"; {s.EnsureCapacity(21);}
                // Tests for WINDOW-SIZE-INVALID; the prefix is 20 units, with the same three tail
                // constants as the other two -INVALID tests.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 87 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 19140633428557911L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23362616346214479L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 12666670310621257L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 18296242858491977L) |
                     (*((uint*)(s.scSource + s.iBytesScanned + 17)) - 4784204u) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 19)) - 68)) == 0 &&
                    s.IsNameTerminated(20u))
                {
                    s.iBytesScanned += 20;
                    ret.m_WINDOW_SIZE_INVALID = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(22);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 19140633428557911L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23362616346214479L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 12666670310621257L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 18296242858491977L) |
                              (*((uint*)(s.scSource + s.iBytesScanned + 18)) - 4784204u) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 20)) - 68)) != 0)) s.ThrowEndTagMismatch("WINDOW-SIZE-INVALID");
                        s.iBytesScanned += 21;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                --s.iTagDepth;
                {s.SkipWhitespace();} ++s.iTagDepth; s.scTags[s.iTagDepth] = 	"WINDOW-SIZE-VALID"; {s.EnsureCapacity(19);}
                // Tests for WINDOW-SIZE-VALID; the prefix is 18 units. Its window at offset 13
                // matches the MAX-ERROR-STATE-VALID window at offset 17.
                if (*((ushort*)(s.scSource + s.iBytesScanned)) == 60 &&
                    *((ushort*)(s.scSource + s.iBytesScanned + 1)) == 87 &&
                    ((*((long*)(s.scSource + s.iBytesScanned + 1)) - 19140633428557911L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 5)) - 23362616346214479L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 9)) - 12666670310621257L) |
                     (*((long*)(s.scSource + s.iBytesScanned + 13)) - 20547999721652310L) |
                     (*((ushort*)(s.scSource + s.iBytesScanned + 17)) - 68)) == 0 &&
                    s.IsNameTerminated(18u))
                {
                    s.iBytesScanned += 18;
                    ret.m_WINDOW_SIZE_VALID = POSITIVE_INTEGER.FromXml(s, out bool b);
                    if (b == true)
                    {
                        {s.EnsureCapacity(20);}
                        if ((((*((uint*)(s.scSource + s.iBytesScanned)) - 3080252u) |
                              (*((long*)(s.scSource + s.iBytesScanned + 2)) - 19140633428557911L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 6)) - 23362616346214479L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 10)) - 12666670310621257L) |
                              (*((long*)(s.scSource + s.iBytesScanned + 14)) - 20547999721652310L) |
                              (*((ushort*)(s.scSource + s.iBytesScanned + 18)) - 68)) != 0)) s.ThrowEndTagMismatch("WINDOW-SIZE-VALID");
                        s.iBytesScanned += 19;
                        if (*((ushort*)(s.scSource + s.iBytesScanned)) == 62) ++s.iBytesScanned;
                        else s.SkipToTagClose();
                    }
                }

                // The final pop follows the last child, and the whitespace skip after it leaves
                // the cursor on whatever comes next, normally the end tag the caller then matches.
                // Any element these blocks did not match, including a known child out of order, is
                // left unconsumed at the cursor.
                --s.iTagDepth;
                {s.SkipWhitespace();}
            }
            else {s.SkipWhitespace();}

            // Returns the object; fields whose attributes or elements were absent stay null. When
            // the start tag had no content, the else branch only skipped whitespace before this
            // point.
            return ret;
        }
    }
}
