/*
 * Reads and writes one DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING XML element, keeping its parts
 * in protected fields that the public properties expose unchanged. ParseXml takes the start tag's
 * S, T and UUID attributes in any order. It then reads up to eleven child elements in one fixed
 * sequence, advancing a shared scanner's Position, Depth and TagStack as it goes. ToXmlCore writes
 * the same children in the same sequence, so its output meets the order the parser expects.
 * FromXml and ToXml are the public entry points, and each calls LibraryRuntime.Check before doing
 * any work.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING;
using System;
using System.Diagnostics.CodeAnalysis;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four parts of its own to the members it inherits: the name fragments, a variation point
    /// and two references. Parsing and writing cover the inherited SHORT-NAME, LONG-NAME, DESC,
    /// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields as well.
    /// </summary>
    public class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING : ARIdentifiable
    {
        #region Ausprägung

        /// <summary>
        /// Stays null when the input had no SHORT-NAME-FRAGMENTS element, and ToXmlCore writes that
        /// element only when this field is non-null.
        /// </summary>
        protected DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// A plain accessor with no checks, so assigning null drops the element from the next ToXml
        /// output.
        /// </summary>
        public DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        /// Holds the parsed VARIATION-POINT child, or null when the input had none. ParseXml reads
        /// it ninth, after ANNOTATIONS and before the two references.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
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
        /// Holds the DIAGNOSTIC-EVENT-REF child. Like the other optional children, it is null when
        /// absent, and it is written and parsed only in its fixed place, after VARIATION-POINT.
        /// </summary>
        protected DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
        public DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
        {
            get
            {
                return m_DIAGNOSTIC_EVENT_REF;
            }

            set
            {
                m_DIAGNOSTIC_EVENT_REF = value;
            }
        }

        /// <summary>
        /// Holds the TROUBLE-CODE-UDS-REF child, which is the last element read and written.
        /// Nothing is parsed after it before the method returns.
        /// </summary>
        protected DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF m_TROUBLE_CODE_UDS_REF;
        public DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF TROUBLE_CODE_UDS_REF
        {
            get
            {
                return m_TROUBLE_CODE_UDS_REF;
            }

            set
            {
                m_TROUBLE_CODE_UDS_REF = value;
            }
        }

        #endregion

        /// <summary>
        /// Writes the whole element and then a CR LF pair, so each element written this way ends
        /// its own line. sTag is the element name to emit, and sType is compared with this type's
        /// name to decide whether xsi:type is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryRuntime.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, then each non-null child, then the end tag, with no line break
        /// after the end tag; that break is left to ToXml.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer from the tag name and the three attribute values, counting eight
            // units per attribute character. For example, a 10-character tag with S "ab" and T and
            // UUID both null gives 5+10+5+16+5+0+8+0+44+12 = 105.
            int iEstimatedLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 44 + 12;

            // Reserves room up front for the start tag and attributes. Child elements are not part
            // of this estimate, because each child writes itself through its own ToXml call.
            sbXml.Reserve((uint)iEstimatedLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller expects a different type name, xsi:type records the actual one.
            // ParseXml does not read xsi:type back: it lets SkipAttribute pass over it like any
            // other unknown attribute.
            if (sType != "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING\"");
            // A null attribute is left out entirely. An empty string still produces S="". Values
            // go through AppendEscaped, so quotes and markup characters cannot break the
            // attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' and never self-closed, because AppendEndTag
            // always writes a separate end tag, even when no child is written.
            sbXml.Append('>', '\r', '\n');

            // This child order must match the order in ParseXml. The parser only looks for each
            // element at its own place in the sequence, so reordering here would leave moved
            // elements unread.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // The name-fragments and annotations children are written with only a tag name, while
            // the others are also given their expected type name.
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

            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // Both reference children pass a combined type name. That name differs from each
            // child's own tag name, so it is kept as written here.
            if (m_DIAGNOSTIC_EVENT_REF != null)
                m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGDIAGNOSTIC-EVENT-REF");

            if (m_TROUBLE_CODE_UDS_REF != null)
                m_TROUBLE_CODE_UDS_REF.ToXml(sbXml, "TROUBLE-CODE-UDS-REF", "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGTROUBLE-CODE-UDS-REF");

            // Closes the element using the same sTag that opened it, so a renamed tag still yields
            // a matching pair.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The scanner is
        /// disposed by the using block even when parsing throws an XmlScanException.
        /// </summary>
        [SuppressMessage("Style", "IDE0063:Einfache using-Anweisung verwenden", Justification = "<Ausstehend>")]
        public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING FromXml(string sXml)
        {
            LibraryRuntime.Check();
            using (XmlScan scan = new XmlScan(sXml, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING", false))
            {
                // The end-tag flag is discarded here. Any text after the element in sXml is not
                // examined by this method.
                return ParseXml(scan, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to stand just after the element's tag name, as the child branches
        /// below show when they advance past "&lt;NAME" before calling a child's ParseXml.
        /// bScanEndTag tells the caller whether a closing tag still has to be read.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING ParseXml(XmlScan s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING();

            // These flags make a second S, T or UUID attribute on the same tag throw
            // AttributeMultiple instead of silently replacing the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Each pass either consumes one attribute and continues, skips an unrecognised one, or
            // stops at '>' or '/>'. Leading whitespace is skipped on every pass.
            for (; ; )
            {
                s.SkipWhitespace();
                // The count passed to Reserve matches the longest text compared in this pass,
                // "UUID=" with five characters, before characters are read directly from Buffer.
                s.Reserve(5);
                // CurrentAttribute is set to each candidate name before its test and cleared to
                // null once the loop ends.
                s.CurrentAttribute = "S";

                if (IsText(s, 0, "S="))
                {
                    // Skips the two characters "S=" so that ReadAttributeValue starts right after
                    // the equals sign. Note that "S =" with a space does not match this test and
                    // falls through to SkipAttribute.
                    s.Position += 2;

                    // The check comes after Position has moved past the name, so the reported
                    // Location points into the duplicate attribute.
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeMultiple, "S", s.Location);
                    }
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }

                s.CurrentAttribute = "T";

                if (IsText(s, 0, "T="))
                {
                    s.Position += 2;

                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeMultiple, "T", s.Location);
                    }
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";

                if (IsText(s, 0, "UUID="))
                {
                    s.Position += 5;

                    if (bUUID)
                    {
                        throw new XmlScanException(Error.AttributeMultiple, "UUID", s.Location);
                    }
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_UUID = s.ReadAttributeValue();
                    bUUID = true;
                    continue;
                }

                // The '/' test reads one character past Position. The earlier Reserve(5) covers
                // that read.
                if (s.Buffer[s.Position] == '>'
                    || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
                    break;
                // Any other attribute, such as an xmlns declaration or the xsi:type that ToXmlCore
                // may emit, is consumed here and not stored.
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;

            // A plain '>' means content follows, so children are parsed and the caller must read
            // the end tag. For the '/>' form, the result of ReadTagClose decides both things.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            // Every child below follows the same steps: push its name onto TagStack at the next
            // Depth, match "<NAME", parse, match "</NAME", then pop Depth so it is balanced again
            // for the next child.
            if (bScanEndTag)
            {
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME";
                s.Reserve(12);
                // "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so the text match
                // alone cannot tell them apart. IsTagNameEnd looks at offset 11, the first
                // character after the name, to separate the two.
                if (IsText(s, 0, "<SHORT-NAME") && s.IsTagNameEnd(11))
                {
                    s.Position += 11;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out bool bTemp);
                    // bTemp is false when the child closed itself, and then there is no
                    // "</SHORT-NAME" to match.
                    if (bTemp)
                    {
                        s.Reserve(13);
                        if (!IsText(s, 0, "</SHORT-NAME"))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // The 12 characters of "</SHORT-NAME" are skipped. A '>' right after them
                        // is consumed directly, while anything else, for example "</SHORT-NAME >",
                        // is left to SkipToTagEnd.
                        s.Position += 12;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that must be present. Every later child is
                    // optional, and a missing one just leaves its field null.
                    throw new XmlScanException(Error.TagMissing, "SHORT-NAME", s.Location);
                }
                // Depth is lowered only on the normal path. When an exception is thrown above, it
                // is left raised.
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // An element found out of sequence, such as a LONG-NAME placed before this one,
                // does not match here. It is not consumed by this check and is compared again by
                // the later tests.
                if (IsText(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21))
                {
                    s.Position += 21;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(23);
                        if (!IsText(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                if (IsText(s, 0, "<LONG-NAME") && s.IsTagNameEnd(10))
                {
                    s.Position += 10;
                    // The same prefix check applies here: IsTagNameEnd(10) stops, for example, a
                    // longer tag that begins with "<LONG-NAME" from being taken as this child.
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(12);
                        if (!IsText(s, 0, "</LONG-NAME"))
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                if (IsText(s, 0, "<DESC") && s.IsTagNameEnd(5))
                {
                    s.Position += 5;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(7);
                        if (!IsText(s, 0, "</DESC"))
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                if (IsText(s, 0, "<CATEGORY") && s.IsTagNameEnd(9))
                {
                    s.Position += 9;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(11);
                        if (!IsText(s, 0, "</CATEGORY"))
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                if (IsText(s, 0, "<ADMIN-DATA") && s.IsTagNameEnd(11))
                {
                    s.Position += 11;
                    // The fully qualified type name is used because the inherited ADMIN_DATA
                    // member would otherwise hide the type of the same name.
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(13);
                        if (!IsText(s, 0, "</ADMIN-DATA"))
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                if (IsText(s, 0, "<INTRODUCTION") && s.IsTagNameEnd(13))
                {
                    s.Position += 13;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(15);
                        if (!IsText(s, 0, "</INTRODUCTION"))
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                if (IsText(s, 0, "<ANNOTATIONS") && s.IsTagNameEnd(12))
                {
                    s.Position += 12;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(14);
                        if (!IsText(s, 0, "</ANNOTATIONS"))
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                if (IsText(s, 0, "<VARIATION-POINT") && s.IsTagNameEnd(16))
                {
                    s.Position += 16;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(18);
                        if (!IsText(s, 0, "</VARIATION-POINT"))
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "DIAGNOSTIC-EVENT-REF";
                s.Reserve(22);
                if (IsText(s, 0, "<DIAGNOSTIC-EVENT-REF") && s.IsTagNameEnd(21))
                {
                    s.Position += 21;
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_DIAGNOSTIC_EVENT_REF = DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(23);
                        if (!IsText(s, 0, "</DIAGNOSTIC-EVENT-REF"))
                        {
                            s.ThrowEndTagMismatch("DIAGNOSTIC-EVENT-REF");
                        }
                        s.Position += 22;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.TagStack[s.Depth] = "TROUBLE-CODE-UDS-REF";
                s.Reserve(22);
                if (IsText(s, 0, "<TROUBLE-CODE-UDS-REF") && s.IsTagNameEnd(21))
                {
                    s.Position += 21;
                    // After this last child the method returns. Whatever follows, normally this
                    // element's own end tag, is left for the caller, guided by bScanEndTag.
                    _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING.m_TROUBLE_CODE_UDS_REF = DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF.ParseXml(s, out bool bTemp);
                    if (bTemp)
                    {
                        s.Reserve(23);
                        if (!IsText(s, 0, "</TROUBLE-CODE-UDS-REF"))
                        {
                            s.ThrowEndTagMismatch("TROUBLE-CODE-UDS-REF");
                        }
                        s.Position += 22;

                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // With no content read, only trailing whitespace is skipped. TagStack and Depth
                // stay as the caller left them.
                s.SkipWhitespace();
            }

            return _out_xml_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING;
        }

        /// <summary>
        /// Compares sText character by character against Buffer, starting at Position plus
        /// uiOffset, and stops at the first difference. Position is not moved, and every call in
        /// this file passes offset 0.
        /// </summary>
        private static unsafe bool IsText(XmlScan s, uint uiOffset, string sText)
        {
            // Reads are not bounds-checked here, so each caller issues a Reserve at least as long
            // as sText before calling.
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.Buffer[s.Position + uiOffset + (uint)i] != sText[i])
                    return false;
            }
            return true;
        }
    }
}
