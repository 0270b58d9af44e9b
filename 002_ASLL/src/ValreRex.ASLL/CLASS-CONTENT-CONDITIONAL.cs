/*
 * Maps the CLASS-CONTENT-CONDITIONAL XML element to an object and back. WriteXmlContent writes the
 * start tag with its optional S, T and UUID attributes, then each non-null child in a fixed
 * sequence, and ToXml adds a line break after it. FromXml opens a scanner over a string and hands
 * it to ScanXml. ScanXml reads the attributes in any order, then the child elements in that same
 * fixed sequence, and passes each child to the ScanXml of its own type. Writer and reader must
 * keep the same element order, because the reader tries each element once, at its own position,
 * and never goes back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLASS_CONTENT_CONDITIONAL : ARIdentifiable
    {
        /// <summary>
        /// Child elements specific to this type; the other children and the S, T and UUID
        /// attributes are held in fields not declared in this part. A null field means the element
        /// is absent: the writer skips it, and the reader leaves it null when the tag is not found.
        /// </summary>
        protected CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected CLASS_CONTENT_CONDITIONALCONDITION m_CONDITION;
        protected CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS m_ATTRIBUTE_TAILORINGS;
        protected CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS m_CONSTRAINT_TAILORINGS;
        protected CLASS_CONTENT_CONDITIONALSDG_TAILORINGS m_SDG_TAILORINGS;

        /// <summary>
        /// Plain accessors with no checks; assigning null drops the element from the next write.
        /// </summary>
        public CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public CLASS_CONTENT_CONDITIONALCONDITION CONDITION
        {
            get { return m_CONDITION; }
            set { m_CONDITION = value; }
        }
        public CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS ATTRIBUTE_TAILORINGS
        {
            get { return m_ATTRIBUTE_TAILORINGS; }
            set { m_ATTRIBUTE_TAILORINGS = value; }
        }
        public CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS CONSTRAINT_TAILORINGS
        {
            get { return m_CONSTRAINT_TAILORINGS; }
            set { m_CONSTRAINT_TAILORINGS = value; }
        }
        public CLASS_CONTENT_CONDITIONALSDG_TAILORINGS SDG_TAILORINGS
        {
            get { return m_SDG_TAILORINGS; }
            set { m_SDG_TAILORINGS = value; }
        }

        /**
\internal
Writes this object to the supplied XmlStreamWriter if not null.

\exception ex	Other exception passed inside XmlWriteException.

\param sbXml	Target xml stream.
\param sTag	Element tag when element is part of sequence. If this is null then sType is required.
\param sType Element type when part of choice or (sub-)type definition. If this is null then sTag is required.
*/
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // The content ends with the closing tag; the CR LF written afterwards separates this
            // element from whatever the caller writes next.
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound size of the start tag. The fixed terms match the literal text: 5 for `
            // S="` plus its closing quote, 5 for T, 8 for ` UUID="` plus quote, and 25 + 12 equals
            // the 37 characters of the xsi:type attribute. Each attribute character is budgeted at
            // 8. Example: tag CLASS-CONTENT-CONDITIONAL (25), S and T null, a 36-character UUID
            // gives 5+25+5+0+5+0+8+288+25+12 = 373.
            int capacityA = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 25 + 12;
            // Asks the writer to have room for the whole estimate before the start tag is written
            // piece by piece.
            sbXml.Require((uint)capacityA);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added whenever the expected type passed by the caller
            // differs from this element's type name, which includes a null sType.
            if (sType != "CLASS-CONTENT-CONDITIONAL")
            {
                sbXml.Write(" xsi:type=\"CLASS-CONTENT-CONDITIONAL\"");
            }
            // Attributes are written in the fixed order S, T, UUID and left out when null; ScanXml
            // accepts them in any order.
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteValue(m_S);
                sbXml.Write('"');
            }
            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteValue(m_T);
                sbXml.Write('"');
            }
            if (null != m_UUID)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteValue(m_UUID);
                sbXml.Write('"');
            }
            // Closes the start tag and starts a new line before the children, even when no child
            // follows.
            sbXml.Write('>', '\r', '\n');
            // Children follow in the exact sequence ScanXml tries them; moving any block would
            // produce XML that ScanXml cannot match in that order.
            if (null != m_SHORT_NAME)
            {
                // SHORT-NAME is the one child ScanXml requires, but it is written only when set;
                // output from an object without it is rejected on reading with ElementExpected.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                // Children whose types are named after this class get only a tag; the others also
                // get a type name, as this method does.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The four children declared in this part come after the shared identifiable children,
            // in the order their fields are declared.
            if (null != m_CONDITION)
            {
                m_CONDITION.ToXml(sbXml, "CONDITION");
            }
            if (null != m_ATTRIBUTE_TAILORINGS)
            {
                m_ATTRIBUTE_TAILORINGS.ToXml(sbXml, "ATTRIBUTE-TAILORINGS");
            }
            if (null != m_CONSTRAINT_TAILORINGS)
            {
                m_CONSTRAINT_TAILORINGS.ToXml(sbXml, "CONSTRAINT-TAILORINGS");
            }
            if (null != m_SDG_TAILORINGS)
            {
                m_SDG_TAILORINGS.ToXml(sbXml, "SDG-TAILORINGS");
            }
            // End writes the closing tag for sTag; sTag is also read for the capacity estimate, so
            // this path needs a non-null tag.
            sbXml.End(sTag);
        }

        /**
\exception ex	Exception passed inside XmlReadException.

\param sXml	Source xml text.
\return The new object.
*/
        public static CLASS_CONTENT_CONDITIONAL FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when reading finishes or throws; the out flag from ScanXml
            // is discarded here.
            using (var s = new XmlScanner(sXml, "CLASS-CONTENT-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be just past the element name of the start tag, where the callers
        /// below leave it after SkipN over "&lt;NAME". Returns the filled object. bScanEndTag
        /// reports whether the element had a body; in that case the caller must consume the
        /// matching end tag, as this method does for each child.
        /// </summary>
        internal static unsafe CLASS_CONTENT_CONDITIONAL ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            CLASS_CONTENT_CONDITIONAL oA = new CLASS_CONTENT_CONDITIONAL();
            // read attributes
            bool bA = false;
            // Flags for duplicate attributes: bA tracks S, bS tracks T and bT tracks UUID; a
            // second occurrence of any of them throws DuplicateAttribute.
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.IgnoreWhitespaceNotEscaped();
                // Five characters cover the longest prefix tested, "UUID=".
                s.Require(5);
                // Set before each comparison, so the scanner holds the name of the attribute being
                // tried.
                s.CurrentElemName = "S";
                // The match includes the '=', so an attribute named SX does not match: its second
                // character is 'X', not '='.
                if (s.CompareNA(0, "S="))
                {
                    s.SkipN(2);

                    if (bA)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Source);
                    }
                    // Reads the value that follows the consumed "S="; the T and UUID branches
                    // below do the same after their own prefixes.
                    oA.m_S = s.XsdStringNR();
                    bA = true;
                    continue;
                }
                s.CurrentElemName = "T";
                if (s.CompareNA(0, "T="))
                {
                    s.SkipN(2);

                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Source);
                    }
                    oA.m_T = s.XsdStringNR();
                    bS = true;
                    continue;
                }
                s.CurrentElemName = "UUID";
                if (s.CompareNA(0, "UUID="))
                {
                    s.SkipN(5);

                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Source);
                    }
                    oA.m_UUID = s.XsdStringNR();
                    bT = true;
                    continue;
                }
                // Anything that is neither a known attribute nor the end of the start tag is
                // skipped, so other attributes such as xsi:type are ignored rather than rejected.
                if (s.NextChar == '>' || s.NextChars == "/>")
                {
                    break;
                }
                s.SkipAttribute();
            }

            s.CurrentElemName = null;
            bScanEndTag = true;
            // A '>' means the element has a body: consume it and read children. Otherwise
            // TestElementEnd decides, and when it returns false no children are read and every
            // child field stays null.
            if (s.NextChar == '>')
            {
                ++s.ScanOffset;
            }
            else
            {
                bScanEndTag = s.TestElementEnd();
            }
            if (bScanEndTag)
            {
                s.IgnoreWhitespaceNotEscaped();

                // elements
                // SHORT-NAME
                s.PushElement("SHORT-NAME");
                // Twelve characters: the eleven of "<SHORT-NAME" plus the one that
                // IsTagNameEnd(11) inspects.
                s.Require(12);
                // IsTagNameEnd stops a longer name from matching as a prefix:
                // "<SHORT-NAME-FRAGMENTS" passes CompareNA but has '-' at offset 11, so it is not
                // taken for SHORT-NAME.
                if (s.CompareNA(0, "<SHORT-NAME") && s.IsTagNameEnd(11))
                {
                    s.SkipN(11);

                    bool bScanA;
                    oA.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bScanA);
                    // The end tag is read here only when the child had a body; thirteen characters
                    // cover "</SHORT-NAME" and the '>' after it.
                    if (bScanA)
                    {
                        s.Require(13);
                        if (s.CompareNA(0, "</SHORT-NAME") == false) s.ScanEndTagMismatch("SHORT-NAME");
                        s.SkipN(12);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            // Any character other than '>' after the end-tag name is passed to
                            // ScanEndTagCharMismatch instead of being consumed.
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child; every later element is optional and
                    // is left null when its tag is absent.
                    throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.Source);
                }
                // Push and Pop enclose each attempt, so the element stack is balanced whether or
                // not the element was found.
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // SHORT-NAME-FRAGMENTS
                s.PushElement("SHORT-NAME-FRAGMENTS");
                // Same pattern, with sizes taken from the tag: "<SHORT-NAME-FRAGMENTS" is 21
                // characters, so Require(22) adds the name-end check, and the end tag needs 23 for
                // "</SHORT-NAME-FRAGMENTS" plus '>'.
                s.Require(22);
                if (s.CompareNA(0, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21))
                {
                    s.SkipN(21);

                    bool bScanA;
                    oA.m_SHORT_NAME_FRAGMENTS = CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(23);
                        if (s.CompareNA(0, "</SHORT-NAME-FRAGMENTS") == false) s.ScanEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        s.SkipN(22);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                // Whitespace between children is skipped before each tag test, because CompareNA
                // checks the text at offset 0 and would otherwise see a newline instead of '<'.
                s.IgnoreWhitespaceNotEscaped();

                // LONG-NAME
                s.PushElement("LONG-NAME");
                s.Require(11);
                if (s.CompareNA(0, "<LONG-NAME") && s.IsTagNameEnd(10))
                {
                    s.SkipN(10);

                    bool bScanA;
                    // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fill the
                    // fields that WriteXmlContent writes between SHORT-NAME-FRAGMENTS and
                    // CONDITION.
                    oA.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(12);
                        if (s.CompareNA(0, "</LONG-NAME") == false) s.ScanEndTagMismatch("LONG-NAME");
                        s.SkipN(11);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // DESC
                s.PushElement("DESC");
                s.Require(6);
                if (s.CompareNA(0, "<DESC") && s.IsTagNameEnd(5))
                {
                    s.SkipN(5);

                    bool bScanA;
                    oA.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(7);
                        if (s.CompareNA(0, "</DESC") == false) s.ScanEndTagMismatch("DESC");
                        s.SkipN(6);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // CATEGORY
                s.PushElement("CATEGORY");
                s.Require(10);
                if (s.CompareNA(0, "<CATEGORY") && s.IsTagNameEnd(9))
                {
                    s.SkipN(9);

                    bool bScanA;
                    oA.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(11);
                        if (s.CompareNA(0, "</CATEGORY") == false) s.ScanEndTagMismatch("CATEGORY");
                        s.SkipN(10);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // ADMIN-DATA
                s.PushElement("ADMIN-DATA");
                s.Require(12);
                if (s.CompareNA(0, "<ADMIN-DATA") && s.IsTagNameEnd(11))
                {
                    s.SkipN(11);

                    bool bScanA;
                    oA.m_ADMIN_DATA = ADMIN_DATA.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(13);
                        if (s.CompareNA(0, "</ADMIN-DATA") == false) s.ScanEndTagMismatch("ADMIN-DATA");
                        s.SkipN(12);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // INTRODUCTION
                s.PushElement("INTRODUCTION");
                s.Require(14);
                if (s.CompareNA(0, "<INTRODUCTION") && s.IsTagNameEnd(13))
                {
                    s.SkipN(13);

                    bool bScanA;
                    oA.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(15);
                        if (s.CompareNA(0, "</INTRODUCTION") == false) s.ScanEndTagMismatch("INTRODUCTION");
                        s.SkipN(14);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // ANNOTATIONS
                s.PushElement("ANNOTATIONS");
                s.Require(13);
                // "<ANNOTATIONS" is 12 characters, hence Require(13) here and Require(14) for
                // "</ANNOTATIONS" plus '>'.
                if (s.CompareNA(0, "<ANNOTATIONS") && s.IsTagNameEnd(12))
                {
                    s.SkipN(12);

                    bool bScanA;
                    oA.m_ANNOTATIONS = ANNOTATIONS.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(14);
                        if (s.CompareNA(0, "</ANNOTATIONS") == false) s.ScanEndTagMismatch("ANNOTATIONS");
                        s.SkipN(13);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // CONDITION
                s.PushElement("CONDITION");
                s.Require(11);
                // From here the children are the ones declared in this part, each read by the
                // ScanXml of its own type.
                if (s.CompareNA(0, "<CONDITION") && s.IsTagNameEnd(10))
                {
                    s.SkipN(10);

                    bool bScanA;
                    oA.m_CONDITION = CLASS_CONTENT_CONDITIONALCONDITION.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(12);
                        if (s.CompareNA(0, "</CONDITION") == false) s.ScanEndTagMismatch("CONDITION");
                        s.SkipN(11);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // ATTRIBUTE-TAILORINGS
                s.PushElement("ATTRIBUTE-TAILORINGS");
                s.Require(22);
                // "<ATTRIBUTE-TAILORINGS" is 21 characters; an element that appears after a later
                // sibling has already been passed is not read here and stays null.
                if (s.CompareNA(0, "<ATTRIBUTE-TAILORINGS") && s.IsTagNameEnd(21))
                {
                    s.SkipN(21);

                    bool bScanA;
                    oA.m_ATTRIBUTE_TAILORINGS = CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(23);
                        if (s.CompareNA(0, "</ATTRIBUTE-TAILORINGS") == false) s.ScanEndTagMismatch("ATTRIBUTE-TAILORINGS");
                        s.SkipN(22);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // CONSTRAINT-TAILORINGS
                s.PushElement("CONSTRAINT-TAILORINGS");
                s.Require(23);
                // "<CONSTRAINT-TAILORINGS" is 22 characters, so 23 are required for the start test
                // and 24 for the end tag with its '>'.
                if (s.CompareNA(0, "<CONSTRAINT-TAILORINGS") && s.IsTagNameEnd(22))
                {
                    s.SkipN(22);

                    bool bScanA;
                    oA.m_CONSTRAINT_TAILORINGS = CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(24);
                        if (s.CompareNA(0, "</CONSTRAINT-TAILORINGS") == false) s.ScanEndTagMismatch("CONSTRAINT-TAILORINGS");
                        s.SkipN(23);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                s.IgnoreWhitespaceNotEscaped();

                // SDG-TAILORINGS
                s.PushElement("SDG-TAILORINGS");
                s.Require(16);
                // SDG-TAILORINGS is the last child tried; no element after it is matched by this
                // method.
                if (s.CompareNA(0, "<SDG-TAILORINGS") && s.IsTagNameEnd(15))
                {
                    s.SkipN(15);

                    bool bScanA;
                    oA.m_SDG_TAILORINGS = CLASS_CONTENT_CONDITIONALSDG_TAILORINGS.ScanXml(s, out bScanA);
                    if (bScanA)
                    {
                        s.Require(17);
                        if (s.CompareNA(0, "</SDG-TAILORINGS") == false) s.ScanEndTagMismatch("SDG-TAILORINGS");
                        s.SkipN(16);
                        if (s.NextChar == '>')
                        {
                            ++s.ScanOffset;
                        }
                        else
                        {
                            s.ScanEndTagCharMismatch();
                        }
                    }
                }
                s.PopElement();

                // Trailing whitespace is skipped so that the caller's end-tag check starts at the
                // '<' of the closing tag.
                s.IgnoreWhitespaceNotEscaped();
            }
            else
            {
                // Whitespace is skipped in the bodyless case too, so callers find the scanner at
                // the next markup either way.
                s.IgnoreWhitespaceNotEscaped();
            }
            // Content that none of the tests above matched stays unread; in the pattern shown for
            // children, the caller's end-tag comparison then reaches ScanEndTagMismatch.
            return oA;
        }
    }
}
