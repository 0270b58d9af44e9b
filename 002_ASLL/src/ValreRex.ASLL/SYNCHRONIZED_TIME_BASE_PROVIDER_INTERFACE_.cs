/*
 * Turns one SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE XML element into an object and back.
 * WriteXml emits the start tag with optional S, T and UUID attributes and then each non-null child
 * in a fixed order. FromXml opens a scanner over the text and hands it to __Tag_Create, which
 * reads the attributes in any order and then the children in that same fixed order through
 * ReadElement. ReadElement keeps the scanner's Depth and TagStack current and checks each closing
 * tag. IsAt compares raw buffer characters at the scanner position and leaves the position
 * unchanged.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE_;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Child parser signature: it returns the parsed object and sets bScanEndTag to true when
        /// content and a separate closing tag follow, so ReadElement knows whether to consume
        /// "&lt;/name&gt;".
        /// </summary>
        private delegate T ElementReader<T>(XmlScanner sXmlScanner, out bool bScanEndTag);

        /// <summary>
        /// Each child field stays null when its element is absent; WriteXml writes only the
        /// non-null ones.
        /// </summary>
        protected SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        protected TIME_SYNCHRONIZATION_KIND_ENUM m_TIME_BASE_KIND;

        public SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }

        public BOOLEAN IS_SERVICE
        {
            get
            {
                return m_IS_SERVICE;
            }
            set
            {
                m_IS_SERVICE = value;
            }
        }

        public SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES NAMESPACES
        {
            get
            {
                return m_NAMESPACES;
            }
            set
            {
                m_NAMESPACES = value;
            }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get
            {
                return m_SERVICE_KIND;
            }
            set
            {
                m_SERVICE_KIND = value;
            }
        }

        public TIME_SYNCHRONIZATION_KIND_ENUM TIME_BASE_KIND
        {
            get
            {
                return m_TIME_BASE_KIND;
            }
            set
            {
                m_TIME_BASE_KIND = value;
            }
        }

        /// <summary>
        /// Runs RuntimeCheck.Verify before writing anything, then ends the element's output with CR
        /// LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag only; children reserve their own space. Each
            // attribute character is counted as 8 to leave room for escaping. Example: sTag "X",
            // m_S "ab", T and UUID null gives 5+1+5+16+5+0+8+0+41+12 = 93.
            int maxChars = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 41 + 12;
            sbXml.EnsureCapacity((uint)maxChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller expects some other type name,
            // so a slot declared with this exact type gets a bare tag.
            if (sType != "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE")
            {
                sbXml.Append(" xsi:type=\"SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE\"");
            }
            // Attributes are optional and escaped; a null value writes nothing, not an empty
            // attribute.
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
            // Children must be written in the order __Tag_Create reads them. ReadElement looks
            // only at the current position, so an element out of order would not be matched by its
            // slot.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                // Reading passes bRequired as true for SHORT-NAME, so the output parses back only
                // when this field is set.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // List wrappers such as this one take a tag name but no type name.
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
            if (m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            if (m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            if (m_TIME_BASE_KIND != null)
            {
                m_TIME_BASE_KIND.ToXml(sbXml, "TIME-BASE-KIND", "TIME-SYNCHRONIZATION-KIND-ENUM");
            }
            // Writes the closing tag that matches the start tag written above.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Runs RuntimeCheck.Verify, then parses a whole document whose root must carry this
        /// element's name. The using block disposes the scanner, and the end-tag flag is not needed
        /// at the top level.
        /// </summary>
        public static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner sXmlScanner = new XmlScanner(sXml, "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE", false))
            {
                bool bScanEndTag;
                return __Tag_Create(sXmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just past "&lt;" plus the tag name, as ReadElement leaves it. It
        /// returns with the position after the start tag or after the element's content, and
        /// reports through bScanEndTag whether a closing tag still has to be consumed.
        /// </summary>
        internal static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE __Tag_Create(XmlScanner sXmlScanner, out bool bScanEndTag)
        {
            SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE synchronizedTimeBaseProviderInterface = new SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass first skips whitespace and then tries S, T and UUID. It stops at ">" or
            // "/>"; anything else is skipped as an unknown attribute.
            while (true)
            {
                sXmlScanner.SkipWhitespace();
                // IsAt reads the buffer without bounds checks, so 5 characters are made available
                // first; "UUID=" is the longest pattern tested here.
                sXmlScanner.EnsureCapacity(5u);
                sXmlScanner.CurrentAttribute = "S";
                if (IsAt(sXmlScanner, "S="))
                {
                    // Steps over the two characters of "S=" so ReadAttributeValue starts at the
                    // value's opening quote.
                    sXmlScanner.Position += 2u;
                    // A second S throws DuplicateAttribute; the first value has already been
                    // stored and is never overwritten.
                    if (bHasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", sXmlScanner.Location);
                    }
                    synchronizedTimeBaseProviderInterface.m_S = sXmlScanner.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                sXmlScanner.CurrentAttribute = "T";
                if (IsAt(sXmlScanner, "T="))
                {
                    sXmlScanner.Position += 2u;
                    if (bHasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", sXmlScanner.Location);
                    }
                    synchronizedTimeBaseProviderInterface.m_T = sXmlScanner.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                sXmlScanner.CurrentAttribute = "UUID";
                if (IsAt(sXmlScanner, "UUID="))
                {
                    // Steps over the five characters of "UUID=".
                    sXmlScanner.Position += 5u;
                    if (bHasUUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", sXmlScanner.Location);
                    }
                    synchronizedTimeBaseProviderInterface.m_UUID = sXmlScanner.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // Either form ends the attribute list; which one it was is decided below.
                if (IsAt(sXmlScanner, ">") || IsAt(sXmlScanner, "/>"))
                {
                    break;
                }
                // Unrecognized attributes, such as an xsi:type or namespace declaration, are
                // stepped over and dropped.
                sXmlScanner.SkipAttribute();
            }
            sXmlScanner.CurrentAttribute = null;
            // On ">" the element has content and a closing tag follows. Otherwise the scanner sits
            // on "/" and ReadTagClose's result decides.
            bScanEndTag = true;
            if (IsAt(sXmlScanner, ">"))
            {
                sXmlScanner.Position++;
            }
            else
            {
                bScanEndTag = sXmlScanner.ReadTagClose();
            }
            // Children are read in fixed order, each at most once. All are optional except
            // SHORT-NAME, and a missing one stays null without moving the scanner.
            if (bScanEndTag)
            {
                synchronizedTimeBaseProviderInterface.m_SHORT_NAME = ReadElement<IDENTIFIER>(sXmlScanner, "SHORT-NAME", true, IDENTIFIER.FromXml);
                synchronizedTimeBaseProviderInterface.m_SHORT_NAME_FRAGMENTS = ReadElement<SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS>(sXmlScanner, "SHORT-NAME-FRAGMENTS", false, SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_LONG_NAME = ReadElement<MULTILANGUAGE_LONG_NAME>(sXmlScanner, "LONG-NAME", false, MULTILANGUAGE_LONG_NAME.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_DESC = ReadElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(sXmlScanner, "DESC", false, MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_CATEGORY = ReadElement<CATEGORY_STRING>(sXmlScanner, "CATEGORY", false, CATEGORY_STRING.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_ADMIN_DATA = ReadElement<global::ValreRex.ASLL.ADMIN_DATA>(sXmlScanner, "ADMIN-DATA", false, global::ValreRex.ASLL.ADMIN_DATA.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_INTRODUCTION = ReadElement<DOCUMENTATION_BLOCK>(sXmlScanner, "INTRODUCTION", false, DOCUMENTATION_BLOCK.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_ANNOTATIONS = ReadElement<global::ValreRex.ASLL.ANNOTATIONS>(sXmlScanner, "ANNOTATIONS", false, global::ValreRex.ASLL.ANNOTATIONS.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_VARIATION_POINT = ReadElement<global::ValreRex.ASLL.VARIATION_POINT>(sXmlScanner, "VARIATION-POINT", false, global::ValreRex.ASLL.VARIATION_POINT.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_BLUEPRINT_POLICYS = ReadElement<SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS>(sXmlScanner, "BLUEPRINT-POLICYS", false, SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_SHORT_NAME_PATTERN = ReadElement<STRING>(sXmlScanner, "SHORT-NAME-PATTERN", false, STRING.FromXml);
                synchronizedTimeBaseProviderInterface.m_IS_SERVICE = ReadElement<BOOLEAN>(sXmlScanner, "IS-SERVICE", false, BOOLEAN.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_NAMESPACES = ReadElement<SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES>(sXmlScanner, "NAMESPACES", false, SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACENAMESPACES.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_SERVICE_KIND = ReadElement<SERVICE_PROVIDER_ENUM>(sXmlScanner, "SERVICE-KIND", false, SERVICE_PROVIDER_ENUM.__Tag_Create);
                synchronizedTimeBaseProviderInterface.m_TIME_BASE_KIND = ReadElement<TIME_SYNCHRONIZATION_KIND_ENUM>(sXmlScanner, "TIME-BASE-KIND", false, TIME_SYNCHRONIZATION_KIND_ENUM.__Tag_Create);
                // Trailing whitespace is skipped so the caller's closing-tag check starts exactly
                // at "</".
                sXmlScanner.SkipWhitespace();
            }
            else
            {
                sXmlScanner.SkipWhitespace();
            }
            return synchronizedTimeBaseProviderInterface;
        }

        /// <summary>
        /// Increments Depth and records sTagName in TagStack at that depth, then tests for "&lt;"
        /// plus the name followed by a name boundary, so "&lt;DESC" does not match "&lt;DESCX". On
        /// a match it steps past the name, calls reader and, when the child reports content,
        /// consumes the closing tag. A missing optional element returns null; a missing required
        /// one throws ElementExpected. Depth is decremented again before returning.
        /// </summary>
        private static T ReadElement<T>(XmlScanner sXmlScanner, string sTagName, bool bRequired, ElementReader<T> reader) where T : class
        {
            T result = null;
            sXmlScanner.SkipWhitespace();
            sXmlScanner.Depth++;
            sXmlScanner.TagStack[sXmlScanner.Depth] = sTagName;
            // Reserves "<" plus the name plus one character for the IsNameEnd test; for "DESC"
            // that is 6.
            sXmlScanner.EnsureCapacity((uint)(sTagName.Length + 2));
            if (IsAt(sXmlScanner, "<" + sTagName) && sXmlScanner.IsNameEnd((uint)(sTagName.Length + 1)))
            {
                // Leaves the scanner right after the name, where the child's attribute loop
                // begins.
                sXmlScanner.Position += (uint)(sTagName.Length + 1);
                bool bChildEndTag;
                result = reader(sXmlScanner, out bChildEndTag);
                if (bChildEndTag)
                {
                    // Reserves "</" plus the name plus one character for the ">" test; for "DESC"
                    // that is 7.
                    sXmlScanner.EnsureCapacity((uint)(sTagName.Length + 3));
                    if (!IsAt(sXmlScanner, "</" + sTagName))
                    {
                        // A different closing name is passed to ReportEndTagMismatch with the
                        // expected name.
                        sXmlScanner.ReportEndTagMismatch(sTagName);
                    }
                    // Advances past "</" and the name whether or not the mismatch report returned.
                    sXmlScanner.Position += (uint)(sTagName.Length + 2);
                    if (IsAt(sXmlScanner, ">"))
                    {
                        sXmlScanner.Position++;
                    }
                    else
                    {
                        // Handles a closing tag with whitespace before ">", for example "</DESC
                        // >".
                        sXmlScanner.SkipToTagEnd();
                    }
                }
            }
            else if (bRequired)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, sTagName, sXmlScanner.Location);
            }
            sXmlScanner.Depth--;
            return result;
        }

        /// <summary>
        /// Compares sText character by character with the buffer starting at Position. Because the
        /// pointer is a char pointer, Position counts characters, not bytes. There is no bounds
        /// check, so callers call EnsureCapacity first. An empty sText always matches.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner sXmlScanner, string sText)
        {
            char* current = (char*)(nint)sXmlScanner.Buffer + sXmlScanner.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                // Returns on the first difference without moving Position, so callers can try
                // another pattern at the same spot.
                if (current[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
