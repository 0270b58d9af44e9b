/*
 * Reads and writes one SYNCHRONIZATION-POINT-CONSTRAINT XML element and holds its parsed child
 * values. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml reads the same layout back with a forward-only
 * scanner that peeks at characters relative to its current position. The scanner object carries
 * the state that every step shares: the position p, the nesting level nLevel, the tag name
 * recorded per level in aTagParent, and the attribute name used in errors. Parsing expects the
 * children in the order ToXml writes them, and when the element has content, SHORT-NAME is the
 * only child whose absence raises an error.
 */
using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINT;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SYNCHRONIZATION_POINT_CONSTRAINT : ARIdentifiable
    {
        /// <summary>
        /// Child values of the element. Null means the child is absent: ToXml then skips it, and
        /// FromXml leaves the field null when the tag is not found at its expected place.
        /// </summary>
        protected SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS m_TRACE_REFS;
        protected SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS m_SOURCE_EEC_REFS;
        protected SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS m_SOURCE_EVENT_REFS;
        protected SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS m_TARGET_EEC_REFS;
        protected SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS m_TARGET_EVENT_REFS;

        /// <summary>
        /// These properties read and write the fields directly, with no checks, so a caller can set
        /// any child to null to drop it from the written output.
        /// </summary>
        public SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS TRACE_REFS { get { return m_TRACE_REFS; } set { m_TRACE_REFS = value; } }
        public SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF { get { return m_TIMING_CONDITION_REF; } set { m_TIMING_CONDITION_REF = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS SOURCE_EEC_REFS { get { return m_SOURCE_EEC_REFS; } set { m_SOURCE_EEC_REFS = value; } }
        public SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS SOURCE_EVENT_REFS { get { return m_SOURCE_EVENT_REFS; } set { m_SOURCE_EVENT_REFS = value; } }
        public SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS TARGET_EEC_REFS { get { return m_TARGET_EEC_REFS; } set { m_TARGET_EEC_REFS = value; } }
        public SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS TARGET_EVENT_REFS { get { return m_TARGET_EVENT_REFS; } set { m_TARGET_EVENT_REFS = value; } }

        /// <summary>
        /// Writing entry point. It calls VToolbox.INSTANCE.require() before anything is written,
        /// writes the whole element through ToXml_, then appends CR LF so the next element written
        /// starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break. sTag is the element name to write,
        /// and sType is the type name the caller expects, which decides whether an xsi:type
        /// attribute is needed.
        /// </summary>
        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Make an estimate of how much space we'll need.
            var ee = 5
                + sTag.Length
                + 5      // attr(S)
                + (m_S != null ? m_S.Length * 8 : 0)
                + 5      // attr(T)
                + (m_T != null ? m_T.Length * 8 : 0)
                + 8      // attr(UUID)
                + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + (32)
                + (3 * 4);
            // The estimate adds fixed overheads for the tag and attribute names, plus eight per
            // attribute character. With the 32-character tag SYNCHRONIZATION-POINT-CONSTRAINT and
            // no S, T or UUID, it is 5+32+5+5+8+32+12 = 99. It is handed to the writer before any
            // text is appended.
            sbXml.AppendLength((uint)ee);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs. When
            // sType is exactly SYNCHRONIZATION-POINT-CONSTRAINT, the start tag carries no type
            // attribute.
            if (sType != "SYNCHRONIZATION-POINT-CONSTRAINT")
            {
                sbXml.Append(" xsi:type=\"SYNCHRONIZATION-POINT-CONSTRAINT\"");
            }
            // Each attribute is written only when its value is non-null. An empty string therefore
            // still produces the attribute, with an empty value between the quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttributeValue(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttributeValue(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttributeValue(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so this method never writes the element in self-closing form.
            sbXml.Append('>', '\r', '\n');
            // Children are written in this fixed order, which is the order FromXml probes for
            // them. Reordering these calls without changing FromXml would leave the moved children
            // unread when the output is parsed back.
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
            if (m_TRACE_REFS != null)
                m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
            if (m_TIMING_CONDITION_REF != null)
                m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "SYNCHRONIZATION-POINT-CONSTRAINTTIMING-CONDITION-REF");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_SOURCE_EEC_REFS != null)
                m_SOURCE_EEC_REFS.ToXml(sbXml, "SOURCE-EEC-REFS");
            if (m_SOURCE_EVENT_REFS != null)
                m_SOURCE_EVENT_REFS.ToXml(sbXml, "SOURCE-EVENT-REFS");
            if (m_TARGET_EEC_REFS != null)
                m_TARGET_EEC_REFS.ToXml(sbXml, "TARGET-EEC-REFS");
            if (m_TARGET_EVENT_REFS != null)
                m_TARGET_EVENT_REFS.ToXml(sbXml, "TARGET-EVENT-REFS");
            // The end tag uses the same sTag as the start tag, so a caller-chosen element name is
            // closed consistently.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is expected to be SYNCHRONIZATION-POINT-CONSTRAINT.
        /// VToolbox.INSTANCE.require() runs first, and the using block disposes the scanner whether
        /// parsing returns or throws. The end-tag flag returned by the inner FromXml is not used
        /// here.
        /// </summary>
        public static SYNCHRONIZATION_POINT_CONSTRAINT FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var xss = new XmlScanString(sXml, "SYNCHRONIZATION-POINT-CONSTRAINT", false))
            {
                bool bScanEndTag;
                return FromXml(xss, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the UTF-16 character nOffset positions past the scanner position p. It treats cs
        /// as the start of a char buffer, so the byte address is cs + (p + nOffset) * 2; for p = 10
        /// and nOffset = 1 it reads bytes 22 and 23. Every caller in this class calls CheckMin
        /// first, with a count at least as long as the text it then compares.
        /// </summary>
        private static unsafe char CharAt(XmlScanString s, uint nOffset)
        {
            return *(char*)((byte*)(void*)s.cs + (s.p + nOffset) * 2ul);
        }

        /// <summary>
        /// Compares sText character by character with the input starting nOffset past p and stops
        /// at the first mismatch. It never moves p, and an empty sText always matches.
        /// </summary>
        private static bool IsAt(XmlScanString s, uint nOffset, string sText)
        {
            for (var i = 0; i < sText.Length; ++i)
            {
                if (CharAt(s, nOffset + (uint)i) != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the element after its opening name has been consumed: first the attributes, then
        /// the children when the start tag ends with '&gt;'. bScanEndTag comes back true when the
        /// element has content, which tells the caller it must still consume the closing tag. On
        /// the "/&gt;" path, its value is whatever endTagFromXml returns.
        /// </summary>
        internal static SYNCHRONIZATION_POINT_CONSTRAINT FromXml(XmlScanString s, out bool bScanEndTag)
        {
            var result = new SYNCHRONIZATION_POINT_CONSTRAINT();
            // These flags record which attributes were already read, so a second S, T or UUID in
            // the same start tag raises DuplicateAttribute.
            var bS = false;
            var bT = false;
            var bUUID = false;
            // Each pass skips whitespace and tries S=, T= and UUID= in turn. On a match, p moves
            // past the name and the equals sign, Attribute() reads the value, and the loop
            // restarts for the next attribute.
            for (; ; )
            {
                s.SkipWhitespaces();
                // Five characters covers the longest probe, UUID=.
                s.CheckMin(5);
                // sCurrentAttr is set before each probe so that a DuplicateAttribute error names
                // the attribute being handled.
                s.sCurrentAttr = "S";
                // The equals sign is part of the probe. A name that only starts with S, such as
                // SX=, does not match here, and neither does "S =" with a space before the equals
                // sign.
                if (IsAt(s, 0, "S="))
                {
                    // p moves past S= before the duplicate check, so a duplicate is reported with
                    // the scanner already past the attribute name.
                    s.p += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttr, s.sSource);
                    }
                    result.m_S = s.Attribute();
                    bS = true;
                    continue;
                }
                s.sCurrentAttr = "T";
                if (IsAt(s, 0, "T="))
                {
                    s.p += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttr, s.sSource);
                    }
                    result.m_T = s.Attribute();
                    bT = true;
                    continue;
                }
                s.sCurrentAttr = "UUID";
                // Testing for U first avoids the five-character comparison for most other
                // attributes.
                if ((CharAt(s, 0) == 'U') && IsAt(s, 0, "UUID="))
                {
                    s.p += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sCurrentAttr, s.sSource);
                    }
                    result.m_UUID = s.Attribute();
                    bUUID = true;
                    continue;
                }
                // The loop ends only at '>' or "/>", with p left on that character. Any other text
                // goes to CheckUnknownAttribute, and then the loop runs again.
                if ((CharAt(s, 0) == '>') || ((CharAt(s, 0) == '/') && (CharAt(s, 1) == '>')))
                {
                    break;
                }
                s.CheckUnknownAttribute();
            }
            // The attribute name is cleared once the start tag is finished, so later errors are
            // not reported against an attribute.
            s.sCurrentAttr = null;
            bScanEndTag = true;
            // A '>' means the element has content: p moves past it, and children are read.
            // Otherwise p is at "/>", and the result of endTagFromXml decides whether children are
            // scanned.
            if (CharAt(s, 0) == '>')
            {
                ++s.p;
            }
            else
            {
                bScanEndTag = s.endTagFromXml();
            }

            // When bScanEndTag is false, no children are read and SHORT-NAME is not required. An
            // empty element therefore yields an object whose child fields are all null.
            if (bScanEndTag)
            {
                s.SkipWhitespaces();
                // Every child follows one pattern. Raise nLevel and record the tag in aTagParent;
                // check input for '<' plus the name and one more character; test the first two
                // characters before the full name; advance past "<NAME" and let the child type
                // parse its attributes; if it reports content, require "</NAME" followed by '>' or
                // skipEndTagLong. nLevel is lowered again whether or not the child was found.
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "SHORT-NAME";
                // "<SHORT-NAME" is 11 characters, so CheckMin(12) covers it and one more
                // character, and CheckStart_ receives the same 11.
                s.CheckMin(12);
                // The '<' and 'S' tests reject most other tags cheaply. IsAt alone would also
                // match the first 11 characters of "<SHORT-NAME-FRAGMENTS", so the match also
                // depends on CheckStart_(11).
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'S') && IsAt(s, 1, "SHORT-NAME") && s.CheckStart_(11))
                {
                    s.p += 11;
                    // bR plays the same role for the child as bScanEndTag does for this element,
                    // so the closing tag is looked for only when bR is true.
                    bool bR; result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bR);
                    if (bR)
                    {
                        // "</SHORT-NAME" is 12 characters. CheckMin(13) also covers the character
                        // checked for '>' after p moves 12 forward, and a different closing name
                        // goes to unexpectedEndTag with the expected name.
                        s.CheckMin(13);
                        if (!IsAt(s, 0, "</SHORT-NAME"))
                        {
                            s.unexpectedEndTag("SHORT-NAME");
                        }
                        s.p += 12;
                        // A '>' directly after the name is consumed here; any other ending is
                        // handed to skipEndTagLong.
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is mandatory when the element has content. If any other tag comes
                    // first, PropertyExpected is thrown naming SHORT-NAME.
                    throw new XmlScanException(Error.PropertyExpected, "SHORT-NAME", s.sSource);
                }
                // nLevel returns to this element's depth before the next child is probed, so each
                // probe writes its tag name into the same aTagParent slot.
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS and every child after it are optional. When a probe fails,
                // only whitespace has been consumed and the field stays null.
                s.CheckMin(22);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'S') && IsAt(s, 1, "SHORT-NAME-FRAGMENTS") && s.CheckStart_(21))
                {
                    s.p += 21;
                    bool bR; result.m_SHORT_NAME_FRAGMENTS = SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(23);
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.unexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.p += 22;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters, so CheckMin(11) and p += 10. The closing
                // "</LONG-NAME" is 11, checked with CheckMin(12).
                s.CheckMin(11);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'L') && IsAt(s, 1, "LONG-NAME") && s.CheckStart_(10))
                {
                    s.p += 10;
                    bool bR; result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(12);
                        if (!IsAt(s, 0, "</LONG-NAME"))
                        {
                            s.unexpectedEndTag("LONG-NAME");
                        }
                        s.p += 11;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "DESC";
                // "<DESC" is the shortest child tag at 5 characters. After the child is parsed,
                // "</DESC" moves p by 6.
                s.CheckMin(6);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'D') && IsAt(s, 1, "DESC") && s.CheckStart_(5))
                {
                    s.p += 5;
                    bool bR; result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(7);
                        if (!IsAt(s, 0, "</DESC"))
                        {
                            s.unexpectedEndTag("DESC");
                        }
                        s.p += 6;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "CATEGORY";
                // "<CATEGORY" is 9 characters and its closing name is 10. The content is parsed as
                // CATEGORY_STRING, matching the type name ToXml writes.
                s.CheckMin(10);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'C') && IsAt(s, 1, "CATEGORY") && s.CheckStart_(9))
                {
                    s.p += 9;
                    bool bR; result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(11);
                        if (!IsAt(s, 0, "</CATEGORY"))
                        {
                            s.unexpectedEndTag("CATEGORY");
                        }
                        s.p += 10;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "ADMIN-DATA";
                s.CheckMin(12);
                // ADMIN-DATA and ANNOTATIONS share the first letter A, so the full name comparison
                // decides between them.
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'A') && IsAt(s, 1, "ADMIN-DATA") && s.CheckStart_(11))
                {
                    s.p += 11;
                    bool bR; result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(13);
                        if (!IsAt(s, 0, "</ADMIN-DATA"))
                        {
                            s.unexpectedEndTag("ADMIN-DATA");
                        }
                        s.p += 12;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters, so CheckMin(14), and the closing name moves p
                // by 14.
                s.CheckMin(14);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'I') && IsAt(s, 1, "INTRODUCTION") && s.CheckStart_(13))
                {
                    s.p += 13;
                    bool bR; result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(15);
                        if (!IsAt(s, 0, "</INTRODUCTION"))
                        {
                            s.unexpectedEndTag("INTRODUCTION");
                        }
                        s.p += 14;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "ANNOTATIONS";
                // "<ANNOTATIONS" is 12 characters and its closing name is 13, hence CheckMin(13)
                // here and CheckMin(14) for the end tag.
                s.CheckMin(13);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'A') && IsAt(s, 1, "ANNOTATIONS") && s.CheckStart_(12))
                {
                    s.p += 12;
                    bool bR; result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(14);
                        if (!IsAt(s, 0, "</ANNOTATIONS"))
                        {
                            s.unexpectedEndTag("ANNOTATIONS");
                        }
                        s.p += 13;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "TRACE-REFS";
                s.CheckMin(12);
                // TRACE-REFS, TIMING-CONDITION-REF and both TARGET children all start with T, so
                // only the full name separates them.
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'T') && IsAt(s, 1, "TRACE-REFS") && s.CheckStart_(11))
                {
                    s.p += 11;
                    bool bR; result.m_TRACE_REFS = SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(13);
                        if (!IsAt(s, 0, "</TRACE-REFS"))
                        {
                            s.unexpectedEndTag("TRACE-REFS");
                        }
                        s.p += 12;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "TIMING-CONDITION-REF";
                // "<TIMING-CONDITION-REF" is 21 characters, so CheckMin(22). Its closing name of
                // 22 is checked with CheckMin(23).
                s.CheckMin(22);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'T') && IsAt(s, 1, "TIMING-CONDITION-REF") && s.CheckStart_(21))
                {
                    s.p += 21;
                    bool bR; result.m_TIMING_CONDITION_REF = SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(23);
                        if (!IsAt(s, 0, "</TIMING-CONDITION-REF"))
                        {
                            s.unexpectedEndTag("TIMING-CONDITION-REF");
                        }
                        s.p += 22;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "VARIATION-POINT";
                // "<VARIATION-POINT" is 16 characters, and the closing name moves p by 17.
                s.CheckMin(17);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'V') && IsAt(s, 1, "VARIATION-POINT") && s.CheckStart_(16))
                {
                    s.p += 16;
                    bool bR; result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(18);
                        if (!IsAt(s, 0, "</VARIATION-POINT"))
                        {
                            s.unexpectedEndTag("VARIATION-POINT");
                        }
                        s.p += 17;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "SOURCE-EEC-REFS";
                s.CheckMin(17);
                // SOURCE-EEC-REFS must come before SOURCE-EVENT-REFS. Both begin "<SOURCE-E", so
                // the full comparison decides, and a source event list written first would leave
                // this field null.
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'S') && IsAt(s, 1, "SOURCE-EEC-REFS") && s.CheckStart_(16))
                {
                    s.p += 16;
                    bool bR; result.m_SOURCE_EEC_REFS = SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(18);
                        if (!IsAt(s, 0, "</SOURCE-EEC-REFS"))
                        {
                            s.unexpectedEndTag("SOURCE-EEC-REFS");
                        }
                        s.p += 17;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "SOURCE-EVENT-REFS";
                // "<SOURCE-EVENT-REFS" is 18 characters and its closing name is 19.
                s.CheckMin(19);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'S') && IsAt(s, 1, "SOURCE-EVENT-REFS") && s.CheckStart_(18))
                {
                    s.p += 18;
                    bool bR; result.m_SOURCE_EVENT_REFS = SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EVENT_REFS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(20);
                        if (!IsAt(s, 0, "</SOURCE-EVENT-REFS"))
                        {
                            s.unexpectedEndTag("SOURCE-EVENT-REFS");
                        }
                        s.p += 19;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "TARGET-EEC-REFS";
                // "<TARGET-EEC-REFS" is 16 characters, the same length as its source counterpart,
                // so the counts match those used for SOURCE-EEC-REFS.
                s.CheckMin(17);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'T') && IsAt(s, 1, "TARGET-EEC-REFS") && s.CheckStart_(16))
                {
                    s.p += 16;
                    bool bR; result.m_TARGET_EEC_REFS = SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(18);
                        if (!IsAt(s, 0, "</TARGET-EEC-REFS"))
                        {
                            s.unexpectedEndTag("TARGET-EEC-REFS");
                        }
                        s.p += 17;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                s.SkipWhitespaces();
                ++s.nLevel;
                s.aTagParent[s.nLevel] = "TARGET-EVENT-REFS";
                // TARGET-EVENT-REFS is the last child probed: 18 characters for the opening name
                // and 19 for the closing one.
                s.CheckMin(19);
                if ((CharAt(s, 0) == '<') && (CharAt(s, 1) == 'T') && IsAt(s, 1, "TARGET-EVENT-REFS") && s.CheckStart_(18))
                {
                    s.p += 18;
                    bool bR; result.m_TARGET_EVENT_REFS = SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS.FromXml(s, out bR);
                    if (bR)
                    {
                        s.CheckMin(20);
                        if (!IsAt(s, 0, "</TARGET-EVENT-REFS"))
                        {
                            s.unexpectedEndTag("TARGET-EVENT-REFS");
                        }
                        s.p += 19;
                        if (CharAt(s, 0) == '>')
                        {
                            ++s.p;
                        }
                        else
                        {
                            s.skipEndTagLong();
                        }
                    }
                }
                --s.nLevel;
                // After the last child, whitespace is skipped and p is left at the next text. The
                // caller expects that text to be this element's closing tag and consumes it when
                // bScanEndTag is true.
                s.SkipWhitespaces();
            }
            else
            {
                // On the path without children, only trailing whitespace is skipped.
                s.SkipWhitespaces();
            }
            // The result is returned with null in every optional child that was not found at its
            // place. A child that appears out of the expected order is not read by this method.
            return result;
        }
    }
}
