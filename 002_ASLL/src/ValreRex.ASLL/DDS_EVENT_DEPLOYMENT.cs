/*
 * Converts a DDS-EVENT-DEPLOYMENT element to and from XML text, on top of the identity fields
 * inherited from ARIdentifiable. ToXml writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml walks the same
 * layout on an XmlScanner: first the attributes in any order, then the children in exactly the
 * order ToXml writes them. SHORT-NAME is the only child that must be present. Each child type
 * parses its own content, and this class consumes that child's closing tag when the child asks for
 * it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_EVENT_DEPLOYMENT;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DDS_EVENT_DEPLOYMENT : ARIdentifiable
	{
        /// <summary>
        /// Backing field for SHORT-NAME-FRAGMENTS; null means the element is left out on write and
        /// was absent on read.
        /// </summary>
        protected DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Plain accessor with no validation; assigning null drops the element from the next ToXml
        /// output.
        /// </summary>
        public DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        /// <summary>
        /// Backing field for the EVENT-REF child; ToXml writes it with the type name
        /// "DDS-EVENT-DEPLOYMENTEVENT-REF".
        /// </summary>
        protected DDS_EVENT_DEPLOYMENTEVENT_REF m_EVENT_REF;

        public DDS_EVENT_DEPLOYMENTEVENT_REF EVENT_REF
        {
            get
            {
                return m_EVENT_REF;
            }
            set
            {
                m_EVENT_REF = value;
            }
        }
        /// <summary>
        /// Backing field for TOPIC-NAME, written and read as a STRING element.
        /// </summary>
        protected STRING m_TOPIC_NAME;

        public STRING TOPIC_NAME
        {
            get
            {
                return m_TOPIC_NAME;
            }
            set
            {
                m_TOPIC_NAME = value;
            }
        }
        /// <summary>
        /// Backing field for TRANSPORT-PROTOCOLS, the last child in both write and read order.
        /// </summary>
        protected DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS m_TRANSPORT_PROTOCOLS;

        public DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS TRANSPORT_PROTOCOLS
        {
            get
            {
                return m_TRANSPORT_PROTOCOLS;
            }
            set
            {
                m_TRANSPORT_PROTOCOLS = value;
            }
        }

        /// <summary>
        /// Leaves every field null, which is also the starting state FromXml fills in as it finds
        /// attributes and children.
        /// </summary>
        public DDS_EVENT_DEPLOYMENT()
        {
        }

        /// <summary>
        /// Public entry point for writing: it runs XmlHelpers.PrepareXmlSerializerFailtes before
        /// the output starts, and it ends the element with a CRLF that ToXml_NoCheck does not add.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlHelpers.PrepareXmlSerializerFailtes();
            ToXml_NoCheck(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag with no preparation
        /// step and no trailing line break.
        /// </summary>
        internal void ToXml_NoCheck(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag and the three attributes, budgeting 8 output
            // characters per attribute character. For example, with sTag "DDS-EVENT-DEPLOYMENT"
            // (20 chars) and no attributes this is 5+20+5+5+8+20+12 = 75. An S of 3 characters
            // adds 24, giving 99.
            int uiNeededSpace = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 20 + 12;
            // The cast to uint relies on the sum staying non-negative; child content is not
            // counted here and is sized by each child's own ToXml.
            sbXml.EnsureSpace((uint)uiNeededSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this concrete type. A slot declared as some other type therefore still records
            // what was actually written.
            if (sType != "DDS-EVENT-DEPLOYMENT")
            {
                sbXml.Append(" xsi:type=\"DDS-EVENT-DEPLOYMENT\"");
            }

            // Attributes are written only when non-null, and values pass through AppendEscaped so
            // that quotes and markup characters in them cannot break the attribute syntax.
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
            // The start tag is always closed with '>' and a line break, so even an object with no
            // children is written as a start/end pair, never as "/>".
            sbXml.Append('>', '\r', '\n');
            // The fields written before EVENT-REF (SHORT_NAME through ANNOTATIONS) are inherited
            // and are not declared in this class. Their order must match the scan order in
            // FromXml, or output written here will not read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            // The children declared in this class follow the inherited ones, in the same order
            // FromXml expects.
            if (m_EVENT_REF != null)
            {
                m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "DDS-EVENT-DEPLOYMENTEVENT-REF");
            }
            if (m_TOPIC_NAME != null)
            {
                m_TOPIC_NAME.ToXml(sbXml, "TOPIC-NAME", "STRING");
            }
            if (m_TRANSPORT_PROTOCOLS != null)
            {
                m_TRANSPORT_PROTOCOLS.ToXml(sbXml, "TRANSPORT-PROTOCOLS");
            }
            // Closes the element with the same tag name the caller passed in, whatever xsi:type
            // was written.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is expected to be "DDS-EVENT-DEPLOYMENT". The
        /// same preparation call as ToXml runs before scanning starts.
        /// </summary>
        public static DDS_EVENT_DEPLOYMENT FromXml(string sXml)
        {
            XmlHelpers.PrepareXmlSerializerFailtes();
            // The scanner is disposed when parsing ends or throws. The bScanEndTag result is
            // discarded, because no enclosing element exists whose end tag would need checking.
            using (XmlScanner s = new XmlScanner(sXml, "DDS-EVENT-DEPLOYMENT", false))
            {
                bool dummy;
                return FromXml(s, out dummy);
            }
        }

        /// <summary>
        /// Compares text against the buffer at the current tag index plus offset without any bounds
        /// check of its own. Each caller first calls EnsureSpace for at least text.Length
        /// characters.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, uint offset, string text)
        {
            // The pointer is taken fresh on each call, so it reflects the buffer and CurTagIndex
            // as they are after any earlier EnsureSpace or advance.
            char* p = s.Buffer + s.CurTagIndex + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the attributes and children that follow an already-consumed "&lt;tag" name.
        /// bScanEndTag reports whether the caller must still consume the matching "&lt;/tag&gt;":
        /// it is true when content followed '&gt;', and otherwise whatever ScanOptEndTag returned.
        /// </summary>
        internal static DDS_EVENT_DEPLOYMENT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DDS_EVENT_DEPLOYMENT newObj = new DDS_EVENT_DEPLOYMENT();
            // One flag per attribute, so each of S, T and UUID may appear at most once, in any
            // order.
            bool bS = false;
            bool newObjClbT = false;
            bool bUUID = false;
            while(true)
            {
                // Whitespace is skipped before each test so attributes may be separated by any
                // amount of it. EnsureSpace(5) covers the longest pattern, "UUID=".
                s.SkipWhiteSpace();
                s.EnsureSpace(5);
                // ActTag is set to the attribute being tested before each check and cleared after
                // the loop, so the scanner is left with no attribute name once attributes are
                // done.
                s.ActTag = "S";
                if (IsAt(s, 0, "S="))
                {
                    // Moves past "S=" so ScanIdString starts at the quoted value; T below moves 2
                    // and UUID moves 5 for the same reason.
                    s.CurTagIndex += 2;
                    if (bS)
                    {
                        // A second S attribute is rejected instead of silently replacing the first
                        // value.
                        throw new XmlScanException(Error.TEXT_MORE_THAN_ONCE, "S", s.CurTokenContent);
                    }
                    newObj.m_S = s.ScanIdString();
                    bS = true;
                    continue;
                }
                s.ActTag = "T";
                if (IsAt(s, 0, "T="))
                {
                    s.CurTagIndex += 2;
                    if (newObjClbT)
                    {
                        throw new XmlScanException(Error.TEXT_MORE_THAN_ONCE, "T", s.CurTokenContent);
                    }
                    newObj.m_T = s.ScanIdString();
                    newObjClbT = true;
                    continue;
                }
                s.ActTag = "UUID";
                if (IsAt(s, 0, "UUID="))
                {
                    s.CurTagIndex += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.TEXT_MORE_THAN_ONCE, "UUID", s.CurTokenContent);
                    }
                    newObj.m_UUID = s.ScanIdString();
                    bUUID = true;
                    continue;
                }
                // Ends the attribute loop at either '>' (content follows) or "/>" (empty element).
                // Neither is consumed here.
                if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                {
                    break;
                }
                // Any text that is not one of the three known attributes or a tag end is passed to
                // ScanIf before the loop tries again.
                s.ScanIf();
            }
            // Clears the attribute context once all attributes are read.
            s.ActTag = null;
            // Defaults to true for the plain '>' case, which means children and an end tag follow.
            bScanEndTag = true;
            // For '>' only that character is consumed. For "/>" the decision is left to
            // ScanOptEndTag, whose result decides whether any child scanning happens.
            if (IsAt(s, 0, ">"))
            {
                s.CurTagIndex++;
            }
            else
            {
                // If ScanOptEndTag returns false, the child block is skipped and the object keeps
                // only its attributes.
                bScanEndTag = s.ScanOptEndTag();
            }
            // Children are matched strictly in sequence. An element that does not match the
            // expected name at its turn is not consumed, and the scan position stays on it when
            // this method returns.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each child is scanned one level deeper, with its name recorded in TagStack, and
                // the level is restored afterwards. The checked arithmetic throws on overflow
                // instead of wrapping.
                s.TagLevel = checked(s.TagLevel + 1);
                // TagStack must already be large enough for the incremented TagLevel; this method
                // does not grow it.
                s.TagStack[s.TagLevel] = "SHORT-NAME";
                // 12 covers the 11 characters of "<SHORT-NAME" plus the one character IsNameEnd
                // inspects after it.
                s.EnsureSpace(12);
                // The prefix test alone would also match "<SHORT-NAME-FRAGMENTS". The IsNameEnd
                // check at index 11 tests the character right after the name, and that is what
                // tells the two apart.
                if (IsAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(11u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 11);
                    bool clbFlag;
                    // The child parser starts right after the tag name and reads its own
                    // attributes. clbFlag reports whether its content is followed by a closing tag
                    // that must be consumed here.
                    newObj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out clbFlag);
                    // A child that reports false needs no closing-tag handling here.
                    if (clbFlag)
                    {
                        // 13 covers "</SHORT-NAME" (12 characters) plus the next character, which
                        // is tested for '>'.
                        s.EnsureSpace(13);
                        if (!IsAt(s, 0, "</SHORT-NAME"))
                        {
                            // Raises the scanner's unexpected-text handling when SHORT-NAME
                            // content is followed by anything other than its closing tag.
                            s.ScanNoMoreExpectedTextFound("SHORT-NAME");
                        }
                        // Skips the 12 characters of "</SHORT-NAME". A '>' right after it is
                        // consumed directly; anything else, such as whitespace before '>', goes to
                        // ScanClosingTag.
                        s.CurTagIndex = checked(s.CurTagIndex + 12);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is mandatory. If it is missing, the whole parse fails here,
                    // before any later child is examined.
                    throw new XmlScanException(Error.TEXT_MISSING, "SHORT-NAME", s.CurTokenContent);
                }
                // The level is restored before the next child, so every child sits exactly one
                // level below this element.
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENTS";
                s.EnsureSpace(22);
                // SHORT-NAME-FRAGMENTS is optional, like every child after SHORT-NAME. If it is
                // absent, the field stays null and scanning continues with LONG-NAME at the same
                // position.
                if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 21);
                    bool clbFlag;
                    newObj.m_SHORT_NAME_FRAGMENTS = DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(23);
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ScanNoMoreExpectedTextFound("SHORT-NAME-FRAGMENTS");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 22);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                // The inherited LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
                // ANNOTATIONS follow, using the same pattern with lengths matched to each tag
                // name.
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "LONG-NAME";
                s.EnsureSpace(11);
                if (IsAt(s, 0, "<LONG-NAME") && s.IsNameEnd(10u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 10);
                    bool clbFlag;
                    newObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(12);
                        if (!IsAt(s, 0, "</LONG-NAME"))
                        {
                            s.ScanNoMoreExpectedTextFound("LONG-NAME");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 11);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "DESC";
                s.EnsureSpace(6);
                if (IsAt(s, 0, "<DESC") && s.IsNameEnd(5u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 5);
                    bool clbFlag;
                    newObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(7);
                        if (!IsAt(s, 0, "</DESC"))
                        {
                            s.ScanNoMoreExpectedTextFound("DESC");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 6);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "CATEGORY";
                s.EnsureSpace(10);
                if (IsAt(s, 0, "<CATEGORY") && s.IsNameEnd(9u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 9);
                    bool clbFlag;
                    newObj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(11);
                        if (!IsAt(s, 0, "</CATEGORY"))
                        {
                            s.ScanNoMoreExpectedTextFound("CATEGORY");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 10);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "ADMIN-DATA";
                s.EnsureSpace(12);
                if (IsAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 11);
                    bool clbFlag;
                    newObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(13);
                        if (!IsAt(s, 0, "</ADMIN-DATA"))
                        {
                            s.ScanNoMoreExpectedTextFound("ADMIN-DATA");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 12);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "INTRODUCTION";
                s.EnsureSpace(14);
                if (IsAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(13u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 13);
                    bool clbFlag;
                    newObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(15);
                        if (!IsAt(s, 0, "</INTRODUCTION"))
                        {
                            s.ScanNoMoreExpectedTextFound("INTRODUCTION");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 14);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "ANNOTATIONS";
                s.EnsureSpace(13);
                if (IsAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 12);
                    bool clbFlag;
                    newObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(14);
                        if (!IsAt(s, 0, "</ANNOTATIONS"))
                        {
                            s.ScanNoMoreExpectedTextFound("ANNOTATIONS");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 13);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "EVENT-REF";
                s.EnsureSpace(11);
                // The children declared in this class come after the inherited ones, in the same
                // order ToXml writes them.
                if (IsAt(s, 0, "<EVENT-REF") && s.IsNameEnd(10u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 10);
                    bool clbFlag;
                    newObj.m_EVENT_REF = DDS_EVENT_DEPLOYMENTEVENT_REF.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(12);
                        if (!IsAt(s, 0, "</EVENT-REF"))
                        {
                            s.ScanNoMoreExpectedTextFound("EVENT-REF");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 11);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "TOPIC-NAME";
                s.EnsureSpace(12);
                if (IsAt(s, 0, "<TOPIC-NAME") && s.IsNameEnd(11u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 11);
                    bool clbFlag;
                    newObj.m_TOPIC_NAME = STRING.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(13);
                        if (!IsAt(s, 0, "</TOPIC-NAME"))
                        {
                            s.ScanNoMoreExpectedTextFound("TOPIC-NAME");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 12);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
                s.TagLevel = checked(s.TagLevel + 1);
                s.TagStack[s.TagLevel] = "TRANSPORT-PROTOCOLS";
                s.EnsureSpace(21);
                // TRANSPORT-PROTOCOLS is the last child recognised. Anything after it is left for
                // the caller, which uses bScanEndTag to consume this element's end tag.
                if (IsAt(s, 0, "<TRANSPORT-PROTOCOLS") && s.IsNameEnd(20u))
                {
                    s.CurTagIndex = checked(s.CurTagIndex + 20);
                    bool clbFlag;
                    newObj.m_TRANSPORT_PROTOCOLS = DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS.FromXml(s, out clbFlag);
                    if (clbFlag)
                    {
                        s.EnsureSpace(22);
                        if (!IsAt(s, 0, "</TRANSPORT-PROTOCOLS"))
                        {
                            s.ScanNoMoreExpectedTextFound("TRANSPORT-PROTOCOLS");
                        }
                        s.CurTagIndex = checked(s.CurTagIndex + 21);
                        if (IsAt(s, 0, ">"))
                        {
                            s.CurTagIndex++;
                        }
                        else
                        {
                            s.ScanClosingTag();
                        }
                    }
                }
                // Restores the level and skips trailing whitespace, leaving the scanner at
                // whatever follows the last child.
                s.TagLevel = checked(s.TagLevel - 1);
                s.SkipWhiteSpace();
            }
            else
            {
                // When the element is empty, only the whitespace after it is skipped, and every
                // child field stays null.
                s.SkipWhiteSpace();
            }
            // The object is returned partly filled. Any field whose element was absent remains
            // null, and the same null check controls whether ToXml writes that element.
            return newObj;
        }
    }
}
