/*
 * Converts one ECUC-DESTINATION-URI-DEF-SET XML element to and from an object whose fields mirror
 * its attributes and child elements. ToXml writes the start tag with the S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml opens a scanner over a
 * string and hands it to Parse. Parse reads the attributes in any order, then looks for each child
 * once, in that same fixed order, through BeginElement and EndElement. Both of those helpers test
 * the raw buffer with Matches and move the shared scanner position forward.
 */
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF_SET;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml;
    using Ns = ValreRex.ASLL;

    using ValreRex.Xml.Helper;

    public class ECUC_DESTINATION_URI_DEF_SET : ARATPBluePrint
    {
        protected ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        public ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        protected VARIATION_POINT m_VARIATION_POINT = null;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        protected ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
        public ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
        protected ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS m_DESTINATION_URI_DEFS = null;
        public ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS DESTINATION_URI_DEFS { get { return m_DESTINATION_URI_DEFS; } set { m_DESTINATION_URI_DEFS = value; } }

        public ECUC_DESTINATION_URI_DEF_SET()
        {
        }

        /// <summary>
        /// Public entry point: WriteXml emits the element, and a CRLF follows its end tag so the
        /// next sibling starts on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer for the start tag; attribute value lengths are counted eight
            // times over. Example: a 30-character tag with only a 36-character UUID gives
            // 5+30+5+0+5+0+8+288+28+12 = 381.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 28 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type.
            if (sType != "ECUC-DESTINATION-URI-DEF-SET")
            {
                sbXml.Append(" xsi:type=\"ECUC-DESTINATION-URI-DEF-SET\"");
            }
            // Null attributes are left out entirely. Non-null values are escaped, so quotes or
            // angle brackets in them cannot end the attribute early.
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
            // S, T, UUID, SHORT_NAME, LONG_NAME, DESC and the other fields not declared here come
            // from the base class. The children below are written in the same order in which Parse
            // expects them.
            sbXml.Append('>', '\r', '\n');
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if (m_DESTINATION_URI_DEFS != null)
            {
                m_DESTINATION_URI_DEFS.ToXml(sbXml, "DESTINATION-URI-DEFS");
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ECUC_DESTINATION_URI_DEF_SET FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The scanner is disposed when the using block ends, even if Parse throws.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "ECUC-DESTINATION-URI-DEF-SET", false))
            {
                bool scanEndTag;
                // The end-tag flag is needed only when a parent parses this element, so it is
                // discarded here.
                return Parse(reader, out scanEndTag);
            }
        }

        internal static ECUC_DESTINATION_URI_DEF_SET Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Each has-flag records whether its attribute was already seen, so a repeated
            // attribute throws instead of overwriting the first value.
            ECUC_DESTINATION_URI_DEF_SET result = new ECUC_DESTINATION_URI_DEF_SET();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters are made available before matching, which covers the longest
                // probe, "UUID=", as well as ">" and "/>" after the loop.
                s.Reserve(5);
                // CurrentAttribute is set before each probe and cleared once the loop ends.
                s.CurrentAttribute = "S";
                if (Matches(s, 0, "S="))
                {
                    // The position moves past the name and '=' before the duplicate check, so the
                    // exception location points at the value.
                    s.Position += 2u;
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (Matches(s, 0, "T="))
                {
                    s.Position += 2u;
                    if (hasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                if (Matches(s, 0, "UUID="))
                {
                    s.Position += 5u;
                    if (hasUuid)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    result.m_UUID = s.ReadAttributeValue();
                    hasUuid = true;
                    continue;
                }
                // The attribute list ends at ">" or "/>". Any other attribute name is skipped with
                // SkipAttribute rather than rejected.
                if (Matches(s, 0, ">") || Matches(s, 0, "/>"))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // With a plain ">", children follow. With "/>", ReadEmptyTagEnd decides whether
            // children are scanned, and its result goes back to the caller as bScanEndTag.
            if (Matches(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadEmptyTagEnd();
            }
            if (bScanEndTag)
            {
                bool hasContent;

                // SHORT-NAME is the only required child. If it is missing, Parse throws, so it
                // must come first when the element has children.
                if (BeginElement(s, "SHORT-NAME"))
                {
                    result.m_SHORT_NAME = IDENTIFIER.Parse(s, out hasContent);
                    EndElement(s, "SHORT-NAME", hasContent);
                }
                else
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredElementMissing, "SHORT-NAME", s.Location);
                }
                // BeginElement raises Depth whether or not it matches, so every probe is followed
                // by a decrement to keep the depth balanced.
                s.Depth--;

                // Every optional child is looked for only once, at its place in this sequence. If
                // one is absent, its field stays null and the next probe starts at the same
                // position.
                if (BeginElement(s, "SHORT-NAME-FRAGMENTS"))
                {
                    result.m_SHORT_NAME_FRAGMENTS = ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS.Parse(s, out hasContent);
                    EndElement(s, "SHORT-NAME-FRAGMENTS", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "LONG-NAME"))
                {
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out hasContent);
                    EndElement(s, "LONG-NAME", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "DESC"))
                {
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out hasContent);
                    EndElement(s, "DESC", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "CATEGORY"))
                {
                    result.m_CATEGORY = CATEGORY_STRING.Parse(s, out hasContent);
                    EndElement(s, "CATEGORY", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "ADMIN-DATA"))
                {
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out hasContent);
                    EndElement(s, "ADMIN-DATA", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "INTRODUCTION"))
                {
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out hasContent);
                    EndElement(s, "INTRODUCTION", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "ANNOTATIONS"))
                {
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out hasContent);
                    EndElement(s, "ANNOTATIONS", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "VARIATION-POINT"))
                {
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse(s, out hasContent);
                    EndElement(s, "VARIATION-POINT", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "BLUEPRINT-POLICYS"))
                {
                    result.m_BLUEPRINT_POLICYS = ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS.Parse(s, out hasContent);
                    EndElement(s, "BLUEPRINT-POLICYS", hasContent);
                }
                s.Depth--;

                if (BeginElement(s, "SHORT-NAME-PATTERN"))
                {
                    result.m_SHORT_NAME_PATTERN = STRING.Parse(s, out hasContent);
                    EndElement(s, "SHORT-NAME-PATTERN", hasContent);
                }
                s.Depth--;

                // DESTINATION-URI-DEFS is the last child this parser looks for.
                if (BeginElement(s, "DESTINATION-URI-DEFS"))
                {
                    result.m_DESTINATION_URI_DEFS = ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS.Parse(s, out hasContent);
                    EndElement(s, "DESTINATION-URI-DEFS", hasContent);
                }
                s.Depth--;
            }
            // Trailing whitespace is consumed, so the caller's next tag check starts at markup.
            s.SkipWhitespace();
            return result;
        }

        /// <summary>
        /// Records the name in TagStack at the new depth, then tests for "&lt;" plus the name. On
        /// success only "&lt;name" is consumed, which leaves that child's attributes for its own
        /// Parse.
        /// </summary>
        private static bool BeginElement(global::Native.XmlStreamScanner s, string name)
        {
            s.SkipWhitespace();
            s.Depth++;
            s.TagStack[s.Depth] = name;
            s.Reserve(name.Length + 2);
            // The prefix test alone would accept "<SHORT-NAME-FRAGMENTS" when looking for
            // SHORT-NAME. The IsNameEnd check on the character after the name is what tells them
            // apart.
            if (Matches(s, 0, "<" + name) && s.IsNameEnd((uint)(name.Length + 1)))
            {
                s.Position += (uint)(name.Length + 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// hasContent comes from the child's Parse. When it is false the child ended in a way that
        /// leaves no closing tag, so nothing is consumed.
        /// </summary>
        private static void EndElement(global::Native.XmlStreamScanner s, string name, bool hasContent)
        {
            if (!hasContent)
            {
                return;
            }
            s.Reserve(name.Length + 3);
            // Any other closing tag at this point is a mismatch, and ThrowEndTagMismatch is called
            // with the expected name.
            if (!Matches(s, 0, "</" + name))
            {
                s.ThrowEndTagMismatch(name);
            }
            s.Position += (uint)(name.Length + 2);
            // A ">" right after the name is stepped over directly. Otherwise SkipToTagEnd moves on
            // to the end of the tag.
            if (Matches(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                s.SkipToTagEnd();
            }
        }

        /// <summary>
        /// Compares text character by character with the UTF-16 buffer at Position plus offset,
        /// stopping at the first difference. It does no length check of its own, so callers reserve
        /// at least text.Length characters first.
        /// </summary>
        private static unsafe bool Matches(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            char* p = (char*)s.Buffer + s.Position + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
