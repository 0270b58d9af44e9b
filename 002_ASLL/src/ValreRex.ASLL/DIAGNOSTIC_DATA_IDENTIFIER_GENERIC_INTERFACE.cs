/*
 * Converts one model element between an object and XML text. The element carries optional S, T and
 * UUID attributes and a fixed sequence of child elements. WriteXml writes the start tag with
 * whichever attributes are set, then each non-null child in schema order, then the end tag.
 * FromXml wraps a string in a scanner and hands it to ScanXml. ScanXml reads the attributes in any
 * order and the children in the same fixed order that WriteXml uses. BeginChild and EndChild move
 * the scanner across child tags, and BeginChild's Depth increment is undone by ScanXml after every
 * child slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Implementation for model element defined by xml schema type
    /// <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
    /// </summary>
    public class DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Each child field may be null: WriteXml then omits that element, and ScanXml leaves the
        /// field null when the element is absent from the input.
        /// </summary>
        protected DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Item <c>SHORT_NAME_FRAGMENTS</c> in model xml schema type <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
        /// </summary>
        public DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Item <c>VARIATION_POINT</c> in model xml schema type <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        protected DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        /// <summary>
        /// Item <c>BLUEPRINT_POLICYS</c> in model xml schema type <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
        /// </summary>
        public DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }

        protected BOOLEAN m_IS_SERVICE;
        /// <summary>
        /// Item <c>IS_SERVICE</c> in model xml schema type <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
        /// </summary>
        public BOOLEAN IS_SERVICE
        {
            get { return m_IS_SERVICE; }
            set { m_IS_SERVICE = value; }
        }

        protected DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES m_NAMESPACES;
        /// <summary>
        /// Item <c>NAMESPACES</c> in model xml schema type <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
        /// </summary>
        public DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES NAMESPACES
        {
            get { return m_NAMESPACES; }
            set { m_NAMESPACES = value; }
        }

        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        /// <summary>
        /// Item <c>SERVICE_KIND</c> in model xml schema type <c>DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE</c>.
        /// </summary>
        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get { return m_SERVICE_KIND; }
            set { m_SERVICE_KIND = value; }
        }

        /// <summary>
        /// Writes this element as xml, followed by a line break.
        /// </summary>
        /// <param name="sbXml">xml output <see cref="T:ValreRex.Xml.Helper.XmlStreamWriter" /> stream.</param>
        /// <param name="sTag">xml output tag.</param>
        /// <param name="sType">xml output xsi:type='&lt;xml schema type&gt;'</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // The CRLF is added only here, so an element written through WriteXml alone is not
            // followed by a line break.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums an upper size for the start tag, allowing eight units per character of each
            // attribute value; with a 7-character tag, S and T null and a 36-character UUID it is
            // 5+7+5+5+8+288+44+12 = 374.
            var ul = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 44 + 12;
            sbXml.EnsureCapacity((UInt32)ul);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type differs from
            // this element's own type name; when the caller passes exactly that name, the tag
            // alone identifies the type.
            if (sType != "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE\"");
            }

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttributeValue(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttributeValue(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttributeValue(m_UUID);
                sbXml.Append('"');
            }

            // Children follow in the same order that ScanXml reads them; ScanXml matches each name
            // only at its own slot, so both sequences must be changed together.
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

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parse method to get an object this class from xml element content.
        /// </summary>
        /// <param name="sXml">xml utf-16 formatted input text.</param>
        /// <returns>
        /// Returns an object instance of this class type parsed from the xml content.
        /// </returns>
        public static DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner once parsing ends, and the end-tag flag from
            // ScanXml is discarded because there is no enclosing element left to close.
            using (XmlScanner xs = new XmlScanner(sXml, "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE", false))
            {
                Boolean bScanEndTag;
                return ScanXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element name inside its start tag, which is
        /// where BeginChild leaves it; bScanEndTag tells the caller whether the element has content
        /// and so a separate end tag still has to be consumed.
        /// </summary>
        internal static DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE ScanXml(XmlScanner xs, out Boolean bScanEndTag)
        {
            var o0 = new DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE();
            var bHasS = false;
            var bHasT = false;
            var bHasUuid = false;
            while (true)
            {
                xs.SkipWhitespace();
                // Five characters cover the longest prefix tested below, "UUID=", so the CharAt
                // reads in IsAt stay inside the buffered text.
                xs.EnsureAvailable(5);
                // The attribute name is stored on the scanner before each test and reset to null
                // once the loop ends.
                xs.CurrentAttribute = "S";
                if (IsAt(xs, 0, "S="))
                {
                    xs.Position += 2u;
                    // The duplicate check runs after skipping the name, so for S="a" S="b" the
                    // exception reports the location of the second value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.eDuplicatedElement, "S", xs.Location);
                    }

                    o0.m_S = xs.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                xs.CurrentAttribute = "T";
                if (IsAt(xs, 0, "T="))
                {
                    xs.Position += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.eDuplicatedElement, "T", xs.Location);
                    }

                    o0.m_T = xs.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                xs.CurrentAttribute = "UUID";
                if (IsAt(xs, 0, "UUID="))
                {
                    xs.Position += 5u;
                    if (bHasUuid)
                    {
                        throw new XmlScanException(Error.eDuplicatedElement, "UUID", xs.Location);
                    }

                    o0.m_UUID = xs.ReadAttributeValue();
                    bHasUuid = true;
                    continue;
                }

                // Any text that is neither a known attribute nor the end of the start tag is
                // passed to SkipAttribute; for example, in <X S="a" foo="b"> S is read, foo is
                // skipped and the loop stops at '>'.
                if (CharAt(xs, 0) == '>' || (CharAt(xs, 0) == '/' && CharAt(xs, 1) == '>'))
                {
                    break;
                }

                xs.SkipAttribute();
            }

            xs.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed here; any other ending, such as
            // "/>", is handed to ScanStartTagEnd, whose result decides whether children are read.
            if (CharAt(xs, 0) == '>')
            {
                xs.Position++;
            }
            else
            {
                bScanEndTag = xs.ScanStartTagEnd();
            }

            // When the start tag is self-closing, no children are scanned and every child field
            // stays null.
            if (bScanEndTag)
            {
                Boolean bEnd;
                // SHORT-NAME is the only required child; if the first element in the content is
                // anything else, an eMissingElement exception is thrown.
                if (BeginChild(xs, "SHORT-NAME"))
                {
                    o0.m_SHORT_NAME = IDENTIFIER.ScanXml(xs, out bEnd);
                    // The child's own ScanXml reports through bEnd whether its end tag is still
                    // pending; EndChild consumes it only in that case.
                    if (bEnd)
                    {
                        EndChild(xs, "SHORT-NAME");
                    }
                }
                else
                {
                    throw new XmlScanException(Error.eMissingElement, "SHORT-NAME", xs.Location);
                }

                // BeginChild raised Depth whether or not the tag matched, so this decrement
                // restores the level and lets the next slot reuse the same ElementPath entry.
                xs.Depth--;
                // Optional children are tried one name at a time; a child out of order matches no
                // later slot, so it is left unread and the caller's end-tag check meets it
                // instead.
                if (BeginChild(xs, "SHORT-NAME-FRAGMENTS"))
                {
                    o0.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACESHORT_NAME_FRAGMENTS.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "SHORT-NAME-FRAGMENTS");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "LONG-NAME"))
                {
                    o0.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "LONG-NAME");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "DESC"))
                {
                    o0.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "DESC");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "CATEGORY"))
                {
                    o0.m_CATEGORY = CATEGORY_STRING.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "CATEGORY");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "ADMIN-DATA"))
                {
                    o0.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "ADMIN-DATA");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "INTRODUCTION"))
                {
                    o0.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "INTRODUCTION");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "ANNOTATIONS"))
                {
                    o0.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "ANNOTATIONS");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "VARIATION-POINT"))
                {
                    o0.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "VARIATION-POINT");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "BLUEPRINT-POLICYS"))
                {
                    o0.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACEBLUEPRINT_POLICYS.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "BLUEPRINT-POLICYS");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "SHORT-NAME-PATTERN"))
                {
                    o0.m_SHORT_NAME_PATTERN = STRING.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "SHORT-NAME-PATTERN");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "IS-SERVICE"))
                {
                    o0.m_IS_SERVICE = BOOLEAN.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "IS-SERVICE");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "NAMESPACES"))
                {
                    o0.m_NAMESPACES = DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "NAMESPACES");
                    }
                }

                xs.Depth--;
                if (BeginChild(xs, "SERVICE-KIND"))
                {
                    o0.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.ScanXml(xs, out bEnd);
                    if (bEnd)
                    {
                        EndChild(xs, "SERVICE-KIND");
                    }
                }

                xs.Depth--;
            }

            // Trailing whitespace is skipped so that the caller's EndChild finds "</" directly at
            // the current position.
            xs.SkipWhitespace();
            return o0;
        }

        /// <summary>
        /// Reads the buffer through a raw pointer with no bounds check, so every caller first calls
        /// EnsureAvailable for at least offset plus one characters.
        /// </summary>
        private static unsafe char CharAt(XmlScanner xs, int offset)
        {
            return *((char*)xs.Buffer + xs.Position + offset);
        }

        /// <summary>
        /// Compares character by character starting at Position plus offset; IsAt(xs, 1, "DESC")
        /// checks offsets 1 through 4, and an empty text always matches.
        /// </summary>
        private static bool IsAt(XmlScanner xs, int offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(xs, offset + i) != text[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Depth and ElementPath are updated before the test, so they hold the expected name even
        /// when it does not match; the tag-length-plus-two buffer covers '&lt;', the name and the
        /// character checked by IsNameEnd.
        /// </summary>
        private static bool BeginChild(XmlScanner xs, string sTag)
        {
            xs.SkipWhitespace();
            xs.Depth++;
            xs.ElementPath[xs.Depth] = sTag;
            xs.EnsureAvailable(sTag.Length + 2);
            // IsNameEnd stops a prefix from matching: "<SHORT-NAME-FRAGMENTS" fails the test for
            // "SHORT-NAME" because the character after the name is '-'. On success the position
            // lands just after the name, where the child's ScanXml expects it.
            if (CharAt(xs, 0) == '<' && IsAt(xs, 1, sTag) && xs.IsNameEnd((uint)(sTag.Length + 1)))
            {
                xs.Position += (uint)(sTag.Length + 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Consumes "&lt;/" plus the tag name; the extra buffered character lets the '&gt;' test
        /// below stay within available text.
        /// </summary>
        private static void EndChild(XmlScanner xs, string sTag)
        {
            xs.EnsureAvailable(sTag.Length + 3);
            if (!IsAt(xs, 0, "</") || !IsAt(xs, 2, sTag))
            {
                xs.OnEndTagMismatch(sTag);
            }

            // The position advances past "</" and the name even when OnEndTagMismatch was called,
            // so it relies on that call to stop parsing when needed.
            xs.Position += (uint)(sTag.Length + 2);
            // A '>' right after the name is consumed directly; anything else, as in "</DESC >", is
            // left to SkipToTagClose.
            if (CharAt(xs, 0) == '>')
            {
                xs.Position++;
            }
            else
            {
                xs.SkipToTagClose();
            }
        }
    }
}
