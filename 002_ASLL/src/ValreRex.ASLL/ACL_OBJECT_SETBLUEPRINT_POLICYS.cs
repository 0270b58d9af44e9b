/*
 * Serializes and parses two repeating XML containers: one holds a sequence of
 * BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE objects, and
 * the other holds ACL-OBJECT-CLASS enum values. Writing starts in ToXml, which initializes the
 * runtime and then calls ToXmlInternal to emit the opening tag, each item in list order and the
 * end tag. Reading starts in a string FromXml that wraps the text in a scanner and hands it to a
 * scanner FromXml. That method matches raw buffer characters child by child, stops at the first
 * child it does not recognize, and leaves the container's closing tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETBLUEPRINT_POLICYS;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // --- ACL_OBJECT_SETS -----

    public class ACL_OBJECT_SETBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Items of any of the three policy types, kept in document order; stays null when nothing
        /// was parsed.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }

            set
            {
                m_Choice = value;
            }
        }

        /// <summary>
        /// Public entry point: initializes the XML runtime before writing and ends the whole
        /// element with CRLF, which ToXmlInternal does not add after the end tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            XmlRuntime.EnsureInitialized();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the opening tag on its own line, then one child element per recognized item, then
        /// the end tag.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            // Reserves buffer room for the opening tag and its line break before the character
            // appends.
            int numLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)numLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list writes an empty container, with the opening and end tags only.
            if (m_Choice != null)
                foreach (ARObjectBase arItem in m_Choice)
                {
                    // Each item is tested against all three types in turn, and an item of none of
                    // them is skipped silently; the element name passed matches the one FromXml
                    // looks for.
                    BLUEPRINT_POLICY_LIST xBLUEPRINT_POLICY_LIST = arItem as BLUEPRINT_POLICY_LIST;
                    if (xBLUEPRINT_POLICY_LIST != null)
                    {
                        xBLUEPRINT_POLICY_LIST.ToXml(sbXml
                            , "BLUEPRINT-POLICY-LIST"
                            , "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE xBLUEPRINT_POLICY_NOT_MODIFIABLE = arItem as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (xBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                    {
                        xBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml
                            , "BLUEPRINT-POLICY-NOT-MODIFIABLE"
                            , "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE xBLUEPRINT_POLICY_SINGLE = arItem as BLUEPRINT_POLICY_SINGLE;
                    if (xBLUEPRINT_POLICY_SINGLE != null)
                    {
                        xBLUEPRINT_POLICY_SINGLE.ToXml(sbXml
                            , "BLUEPRINT-POLICY-SINGLE"
                            , "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            // The end tag is written even when no children were emitted.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone XML string; the scanner is disposed on return, and the end-tag flag
        /// is discarded because nothing outside this call reads it.
        /// </summary>
        public static ACL_OBJECT_SETBLUEPRINT_POLICYS FromXml(String sXml)
        {
            XmlRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner positioned just after the element name of the opening tag. Returns
        /// the parsed object and reports through bScanEndTag whether the caller still has content
        /// and an end tag to consume.
        /// </summary>
        internal unsafe static ACL_OBJECT_SETBLUEPRINT_POLICYS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ACL_OBJECT_SETBLUEPRINT_POLICYS o = new ACL_OBJECT_SETBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // If '>' follows the name directly, there are no attributes and the body starts right
            // after it; otherwise ReadStartTagEnd reads the rest of the start tag and tells
            // whether a body follows.
            if (IsTagClose(s))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadStartTagEnd();
            }
            // With no body, the result keeps a null Choice.
            if (bScanEndTag)
            {
                // Each pass reads at most one child, trying the three names in a fixed order; the
                // loop ends at the first position where none of them matches, such as the
                // container's own end tag.
                while (true)
                {
                    s.SkipWhitespace();
                    ARObjectBase item = null;
                    // The name being tried is pushed on the scanner's tag stack for the duration
                    // of the attempt and popped afterwards, so depth is restored whether or not it
                    // matched.
                    s.TagDepth++;
                    s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-LIST";
                    // 23 characters cover '<' plus the 21-character name plus one more for the
                    // name-end check in IsStartTag.
                    s.EnsureCapacity(23);
                    if (IsStartTag(s, "BLUEPRINT-POLICY-LIST"))
                    {
                        // Example: "<BLUEPRINT-POLICY-LIST" is 22 characters, so this lands just
                        // after the name, where the child's FromXml expects '>' or attributes.
                        s.Position += 22u;
                        if (item != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateTag, "BLUEPRINT-POLICY-LIST", s.Location);
                        }
                        bool bHasContent;
                        // The child parser reads its attributes and body; bHasContent tells
                        // whether an explicit end tag must follow.
                        item = BLUEPRINT_POLICY_LIST.FromXml(s, out bHasContent);
                        // For content, the end tag "</BLUEPRINT-POLICY-LIST" (23 characters) must
                        // come next; anything else throws.
                        if (bHasContent)
                        {
                            s.EnsureCapacity(24);
                            if (!IsEndTag(s, "BLUEPRINT-POLICY-LIST"))
                            {
                                s.ThrowMissingEndTag("BLUEPRINT-POLICY-LIST");
                            }
                            s.Position += 23u;
                            // After the end-tag name, a '>' is consumed directly; otherwise the
                            // scanner reads up to the closing bracket.
                            if (IsTagClose(s))
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ReadEndTagClose();
                            }
                        }
                    }
                    s.TagDepth--;
                    // The next alternative is tried only when the earlier ones did not match at
                    // this position.
                    if (item == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.EnsureCapacity(33);
                        if (IsStartTag(s, "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            s.Position += 32u;
                            if (item != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateTag, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Location);
                            }
                            bool bHasContent;
                            item = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bHasContent);
                            if (bHasContent)
                            {
                                s.EnsureCapacity(34);
                                if (!IsEndTag(s, "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                                {
                                    s.ThrowMissingEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.Position += 33u;
                                if (IsTagClose(s))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ReadEndTagClose();
                                }
                            }
                        }
                        s.TagDepth--;
                    }
                    // Last alternative; the offsets follow the same scheme: 24 for '<' plus the
                    // 23-character name, 25 for the end tag.
                    if (item == null)
                    {
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "BLUEPRINT-POLICY-SINGLE";
                        s.EnsureCapacity(25);
                        if (IsStartTag(s, "BLUEPRINT-POLICY-SINGLE"))
                        {
                            s.Position += 24u;
                            if (item != null)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateTag, "BLUEPRINT-POLICY-SINGLE", s.Location);
                            }
                            bool bHasContent;
                            item = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bHasContent);
                            if (bHasContent)
                            {
                                s.EnsureCapacity(26);
                                if (!IsEndTag(s, "BLUEPRINT-POLICY-SINGLE"))
                                {
                                    s.ThrowMissingEndTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.Position += 25u;
                                if (IsTagClose(s))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ReadEndTagClose();
                                }
                            }
                        }
                        s.TagDepth--;
                    }
                    // No alternative matched, so the scanner is left at the unrecognized text for
                    // the caller to handle.
                    if (item == null)
                    {
                        break;
                    }

                    // The list is created lazily, so a container with no children keeps Choice
                    // null rather than empty.
                    if (o.m_Choice == null)
                    {
                        o.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    o.m_Choice.Add(item);
                }
                // Releases unused list capacity once all children are read.
                if (o.m_Choice != null)
                    o.m_Choice.TrimExcess();
                s.SkipWhitespace();
            }
            else
            {
                // Also skips whitespace on the no-body path, so both paths leave the scanner at
                // the next significant character.
                s.SkipWhitespace();
            }
            return o;
        }

        /// <summary>
        /// Reads the current buffer character without bounds checking; callers rely on prior
        /// EnsureCapacity calls for enough buffered characters.
        /// </summary>
        private static unsafe bool IsTagClose(XmlScanner s)
        {
            char* buffer = s.Buffer;
            ulong pos = s.Position;
            return buffer[pos] == '>';
        }

        /// <summary>
        /// Case-sensitive raw comparison of '&lt;' followed by the name at the current position,
        /// without advancing Position.
        /// </summary>
        private static unsafe bool IsStartTag(XmlScanner s, string sName)
        {
            char* buffer = s.Buffer;
            ulong pos = s.Position;
            if (buffer[pos] != '<')
                return false;
            for (int i = 0; i < sName.Length; i++)
            {
                if (buffer[pos + 1 + (ulong)i] != sName[i])
                    return false;
            }
            // The characters matched so far could be a prefix of a longer name, so the scanner is
            // asked whether the name ends at offset name length plus one.
            return s.IsNameEnd((uint)(sName.Length + 1));
        }

        /// <summary>
        /// Checks "&lt;/" followed by the name without advancing Position; the closing bracket is
        /// handled by the caller.
        /// </summary>
        private static unsafe bool IsEndTag(XmlScanner s, string sName)
        {
            char* buffer = s.Buffer;
            ulong pos = s.Position;
            if (buffer[pos] != '<' || buffer[pos + 1] != '/')
                return false;
            for (int i = 0; i < sName.Length; i++)
            {
                if (buffer[pos + 2 + (ulong)i] != sName[i])
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Container for a sequence of ACL-OBJECT-CLASS elements, each holding a
    /// REFERRABLE__SUBTYPES_ENUM value.
    /// </summary>
    public class ACL_OBJECT_SETACL_OBJECT_CLASSS
    {
        /// <summary>
        /// Holds boxed REFERRABLE__SUBTYPES_ENUM values; the element type is object, so other
        /// values can be stored, but ToXmlInternal writes only enum items.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;
        public System.Collections.Generic.List<object> Choice
        {
            get
            {
                return m_Choice;
            }

            set
            {
                m_Choice = value;
            }
        }

        /// <summary>
        /// Same public wrapper as above: initializes the runtime and ends the element with CRLF.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            XmlRuntime.EnsureInitialized();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            int numLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)numLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_Choice != null)
                foreach (object arItem in m_Choice)
                {
                    // Items that are not REFERRABLE__SUBTYPES_ENUM values write nothing.
                    if (arItem is REFERRABLE__SUBTYPES_ENUM)
                    {
                        REFERRABLE__SUBTYPES_ENUM eObjectClass = (REFERRABLE__SUBTYPES_ENUM)arItem;
                        sbXml.Write("<ACL-OBJECT-CLASS>");
                        // Only values below 1215 are looked up in the string table; larger values
                        // produce an element with empty text.
                        if ((int)eObjectClass < 1215)
                        {
                            sbXml.Write(EnumStrings.ReferrableSubtypes[(int)eObjectClass]);
                        }
                        sbXml.Write("</ACL-OBJECT-CLASS>\r\n");
                    }
                }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string with the same scanner setup as the policy container, using
        /// the ACL-OBJECT-CLASSS root name.
        /// </summary>
        public static ACL_OBJECT_SETACL_OBJECT_CLASSS FromXml(String sXml)
        {
            XmlRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "ACL-OBJECT-CLASSS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Same start-tag and body handling as the policy container's parser, but each child is an
        /// enum value read inline instead of a nested object.
        /// </summary>
        internal unsafe static ACL_OBJECT_SETACL_OBJECT_CLASSS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ACL_OBJECT_SETACL_OBJECT_CLASSS o = new ACL_OBJECT_SETACL_OBJECT_CLASSS();
            bScanEndTag = true;
            if (IsTagClose(s))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipWhitespace();
                    object item = null;
                    s.TagDepth++;
                    s.TagStack[s.TagDepth] = "ACL-OBJECT-CLASS";
                    s.EnsureCapacity(18);
                    // 18 reserved characters cover '<', the 16-character name and one for the
                    // name-end check; the match advances by 17.
                    if (IsStartTag(s, "ACL-OBJECT-CLASS"))
                    {
                        s.Position += 17u;
                        // Reads any attributes and the closing '>' of the child's start tag; false
                        // means the child has no body.
                        bool bHasContent = s.ReadStartTagEnd();
                        if (item != null)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateTag, "ACL-OBJECT-CLASS", s.Location);
                        }
                        // A body is required: an ACL-OBJECT-CLASS element without text raises
                        // EmptyElement instead of being skipped.
                        if (bHasContent)
                        {
                            // The element text is mapped to an enum value through the same string
                            // table the writer uses, so writing then reading round-trips the
                            // value.
                            item = (REFERRABLE__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.ReferrableSubtypes);
                            s.EnsureCapacity(19);
                            if (!IsEndTag(s, "ACL-OBJECT-CLASS"))
                            {
                                s.ThrowMissingEndTag("ACL-OBJECT-CLASS");
                            }
                            s.Position += 18u;
                            if (IsTagClose(s))
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ReadEndTagClose();
                            }
                        }
                        else
                        {
                            // Reached for an element with no body, so parsing stops with an error
                            // rather than skipping the child.
                            throw new ValreRex.Xml.Helper.XmlScanException(Error.EmptyElement, "ACL-OBJECT-CLASS", s.Location);
                        }
                    }
                    s.TagDepth--;
                    // Stops at the first position that is not an ACL-OBJECT-CLASS start tag,
                    // leaving it for the caller.
                    if (item == null)
                    {
                        break;
                    }

                    if (o.m_Choice == null)
                    {
                        o.m_Choice = new System.Collections.Generic.List<object>();
                    }
                    o.m_Choice.Add(item);
                }
                if (o.m_Choice != null)
                    o.m_Choice.TrimExcess();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return o;
        }

        /// <summary>
        /// Identical unchecked peek as in the policy container; the caller must have ensured
        /// capacity.
        /// </summary>
        private static unsafe bool IsTagClose(XmlScanner s)
        {
            char* buffer = s.Buffer;
            ulong pos = s.Position;
            return buffer[pos] == '>';
        }

        /// <summary>
        /// Same case-sensitive prefix match plus name-end check as the policy container's helper.
        /// </summary>
        private static unsafe bool IsStartTag(XmlScanner s, string sName)
        {
            char* buffer = s.Buffer;
            ulong pos = s.Position;
            if (buffer[pos] != '<')
                return false;
            for (int i = 0; i < sName.Length; i++)
            {
                if (buffer[pos + 1 + (ulong)i] != sName[i])
                    return false;
            }
            return s.IsNameEnd((uint)(sName.Length + 1));
        }

        /// <summary>
        /// Matches "&lt;/" plus the name only; the caller consumes the rest of the end tag.
        /// </summary>
        private static unsafe bool IsEndTag(XmlScanner s, string sName)
        {
            char* buffer = s.Buffer;
            ulong pos = s.Position;
            if (buffer[pos] != '<' || buffer[pos + 1] != '/')
                return false;
            for (int i = 0; i < sName.Length; i++)
            {
                if (buffer[pos + 2 + (ulong)i] != sName[i])
                    return false;
            }
            return true;
        }
    }
}
