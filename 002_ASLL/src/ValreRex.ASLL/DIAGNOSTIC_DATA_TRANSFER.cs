/*
 * Models a DIAGNOSTIC-DATA-TRANSFER XML element and converts it to and from text. It adds
 * short-name fragments, a variation point and two references to the identifiable members it
 * inherits. Writing goes from ToXml to WriteXmlBody, which emits the opening tag, the S, T and
 * UUID attributes and each non-null child in a fixed order. Reading goes from FromXml to Scan,
 * which takes attributes in any order and then children in that same fixed order through
 * ScanElement. MatchesAt and CharAt read the scanner's buffer relative to its current position.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFER;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_DATA_TRANSFER : ARIdentifiable
    {
        /// <summary>
        /// Common signature of the child parsers that ScanElement calls. The out flag tells whether
        /// element content and an end tag follow, rather than a self-closing tag.
        /// </summary>
        private delegate T ChildScanner<T>(global::Native.XmlStreamScanner s, out bool bScanEndTag);

        /// <summary>
        /// A null child field means the element is absent, and WriteXmlBody leaves it out of the
        /// output.
        /// </summary>
        protected DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        protected DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF m_DATA_TRANSFER_CLASS_REF;

        public DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
            }
        }

        public DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF DATA_TRANSFER_CLASS_REF
        {
            get
            {
                return m_DATA_TRANSFER_CLASS_REF;
            }
            set
            {
                m_DATA_TRANSFER_CLASS_REF = value;
            }
        }

        /// <summary>
        /// Writes the whole element followed by a CRLF, so consecutive elements each end on their
        /// own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXmlBody(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve. Fixed markup is counted as constants, and each
            // attribute character is counted as eight. For a tag "X" with no attributes:
            // 5+1+5+5+8+24+12 = 60; an S value "ab" adds 16.
            int length = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 24 + 12;
            sbXml.Reserve((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "DIAGNOSTIC-DATA-TRANSFER")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-TRANSFER\"");
            }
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
            sbXml.Append('>', '\r', '\n');
            // Children are written in the exact order Scan reads them back. A reordered writer
            // would produce output that Scan cannot match slot by slot.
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
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-DATA-TRANSFERACCESS-PERMISSION-REF");
            }
            if (m_DATA_TRANSFER_CLASS_REF != null)
            {
                m_DATA_TRANSFER_CLASS_REF.ToXml(sbXml, "DATA-TRANSFER-CLASS-REF", "DIAGNOSTIC-DATA-TRANSFERDATA-TRANSFER-CLASS-REF");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner once parsing returns. The end-tag flag of the
        /// top-level element is discarded.
        /// </summary>
        public static DIAGNOSTIC_DATA_TRANSFER FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-DATA-TRANSFER", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with the scanner positioned just after the element name, where the attributes
        /// begin.
        /// </summary>
        internal static DIAGNOSTIC_DATA_TRANSFER Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_TRANSFER diagnosticDataTransfer = new DIAGNOSTIC_DATA_TRANSFER();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // Each pass consumes one attribute or ends at '>' or '/>'. EnsureAvailable(5) covers
            // "UUID=", the longest literal compared.
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureAvailable(5);
                s.CurrentAttribute = "S";
                if (MatchesAt(s, 0, "S="))
                {
                    s.Position += 2u;
                    // The duplicate check runs after advancing past the name, so the reported
                    // location lies after the repeated attribute name.
                    if (hasS)
                    {
                        throw new XmlScanException(Error.XML_TAG_REDECLARED, "S", s.Location);
                    }
                    diagnosticDataTransfer.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (MatchesAt(s, 0, "T="))
                    {
                        s.Position += 2u;
                        if (hasT)
                        {
                            throw new XmlScanException(Error.XML_TAG_REDECLARED, "T", s.Location);
                        }
                        diagnosticDataTransfer.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (MatchesAt(s, 0, "UUID="))
                        {
                            s.Position += 5u;
                            if (hasUuid)
                            {
                                throw new XmlScanException(Error.XML_TAG_REDECLARED, "UUID", s.Location);
                            }
                            diagnosticDataTransfer.m_UUID = s.ReadAttributeValue();
                            hasUuid = true;
                        }
                        else
                        {
                            // Any other attribute is skipped. The loop ends only when the tag is
                            // closed.
                            if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
                            {
                                break;
                            }
                            s.SkipUnknownAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow. Otherwise the '/>' form is handed
            // to ScanEmptyElementEnd, whose result decides whether children are read.
            if (CharAt(s, 0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            if (bScanEndTag)
            {
                // SHORT-NAME is passed as required, so its absence throws XML_TAG_MISSING. Every
                // other child is optional and stays null.
                diagnosticDataTransfer.m_SHORT_NAME = ScanElement<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.Scan, true);
                // Each child slot is tried exactly once, in order. A child that appears earlier or
                // later than its slot is not matched there.
                diagnosticDataTransfer.m_SHORT_NAME_FRAGMENTS = ScanElement<DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS.FromXml, false);
                diagnosticDataTransfer.m_LONG_NAME = ScanElement<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.Scan, false);
                diagnosticDataTransfer.m_DESC = ScanElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, false);
                diagnosticDataTransfer.m_CATEGORY = ScanElement<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.Scan, false);
                diagnosticDataTransfer.m_ADMIN_DATA = ScanElement<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.Scan, false);
                diagnosticDataTransfer.m_INTRODUCTION = ScanElement<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.Scan, false);
                diagnosticDataTransfer.m_ANNOTATIONS = ScanElement<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.Scan, false);
                diagnosticDataTransfer.m_VARIATION_POINT = ScanElement<ValreRex.ASLL.VARIATION_POINT>(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.Scan, false);
                diagnosticDataTransfer.m_ACCESS_PERMISSION_REF = ScanElement<DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF>(s, "ACCESS-PERMISSION-REF", DIAGNOSTIC_DATA_TRANSFERACCESS_PERMISSION_REF.FromXml, false);
                diagnosticDataTransfer.m_DATA_TRANSFER_CLASS_REF = ScanElement<DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF>(s, "DATA-TRANSFER-CLASS-REF", DIAGNOSTIC_DATA_TRANSFERDATA_TRANSFER_CLASS_REF.FromXmlEx, false);
                // Whitespace is skipped so that the caller's end-tag check starts at '<'.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return diagnosticDataTransfer;
        }

        /// <summary>
        /// Tries to read one optional or required child. For tag "DESC" it checks '&lt;' at offset
        /// 0, then "DESC" at offsets 1 to 4, then that IsTagEnd holds at offset 5. It then advances
        /// 5, which leaves the scanner in the state the child parser expects. Afterwards it matches
        /// "&lt;/DESC" (6 characters, tag.Length+2) and consumes '&gt;' or skips to the tag close.
        /// </summary>
        private static T ScanElement<T>(global::Native.XmlStreamScanner s, string tag, ChildScanner<T> scan, bool required) where T : class
        {
            T result = null;
            s.SkipWhitespace();
            // Depth and the path slot are set before the match test, and Depth is restored on both
            // the match and the no-match path. A thrown exception leaves Depth raised.
            s.Depth++;
            s.ElementPath[s.Depth] = tag;
            // Makes room for '<', the tag and one more character for the IsTagEnd test.
            s.EnsureAvailable(tag.Length + 2);
            if (CharAt(s, 0) == '<' && MatchesAt(s, 1, tag) && s.IsTagEnd((uint)tag.Length + 1u))
            {
                s.Position += (uint)tag.Length + 1u;
                bool bScanEndTag;
                result = scan(s, out bScanEndTag);
                if (bScanEndTag)
                {
                    // Makes room for '<', '/', the tag and the character after it, which is '>' or
                    // the start of what SkipToTagClose passes over.
                    s.EnsureAvailable(tag.Length + 3);
                    // If the child parser did not stop at this element's closing tag,
                    // ThrowMissingEndTag reports the tag name.
                    if (!(CharAt(s, 0) == '<' && CharAt(s, 1) == '/' && MatchesAt(s, 2, tag)))
                    {
                        s.ThrowMissingEndTag(tag);
                    }
                    s.Position += (uint)tag.Length + 2u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagClose();
                    }
                }
            }
            else if (required)
            {
                throw new XmlScanException(Error.XML_TAG_MISSING, tag, s.Location);
            }
            s.Depth--;
            return result;
        }

        /// <summary>
        /// Compares character by character from Position plus offset. It relies on an earlier
        /// EnsureAvailable call having loaded enough characters.
        /// </summary>
        private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Position and offset count 2-byte characters, so the byte address is (Position + offset)
        /// * 2. For Position 10 and offset 1, the read is at byte 22 of Buffer.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
        }
    }
}
