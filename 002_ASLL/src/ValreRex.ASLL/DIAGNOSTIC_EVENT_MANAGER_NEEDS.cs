/*
 * Reads and writes one DIAGNOSTIC-EVENT-MANAGER-NEEDS XML element. The S, T and UUID attributes
 * and the identifiable children (short name, long name, description and the rest) are fields
 * inherited from the ARIdentifiable base, and this class adds four more children. ToXml writes the
 * start tag, each attribute that is set, and then each non-null child in a fixed order, handing
 * every child to that child's own ToXml. FromXml reads the same shape back with a character-level
 * scanner: attributes in any order, then children strictly in the order ToXml writes them. Each
 * child parser leaves its closing tag to its caller, so this code matches and consumes every
 * child's end tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_MANAGER_NEEDS;
using System.Xml.Serialization;

using ValreRex.ASLL;
using ValreRex.Xml.Helper;

#pragma warning disable IDE0007

namespace ValreRex.ASLL
{
    /// <summary>
    /// Element type that extends the inherited identifiable data with short-name fragments,
    /// audiences, a diagnostic requirement id and a security access level. Fields the code uses but
    /// does not declare here, such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC, belong to the base
    /// class. Both ToXml and FromXml touch them directly.
    /// </summary>
    public class DIAGNOSTIC_EVENT_MANAGER_NEEDS: ARIdentifiable
    {
        #region fields

        /// <summary>
        /// Each of these four children is optional. A null field means the element was absent when
        /// parsed, and ToXml then writes nothing for it.
        /// </summary>
        protected DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and read between ANNOTATIONS and DIAG-REQUIREMENT, so its position in the child
        /// order is fixed.
        /// </summary>
        protected DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES m_AUDIENCES;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        /// <summary>
        /// Last child in the sequence. On output it is serialized with the type name
        /// POSITIVE-INTEGER.
        /// </summary>
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        #endregion // fields

        #region properties

        /// <summary>
        /// The properties read and write the backing fields directly, with no validation. Assigning
        /// null simply drops that child from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES AUDIENCES
        {
            get { return m_AUDIENCES; }
            set { m_AUDIENCES = value; }
        }

        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get { return m_DIAG_REQUIREMENT; }
            set { m_DIAG_REQUIREMENT = value; }
        }

        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get { return m_SECURITY_ACCESS_LEVEL; }
            set { m_SECURITY_ACCESS_LEVEL = value; }
        }

        #endregion // properties

        #region Parse-/Save-Methods

        /// <summary>
        /// Public entry point for serializing. It writes the complete element and then a trailing
        /// line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same toolbox call comes first in FromXml(string), so both public entry points
            // run it before touching any XML.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml(sbXml, sTag, sType, true);
            // Only the public overload adds this CRLF. The internal overload ends right after the
            // element.
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the start tag with its attributes, then every non-null child, and then ends the
        /// element through the writer. The capacity reserved up front is only an estimate, because
        /// escaping can lengthen the attribute text.
        /// </summary>
        internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bProp)
        {
            /* The total length isn't certain, because of string escapeing. for a string without XML escapes, it would be: 
            + 5 + sTag.Length + 1 + "<" 
            + 1 + ">" 
            + 2 + "\r\n"  
            + 3 + "</>" => 
            + 12U 
            */
            uint nMinCapacity = 
                5 + (uint) sTag.Length + 
                5 + (uint)(m_S == null ? 0: m_S.Length * 8) +
                5 + (uint)(m_T == null ? 0: m_T.Length * 8) +
                8 + (uint)(m_UUID == null? 0: m_UUID.Length * 8) +
                30 + 
                12;

            // allocate buffer with sufficient capacity
            sbXml.EnsureAdditionalCapacity(nMinCapacity);

            // start tag
            sbXml.Append('<');
            // The caller's tag is used as given. That lets the same object be written under
            // whatever element name the parent uses for it.
            sbXml.Append(sTag);

            // An xsi:type attribute is emitted only when the expected type differs from this
            // element's own type. For example, sType "DIAGNOSTIC-EVENT-MANAGER-NEEDS" gives no
            // attribute, while any other value adds xsi:type="DIAGNOSTIC-EVENT-MANAGER-NEEDS".
            if (sType != "DIAGNOSTIC-EVENT-MANAGER-NEEDS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-MANAGER-NEEDS\"");
            }


            // An attribute is skipped only when it is null. An empty string is still written, as
            // S="".
            if (m_S != null) // "S" 
            {
                sbXml.Append(" S=\"");
                // The value goes through AppendEscapedString, so characters such as quotes or
                // ampersands in it cannot end the attribute early.
                sbXml.AppendEscapedString(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) // "T" 
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapedString(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null) // "UUID" 
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapedString(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is closed at this point, so every child that follows is nested inside
            // this element.
            sbXml.Append(">\r\n");
            // Children are written in exactly the order FromXml expects them. Reordering these
            // blocks would produce output that FromXml cannot read back fully, because it matches
            // children by position.
            if (m_SHORT_NAME!= null)
            {
                // Single-valued children get both a tag and a type name. The list wrappers, such
                // as SHORT-NAME-FRAGMENTS, ANNOTATIONS and AUDIENCES, get only a tag.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!= null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!= null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!= null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!= null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION!= null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT!= null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL!= null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }

            // close start tag
            sbXml.EndStartTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is expected to be DIAGNOSTIC-EVENT-MANAGER-NEEDS.
        /// The scanner is disposed by the using block once parsing returns or throws.
        /// </summary>
        public static DIAGNOSTIC_EVENT_MANAGER_NEEDS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-EVENT-MANAGER-NEEDS", false))
            {
                bool bScan;
                // The end-tag flag is discarded. The root's own closing tag, which the scanner
                // overload leaves to its caller, is not examined here.
                return FromXml(s, out bScan);
            }
        }

        /// <summary>
        /// Parses starting just after the element name. It returns the filled object, and through
        /// bScanEndTag it reports whether a separate closing tag still has to be consumed by the
        /// caller.
        /// </summary>
        internal unsafe static DIAGNOSTIC_EVENT_MANAGER_NEEDS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_MANAGER_NEEDS o = new DIAGNOSTIC_EVENT_MANAGER_NEEDS();

            // Attributes

            bool hasS = false;
            // These flags make a repeated attribute an error, so S="a" S="b" throws instead of
            // silently keeping the second value.
            bool hasT = false;
            bool hasUUID = false;
            // The loop reads one attribute per pass until it reaches '>' or '/>'. Attribute names
            // are matched case-sensitively, character by character.
            while(true)
            {
                s.SkipWhiteSpace();
                // Five characters cover the longest prefix tested, "UUID=", so At[0] to At[4] can
                // be read safely in every check below.
                s.EnsureAvailable(5);
                // The property name is set before each test so that any exception raised while
                // scanning this attribute can report which attribute failed.
                s.NameOfScannedProperty = "S";
                if (s.At[0] == 'S' && s.At[1] == '=')
                {
                    // Consumes the name and the '='. ScanAttributeValue then starts at the opening
                    // quote.
                    s.TakeCharCount(2);
                    if (hasS) { throw new XmlScanException(Error.PropertyAssignmentInvalid, s.NameOfScannedProperty, s.Info); }
                    o.m_S = s.ScanAttributeValue();
                    hasS = true;
                    continue;
                }
                s.NameOfScannedProperty = "T";
                if (s.At[0] == 'T' && s.At[1] == '=')
                {
                    s.TakeCharCount(2);
                    if (hasT) { throw new XmlScanException(Error.PropertyAssignmentInvalid, s.NameOfScannedProperty, s.Info); }
                    o.m_T = s.ScanAttributeValue();
                    hasT = true;
                    continue;
                }
                s.NameOfScannedProperty = "UUID";
                if (s.At[0] == 'U' && s.At[1] == 'U' && s.At[2] == 'I' && s.At[3] == 'D' && s.At[4] == '=')
                {
                    s.TakeCharCount(5);
                    if (hasUUID) { throw new XmlScanException(Error.PropertyAssignmentInvalid, s.NameOfScannedProperty, s.Info); }
                    o.m_UUID = s.ScanAttributeValue();
                    hasUUID = true;
                    continue;
                }

                // Either form ends the attribute list. The check comes after the known names, so
                // only text that starts no known attribute reaches it.
                if (s.At[0] == '>' ||
                   (s.At[0] == '/' && s.At[1] == '>'))
                {
                    break;
                }
                // Anything that starts no recognised attribute and does not end the tag is skipped
                // as a name, so unknown attributes do not stop the parse.
                s.TakeNameChars(); // skip unknown attributes
            }
            // Cleared so that errors raised while parsing child elements are not reported against
            // the last attribute.
            s.NameOfScannedProperty = null;


            // EndTag
            bScanEndTag = true;
            // A plain '>' means content follows, so bScanEndTag stays true and the caller must
            // consume the closing tag later.
            if (s.At[0] == '>')
            {
                s.TakeCharCount(1);
            }
            else
            {
                // In the other case, TakeEndTag decides the flag. When it returns false, the
                // element has no content and every child parse below is skipped.
                bScanEndTag = s.TakeEndTag();
            }

            // Elements
            if (bScanEndTag)
            {
                // Each child follows the same pattern: push its path entry, make sure enough
                // characters are available, match "<NAME", delegate to the child type, consume
                // "</NAME>" when the child reports one, then pop the path entry.
                s.SkipWhiteSpace();
                // The path entry gives scanner errors raised inside this child their location.
                // Every successful branch removes it again before the next child is tried.
                s.PathEntryAdd("SHORT-NAME");
                // "<SHORT-NAME" is 11 characters. Requesting 12 makes index 11 readable for
                // IsEndOfTagName, which rejects a longer name such as "<SHORT-NAME-FRAGMENTS" for
                // this child.
                s.EnsureAvailable(12);

                if (s.At[0] == '<' && s.At[1] == 'S' && s.At[2] == 'H' && s.At[3] == 'O' && s.At[4] == 'R' && s.At[5] == 'T' && s.At[6] == '-' && s.At[7] == 'N' && s.At[8] == 'A' && s.At[9] == 'M' && s.At[10] == 'E' && s.IsEndOfTagName(11 ))
                {
                     s.TakeCharCount(11);
                     bool bScan;
                    // The child parser reports whether it left its own closing tag unconsumed. A
                    // self-closing child sets bScan to false, and nothing more is read for it.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        // 13 characters cover "</SHORT-NAME", which is 12 characters, plus the '>'
                        // that is checked after those 12 are taken.
                        s.EnsureAvailable(13);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'S' || s.At[3] != 'H' || s.At[4] != 'O' || s.At[5] != 'R' || s.At[6] != 'T' || s.At[7] != '-' || s.At[8] != 'N' || s.At[9] != 'A' || s.At[10] != 'M' || s.At[11] != 'E')
                        { s.ThrowExceptionForInvalidEndTag("SHORT-NAME"); }
                        s.TakeCharCount(12);
                        // The character right after the name must be '>'. For example,
                        // "</SHORT-NAME >" or "</SHORT-NAMEX>" goes to ScanErrorEndTagNotClosed.
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. When content is present but the
                    // first child is something else, the parse stops here with
                    // ChildElementMissing.
                    throw new XmlScanException(Error.ChildElementMissing, "SHORT-NAME", s.Info);
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                // From here on every child is optional. When the expected tag is not next, nothing
                // is consumed, and the check moves on to the next name in the sequence.
                s.PathEntryAdd("SHORT-NAME-FRAGMENTS");
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, and the 22nd is needed for
                // IsEndOfTagName(21).
                s.EnsureAvailable(22);

                if (s.At[0] == '<' && s.At[1] == 'S' && s.At[2] == 'H' && s.At[3] == 'O' && s.At[4] == 'R' && s.At[5] == 'T' && s.At[6] == '-' && s.At[7] == 'N' && s.At[8] == 'A' && s.At[9] == 'M' && s.At[10] == 'E' && s.At[11] == '-' && s.At[12] == 'F' && s.At[13] == 'R' && s.At[14] == 'A' && s.At[15] == 'G' && s.At[16] == 'M' && s.At[17] == 'E' && s.At[18] == 'N' && s.At[19] == 'T' && s.At[20] == 'S' && s.IsEndOfTagName(21 ))
                {
                     s.TakeCharCount(21);
                     bool bScan;
                    // The list wrapper type parses its own items, and control returns here only
                    // for the wrapper's closing tag.
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        // 23 characters hold the 22-character "</SHORT-NAME-FRAGMENTS" plus the
                        // following '>'.
                        s.EnsureAvailable(23);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'S' || s.At[3] != 'H' || s.At[4] != 'O' || s.At[5] != 'R' || s.At[6] != 'T' || s.At[7] != '-' || s.At[8] != 'N' || s.At[9] != 'A' || s.At[10] != 'M' || s.At[11] != 'E' || s.At[12] != '-' || s.At[13] != 'F' || s.At[14] != 'R' || s.At[15] != 'A' || s.At[16] != 'G' || s.At[17] != 'M' || s.At[18] != 'E' || s.At[19] != 'N' || s.At[20] != 'T' || s.At[21] != 'S')
                        { s.ThrowExceptionForInvalidEndTag("SHORT-NAME-FRAGMENTS"); }
                        s.TakeCharCount(22);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("LONG-NAME");
                s.EnsureAvailable(11);

                // An element that appears earlier than its place in the sequence is not matched by
                // a later check. It stays unconsumed at the scanner position when this method
                // returns.
                if (s.At[0] == '<' && s.At[1] == 'L' && s.At[2] == 'O' && s.At[3] == 'N' && s.At[4] == 'G' && s.At[5] == '-' && s.At[6] == 'N' && s.At[7] == 'A' && s.At[8] == 'M' && s.At[9] == 'E' && s.IsEndOfTagName(10 ))
                {
                     s.TakeCharCount(10);
                     bool bScan;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(12);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'L' || s.At[3] != 'O' || s.At[4] != 'N' || s.At[5] != 'G' || s.At[6] != '-' || s.At[7] != 'N' || s.At[8] != 'A' || s.At[9] != 'M' || s.At[10] != 'E')
                        { s.ThrowExceptionForInvalidEndTag("LONG-NAME"); }
                        s.TakeCharCount(11);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("DESC");
                // "<DESC" is 5 characters plus one for the tag-name boundary, and the closing
                // check below needs 7 for "</DESC>".
                s.EnsureAvailable(6);

                if (s.At[0] == '<' && s.At[1] == 'D' && s.At[2] == 'E' && s.At[3] == 'S' && s.At[4] == 'C' && s.IsEndOfTagName(5 ))
                {
                     s.TakeCharCount(5);
                     bool bScan;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(7);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'D' || s.At[3] != 'E' || s.At[4] != 'S' || s.At[5] != 'C')
                        { s.ThrowExceptionForInvalidEndTag("DESC"); }
                        s.TakeCharCount(6);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("CATEGORY");
                s.EnsureAvailable(10);

                // On output, CATEGORY is written with the type name CATEGORY-STRING, and
                // CATEGORY_STRING is used to read it back.
                if (s.At[0] == '<' && s.At[1] == 'C' && s.At[2] == 'A' && s.At[3] == 'T' && s.At[4] == 'E' && s.At[5] == 'G' && s.At[6] == 'O' && s.At[7] == 'R' && s.At[8] == 'Y' && s.IsEndOfTagName(9 ))
                {
                     s.TakeCharCount(9);
                     bool bScan;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(11);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'C' || s.At[3] != 'A' || s.At[4] != 'T' || s.At[5] != 'E' || s.At[6] != 'G' || s.At[7] != 'O' || s.At[8] != 'R' || s.At[9] != 'Y')
                        { s.ThrowExceptionForInvalidEndTag("CATEGORY"); }
                        s.TakeCharCount(10);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("ADMIN-DATA");
                s.EnsureAvailable(12);

                if (s.At[0] == '<' && s.At[1] == 'A' && s.At[2] == 'D' && s.At[3] == 'M' && s.At[4] == 'I' && s.At[5] == 'N' && s.At[6] == '-' && s.At[7] == 'D' && s.At[8] == 'A' && s.At[9] == 'T' && s.At[10] == 'A' && s.IsEndOfTagName(11 ))
                {
                     s.TakeCharCount(11);
                     bool bScan;
                    o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(13);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'A' || s.At[3] != 'D' || s.At[4] != 'M' || s.At[5] != 'I' || s.At[6] != 'N' || s.At[7] != '-' || s.At[8] != 'D' || s.At[9] != 'A' || s.At[10] != 'T' || s.At[11] != 'A')
                        { s.ThrowExceptionForInvalidEndTag("ADMIN-DATA"); }
                        s.TakeCharCount(12);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("INTRODUCTION");
                s.EnsureAvailable(14);

                if (s.At[0] == '<' && s.At[1] == 'I' && s.At[2] == 'N' && s.At[3] == 'T' && s.At[4] == 'R' && s.At[5] == 'O' && s.At[6] == 'D' && s.At[7] == 'U' && s.At[8] == 'C' && s.At[9] == 'T' && s.At[10] == 'I' && s.At[11] == 'O' && s.At[12] == 'N' && s.IsEndOfTagName(13 ))
                {
                     s.TakeCharCount(13);
                     bool bScan;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(15);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'I' || s.At[3] != 'N' || s.At[4] != 'T' || s.At[5] != 'R' || s.At[6] != 'O' || s.At[7] != 'D' || s.At[8] != 'U' || s.At[9] != 'C' || s.At[10] != 'T' || s.At[11] != 'I' || s.At[12] != 'O' || s.At[13] != 'N')
                        { s.ThrowExceptionForInvalidEndTag("INTRODUCTION"); }
                        s.TakeCharCount(14);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("ANNOTATIONS");
                s.EnsureAvailable(13);

                if (s.At[0] == '<' && s.At[1] == 'A' && s.At[2] == 'N' && s.At[3] == 'N' && s.At[4] == 'O' && s.At[5] == 'T' && s.At[6] == 'A' && s.At[7] == 'T' && s.At[8] == 'I' && s.At[9] == 'O' && s.At[10] == 'N' && s.At[11] == 'S' && s.IsEndOfTagName(12 ))
                {
                     s.TakeCharCount(12);
                     bool bScan;
                    // The type name is qualified with its namespace here because the ANNOTATIONS
                    // property name would otherwise be resolved first.
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(14);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'A' || s.At[3] != 'N' || s.At[4] != 'N' || s.At[5] != 'O' || s.At[6] != 'T' || s.At[7] != 'A' || s.At[8] != 'T' || s.At[9] != 'I' || s.At[10] != 'O' || s.At[11] != 'N' || s.At[12] != 'S')
                        { s.ThrowExceptionForInvalidEndTag("ANNOTATIONS"); }
                        s.TakeCharCount(13);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("AUDIENCES");
                s.EnsureAvailable(11);

                if (s.At[0] == '<' && s.At[1] == 'A' && s.At[2] == 'U' && s.At[3] == 'D' && s.At[4] == 'I' && s.At[5] == 'E' && s.At[6] == 'N' && s.At[7] == 'C' && s.At[8] == 'E' && s.At[9] == 'S' && s.IsEndOfTagName(10 ))
                {
                     s.TakeCharCount(10);
                     bool bScan;
                    // The audiences list wrapper handles its own items. This code only matches the
                    // surrounding tags.
                    o.m_AUDIENCES = DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(12);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'A' || s.At[3] != 'U' || s.At[4] != 'D' || s.At[5] != 'I' || s.At[6] != 'E' || s.At[7] != 'N' || s.At[8] != 'C' || s.At[9] != 'E' || s.At[10] != 'S')
                        { s.ThrowExceptionForInvalidEndTag("AUDIENCES"); }
                        s.TakeCharCount(11);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("DIAG-REQUIREMENT");
                // "<DIAG-REQUIREMENT" is 17 characters, so 18 are requested for the boundary test
                // at index 17.
                s.EnsureAvailable(18);

                if (s.At[0] == '<' && s.At[1] == 'D' && s.At[2] == 'I' && s.At[3] == 'A' && s.At[4] == 'G' && s.At[5] == '-' && s.At[6] == 'R' && s.At[7] == 'E' && s.At[8] == 'Q' && s.At[9] == 'U' && s.At[10] == 'I' && s.At[11] == 'R' && s.At[12] == 'E' && s.At[13] == 'M' && s.At[14] == 'E' && s.At[15] == 'N' && s.At[16] == 'T' && s.IsEndOfTagName(17 ))
                {
                     s.TakeCharCount(17);
                     bool bScan;
                    o.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(19);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'D' || s.At[3] != 'I' || s.At[4] != 'A' || s.At[5] != 'G' || s.At[6] != '-' || s.At[7] != 'R' || s.At[8] != 'E' || s.At[9] != 'Q' || s.At[10] != 'U' || s.At[11] != 'I' || s.At[12] != 'R' || s.At[13] != 'E' || s.At[14] != 'M' || s.At[15] != 'E' || s.At[16] != 'N' || s.At[17] != 'T')
                        { s.ThrowExceptionForInvalidEndTag("DIAG-REQUIREMENT"); }
                        s.TakeCharCount(18);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                s.PathEntryRemove();
                s.SkipWhiteSpace();
                s.PathEntryAdd("SECURITY-ACCESS-LEVEL");
                // The longest child name, "<SECURITY-ACCESS-LEVEL", is 22 characters, so 23 are
                // requested here, and 24 for the closing check below.
                s.EnsureAvailable(23);

                if (s.At[0] == '<' && s.At[1] == 'S' && s.At[2] == 'E' && s.At[3] == 'C' && s.At[4] == 'U' && s.At[5] == 'R' && s.At[6] == 'I' && s.At[7] == 'T' && s.At[8] == 'Y' && s.At[9] == '-' && s.At[10] == 'A' && s.At[11] == 'C' && s.At[12] == 'C' && s.At[13] == 'E' && s.At[14] == 'S' && s.At[15] == 'S' && s.At[16] == '-' && s.At[17] == 'L' && s.At[18] == 'E' && s.At[19] == 'V' && s.At[20] == 'E' && s.At[21] == 'L' && s.IsEndOfTagName(22 ))
                {
                     s.TakeCharCount(22);
                     bool bScan;
                    // The value is parsed by POSITIVE_INTEGER, so any range or format check on the
                    // level happens inside that type.
                    o.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml(s, out bScan); 
                    if(bScan)
                    { 
                        s.EnsureAvailable(24);
                        if (s.At[0] != '<' || s.At[1] != '/' || s.At[2] != 'S' || s.At[3] != 'E' || s.At[4] != 'C' || s.At[5] != 'U' || s.At[6] != 'R' || s.At[7] != 'I' || s.At[8] != 'T' || s.At[9] != 'Y' || s.At[10] != '-' || s.At[11] != 'A' || s.At[12] != 'C' || s.At[13] != 'C' || s.At[14] != 'E' || s.At[15] != 'S' || s.At[16] != 'S' || s.At[17] != '-' || s.At[18] != 'L' || s.At[19] != 'E' || s.At[20] != 'V' || s.At[21] != 'E' || s.At[22] != 'L')
                        { s.ThrowExceptionForInvalidEndTag("SECURITY-ACCESS-LEVEL"); }
                        s.TakeCharCount(23);
                        if (s.At[0] == '>') { s.TakeCharCount(1); }
                        else { s.ScanErrorEndTagNotClosed(); }
                    } 
                }
                // After the last child, any trailing whitespace is skipped, which leaves the
                // scanner at this element's own closing tag for the caller.
                s.PathEntryRemove();
                s.SkipWhiteSpace();
            }
            else
            {
                // This branch is for an element that has no content. No children are read, so
                // SHORT-NAME is not enforced and all child fields stay null.
                s.SkipWhiteSpace();
            }
            // The object is returned even when only some optional children were present. Absent
            // children remain null.
            return o;
        }

        #endregion // Parse-/Save-Methods
    }
}
