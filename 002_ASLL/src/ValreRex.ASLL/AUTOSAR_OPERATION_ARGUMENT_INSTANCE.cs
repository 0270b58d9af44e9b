/*
 * Writes an AUTOSAR operation-argument-instance element as XML and reads one back with a
 * pointer-based scanner. ToXml reserves buffer space and writes the start tag with the optional S,
 * T and UUID attributes. It then writes each non-null child in a fixed order and closes the tag.
 * FromXml wraps a string in a scanner and hands it to __FromXml. That method reads the attributes
 * in any order, then expects the children in the same fixed order that ToXml writes. Both
 * directions have to agree on this order, because the parser tests for each child only once, at
 * its own position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_OPERATION_ARGUMENT_INSTANCE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// AUTOSAR-OPERATION-ARGUMENT-INSTANCE. T, S und UUID sind optional.
    /// </summary>
    public partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCE :
        ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. When it is null the element is left out of the
        /// output, and __FromXml leaves it null when the input has no such child at that position.
        /// </summary>
        protected AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Holds the OPERATION-ARGUMENT-INSTANCE-IREF child. Null means the child is not written
        /// and was not found while parsing.
        /// </summary>
        protected OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF m_OPERATION_ARGUMENT_INSTANCE_IREF;

        /// <summary>
        /// Holds the VARIATION-POINT child, which is the last child written and the last one
        /// __FromXml looks for.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The accessors do no checking, so assigning null is the way to drop a child from the next
        /// ToXml output.
        /// </summary>
        public AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF OPERATION_ARGUMENT_INSTANCE_IREF
        {
            get
            {
                return m_OPERATION_ARGUMENT_INSTANCE_IREF;
            }
            set
            {
                m_OPERATION_ARGUMENT_INSTANCE_IREF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Writes the element and all subelements as XML into the supplied XmlStream.
        /// </summary>
        /// <param name="sbXml">XmlStream where the XML should be written into.</param>
        /// <param name="sTag">The XML-Tag-Name for this element.</param>
        /// <param name="sType">The XML-Type-Name for this element.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StringComparisonCheckHelper.Check();
            // __ToXml stops right after the end tag, so the CRLF is appended only on this public
            // path.
            __ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start-tag size: the tag name plus fixed overhead, and eight units per
            // character of each non-null attribute. For example, with the tag
            // AUTOSAR-OPERATION-ARGUMENT-INSTANCE (35 chars), T = "abc" and S and UUID null, the
            // sum is 5+35+5+0+5+24+8+0+35+12 = 129. Children are written through their own ToXml
            // calls and are not counted here.
            int ncLen = 5 + sTag.Length + // (<tag
                        5 + (m_S==null ? 0 : m_S.Length*8) + 5 + (m_T==null ? 0 : m_T.Length*8) + 8 + (m_UUID==null ? 0 : m_UUID.Length*8) +  // attributes
                        35 + 12;   // >15/10-</tag>
            // Reserves the estimated space before any of the writes below.
            sbXml.EnsureFree((uint)ncLen);

            sbXml.Write('<');
            sbXml.Write(sTag);

            // The xsi:type attribute is added only when the caller's type name differs from this
            // element's own. Writing the element under its own type name omits it.
            if (sType != "AUTOSAR-OPERATION-ARGUMENT-INSTANCE")
                sbXml.Write(" xsi:type=\"AUTOSAR-OPERATION-ARGUMENT-INSTANCE\"");

            // Attributes are written only when non-null, always in the order S, T, UUID, and each
            // value goes through WriteXmlAttribute. The parser accepts them in any order.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlAttribute(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlAttribute(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlAttribute(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed with '>' and a line break, so even an element with no
            // children is written in open/close form, never as "/>".
            sbXml.Write('>', '\r', '\n');

            // A null m_SHORT_NAME is simply skipped here. __FromXml, however, throws
            // MissingMandatoryElement on input without SHORT-NAME, so such output does not read
            // back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
                // children also get a type name.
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

            // This position, after ANNOTATIONS and before VARIATION-POINT, matches where __FromXml
            // looks for the IREF. Moving it breaks parsing of the output.
            if (m_OPERATION_ARGUMENT_INSTANCE_IREF != null)
            {
                m_OPERATION_ARGUMENT_INSTANCE_IREF.ToXml(sbXml, "OPERATION-ARGUMENT-INSTANCE-IREF", "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Closes the element with the same tag name the caller supplied, so a renamed tag
            // stays balanced.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses XML into a new element named AUTOSAR-OPERATION-ARGUMENT-INSTANCE
        /// </summary>
        /// <param name="sXml">XML source</param>
        public static AUTOSAR_OPERATION_ARGUMENT_INSTANCE FromXml(string sXml)
        {
            StringComparisonCheckHelper.Check();
            // The scanner is disposed by the using block even when parsing throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "AUTOSAR-OPERATION-ARGUMENT-INSTANCE", false))
            {
                bool bScanEnd;
                // A lone top-level element is parsed, so the flag telling a caller whether a
                // closing tag must still be read is not used here.
                return __FromXml(scanner, out bScanEnd);
            }
        }

        /// <summary>
        /// Expects s.n just past "&lt;NAME" of the element, as the child checks in this method
        /// leave it for nested types. On return, bScanEndTag is true when content followed '&gt;'
        /// and the caller must still match the closing tag. When it is false, the tag was empty and
        /// no children were read.
        /// </summary>
        internal static unsafe AUTOSAR_OPERATION_ARGUMENT_INSTANCE __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var Elt = new AUTOSAR_OPERATION_ARGUMENT_INSTANCE();
            // These flags make a second occurrence of the same attribute throw
            // AttributeAlreadyExists instead of silently overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Attributes
            for (; ; )
            {
                // Each pass skips whitespace and makes at least five characters available, so the
                // 4-byte and 8-byte reads below cover "UUID=" without running past the buffer.
                s.SkipWhitespace();
                s.EnsureChars(5);
                // sCurrentTag names the attribute being tested, and it is reset to null once the
                // loop ends.
                s.sCurrentTag = "S";
                // A single uint read compares two UTF-16 characters against the name and '=' shown
                // in the trailing comment. Whitespace between the name and '=' therefore does not
                // match, and such text falls through to __UnknownAttribute.
                if (*(uint*)(s.xml + s.n) == 0x003D0053u) // S=
                {
                    // The position moves past the name and '=' before the duplicate test, so a
                    // repeated S throws with the scanner already past its name.
                    s.n += 2;
                    if (bS)
                        throw new XmlScanException(Error.AttributeAlreadyExists, "S", s.sFileName);
                    Elt.m_S = s.__XmlAttribute();
                    bS = true;
                    continue;
                }
                s.sCurrentTag = "T";
                if (*(uint*)(s.xml + s.n) == 0x003D0054u) // T=
                {
                    s.n += 2;
                    if (bT)
                        throw new XmlScanException(Error.AttributeAlreadyExists, "T", s.sFileName);
                    Elt.m_T = s.__XmlAttribute();
                    bT = true;
                    continue;
                }
                s.sCurrentTag = "UUID";
                // The first character is tested before the 8-byte read of four characters; the '='
                // at offset 4 is then checked separately.
                if (s.xml[s.n] == 'U' && *(ulong*)(s.xml + s.n) == 0x0044004900550055UL && s.xml[s.n + 4] == '=') // UUID=
                {
                    s.n += 5;
                    if (bUUID)
                        throw new XmlScanException(Error.AttributeAlreadyExists, "UUID", s.sFileName);
                    Elt.m_UUID = s.__XmlAttribute();
                    bUUID = true;
                    continue;
                }
                // The attribute list ends at '>' or "/>". Any other text, including a known name
                // followed by a space, is handed to __UnknownAttribute.
                if (s.xml[s.n] == '>' || (s.xml[s.n] == '/' && s.xml[s.n + 1] == '>'))
                    break; // current element finished, exit this loop
                s.__UnknownAttribute();
            } // for (;;)
            s.sCurrentTag = null;

            // By default a closing tag is assumed to follow. A plain '>' is consumed here, and
            // otherwise __CheckBeginOfContent decides, returning false for an empty "/>" tag.
            bScanEndTag = true; // assumption; may be changed in inners
            if (s.xml[s.n] == '>')
                s.n += 1; // '>' has been scanned
            else
                bScanEndTag = s.__CheckBeginOfContent(); // is it "/>" (empty tag) instead?

            // Children are read only for a non-empty tag. An empty tag yields an element that
            // carries attributes only.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // The child name is pushed on xmlTagStack one level deeper and popped again after
                // the check, whether or not the child was present.
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "SHORT-NAME";
                s.EnsureChars(12);
                // Reads "<SHORT-NAME" as one character, an 8-byte block, another 8-byte block and
                // a 4-byte block. __IsEndOfTagName at offset 11 then keeps a longer name such as
                // SHORT-NAME-FRAGMENTS from being taken for it. SHORT-NAME is the only mandatory
                // child, so any other text here throws MissingMandatoryElement.
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'S' && *(ulong*)(s.xml+s.n+1) == 0x0052004F00480053UL && *(ulong*)(s.xml+s.n+5) == 0x0041004E002D0054UL && *(uint*)(s.xml+s.n+9) == 0x0045004Du && s.__IsEndOfTagName(11u)) // <SHORT-NAME
                {
                    s.n += 11; // "<SHORT-NAME" has been scanned
                    // bE reports whether the child had content. Only then must "</SHORT-NAME"
                    // follow, and EnsureChars(13) covers those 12 characters plus the one checked
                    // for '>'.
                    bool bE;Elt.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(13);
                        // Any mismatch in the closing name ends parsing through ThrowError with
                        // the child's name.
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0052004F00480053UL || *(ulong*)(s.xml+s.n+6) != 0x0041004E002D0054UL || *(uint*)(s.xml+s.n+10) != 0x0045004Du) // </SHORT-NAME
                            s.ThrowError("SHORT-NAME");
                        s.n += 12; // read "</SHORT-NAME"
                        // A '>' right after the name is consumed directly; anything else is left
                        // to __ScanTagClose.
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                else
                    throw new XmlScanException(Error.MissingMandatoryElement, "SHORT-NAME", s.sFileName);
                // Popping the stack here keeps xmlIndent balanced before the next optional child
                // is tested.
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "SHORT-NAME-FRAGMENTS";
                s.EnsureChars(22);
                // Optional children leave their field null and the scanner unmoved when they do
                // not match. The next check therefore sees the same text, and a child placed out
                // of order matches no later check and is still unread at s.n when the method
                // returns.
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'S' && *(ulong*)(s.xml+s.n+1) == 0x0052004F00480053UL && *(ulong*)(s.xml+s.n+5) == 0x0041004E002D0054UL && *(ulong*)(s.xml+s.n+9) == 0x0046002D0045004DUL && *(ulong*)(s.xml+s.n+13) == 0x004D004700410052UL && *(ulong*)(s.xml+s.n+17) == 0x00530054004E0045UL && s.__IsEndOfTagName(21u)) // <SHORT-NAME-FRAGMENTS
                {
                    s.n += 21; // "<SHORT-NAME-FRAGMENTS" has been scanned
                    bool bE;Elt.m_SHORT_NAME_FRAGMENTS = AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS.__FromXml(s, out bE);  if (bE)
                    {
                        // 23 characters cover "</SHORT-NAME-FRAGMENTS" (22) plus the character
                        // tested for '>'.
                        s.EnsureChars(23);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0052004F00480053UL || *(ulong*)(s.xml+s.n+6) != 0x0041004E002D0054UL || *(ulong*)(s.xml+s.n+10) != 0x0046002D0045004DUL || *(ulong*)(s.xml+s.n+14) != 0x004D004700410052UL || *(ulong*)(s.xml+s.n+18) != 0x00530054004E0045UL) // </SHORT-NAME-FRAGMENTS
                            s.ThrowError("SHORT-NAME-FRAGMENTS");
                        s.n += 22; // read "</SHORT-NAME-FRAGMENTS"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "LONG-NAME";
                s.EnsureChars(11);
                // LONG-NAME is checked with one 8-byte block at offset 1 and one at offset 5, then
                // a single character at offset 9. __IsEndOfTagName is tested at offset 10.
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'L' && *(ulong*)(s.xml+s.n+1) == 0x0047004E004F004CUL && *(ulong*)(s.xml+s.n+5) == 0x004D0041004E002DUL && s.xml[s.n+9] == 'E' && s.__IsEndOfTagName(10u)) // <LONG-NAME
                {
                    s.n += 10; // "<LONG-NAME" has been scanned
                    bool bE;Elt.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(12);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0047004E004F004CUL || *(ulong*)(s.xml+s.n+6) != 0x004D0041004E002DUL || s.xml[s.n+10] != 'E') // </LONG-NAME
                            s.ThrowError("LONG-NAME");
                        s.n += 11; // read "</LONG-NAME"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "DESC";
                s.EnsureChars(6);
                // "<DESC" needs only a single 8-byte read of four characters after '<', with the
                // name ending at offset 5.
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'D' && *(ulong*)(s.xml+s.n+1) == 0x0043005300450044UL && s.__IsEndOfTagName(5u)) // <DESC
                {
                    s.n += 5; // "<DESC" has been scanned
                    bool bE;Elt.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(7);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0043005300450044UL) // </DESC
                            s.ThrowError("DESC");
                        s.n += 6; // read "</DESC"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "CATEGORY";
                s.EnsureChars(10);
                // CATEGORY sits between DESC and ADMIN-DATA in both the parser and ToXml, and the
                // two orders must stay identical.
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'C' && *(ulong*)(s.xml+s.n+1) == 0x0045005400410043UL && *(ulong*)(s.xml+s.n+5) == 0x00590052004F0047UL && s.__IsEndOfTagName(9u)) // <CATEGORY
                {
                    s.n += 9; // "<CATEGORY" has been scanned
                    bool bE;Elt.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(11);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0045005400410043UL || *(ulong*)(s.xml+s.n+6) != 0x00590052004F0047UL) // </CATEGORY
                            s.ThrowError("CATEGORY");
                        s.n += 10; // read "</CATEGORY"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "ADMIN-DATA";
                s.EnsureChars(12);
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'A' && *(ulong*)(s.xml+s.n+1) == 0x0049004D00440041UL && *(ulong*)(s.xml+s.n+5) == 0x00410044002D004EUL && *(uint*)(s.xml+s.n+9) == 0x00410054u && s.__IsEndOfTagName(11u)) // <ADMIN-DATA
                {
                    s.n += 11; // "<ADMIN-DATA" has been scanned
                    // The type name is fully qualified, as it is for ANNOTATIONS and
                    // VARIATION-POINT below.
                    bool bE;Elt.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(13);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0049004D00440041UL || *(ulong*)(s.xml+s.n+6) != 0x00410044002D004EUL || *(uint*)(s.xml+s.n+10) != 0x00410054u) // </ADMIN-DATA
                            s.ThrowError("ADMIN-DATA");
                        s.n += 12; // read "</ADMIN-DATA"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "INTRODUCTION";
                s.EnsureChars(14);
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'I' && *(ulong*)(s.xml+s.n+1) == 0x00520054004E0049UL && *(ulong*)(s.xml+s.n+5) == 0x004300550044004FUL && *(ulong*)(s.xml+s.n+9) == 0x004E004F00490054UL && s.__IsEndOfTagName(13u)) // <INTRODUCTION
                {
                    s.n += 13; // "<INTRODUCTION" has been scanned
                    // A DOCUMENTATION-BLOCK parser reads the INTRODUCTION content, and its bE
                    // result decides whether "</INTRODUCTION" is matched here.
                    bool bE;Elt.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(15);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x00520054004E0049UL || *(ulong*)(s.xml+s.n+6) != 0x004300550044004FUL || *(ulong*)(s.xml+s.n+10) != 0x004E004F00490054UL) // </INTRODUCTION
                            s.ThrowError("INTRODUCTION");
                        s.n += 14; // read "</INTRODUCTION"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "ANNOTATIONS";
                s.EnsureChars(13);
                // ANNOTATIONS shares its first letter with ADMIN-DATA, so the first character test
                // passes for both. The 8-byte comparisons that follow tell them apart.
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'A' && *(ulong*)(s.xml+s.n+1) == 0x004F004E004E0041UL && *(ulong*)(s.xml+s.n+5) == 0x0049005400410054UL && *(uint*)(s.xml+s.n+9) == 0x004E004Fu && s.xml[s.n+11] == 'S' && s.__IsEndOfTagName(12u)) // <ANNOTATIONS
                {
                    s.n += 12; // "<ANNOTATIONS" has been scanned
                    bool bE;Elt.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(14);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x004F004E004E0041UL || *(ulong*)(s.xml+s.n+6) != 0x0049005400410054UL || *(uint*)(s.xml+s.n+10) != 0x004E004Fu || s.xml[s.n+12] != 'S') // </ANNOTATIONS
                            s.ThrowError("ANNOTATIONS");
                        s.n += 13; // read "</ANNOTATIONS"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "OPERATION-ARGUMENT-INSTANCE-IREF";
                // This is the longest child name. 34 characters cover
                // "<OPERATION-ARGUMENT-INSTANCE-IREF" (33) plus the character passed to
                // __IsEndOfTagName.
                s.EnsureChars(34);
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'O' && *(ulong*)(s.xml+s.n+1) == 0x005200450050004FUL && *(ulong*)(s.xml+s.n+5) == 0x004F004900540041UL && *(ulong*)(s.xml+s.n+9) == 0x00520041002D004EUL && *(ulong*)(s.xml+s.n+13) == 0x0045004D00550047UL && *(ulong*)(s.xml+s.n+17) == 0x0049002D0054004EUL && *(ulong*)(s.xml+s.n+21) == 0x004100540053004EUL && *(ulong*)(s.xml+s.n+25) == 0x002D00450043004EUL && *(ulong*)(s.xml+s.n+29) == 0x0046004500520049UL && s.__IsEndOfTagName(33u)) // <OPERATION-ARGUMENT-INSTANCE-IREF
                {
                    s.n += 33; // "<OPERATION-ARGUMENT-INSTANCE-IREF" has been scanned
                    bool bE;Elt.m_OPERATION_ARGUMENT_INSTANCE_IREF = OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(35);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x005200450050004FUL || *(ulong*)(s.xml+s.n+6) != 0x004F004900540041UL || *(ulong*)(s.xml+s.n+10) != 0x00520041002D004EUL || *(ulong*)(s.xml+s.n+14) != 0x0045004D00550047UL || *(ulong*)(s.xml+s.n+18) != 0x0049002D0054004EUL || *(ulong*)(s.xml+s.n+22) != 0x004100540053004EUL || *(ulong*)(s.xml+s.n+26) != 0x002D00450043004EUL || *(ulong*)(s.xml+s.n+30) != 0x0046004500520049UL) // </OPERATION-ARGUMENT-INSTANCE-IREF
                            s.ThrowError("OPERATION-ARGUMENT-INSTANCE-IREF");
                        // 34 characters are consumed for "</OPERATION-ARGUMENT-INSTANCE-IREF",
                        // after which the '>' or the remaining tag close is handled as for the
                        // other children.
                        s.n += 34; // read "</OPERATION-ARGUMENT-INSTANCE-IREF"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                s.SkipWhitespace();
                s.xmlIndent++; s.xmlTagStack[s.xmlIndent] = "VARIATION-POINT";
                s.EnsureChars(17);
                if (s.xml[s.n] == '<' && s.xml[s.n+1] == 'V' && *(ulong*)(s.xml+s.n+1) == 0x0049005200410056UL && *(ulong*)(s.xml+s.n+5) == 0x004F004900540041UL && *(ulong*)(s.xml+s.n+9) == 0x004F0050002D004EUL && *(uint*)(s.xml+s.n+13) == 0x004E0049u && s.xml[s.n+15] == 'T' && s.__IsEndOfTagName(16u)) // <VARIATION-POINT
                {
                    s.n += 16; // "<VARIATION-POINT" has been scanned
                    // The qualified name refers to the type rather than the VARIATION_POINT
                    // property declared in this class.
                    bool bE;Elt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bE);  if (bE)
                    {
                        s.EnsureChars(18);
                        if (*(uint*)(s.xml+s.n) != 0x002F003Cu || *(ulong*)(s.xml+s.n+2) != 0x0049005200410056UL || *(ulong*)(s.xml+s.n+6) != 0x004F004900540041UL || *(ulong*)(s.xml+s.n+10) != 0x004F0050002D004EUL || *(uint*)(s.xml+s.n+14) != 0x004E0049u || s.xml[s.n+16] != 'T') // </VARIATION-POINT
                            s.ThrowError("VARIATION-POINT");
                        s.n += 17; // read "</VARIATION-POINT"
                        if (s.xml[s.n] == '>')
                            s.n++;
                        else
                            s.__ScanTagClose();
                    }
                }
                s.xmlIndent--;
                // The trailing whitespace is skipped, so the caller finds the element's own
                // closing tag at s.n.
                s.SkipWhitespace();
            }
            else
            {
                // For an empty tag, only whitespace after it is skipped.
                s.SkipWhitespace();
            }
            // The returned element may have every optional child null. SHORT-NAME is set whenever
            // content was present, because its absence has already thrown.
            return Elt;
        }
    } // class AUTOSAR_OPERATION_ARGUMENT_INSTANCE
}
