/*
 * Converts one TRIGGER-INTERFACE-MAPPING XML element to and from the fields of this object.
 * WriteElement writes the optional S, T and UUID attributes. It then writes each non-null child by
 * calling that child's own ToXml, in a fixed order. Scan accepts the attributes in any order and
 * then reads the children through ScanChild in that same fixed order, so the two sequences must
 * stay aligned for output to read back. FromXml wraps a string in a scanner and calls Scan.
 * ScanChild and IsTextAt compare text directly in the scanner's character buffer and move its
 * shared Position forward.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPING;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TRIGGER_INTERFACE_MAPPING : ARATPBluePrint
    {
        /// <summary>
        /// These child fields are filled by Scan and written by WriteElement. A null field means
        /// the element is absent, so nothing is written for it.
        /// </summary>
        protected TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS m_TRIGGER_MAPPINGS;

        /// <summary>
        /// Matches the child Scan and FromXml methods. The out flag reports whether the child had
        /// content, in which case ScanChild must consume the matching end tag itself.
        /// </summary>
        private delegate T ChildScanner<T>(XmlScan s, out bool bScanEndTag);

        public TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS BLUEPRINT_POLICYS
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

        public TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS TRIGGER_MAPPINGS
        {
            get
            {
                return m_TRIGGER_MAPPINGS;
            }

            set
            {
                m_TRIGGER_MAPPINGS = value;
            }
        }

        /// <summary>
        /// Writes the element with WriteElement and then a CRLF, so each top-level element ends its
        /// own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size before writing. Each attribute character counts eight
            // units, so escaped values still fit the reservation. For sTag
            // "TRIGGER-INTERFACE-MAPPING" (25 characters) with no attributes, the sum is
            // 5+25+5+5+8+25+12 = 85.
            int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 25 + 12;
            sbXml.Reserve((uint)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // An xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if(sType != "TRIGGER-INTERFACE-MAPPING")
            {
                sbXml.Append(" xsi:type=\"TRIGGER-INTERFACE-MAPPING\"");
            }

            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if(m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' and later matched by AppendEndTag, even when
            // every child is null, so this method never writes a self-closing element.
            sbXml.Append('>', '\r', '\n');
            if(m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if(m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if(m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if(m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if(m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if(m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if(m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if(m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if(m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if(m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            if(m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if(m_TRIGGER_MAPPINGS != null)
            {
                m_TRIGGER_MAPPINGS.ToXml(sbXml, "TRIGGER-MAPPINGS");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The out flag from Scan is discarded because the scanner is disposed straight after, so
        /// no end tag is checked here.
        /// </summary>
        public static TRIGGER_INTERFACE_MAPPING FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using(XmlScan s = new XmlScan(sXml, "TRIGGER-INTERFACE-MAPPING", false))
            {
                return Scan(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Starts just after the element name, which ScanChild has already consumed. The loop reads
        /// attributes until '&gt;' or '/&gt;'. Each pass skips whitespace and reserves five
        /// characters, the length of "UUID=", before any comparison. A repeated S, T or UUID throws
        /// XEC_DUPLICATE_ATTRIBUTE. Any other attribute is passed over with SkipAttribute.
        /// </summary>
        internal static TRIGGER_INTERFACE_MAPPING Scan(XmlScan s, out bool bScanEndTag)
        {
            TRIGGER_INTERFACE_MAPPING oMapping = new TRIGGER_INTERFACE_MAPPING();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            while(true)
            {
                s.SkipWhitespace();
                s.Reserve(5);
                s.m_SentinelStrPtr = "S";
                // This matches only when the name is followed directly by '='. For example, "S ="
                // falls through to SkipAttribute.
                if(IsTextAt(s, 0U, "S="))
                {
                    s.Position += 2U;
                    if(bHasS)
                    {
                        throw new XmlScanException(Error.XEC_DUPLICATE_ATTRIBUTE, "S", s.Location);
                    }

                    oMapping.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.m_SentinelStrPtr = "T";
                if(IsTextAt(s, 0U, "T="))
                {
                    s.Position += 2U;
                    if(bHasT)
                    {
                        throw new XmlScanException(Error.XEC_DUPLICATE_ATTRIBUTE, "T", s.Location);
                    }

                    oMapping.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                s.m_SentinelStrPtr = "UUID";
                if(IsTextAt(s, 0U, "UUID="))
                {
                    s.Position += 5U;
                    if(bHasUUID)
                    {
                        throw new XmlScanException(Error.XEC_DUPLICATE_ATTRIBUTE, "UUID", s.Location);
                    }

                    oMapping.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }

                if(IsTextAt(s, 0U, ">") || IsTextAt(s, 0U, "/>"))
                {
                    break;
                }

                s.SkipAttribute();
            }

            // After the loop, '>' means content and an end tag follow. Otherwise the result of
            // ScanTagClose decides whether they do.
            s.m_SentinelStrPtr = null;
            bScanEndTag = true;
            if(IsTextAt(s, 0U, ">"))
            {
                s.Position += 1U;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }

            // Children are read in the same order WriteElement writes them. SHORT-NAME is
            // mandatory and throws if it is not first. Every later child is optional. A child that
            // appears out of this order is not matched by the later calls and stays unread at the
            // current position.
            if(bScanEndTag)
            {
                s.SkipWhitespace();
                oMapping.m_SHORT_NAME = ScanChild<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.Scan, true);
                oMapping.m_SHORT_NAME_FRAGMENTS = ScanChild<TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlInt, false);
                oMapping.m_LONG_NAME = ScanChild<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.Scan, false);
                oMapping.m_DESC = ScanChild<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, false);
                oMapping.m_CATEGORY = ScanChild<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.Scan, false);
                oMapping.m_ADMIN_DATA = ScanChild<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.Scan, false);
                oMapping.m_INTRODUCTION = ScanChild<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.Scan, false);
                oMapping.m_ANNOTATIONS = ScanChild<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.Scan, false);
                oMapping.m_BLUEPRINT_POLICYS = ScanChild<TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS>(s, "BLUEPRINT-POLICYS", TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS.FromXmlInt, false);
                oMapping.m_SHORT_NAME_PATTERN = ScanChild<STRING>(s, "SHORT-NAME-PATTERN", STRING.Scan, false);
                oMapping.m_VARIATION_POINT = ScanChild<ValreRex.ASLL.VARIATION_POINT>(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.Scan, false);
                oMapping.m_TRIGGER_MAPPINGS = ScanChild<TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS>(s, "TRIGGER-MAPPINGS", TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS.FromXml_87, false);
            }
            else
            {
                s.SkipWhitespace();
            }

            return oMapping;
        }

        /// <summary>
        /// Tries to read one named child at the current position. On a match it runs the child's
        /// scanner and, if asked, consumes "&lt;/name" and the closing '&gt;'. Without a match it
        /// returns default(T), or throws when bMandatory is set. sName is recorded in ElementPath
        /// one level deeper while the child is read. Depth is restored before the method returns
        /// normally.
        /// </summary>
        private static T ScanChild<T>(XmlScan s, string sName, ChildScanner<T> scanChild, bool bMandatory)
        {
            T oChild = default(T);
            uint nLength = (uint)sName.Length;
            s.Depth += 1;
            s.ElementPath[s.Depth] = sName;
            s.Reserve(nLength + 1U);
            // IsNameEnd stops a longer name with the same prefix from matching. For sName "DESC",
            // "<DESC" matches at offsets 0 to 4, and offset 5 must end the name, so "<DESCX" is
            // rejected.
            if(IsTextAt(s, 0U, "<") && IsTextAt(s, 1U, sName) && s.IsNameEnd(nLength + 1U))
            {
                s.Position += nLength + 1U;
                oChild = scanChild(s, out bool bScanChildEndTag);
                if(bScanChildEndTag)
                {
                    // Reserves room for "</", the name and '>'. For "DESC" that is 4 + 3 = 7
                    // characters.
                    s.Reserve(nLength + 3U);
                    if(!(IsTextAt(s, 0U, "</") && IsTextAt(s, 2U, sName)))
                    {
                        s.ReportEndTagMismatch(sName);
                    }

                    // Moves past "</" and the name. For "DESC" that is 6 characters, leaving the
                    // position on '>' or on anything before it.
                    s.Position += nLength + 2U;
                    if(IsTextAt(s, 0U, ">"))
                    {
                        s.Position += 1U;
                    }
                    else
                    {
                        // Handles end tags where something, such as whitespace, comes between the
                        // name and '>'.
                        s.SkipToTagEnd();
                    }
                }
            }
            else if(bMandatory)
            {
                throw new XmlScanException(Error.XEC_MANDATORY_ELEMENT_NOT_FOUND, sName, s.Location);
            }

            s.Depth -= 1;
            s.SkipWhitespace();
            return oChild;
        }

        /// <summary>
        /// Reads UTF-16 characters straight from the buffer, two bytes each, starting at Position
        /// plus nOffset. With Position 10 and nOffset 1, reading starts at byte 22. This method
        /// does no bounds check. Each call site in this class first calls Reserve with at least the
        /// number of characters it compares.
        /// </summary>
        private static unsafe bool IsTextAt(XmlScan s, uint nOffset, string sText)
        {
            char* pText = (char*)((long)s.Buffer + (long)((s.Position + nOffset) * 2UL));
            for(int i = 0; i < sText.Length; i++)
            {
                if(pText[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
